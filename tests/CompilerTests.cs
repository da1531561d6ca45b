/*
 * Runs CompilerFunctions.Main on sources written into a temporary folder, capturing all it prints,
 * then checks the exit code, the printed errors and the output assembly. xUnit makes a new
 * instance for each test, so each test gets its own folder, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using CommandLineCompiler;
using Xunit;

public class CompilerTests : IDisposable
{
    readonly string dir = Directory.CreateTempSubdirectory().FullName;
    /// <summary>
    /// The folder of the running core library, used to find System.Runtime.dll beside it.
    /// </summary>
    static readonly string runtime = Path.GetDirectoryName(typeof(object).Assembly.Location);

    public void Dispose() => Directory.Delete(dir, true);

    string Source(string name, string text)
    {
        var path = Path.Combine(dir, name);
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// Standard output and standard error both go into one writer, so the printed text holds errors
    /// whichever stream they use. The finally block restores both even if Main throws.
    /// </summary>
    static (int code, string printed) Run(params string[] args)
    {
        var output = new StringWriter();
        TextWriter stdout = Console.Out, stderr = Console.Error;
        Console.SetOut(output);
        Console.SetError(output);
        try { return (CompilerFunctions.Main(args), output.ToString()); }
        finally { Console.SetOut(stdout); Console.SetError(stderr); }
    }

    /// <summary>
    /// Builds a library into Out.dll in the test folder, referencing the running core library and
    /// System.Runtime.
    /// </summary>
    string[] Library(params string[] sources) => sources.Concat(new[] {
        "/target:library", "/out:" + Path.Combine(dir, "Out.dll"),
        "/reference:" + typeof(object).Assembly.Location, "/reference:" + Path.Combine(runtime, "System.Runtime.dll") }).ToArray();

    [Fact]
    public void CompilesSourcesIntoAnAssembly()
    {
        var a = Source("A.cs", "public class A { public int N = 1; }");
        var b = Source("B.cs", "class B { int M() => new A().N; }");
        Assert.Equal((0, ""), Run(Library(a, b)));
        Assert.True(new FileInfo(Path.Combine(dir, "Out.dll")).Length > 0);
    }

    [Fact]
    public void ReferenceOptionParserTakesOnlyTheExactPrefix()
    {
        var parser = new CompilerFunctions.ReferenceOptionParser();
        // Only the exact "/reference:" prefix counts: an empty remainder still gives Some "",
        // while "-reference:" and "/r:" give null.
        Assert.Equal("a.dll", parser.Invoke("/reference:a.dll").Value);
        Assert.Equal("", parser.Invoke("/reference:").Value);
        Assert.Null(parser.Invoke("-reference:a.dll"));
        Assert.Null(parser.Invoke("/r:a.dll"));
    }

    [Fact]
    public void OnlyErrorsArePrinted()
    {
        // An unused-variable warning still gives exit 0 with nothing printed. Its bytes are kept
        // so the failed build can be compared with them byte for byte.
        Assert.Equal((0, ""), Run(Library(Source("W.cs", "class W { void M() { int unused; } }"))));
        var built = File.ReadAllBytes(Path.Combine(dir, "Out.dll"));
        var (code, printed) = Run(Library(Source("E.cs", "class E { int x = \"s\"; }")));
        Assert.Equal(1, code);
        Assert.Contains("error CS0029", printed);
        Assert.Equal(built, File.ReadAllBytes(Path.Combine(dir, "Out.dll")));
    }

    [Fact]
    public void DefinedSymbolsReachTheParse()
    {
        // With FOO defined, the valid branch is parsed. Without it, the #else branch has a type
        // error and gives exit 1, which shows that /define: reaches the parse options.
        var source = Source("D.cs", "#if FOO\nclass D { }\n#else\nclass D { int x = \"s\"; }\n#endif\n");
        Assert.Equal((0, ""), Run(Library(source, "/define:FOO")));
        Assert.Equal(1, Run(Library(source)).code);
    }

    [Fact]
    public void NoSourceFileIsAnError()
    {
        // With no arguments, the parse error makes Main return before emitting, so nothing new
        // appears in the current directory.
        var before = Directory.GetFileSystemEntries(Directory.GetCurrentDirectory());
        var (code, printed) = Run();
        Assert.Equal(1, code);
        Assert.Contains("error CS", printed);
        Assert.Equal(before, Directory.GetFileSystemEntries(Directory.GetCurrentDirectory()));
        // A missing source gives exit 1, and a missing reference makes the printed text begin with
        // "error".
        Assert.Equal(1, Run(Library(Path.Combine(dir, "Missing.cs"))).code);
        Assert.StartsWith("error", Run(Library(Source("A.cs", "class A { }"), "/reference:" + Path.Combine(dir, "Missing.dll"))).printed);
    }
}
