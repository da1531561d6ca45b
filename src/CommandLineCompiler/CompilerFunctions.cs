/*
 * Defines serializable F# function objects that a compiler pipeline can pass around as first-class
 * functions. One holds parsed C# command-line arguments for turning a command-line source file
 * into a syntax tree, one loads a metadata reference from a file path, one pulls the path out of a
 * "/reference:" argument, and one tests whether a diagnostic is an error.
 */
using System;
using FSharp = Microsoft.FSharp.Core;

namespace CommandLineCompiler
{
    static partial class CompilerFunctions
    {
        [Serializable]
        internal sealed partial class SourceFileParser : FSharp.FSharpFunc<Microsoft.CodeAnalysis.CommandLineSourceFile, Microsoft.CodeAnalysis.SyntaxTree>
        {
            /// <summary>
            /// Assigned once by the constructor; being a public field, other code can also read or
            /// replace it.
            /// </summary>
            public Microsoft.CodeAnalysis.CSharp.CSharpCommandLineArguments parsedArgs;
            internal SourceFileParser(Microsoft.CodeAnalysis.CSharp.CSharpCommandLineArguments parsedArgs)
            {
                this.parsedArgs = parsedArgs;
            }
        }
        [Serializable]
        internal sealed class ReferenceLoader : FSharp.FSharpFunc<string, Microsoft.CodeAnalysis.MetadataReference>
        {
            internal ReferenceLoader()
            {
            }
            public override Microsoft.CodeAnalysis.MetadataReference Invoke(string r)
            {
                // The default struct value describes a plain assembly reference with no aliases.
                Microsoft.CodeAnalysis.MetadataReferenceProperties properties = default;
                // Passing null attaches no documentation provider; a missing or unreadable file
                // makes this call throw.
                return Microsoft.CodeAnalysis.MetadataReference.CreateFromFile(r, properties, null);
            }
        }
        [Serializable]
        internal sealed class ReferenceOptionParser : FSharp.FSharpFunc<string, FSharp.FSharpOption<string>>
        {
            internal ReferenceOptionParser()
            {
            }
            public override FSharp.FSharpOption<string> Invoke(string arg)
            {
                // The match is case-sensitive, so "/Reference:" or "-reference:" falls through to
                // None.
                if (arg.StartsWith("/reference:"))
                {
                    var argLength = arg.Length;
                    // Takes the text after the 11-character prefix: for "/reference:a.dll" (length
                    // 16) the range is 11..15, giving length 5 and "a.dll". The prefix guarantees
                    // argLength >= 11, so the throw is not reached.
                    var range = 11 <= argLength
                        ? new Tuple<int, int>(11, argLength - 1)
                        : throw new IndexOutOfRangeException();
                    var start = range.Item1;
                    var end = range.Item2;
                    var length = end - start + 1;
                    // A bare "/reference:" gives length 0 and yields Some(""), not None.
                    return FSharp.FSharpOption<string>.Some(length <= 0
                        ? String.Empty
                        : arg.Substring(start, length));
                }
                // In F#, None of an option is represented as null.
                return null;
            }
        }
        [Serializable]
        internal sealed class WarningFilter : FSharp.FSharpFunc<Microsoft.CodeAnalysis.Diagnostic, bool>
        {
            internal WarningFilter()
            {
            }
            public override bool Invoke(Microsoft.CodeAnalysis.Diagnostic d)
            {
                // Only Error severity passes; warnings, info and hidden diagnostics return false.
                return d.Severity == Microsoft.CodeAnalysis.DiagnosticSeverity.Error;
            }
        }
    }
}
