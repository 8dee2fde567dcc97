/*
 * Holds five settable string properties with no logic or validation, so callers fill and read them
 * freely.
 */
namespace UploadVisitor.Model
{
    public class ToolParam
    {
        public string Seller { get; set; }
        public string Sid { get; set; }
        public string Host { get; set; }
        public string UserName { get; set; }
        public string ToolName { get; set; }
    }
}
