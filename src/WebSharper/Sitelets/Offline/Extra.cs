/*
 * Holds one shared regex, built once by the static constructor, for matching line comments.
 */
using System.Text.RegularExpressions;

namespace WebSharper.Sitelets.Offline
{
    static class Extra
    {
        internal static readonly Regex CommentRegex;
        internal static int InitFlag;

        static Extra()
        {
            // Matches optional whitespace, then "//" and the rest of that line.
            CommentRegex = new Regex("\\s*//.*");
        }
    }
}
