/*
 * Supplies an F# predicate that reports whether a task item's path, resolved against the generator
 * task's project directory, equals a stored full path, ignoring case.
 */
using System;
using System.IO;
using Microsoft.FSharp.Core;
using Microsoft.Build.Framework;
using WebSharper.UI.CSharp.Templating.Build;

namespace BuildTasks
{
    internal static class ItemMatching
    {
        [Serializable]
        internal sealed class PathMatcher : FSharpFunc<ITaskItem, bool>
        {
            public WebSharperUICSharpGeneratorTask @this;

            public string fullPath;

            public override bool Invoke(ITaskItem i)
            {
                // A rooted ItemSpec replaces projectDirectory in Path.Combine, and nothing
                // normalizes segments like "..", so only literally identical strings match.
                return string.Equals(Path.Combine(this.@this.projectDirectory, i.ItemSpec), fullPath, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
