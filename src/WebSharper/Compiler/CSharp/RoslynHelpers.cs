/*
 * Converts a Roslyn syntax token to an F# option, so F# callers see an absent token (kind None) as
 * None and any other token as Some.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.FSharp.Core;

namespace WebSharper.Compiler.CSharp
{
    /// <summary>
    /// Auxiliary helpers to integrate Roslyn data structures into F#.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class RoslynHelpers
    {
        public static FSharpOption<SyntaxToken> optionalToken(SyntaxToken t)
        {
            switch (t.Kind())
            {
                // A null FSharpOption is how F# represents None at runtime.
                case SyntaxKind.None: return null;
                default: return FSharpOption<SyntaxToken>.Some(t);
            }
        }
    }
}
