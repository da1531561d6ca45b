/*
 * Keeps shared compiled patterns that find characters not allowed in generated identifiers or type
 * names, plus a static counter.
 */
using System.Text.RegularExpressions;
namespace WebSharper.UI.CSharp.Templating
{
    internal static class CodeGenerator
    {

        /// <summary>
        /// Matches any single character other than an ASCII letter, digit or underscore.
        /// </summary>
        internal static readonly Regex InvalidIdentifierChars = new Regex("[^a-zA-Z0-9_]", RegexOptions.Compiled);
        internal static int Counter = 0;
        /// <summary>
        /// Same set as above but also allows dots, so a qualified name like A.B passes.
        /// </summary>
        internal static readonly Regex InvalidTypeNameChars = new Regex("[^a-zA-Z0-9_.]", RegexOptions.Compiled);
    }
}
