// Stand-in for EO.WebBrowser, which no registry serves: the files call nothing of it.
namespace EO.WebBrowser
{
}
