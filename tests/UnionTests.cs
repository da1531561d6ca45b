/*
 * Checks the equality, ordering, hashing and text of union types. CheckedInput<int> has Valid,
 * Invalid and Blank cases that carry data. Four field-less unions are each built from an integer
 * tag. Most assertions pin exact orders and values, so a change in case order or tags shows up
 * here.
 */
using System;
using ProviderImplementation.ProvidedTypes.AssemblyReader;
using WebSharper.Core.JavaScript;
using WebSharper.InterfaceGenerator;
using WebSharper.UI.Next.Client;
using Xunit;

public class UnionTests
{
    [Fact]
    public void CheckedInputKeepsValueAndText()
    {
        // Make(5) gives a Valid case holding 5 and the text "5". The cast to the nested Valid type
        // is what exposes the value field.
        var valid = CheckedInput<int>.Make(5);
        Assert.True(valid.IsValid);
        Assert.Equal(5, ((CheckedInput<int>.Valid)valid).value);
        Assert.Equal("5", valid.Input);
        Assert.Equal("x", CheckedInput<int>.NewInvalid("x").Input);
        Assert.Equal(" ", CheckedInput<int>.NewBlank(" ").Input);
        Assert.Equal("Valid (5,\"5\")", valid.ToString());
    }

    [Fact]
    public void CheckedInputOrdersByCaseThenValueThenText()
    {
        var valid = CheckedInput<int>.Make(5);
        var invalid = CheckedInput<int>.NewInvalid("a");
        var blank = CheckedInput<int>.NewBlank("");
        // Cases sort Valid, then Invalid, then Blank. Within Valid, the value comes first (4 < 5),
        // then the text: "5" sorts after "05" because '5' is greater than '0'. Any case compared
        // with null gives 1.
        Assert.True(valid.CompareTo(invalid) < 0);
        Assert.True(invalid.CompareTo(blank) < 0);
        Assert.True(CheckedInput<int>.Make(4).CompareTo(valid) < 0);
        Assert.True(valid.CompareTo(CheckedInput<int>.NewValid(5, "05")) > 0);
        Assert.True(invalid.CompareTo(CheckedInput<int>.NewInvalid("b")) < 0);
        Assert.Equal(1, valid.CompareTo((object)null));
    }

    [Fact]
    public void CheckedInputEqualityAndHash()
    {
        // Make(5) equals NewValid(5, "5") and hashes the same. Different text ("05"), or the same
        // text in a different case, makes them unequal. Equals with a plain string returns false.
        Assert.Equal(CheckedInput<int>.Make(5), CheckedInput<int>.NewValid(5, "5"));
        Assert.Equal(CheckedInput<int>.Make(5).GetHashCode(), CheckedInput<int>.NewValid(5, "5").GetHashCode());
        Assert.NotEqual(CheckedInput<int>.Make(5), CheckedInput<int>.NewValid(5, "05"));
        Assert.NotEqual(CheckedInput<int>.NewInvalid("x"), CheckedInput<int>.NewBlank("x"));
        Assert.Equal(CheckedInput<int>.NewBlank("x"), CheckedInput<int>.NewBlank("x"));
        Assert.False(CheckedInput<int>.Make(5).Equals("5"));
    }

    [Fact]
    public void PreferencesCompareByCase()
    {
        // Tag 1 builds Readable, which is equal to the static Readable and has the same hash.
        // ToString gives the case name.
        Assert.True(Preferences.Compact.CompareTo(Preferences.Readable) < 0);
        Assert.Equal(0, Preferences.Readable.CompareTo(new Preferences(1)));
        Assert.Equal(1, Preferences.Compact.CompareTo((object)null));
        Assert.Equal(Preferences.Readable, new Preferences(1));
        Assert.NotEqual(Preferences.Compact, Preferences.Readable);
        Assert.Equal(Preferences.Readable.GetHashCode(), new Preferences(1).GetHashCode());
        Assert.Equal("Compact", Preferences.Compact.ToString());
    }

    [Fact]
    public void CompilationKindComparesByCase()
    {
        // The hash of Windows is its tag, 2. ToString gives "ConsoleKind" rather than the property
        // name. CompareTo with a string throws InvalidCastException, while Equals just returns
        // false.
        Assert.True(CompilationKind.Library.CompareTo(CompilationKind.Console) < 0);
        Assert.True(CompilationKind.Console.CompareTo(CompilationKind.Windows) < 0);
        Assert.Equal(CompilationKind.Console, new CompilationKind(1));
        Assert.Equal(2, CompilationKind.Windows.GetHashCode());
        Assert.Equal("ConsoleKind", CompilationKind.Console.ToString());
        Assert.Throws<InvalidCastException>(() => CompilationKind.Console.CompareTo((object)"ConsoleKind"));
        Assert.False(CompilationKind.Console.Equals((object)"ConsoleKind"));
    }

    [Fact]
    public void ConventionsCompareByCase()
    {
        // Tag 1 is InstanceExplicit, and Static hashes to its tag, 2. For ILArgConvention, tag 4
        // is FastCall and ThisCall hashes to 3.
        Assert.True(ILThisConvention.Instance.CompareTo(ILThisConvention.Static) < 0);
        Assert.Equal(ILThisConvention.InstanceExplicit, new ILThisConvention(1));
        Assert.NotEqual(ILThisConvention.Instance, ILThisConvention.Static);
        Assert.Equal(2, ILThisConvention.Static.GetHashCode());
        Assert.Equal("Static", ILThisConvention.Static.ToString());

        Assert.True(ILArgConvention.CDecl.CompareTo(ILArgConvention.VarArg) < 0);
        Assert.Equal(ILArgConvention.FastCall, new ILArgConvention(4));
        Assert.NotEqual(ILArgConvention.Default, ILArgConvention.StdCall);
        Assert.Equal(3, ILArgConvention.ThisCall.GetHashCode());
        Assert.Equal("VarArg", ILArgConvention.VarArg.ToString());
    }
}
