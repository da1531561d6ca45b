/*
 * Gives the ExpressionData case hierarchy its text form and its hash codes. ToString and the
 * debugger display both render the value with F# structured printf formatting. Hashing dispatches
 * on Tag: the comparer overload casts the object to the case class for that tag, hashes the case's
 * item field with the supplied comparer, and mixes in an offset derived from the tag number. The
 * parameterless GetHashCode routes through that overload with F#'s GenericEqualityComparer, so
 * both entry points produce one number for the same value. Because the type implements IEquatable
 * and IStructuralEquatable, these hashes must stay equal for values those interfaces treat as
 * equal.
 */
namespace WebSharper.Compiler.CSharp {

using Microsoft.FSharp.Core;

public static partial class RoslynHelpers
{
  public abstract partial class ExpressionData : global::System.IEquatable<ExpressionData>, global::System.Collections.IStructuralEquatable
  {
    /// <summary>
    /// DebuggerNonUserCode makes the debugger treat this helper as non-user code, so stepping and
    /// breaking skip over it. SpecialName marks the method as special to tools rather than as an
    /// ordinary member.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName, global::System.Diagnostics.DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Builds a printf formatter typed as a function from ExpressionData to string, then invokes
      // it on this. The format string here is not the one ToString uses, so debugger text can
      // differ from ToString output.
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ExpressionData, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ExpressionData, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
    }
    /// <summary>
    /// The override replaces object.ToString, so string interpolation, concatenation and logging of
    /// any case use F# structured printing rather than the type name.
    /// </summary>
    public override string ToString()
    {
      // "%+A" prints the value structurally: the case together with the contents of its item,
      // recursively. No text is assembled by hand in this type.
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ExpressionData, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ExpressionData, string>, global::Microsoft.FSharp.Core.Unit, string, string, ExpressionData>("%+A")).Invoke(this);
    }
    /// <summary>
    /// Sealed, so no case subclass can bring in its own hashing rule. Every case goes through the
    /// tag switch below.
    /// </summary>
    public sealed override int GetHashCode()
    {
      // Passes F#'s GenericEqualityComparer, which hashes by structure rather than by reference.
      // Two separately built cases holding structurally equal items therefore hash alike, as the
      // IEquatable contract needs.
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// The IStructuralEquatable entry point. The supplied comparer is passed down to the item hash
    /// of each case, so callers choose how nested data is compared. The result is the constant
    /// -1640531527 plus the item hash plus (tag &lt;&lt; 6) + (tag &gt;&gt; 2). C# arithmetic in
    /// the default unchecked context lets the sum wrap instead of throwing.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      // Inside an instance method this is not null in ordinary C# calls, so control reaches the
      // switch. If the switch matches no case, control falls through to the final return of 0.
      if (this != null) {
        // num holds the case tag that feeds the shift-and-add mix. Each branch sets it to the tag
        // value before the return.
        int num = 0;
        // Tag picks the runtime case. Each branch downcasts this to the matching nested class so
        // it can read that class's item field; a wrong tag-to-class pairing would throw
        // InvalidCastException.
        switch (this.Tag) {
        // Tag 0: the offset is (0 << 6) + (0 >> 2) = 0, so the result is just -1640531527 plus the
        // item hash.
        case 0:
          {
            global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.Type type = (global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.Type)this;
            num = 0;
            // Here the item's own GetHashCode(comp) is called directly, not through the generic
            // hash helper. A null item would throw NullReferenceException on this path.
            return -1640531527 + (type.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          }
        // Tag 1: offset (1 << 6) + (1 >> 2) = 64 + 0 = 64. With an item hash of 10, the result is
        // -1640531527 + 74 = -1640531453.
        case 1:
          {
            global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.InstanceExpression instanceExpression = (global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.InstanceExpression)this;
            num = 1;
            return -1640531527 + (instanceExpression.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          }
        // Tag 2: offset 128 + 0 = 128. Like tags 0, 1 and 3, it calls the item's comparer-taking
        // GetHashCode directly.
        case 2:
          {
            global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.AnonymousFunctionExpression anonymousFunctionExpression = (global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.AnonymousFunctionExpression)this;
            num = 2;
            return -1640531527 + (anonymousFunctionExpression.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          }
        // Tag 3: offset 192. This is the last case that calls the item's GetHashCode(comp)
        // directly; all later cases use the generic hash helper.
        case 3:
          {
            global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.BaseObjectCreationExpression baseObjectCreationExpression = (global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.BaseObjectCreationExpression)this;
            num = 3;
            return -1640531527 + (baseObjectCreationExpression.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          }
        // Tag 4: offset (4 << 6) + (4 >> 2) = 256 + 1 = 257. From this case on, the right shift
        // begins to add to the offset.
        case 4:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.ParenthesizedExpression parenthesizedExpression = (ExpressionData.ParenthesizedExpression)this;
              num = 4;
              // GenericHashWithComparerIntrinsic hashes the item by its runtime type through the
              // given comparer, taking the structural path where the item supports it. This keeps
              // the item's hash consistent with structural equality.
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.ParenthesizedExpressionData>(comp, parenthesizedExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 5: offset 320 + 1 = 321. If the item hash is 0, the result is -1640531527 + 321 =
        // -1640531206.
        case 5:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.TupleExpression tupleExpression = (ExpressionData.TupleExpression)this;
              num = 5;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.TupleExpressionData>(comp, tupleExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 6: offset 384 + 1 = 385. Offsets rise with the tag, so cases whose items hash the
        // same still give different results.
        case 6:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.PrefixUnaryExpression prefixUnaryExpression = (ExpressionData.PrefixUnaryExpression)this;
              num = 6;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.PrefixUnaryExpressionData>(comp, prefixUnaryExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 7: offset 448 + 1 = 449.
        case 7:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.AwaitExpression awaitExpression = (ExpressionData.AwaitExpression)this;
              num = 7;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.AwaitExpressionData>(comp, awaitExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 8: offset (8 << 6) + (8 >> 2) = 512 + 2 = 514.
        case 8:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.PostfixUnaryExpression postfixUnaryExpression = (ExpressionData.PostfixUnaryExpression)this;
              num = 8;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.PostfixUnaryExpressionData>(comp, postfixUnaryExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 9: offset 576 + 2 = 578.
        case 9:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.MemberAccessExpression memberAccessExpression = (ExpressionData.MemberAccessExpression)this;
              num = 9;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.MemberAccessExpressionData>(comp, memberAccessExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 10: offset 640 + 2 = 642.
        case 10:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.ConditionalAccessExpression conditionalAccessExpression = (ExpressionData.ConditionalAccessExpression)this;
              num = 10;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.ConditionalAccessExpressionData>(comp, conditionalAccessExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 11: offset 704 + 2 = 706.
        case 11:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.MemberBindingExpression memberBindingExpression = (ExpressionData.MemberBindingExpression)this;
              num = 11;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.MemberBindingExpressionData>(comp, memberBindingExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 12: offset 768 + 3 = 771. The right-shift term rises by one every four tags.
        case 12:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.ElementBindingExpression elementBindingExpression = (ExpressionData.ElementBindingExpression)this;
              num = 12;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.ElementBindingExpressionData>(comp, elementBindingExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 13: offset 832 + 3 = 835.
        case 13:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.RangeExpression rangeExpression = (ExpressionData.RangeExpression)this;
              num = 13;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.RangeExpressionData>(comp, rangeExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 14: offset 896 + 3 = 899.
        case 14:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.ImplicitElementAccess implicitElementAccess = (ExpressionData.ImplicitElementAccess)this;
              num = 14;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.ImplicitElementAccessData>(comp, implicitElementAccess.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 15: offset 960 + 3 = 963.
        case 15:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.BinaryExpression binaryExpression = (ExpressionData.BinaryExpression)this;
              num = 15;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.BinaryExpressionData>(comp, binaryExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 16: offset 1024 + 4 = 1028.
        case 16:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.AssignmentExpression assignmentExpression = (ExpressionData.AssignmentExpression)this;
              num = 16;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.AssignmentExpressionData>(comp, assignmentExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 17: offset 1088 + 4 = 1092.
        case 17:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.ConditionalExpression conditionalExpression = (ExpressionData.ConditionalExpression)this;
              num = 17;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.ConditionalExpressionData>(comp, conditionalExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 18: offset 1152 + 4 = 1156. Because the helper takes the comparer, the literal item
        // is hashed by the same rule the caller chose.
        case 18:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.LiteralExpression literalExpression = (ExpressionData.LiteralExpression)this;
              num = 18;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.LiteralExpressionData>(comp, literalExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 19: offset 1216 + 4 = 1220.
        case 19:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.MakeRefExpression makeRefExpression = (ExpressionData.MakeRefExpression)this;
              num = 19;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.MakeRefExpressionData>(comp, makeRefExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 20: offset 1280 + 5 = 1285.
        case 20:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.RefTypeExpression refTypeExpression = (ExpressionData.RefTypeExpression)this;
              num = 20;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.RefTypeExpressionData>(comp, refTypeExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 21: offset 1344 + 5 = 1349.
        case 21:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.RefValueExpression refValueExpression = (ExpressionData.RefValueExpression)this;
              num = 21;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.RefValueExpressionData>(comp, refValueExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 22: offset 1408 + 5 = 1413.
        case 22:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.CheckedExpression checkedExpression = (ExpressionData.CheckedExpression)this;
              num = 22;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.CheckedExpressionData>(comp, checkedExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 23: offset 1472 + 5 = 1477.
        case 23:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.DefaultExpression defaultExpression = (ExpressionData.DefaultExpression)this;
              num = 23;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.DefaultExpressionData>(comp, defaultExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 24: offset 1536 + 6 = 1542.
        case 24:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.TypeOfExpression typeOfExpression = (ExpressionData.TypeOfExpression)this;
              num = 24;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.TypeOfExpressionData>(comp, typeOfExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 25: offset 1600 + 6 = 1606.
        case 25:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.SizeOfExpression sizeOfExpression = (ExpressionData.SizeOfExpression)this;
              num = 25;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.SizeOfExpressionData>(comp, sizeOfExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 26: offset 1664 + 6 = 1670.
        case 26:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.InvocationExpression invocationExpression = (ExpressionData.InvocationExpression)this;
              num = 26;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.InvocationExpressionData>(comp, invocationExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 27: offset 1728 + 6 = 1734.
        case 27:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.ElementAccessExpression elementAccessExpression = (ExpressionData.ElementAccessExpression)this;
              num = 27;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.ElementAccessExpressionData>(comp, elementAccessExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 28: offset 1792 + 7 = 1799.
        case 28:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.DeclarationExpression declarationExpression = (ExpressionData.DeclarationExpression)this;
              num = 28;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.DeclarationExpressionData>(comp, declarationExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 29: offset 1856 + 7 = 1863.
        case 29:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.CastExpression castExpression = (ExpressionData.CastExpression)this;
              num = 29;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.CastExpressionData>(comp, castExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 30: offset 1920 + 7 = 1927.
        case 30:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.RefExpression refExpression = (ExpressionData.RefExpression)this;
              num = 30;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.RefExpressionData>(comp, refExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 31: offset 1984 + 7 = 1991.
        case 31:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.InitializerExpression initializerExpression = (ExpressionData.InitializerExpression)this;
              num = 31;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.InitializerExpressionData>(comp, initializerExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 32: offset 2048 + 8 = 2056.
        case 32:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.WithExpression withExpression = (ExpressionData.WithExpression)this;
              num = 32;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.WithExpressionData>(comp, withExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 33: offset 2112 + 8 = 2120.
        case 33:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.AnonymousObjectCreationExpression anonymousObjectCreationExpression = (ExpressionData.AnonymousObjectCreationExpression)this;
              num = 33;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.AnonymousObjectCreationExpressionData>(comp, anonymousObjectCreationExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 34: offset 2176 + 8 = 2184.
        case 34:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.ArrayCreationExpression arrayCreationExpression = (ExpressionData.ArrayCreationExpression)this;
              num = 34;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.ArrayCreationExpressionData>(comp, arrayCreationExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 35: offset 2240 + 8 = 2248.
        case 35:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.ImplicitArrayCreationExpression implicitArrayCreationExpression = (ExpressionData.ImplicitArrayCreationExpression)this;
              num = 35;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.ImplicitArrayCreationExpressionData>(comp, implicitArrayCreationExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 36: offset 2304 + 9 = 2313.
        case 36:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.StackAllocArrayCreationExpression stackAllocArrayCreationExpression = (ExpressionData.StackAllocArrayCreationExpression)this;
              num = 36;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.StackAllocArrayCreationExpressionData>(comp, stackAllocArrayCreationExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 37: offset 2368 + 9 = 2377.
        case 37:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.ImplicitStackAllocArrayCreationExpression implicitStackAllocArrayCreationExpression = (ExpressionData.ImplicitStackAllocArrayCreationExpression)this;
              num = 37;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.ImplicitStackAllocArrayCreationExpressionData>(comp, implicitStackAllocArrayCreationExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 38: offset 2432 + 9 = 2441.
        case 38:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.QueryExpression queryExpression = (ExpressionData.QueryExpression)this;
              num = 38;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.QueryExpressionData>(comp, queryExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 39: offset 2496 + 9 = 2505.
        case 39:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.OmittedArraySizeExpression omittedArraySizeExpression = (ExpressionData.OmittedArraySizeExpression)this;
              num = 39;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.OmittedArraySizeExpressionData>(comp, omittedArraySizeExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 40: offset 2560 + 10 = 2570. An item hash of 100 gives -1640531527 + 2670 =
        // -1640528857.
        case 40:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.InterpolatedStringExpression interpolatedStringExpression = (ExpressionData.InterpolatedStringExpression)this;
              num = 40;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.InterpolatedStringExpressionData>(comp, interpolatedStringExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 41: offset 2624 + 10 = 2634.
        case 41:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.IsPatternExpression isPatternExpression = (ExpressionData.IsPatternExpression)this;
              num = 41;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.IsPatternExpressionData>(comp, isPatternExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 42: offset 2688 + 10 = 2698.
        case 42:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.ThrowExpression throwExpression = (ExpressionData.ThrowExpression)this;
              num = 42;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.ThrowExpressionData>(comp, throwExpression.item) + ((num << 6) + (num >> 2)));
          }
        // Tag 43, the highest tag handled: offset 2752 + 10 = 2762. A new case needs its own
        // branch here with the next tag number, or it falls through to 0.
        case 43:
          {
              global::WebSharper.Compiler.CSharp.RoslynHelpers.ExpressionData.SwitchExpression switchExpression = (ExpressionData.SwitchExpression)this;
              num = 43;
              return -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RoslynHelpers.SwitchExpressionData>(comp, switchExpression.item) + ((num << 6) + (num >> 2)));
          }
        }
      }
      // Reached only when Tag matches none of the branches for 0 through 43. Such a value hashes
      // to 0 whatever its contents.
      return 0;
    }
  }
}

}
