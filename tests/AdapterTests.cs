/*
 * Tests small adapter classes that wrap F# functions, .NET comparers, delegates and a user session
 * as objects with an Invoke method, plus two regex sets and two warning-number sets. Each test
 * builds an adapter, calls Invoke on plain inputs and checks the result, so no state is shared
 * between tests. F# None and the unit value are both null here, which several assertions rely on.
 */
using System;
using System.Linq;
using App.Sessions;
using Comparison;
using FunctionAdapters;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Serialization;
using WebSharper.Compiler.CSharp;
using WebSharper.Sitelets.Offline;
using WebSharper.UI.CSharp.Templating;
using WebSharper.UI.Next;
using WebSharper.Web;
using Xunit;

public class AdapterTests
{
    [Fact]
    public void OptionalTokenWrapsOnlyRealTokens()
    {
        // A default SyntaxToken must give null, which is F# None, while a token parsed from text
        // comes back wrapped in Some with the same token inside.
        Assert.Null(RoslynHelpers.optionalToken(default));
        var token = SyntaxFactory.ParseToken("class");
        Assert.Equal(token, RoslynHelpers.optionalToken(token).Value);
    }

    [Fact]
    public void StructuralEqualityAndHashAgree()
    {
        // The arrays are distinct objects with equal contents, so these equality checks pass only
        // if elements are compared; order counts, since { 2, 1 } is unequal. Equal arrays must
        // also give equal hashes.
        int[] a = { 1, 2 }, b = { 1, 2 };
        Assert.True(new EqualityAdapters.GenericEqualityClosure<int[]>().Invoke(a, b));
        Assert.False(new EqualityAdapters.GenericEqualityClosure<int[]>().Invoke(a, new[] { 2, 1 }));
        Assert.Equal(new EqualityAdapters.GenericHashClosure<int[]>().Invoke(a), new EqualityAdapters.GenericHashClosure<int[]>().Invoke(b));
        Assert.True(new EqualityAdapters.GenericEqualityFunction<int[]>().Invoke(a, b));
        Assert.Equal(new EqualityAdapters.GenericHashFunction<int[]>().Invoke(a), new EqualityAdapters.GenericHashFunction<int[]>().Invoke(b));
    }

    [Fact]
    public void ComparerEqualityAndHashFollowTheComparer()
    {
        // With OrdinalIgnoreCase, "Ab" and "aB" must be equal and hash alike, which shows each
        // adapter defers to the comparer it is given.
        var comparer = StringComparer.OrdinalIgnoreCase;
        Assert.True(new EqualityAdapters.ComparerEqualityClosure<string>(comparer).Invoke("Ab", "aB"));
        Assert.False(new EqualityAdapters.ComparerEqualityClosure<string>(comparer).Invoke("Ab", "b"));
        Assert.Equal(new EqualityAdapters.ComparerHashClosure<string>(comparer).Invoke("Ab"), new EqualityAdapters.ComparerHashClosure<string>(comparer).Invoke("aB"));
        Assert.True(new EqualityAdapters.ComparerEqualityFunction<string>(comparer).Invoke("Ab", "aB"));
        Assert.Equal(new EqualityAdapters.ComparerHashFunction<string>(comparer).Invoke("Ab"), new EqualityAdapters.ComparerHashFunction<string>(comparer).Invoke("aB"));
    }

    [Fact]
    public void SerializationAdaptersPairPathsWithQueries()
    {
        // The serializer puts the function's list in Item1 and an empty query in Item2. The
        // deserializer joins the path to "a/1" whether the query map is filled or null, so it
        // reads only the path.
        var path = ListModule.OfArray(new[] { "a", "1" });
        var writer = new SerializationAdapters.SerializerAdapter<int>(FuncConvert.FromFunc<int, FSharpList<string>>(x => path));
        var written = writer.Invoke(1);
        Assert.Equal(path, written.Item1);
        Assert.True(written.Item2.IsEmpty);

        var reader = new SerializationAdapters.DeserializerAdapter<string>(FuncConvert.FromFunc<FSharpList<string>, string>(p => string.Join("/", p)));
        var query = MapModule.OfArray(new[] { Tuple.Create("q", "x") });
        Assert.Equal("a/1", reader.Invoke(Tuple.Create(path, query)));
        Assert.Equal("a/1", reader.Invoke(Tuple.Create(path, (FSharpMap<string, string>)null)));
    }

    [Fact]
    public void AdaptersHandTheArgumentToTheDelegate()
    {
        Assert.Equal(3, new FlowAdapters.FuncAdapter<string, int>(s => s.Length).Invoke("abc"));
        var flow = new Flow<int>();
        Assert.Same(flow, new FlowAdapters.FlowFuncAdapter<string, int>(s => s == "go" ? flow : null).Invoke("go"));
        Assert.Equal("4", new UnitAdapters.GenericFuncAdapter<int, string>(i => i.ToString()).Invoke(4));
        // Unit is null, so the delegate has to be called even when the argument is null. The null
        // it receives is the null it returns.
        Unit seen = null;
        bool called = false;
        Assert.Null(new UnitAdapters.UnitFuncAdapter(u => { called = true; seen = u; return u; }).Invoke(null));
        Assert.True(called);
        Assert.Null(seen);
    }

    sealed class Session : IUserSession
    {
        public FSharpOption<string> User;
        /// <summary>
        /// Hands back the stored option through an async that is already complete, so the test can
        /// run it synchronously.
        /// </summary>
        public FSharpAsync<FSharpOption<string>> GetLoggedInUser() => ExtraTopLevelOperators.DefaultAsyncBuilder.Return(User);
    }

    [Fact]
    public void LoggedInUserIsTheSessionsUserOrNull()
    {
        Assert.Equal("alice", LoggedInUser(FSharpOption<string>.Some("alice")));
        Assert.Null(LoggedInUser(null));
    }

    static string LoggedInUser(FSharpOption<string> user)
    {
        // The session has to be set on @this before Invoke, because the lookup reads it from that
        // field. The null argument is the unit value. The result is the user's name, or null when
        // the option is None.
        var lookup = new UserSessionHelpers.LoggedInUserLookup { @this = new Session { User = user } };
        return FSharpAsync.RunSynchronously(lookup.Invoke(null), null, null);
    }

    [Fact]
    public void CommentRegexTakesLeadingWhiteSpaceToLineEnd()
    {
        // In "x = 1;   // note\ny", the spaces before // and the comment up to the line end are
        // removed, while the newline and the next line stay.
        Assert.Equal("x = 1;\ny", Extra.CommentRegex.Replace("x = 1;   // note\ny", ""));
    }

    [Fact]
    public void CodeGeneratorMatchesInvalidCharacters()
    {
        // In "a-b.é_9", ASCII letters, digits and underscore are kept and "é" is flagged. The
        // type-name regex keeps "." but flags the space.
        Assert.Equal(new[] { "-", ".", "é" }, CodeGenerator.InvalidIdentifierChars.Matches("a-b.é_9").Select(m => m.Value));
        Assert.Equal(new[] { "-", "é", " " }, CodeGenerator.InvalidTypeNameChars.Matches("N.a-b.é C").Select(m => m.Value));
    }

    [Fact]
    public void ErrorPrintingHoldsTheSpecialWarnings()
    {
        // Both sets are sorted before comparing, so only their members count and not their order.
        var expected = new[] { 21, 22, 45, 52, 1178 };
        Assert.Equal(expected, Startup.FSharp.ErrorPrinting.forceWarnOn.OrderBy(n => n));
        Assert.Equal(expected, Startup.FSharp.Copy.ErrorPrinting.specialWarningNumbers.OrderBy(n => n));
    }
}
