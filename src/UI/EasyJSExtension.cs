/*
 * Declares the FilterUrl delegate, which takes a URL string and returns a bool.
 */
using EO.WebBrowser;
using System.Windows.Forms;
using UploadVisitor.Core;

namespace UploadVisitor.UI
{
    public delegate bool FilterUrl(string url);
}
