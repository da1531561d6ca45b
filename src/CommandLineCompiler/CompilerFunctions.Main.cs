using System;
using System.IO;
using System.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

namespace CommandLineCompiler
{
    static partial class CompilerFunctions
    {
        internal sealed partial class SourceFileParser
        {
            public override SyntaxTree Invoke(CommandLineSourceFile file)
            {
                return CSharpSyntaxTree.ParseText(File.ReadAllText(file.Path), parsedArgs.ParseOptions, file.Path);
            }
        }

        /// <summary>
        /// Compiles the C# sources named on the command line, with its /reference: assemblies, into
        /// the output file; prints only errors, and returns 1 when there was any.
        /// </summary>
        internal static int Main(string[] argv)
        {
            var parsedArgs = CSharpCommandLineParser.Default.Parse(argv, Directory.GetCurrentDirectory(), null);
            var warningFilter = new WarningFilter();
            if (Report(parsedArgs.Errors, warningFilter) != 0)
                return 1;
            var referenceOptionParser = new ReferenceOptionParser();
            var referenceLoader = new ReferenceLoader();
            var references = argv.Select(referenceOptionParser.Invoke).Where(r => r != null).Select(r => referenceLoader.Invoke(r.Value));
            var trees = parsedArgs.SourceFiles.Select(new SourceFileParser(parsedArgs).Invoke);
            try
            {
                var compilation = CSharpCompilation.Create(Path.GetFileNameWithoutExtension(parsedArgs.OutputFileName), trees, references, parsedArgs.CompilationOptions);
                // Emitted in memory first, so that a failed compile leaves an earlier output file as it was.
                var image = new MemoryStream();
                var result = compilation.Emit(image);
                if (result.Success)
                    File.WriteAllBytes(Path.Combine(parsedArgs.OutputDirectory, parsedArgs.OutputFileName), image.ToArray());
                return Report(result.Diagnostics, warningFilter);
            }
            catch (IOException e)
            {
                // A source or reference file that is not there, or an output folder that is not, is an error.
                Console.Error.WriteLine("error: " + e.Message);
                return 1;
            }
        }

        static int Report(System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, WarningFilter warningFilter)
        {
            var errors = diagnostics.Where(warningFilter.Invoke).ToList();
            errors.ForEach(Console.Error.WriteLine);
            return errors.Count > 0 ? 1 : 0;
        }
    }
}
