/*
 * Computes structural hash codes and equality for values of the Attribute union, and a hash code
 * for TypeAnnotation. Each method dispatches on the union case tag, casts both sides to that case,
 * and checks its fields one by one. FSharp.Core generic helpers handle options, arrays and Hashed
 * values, while plain strings and bools are handled directly. Every hash goes through the shared
 * Combine mixer, seeded with the case tag, so two attributes of different cases with equal fields
 * still tend to hash apart. The comparer-taking and comparer-free equality methods follow the same
 * case layout and field order.
 */
using System.Collections;
using Microsoft.FSharp.Core;
using WebSharper.Core;
using WebSharper.Core.AST;

namespace WebSharper.Compiler
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class AttributeReader
    {
        /// <summary>
        /// Mixes one more value into a running hash. It adds the value to a shifted spread of the
        /// previous hash, then adds a fixed constant. Example: Combine(12, 1) gives 12&lt;&lt;6 =
        /// 768 and 12&gt;&gt;2 = 3, so 771 + 1 = 772, then -1640531527 + 772 = -1640530755.
        /// </summary>
        private static int Combine(int hash, int value)
        {
            // In C#'s default unchecked context the additions and the left shift wrap on overflow
            // rather than throw, so large running hashes stay valid ints.
            return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
        }

        /// <summary>
        /// Hashes a possibly null string and maps null to 0, so fields like Warn.item or Name.item
        /// can be null without throwing.
        /// </summary>
        private static int StringHash(string value)
        {
            // Example: a Warn whose text is null hashes as Combine(5, 0) = -1640531527 + 321 =
            // -1640531206.
            return value != null ? value.GetHashCode() : 0;
        }

        /// <summary>
        /// Hashes an Attribute by seeding with its case tag and folding in that case's fields
        /// through Combine. Options, arrays and Hashed values go through the supplied comparer,
        /// while strings and bools are hashed directly. It has to agree with
        /// AttributeEqualsWithComparer: values that compare equal there must produce the same
        /// number here.
        /// </summary>
        internal static int AttributeHashCode(IEqualityComparer comp, Attribute @this, Unit unitVar)
        {
            // Each case starts its hash from its own tag number (0, 1, 2, ...), which keeps cases
            // with matching field values apart.
            switch (@this.Tag)
            {
                case 0:
                {
                    var macro = (Attribute.Macro)@this;
                    int hash = 0;
                    // The second field is folded in before the first, the reverse of the order the
                    // equality methods test them. That is harmless, but the order chosen here
                    // fixes the resulting numbers.
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<object>>(comp, macro.item2));
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, macro.item1));
                    return hash;
                }
                case 1:
                {
                    var proxy = (Attribute.Proxy)@this;
                    int hash = 1;
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, proxy.item));
                    return hash;
                }
                case 2:
                {
                    var inline = (Attribute.Inline)@this;
                    int hash = 2;
                    // The dollar-variable array is hashed by its contents through the FSharp.Core
                    // generic hash, not by reference. Two Inline values with equal arrays
                    // therefore hash alike.
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, inline._dollarVars));
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, inline.item1));
                    return hash;
                }
                case 3:
                {
                    var direct = (Attribute.Direct)@this;
                    int hash = 3;
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, direct._dollarVars));
                    // The string field is hashed with StringHash, not through comp, which matches
                    // the plain string.Equals used for this field in both equality methods.
                    hash = Combine(hash, StringHash(direct.item1));
                    return hash;
                }
                case 5:
                {
                    var warn = (Attribute.Warn)@this;
                    return Combine(5, StringHash(warn.item));
                }
                case 6:
                {
                    var constant = (Attribute.Constant)@this;
                    // Constant hands hashing to its payload's own comparer-aware GetHashCode
                    // instead of the generic helper.
                    return Combine(6, constant.item.GetHashCode(comp));
                }
                case 7:
                {
                    var generated = (Attribute.Generated)@this;
                    int hash = 7;
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<object>>(comp, generated.item2));
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, generated.item1));
                    return hash;
                }
                case 8:
                {
                    var require = (Attribute.Require)@this;
                    int hash = 8;
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<object>>(comp, require.item2));
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, require.item1));
                    return hash;
                }
                case 9:
                {
                    var name = (Attribute.Name)@this;
                    return Combine(9, StringHash(name.item));
                }
                case 12:
                {
                    var javaScript = (Attribute.JavaScript)@this;
                    // A bool is folded in as 1 or 0, so JavaScript(true) hashes as Combine(12, 1)
                    // = -1640530755 and JavaScript(false) as Combine(12, 0) = -1640530756.
                    return Combine(12, javaScript.item ? 1 : 0);
                }
                case 13:
                {
                    var typeOrFile = (Attribute.JavaScriptTypeOrFile)@this;
                    return Combine(13, StringHash(typeOrFile.item));
                }
                case 15:
                {
                    var provider = (Attribute.RemotingProvider)@this;
                    int hash = 15;
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<object>>(comp, provider.item2));
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, provider.item1));
                    return hash;
                }
                case 16:
                {
                    var namedCases = (Attribute.NamedUnionCases)@this;
                    return Combine(16, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, namedCases.item));
                }
                case 17:
                {
                    var format = (Attribute.DateTimeFormat)@this;
                    int hash = 17;
                    hash = Combine(hash, StringHash(format.item2));
                    // For DateTimeFormat the plain string (item2) goes in before the optional one
                    // (item1), again opposite to the equality check order.
                    hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, format.item1));
                    return hash;
                }
                case 18:
                {
                    var website = (Attribute.Website)@this;
                    return Combine(18, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, website.item));
                }
                case 20:
                {
                    var export = (Attribute.JavaScriptExport)@this;
                    return Combine(20, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, export.item));
                }
                case 21:
                {
                    var prototype = (Attribute.Prototype)@this;
                    return Combine(21, prototype.item ? 1 : 0);
                }
                // Any tag with no case listed here, such as 4, 10, 11, 14 or 19, falls through.
                default:
                    // The hash is just the tag number, so all values of such a case hash alike,
                    // which fits the equality methods treating them as equal.
                    return @this._tag;
            }
        }

        internal static bool AttributeEqualsWithComparer(Attribute @this, Attribute that, IEqualityComparer comp, Unit unitVar)
        {
            switch (@this.Tag)
            {
                case 0:
                {
                    var left = (Attribute.Macro)@this;
                    var right = (Attribute.Macro)that;
                    // && short-circuits, so item2 is compared only when item1 already matches.
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<object>>(comp, left.item2, right.item2);
                }
                case 1:
                {
                    var left = (Attribute.Proxy)@this;
                    var right = (Attribute.Proxy)that;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, left.item, right.item);
                }
                case 2:
                {
                    var left = (Attribute.Inline)@this;
                    var right = (Attribute.Inline)that;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, left._dollarVars, right._dollarVars);
                }
                case 3:
                {
                    var left = (Attribute.Direct)@this;
                    var right = (Attribute.Direct)that;
                    // The static string.Equals does an ordinal comparison and accepts nulls on
                    // either side, so two null strings count as equal. The comparer is not used
                    // for this field.
                    return string.Equals(left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, left._dollarVars, right._dollarVars);
                }
                case 5:
                {
                    var left = (Attribute.Warn)@this;
                    var right = (Attribute.Warn)that;
                    return string.Equals(left.item, right.item);
                }
                case 6:
                {
                    var left = (Attribute.Constant)@this;
                    var right = (Attribute.Constant)that;
                    // Constant equality goes through the payload's own comparer-taking Equals, in
                    // line with its comparer-taking GetHashCode in AttributeHashCode.
                    return left.item.Equals(right.item, comp);
                }
                case 7:
                {
                    var left = (Attribute.Generated)@this;
                    var right = (Attribute.Generated)that;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<object>>(comp, left.item2, right.item2);
                }
                case 8:
                {
                    var left = (Attribute.Require)@this;
                    var right = (Attribute.Require)that;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<object>>(comp, left.item2, right.item2);
                }
                case 9:
                {
                    var left = (Attribute.Name)@this;
                    var right = (Attribute.Name)that;
                    return string.Equals(left.item, right.item);
                }
                case 12:
                {
                    var left = (Attribute.JavaScript)@this;
                    var right = (Attribute.JavaScript)that;
                    // Bool fields are compared directly. This matches the 1 or 0 folded into the
                    // hash.
                    return left.item == right.item;
                }
                case 13:
                {
                    var left = (Attribute.JavaScriptTypeOrFile)@this;
                    var right = (Attribute.JavaScriptTypeOrFile)that;
                    return string.Equals(left.item, right.item);
                }
                case 15:
                {
                    var left = (Attribute.RemotingProvider)@this;
                    var right = (Attribute.RemotingProvider)that;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<object>>(comp, left.item2, right.item2);
                }
                case 16:
                {
                    var left = (Attribute.NamedUnionCases)@this;
                    var right = (Attribute.NamedUnionCases)that;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, left.item, right.item);
                }
                case 17:
                {
                    var left = (Attribute.DateTimeFormat)@this;
                    var right = (Attribute.DateTimeFormat)that;
                    // The optional format is checked before the plain string, and a mismatch there
                    // skips the string comparison.
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, left.item1, right.item1)
                        && string.Equals(left.item2, right.item2);
                }
                case 18:
                {
                    var left = (Attribute.Website)@this;
                    var right = (Attribute.Website)that;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Hashed<TypeDefinitionInfo>>(comp, left.item, right.item);
                }
                case 20:
                {
                    var left = (Attribute.JavaScriptExport)@this;
                    var right = (Attribute.JavaScriptExport)that;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, left.item, right.item);
                }
                case 21:
                {
                    var left = (Attribute.Prototype)@this;
                    var right = (Attribute.Prototype)that;
                    return left.item == right.item;
                }
                default:
                    // Cases without a branch carry no fields checked here, so two values with the
                    // same such tag always count as equal.
                    return true;
            }
        }

        internal static bool AttributeEquals(Attribute @this, Attribute obj, Unit unitVar)
        {
            switch (@this.Tag)
            {
                case 0:
                {
                    var left = (Attribute.Macro)@this;
                    var right = (Attribute.Macro)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Hashed<TypeDefinitionInfo>>(left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<object>>(left.item2, right.item2);
                }
                case 1:
                {
                    var left = (Attribute.Proxy)@this;
                    var right = (Attribute.Proxy)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Hashed<TypeDefinitionInfo>>(left.item, right.item);
                }
                case 2:
                {
                    var left = (Attribute.Inline)@this;
                    var right = (Attribute.Inline)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(left._dollarVars, right._dollarVars);
                }
                case 3:
                {
                    var left = (Attribute.Direct)@this;
                    var right = (Attribute.Direct)obj;
                    return string.Equals(left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(left._dollarVars, right._dollarVars);
                }
                case 5:
                {
                    var left = (Attribute.Warn)@this;
                    var right = (Attribute.Warn)obj;
                    return string.Equals(left.item, right.item);
                }
                case 6:
                {
                    var left = (Attribute.Constant)@this;
                    var right = (Attribute.Constant)obj;
                    // Uses the payload's single-argument Equals rather than the comparer-taking
                    // overload.
                    return left.item.Equals(right.item);
                }
                case 7:
                {
                    var left = (Attribute.Generated)@this;
                    var right = (Attribute.Generated)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Hashed<TypeDefinitionInfo>>(left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<object>>(left.item2, right.item2);
                }
                case 8:
                {
                    var left = (Attribute.Require)@this;
                    var right = (Attribute.Require)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Hashed<TypeDefinitionInfo>>(left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<object>>(left.item2, right.item2);
                }
                case 9:
                {
                    var left = (Attribute.Name)@this;
                    var right = (Attribute.Name)obj;
                    return string.Equals(left.item, right.item);
                }
                case 12:
                {
                    var left = (Attribute.JavaScript)@this;
                    var right = (Attribute.JavaScript)obj;
                    return left.item == right.item;
                }
                case 13:
                {
                    var left = (Attribute.JavaScriptTypeOrFile)@this;
                    var right = (Attribute.JavaScriptTypeOrFile)obj;
                    return string.Equals(left.item, right.item);
                }
                case 15:
                {
                    var left = (Attribute.RemotingProvider)@this;
                    var right = (Attribute.RemotingProvider)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Hashed<TypeDefinitionInfo>>(left.item1, right.item1)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<object>>(left.item2, right.item2);
                }
                case 16:
                {
                    var left = (Attribute.NamedUnionCases)@this;
                    var right = (Attribute.NamedUnionCases)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.item, right.item);
                }
                case 17:
                {
                    var left = (Attribute.DateTimeFormat)@this;
                    var right = (Attribute.DateTimeFormat)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.item1, right.item1)
                        && string.Equals(left.item2, right.item2);
                }
                case 18:
                {
                    var left = (Attribute.Website)@this;
                    var right = (Attribute.Website)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Hashed<TypeDefinitionInfo>>(left.item, right.item);
                }
                case 20:
                {
                    var left = (Attribute.JavaScriptExport)@this;
                    var right = (Attribute.JavaScriptExport)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.item, right.item);
                }
                case 21:
                {
                    var left = (Attribute.Prototype)@this;
                    var right = (Attribute.Prototype)obj;
                    return left.item == right.item;
                }
                default:
                    // As in the comparer version, unlisted cases with matching tags are equal.
                    return true;
            }
        }

        /// <summary>
        /// Hashes a TypeAnnotation by folding its fields, bzu through bzh, one after another
        /// through Combine starting from 0. Nested options and tuples go through the comparer-aware
        /// FSharp.Core generic hash, and some fields supply their own GetHashCode(comp).
        /// </summary>
        internal static int TypeAnnotationHashCode(IEqualityComparer comp, TypeAnnotation @this, Unit unitVar)
        {
            int hash = 0;
            // These fields supply their own comparer-taking GetHashCode, the same pattern as the
            // Constant case above.
            hash = Combine(hash, @this.bzu.GetHashCode(comp));
            hash = Combine(hash, @this.bzt.GetHashCode(comp));
            // The optional tuple is hashed by its contents, so equal Hashed/option pairs in
            // separate instances give the same contribution.
            hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<System.Tuple<Hashed<TypeDefinitionInfo>, FSharpOption<object>>>>(comp, @this.bzs));
            hash = Combine(hash, @this.bzr.GetHashCode(comp));
            hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpOption<string>>>(comp, @this.bzq));
            hash = Combine(hash, @this.bzp.GetHashCode(comp));
            hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.bzo));
            // Bools are folded in as 1 or 0 in a fixed order, so position matters. For example bzn
            // true with bzm false hashes differently from bzn false with bzm true.
            hash = Combine(hash, @this.bzn ? 1 : 0);
            hash = Combine(hash, @this.bzm ? 1 : 0);
            // bzl is an optional bool and, unlike the plain bools around it, goes through the
            // generic hash, so None and Some values are told apart by that helper.
            hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.bzl));
            hash = Combine(hash, @this.bzk ? 1 : 0);
            hash = Combine(hash, @this.bzj ? 1 : 0);
            hash = Combine(hash, @this.bzi ? 1 : 0);
            hash = Combine(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Hashed<TypeDefinitionInfo>>>(comp, @this.bzh));
            // The result is the last Combine output. Adding, removing or reordering a step changes
            // every TypeAnnotation hash.
            return hash;
        }
    }
}
