/*
 * Defines ordering, equality and hashing for generic unions of five, six and seven cases, where
 * each case carries a single item. Every comparison and equality method first looks at both
 * values' _tag fields. When the tags match, it casts both values to that case's class and passes
 * the two items to F# generic comparison or equality. That call uses either the caller's comp,
 * LanguagePrimitives.GenericComparer, or the comparer-free ER equality. When the tags differ,
 * comparisons return the tag difference and equality returns false, while the hash methods mix the
 * case index into the item's hash. The methods keep no shared state, so they can be called in any
 * order.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using WebSharper.JavaScript;
using WebSharper.Core;

namespace Macros.Comparers
{
    /// <summary>
    /// Holds no fields, so each result depends only on the arguments passed in: the two unions and,
    /// where given, the comparer.
    /// </summary>
    static class UnionOperations
    {

        /// <summary>
        /// Orders two five-case unions by case first and item second. If the _tag values differ, it
        /// returns their difference, so the value with the lower tag sorts first. If they match,
        /// the two items are compared with F#'s default GenericComparer. Nothing here handles null:
        /// a null obj throws NullReferenceException when its _tag is read.
        /// CompareUnion5WithComparer is the variant that tests for null.
        /// </summary>
        internal static int CompareUnion5<T1, T2, T3, T4, T5>(Union<T1, T2, T3, T4, T5> @this, Union<T1, T2, T3, T4, T5> obj, Unit unitVar)
        {
            // obj already has the union type, so this cast only copies the reference under another
            // name and cannot fail.
            var objTemp = (Union<T1, T2, T3, T4, T5>)obj;
            var num = @this._tag;
            var num2 = objTemp._tag;
            // The items are compared only when both values are the same case, because only then do
            // both hold an item of the same type parameter.
            if (num == num2)
            {
                // Case indexes 0 to 4 select Union1Of5 through Union5Of5, whose item has type T1
                // through T5 respectively. Since the tags matched, casting both values to the
                // chosen case class succeeds.
                switch (@this.Tag)
                {
                    // This case casts inline, while the later cases bind locals first. Both forms
                    // behave the same way.
                    case 0:
                        // GenericComparisonWithComparerIntrinsic returns a negative, zero or
                        // positive int from the F# structural comparison of the two T1 items. The
                        // comparer it receives here is the library default.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T1>(LanguagePrimitives.GenericComparer, ((Union<T1, T2, T3, T4, T5>.Union1Of5)@this).item, ((Union<T1, T2, T3, T4, T5>.Union1Of5)objTemp).item);
                    case 1:
                        {
                            var union = (Union<T1, T2, T3, T4, T5>.Union2Of5)@this;
                            var union2 = (Union<T1, T2, T3, T4, T5>.Union2Of5)objTemp;
                            // Same pattern for the second case: the sign of the result comes
                            // entirely from comparing the two T2 items.
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T2>(LanguagePrimitives.GenericComparer, union.item, union2.item);
                        }

                    case 2:
                        {
                            var union3 = (Union<T1, T2, T3, T4, T5>.Union3Of5)@this;
                            var union4 = (Union<T1, T2, T3, T4, T5>.Union3Of5)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T3>(LanguagePrimitives.GenericComparer, union3.item, union4.item);
                        }

                    case 3:
                        {
                            var union5 = (Union<T1, T2, T3, T4, T5>.Union4Of5)@this;
                            var union6 = (Union<T1, T2, T3, T4, T5>.Union4Of5)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T4>(LanguagePrimitives.GenericComparer, union5.item, union6.item);
                        }

                    case 4:
                        {
                            var union7 = (Union<T1, T2, T3, T4, T5>.Union5Of5)@this;
                            var union8 = (Union<T1, T2, T3, T4, T5>.Union5Of5)objTemp;
                            // Fifth and last case handled here. Any other tag value leaves the
                            // switch without returning.
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T5>(LanguagePrimitives.GenericComparer, union7.item, union8.item);
                        }
                }
            }
            // Reached when the tags differ, or when they match but no case label fits, which
            // yields 0. Example: @this in case 1 and obj in case 4 gives 1 - 4 = -3, so @this
            // sorts first. For tags 0 to 4 the result stays between -4 and 4.
            return num - num2;
        }


        /// <summary>
        /// Same ordering as CompareUnion5, with two differences: a caller-supplied non-generic
        /// IComparer is handed down to the item comparison, and a null other value is handled. obj
        /// is used only for the null test; the tags and items are read from objTemp. So objTemp has
        /// to be non-null whenever obj is, or reading its _tag throws.
        /// </summary>
        internal static int CompareUnion5WithComparer<T1, T2, T3, T4, T5>(IComparer comp, Union<T1, T2, T3, T4, T5> @this, object obj, Union<T1, T2, T3, T4, T5> objTemp, Unit unitVar)
        {
            // A null obj returns 1, so any union sorts after null. A non-null obj of another type
            // fails this cast with InvalidCastException.
            if ((Union<T1, T2, T3, T4, T5>)obj == null)
            {
                return 1;
            }
            // From here on only objTemp is consulted as the other value.
            var num = @this._tag;
            var num2 = objTemp._tag;
            if (num == num2)
            {
                // comp only decides how matching items are ordered. The order between different
                // cases is fixed by the tags and does not involve comp.
                switch (@this.Tag)
                {
                    case 0:
                        // comp is passed through unchanged to the item comparison for T1. The same
                        // happens in every case below.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T1>(comp, ((Union<T1, T2, T3, T4, T5>.Union1Of5)@this).item, ((Union<T1, T2, T3, T4, T5>.Union1Of5)objTemp).item);
                    case 1:
                        {
                            var union = (Union<T1, T2, T3, T4, T5>.Union2Of5)@this;
                            var union2 = (Union<T1, T2, T3, T4, T5>.Union2Of5)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T2>(comp, union.item, union2.item);
                        }

                    case 2:
                        {
                            var union3 = (Union<T1, T2, T3, T4, T5>.Union3Of5)@this;
                            var union4 = (Union<T1, T2, T3, T4, T5>.Union3Of5)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T3>(comp, union3.item, union4.item);
                        }

                    case 3:
                        {
                            var union5 = (Union<T1, T2, T3, T4, T5>.Union4Of5)@this;
                            var union6 = (Union<T1, T2, T3, T4, T5>.Union4Of5)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T4>(comp, union5.item, union6.item);
                        }

                    case 4:
                        {
                            var union7 = (Union<T1, T2, T3, T4, T5>.Union5Of5)@this;
                            var union8 = (Union<T1, T2, T3, T4, T5>.Union5Of5)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T5>(comp, union7.item, union8.item);
                        }
                }
            }
            // Tag difference, as in CompareUnion5. Example: case 4 against case 0 gives 4, so
            // @this sorts after objTemp.
            return num - num2;
        }


        /// <summary>
        /// Structural equality for five-case unions using a caller-supplied IEqualityComparer. obj
        /// may be any object. Two values are equal only when they share a tag and their items are
        /// equal under comp.
        /// </summary>
        internal static bool EqualsUnion5WithComparer<T1, T2, T3, T4, T5>(Union<T1, T2, T3, T4, T5> @this, object obj, IEqualityComparer comp, Unit unitVar)
        {
            // `as` yields null both for a null obj and for an object of another type. The single
            // null check below therefore turns both into false instead of throwing.
            var union = obj as Union<T1, T2, T3, T4, T5>;
            if (union == null)
            {
                return false;
            }
            var num = @this._tag;
            var num2 = union._tag;
            // Different tags mean different cases, which can never be equal, so the items are not
            // examined in that situation.
            if (num == num2)
            {
                switch (@this.Tag)
                {
                    case 0:
                        // GenericEqualityWithComparerIntrinsic tests the two T1 items for equality
                        // through comp and returns that answer directly.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T1>(comp, ((Union<T1, T2, T3, T4, T5>.Union1Of5)@this).item, ((Union<T1, T2, T3, T4, T5>.Union1Of5)union).item);
                    case 1:
                        {
                            var union2 = (Union<T1, T2, T3, T4, T5>.Union2Of5)@this;
                            var union3 = (Union<T1, T2, T3, T4, T5>.Union2Of5)union;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T2>(comp, union2.item, union3.item);
                        }

                    case 2:
                        {
                            var union4 = (Union<T1, T2, T3, T4, T5>.Union3Of5)@this;
                            var union5 = (Union<T1, T2, T3, T4, T5>.Union3Of5)union;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T3>(comp, union4.item, union5.item);
                        }

                    case 3:
                        {
                            var union6 = (Union<T1, T2, T3, T4, T5>.Union4Of5)@this;
                            var union7 = (Union<T1, T2, T3, T4, T5>.Union4Of5)union;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T4>(comp, union6.item, union7.item);
                        }

                    case 4:
                        {
                            var union8 = (Union<T1, T2, T3, T4, T5>.Union5Of5)@this;
                            var union9 = (Union<T1, T2, T3, T4, T5>.Union5Of5)union;
                            // Last case handled. Tags outside 0 to 4 fall out of the switch.
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T5>(comp, union8.item, union9.item);
                        }
                }
            }
            // Reached for unequal tags, and for matching tags that no case label covers. Both are
            // reported as not equal.
            return false;
        }




        /// <summary>
        /// Six-case counterpart of CompareUnion5. It returns the tag difference when the cases
        /// differ, and the default GenericComparer result on the items when they match. There is no
        /// null check: a null obj throws when its _tag is read. Example: case 5 against case 2
        /// gives 3.
        /// </summary>
        internal static int CompareUnion6<T1, T2, T3, T4, T5, T6>(Union<T1, T2, T3, T4, T5, T6> @this, Union<T1, T2, T3, T4, T5, T6> obj, Unit unitVar)
        {
            // Cast to the parameter's own type, so it only renames the reference.
            var objTemp = (Union<T1, T2, T3, T4, T5, T6>)obj;
            var num = @this._tag;
            var num2 = objTemp._tag;
            if (num == num2)
            {
                // Indexes 0 to 5 select Union1Of6 through Union6Of6, holding items of T1 through
                // T6.
                switch (@this.Tag)
                {
                    case 0:
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T1>(LanguagePrimitives.GenericComparer, ((Union<T1, T2, T3, T4, T5, T6>.Union1Of6)@this).item, ((Union<T1, T2, T3, T4, T5, T6>.Union1Of6)objTemp).item);
                    case 1:
                        {
                            var union = (Union<T1, T2, T3, T4, T5, T6>.Union2Of6)@this;
                            var union2 = (Union<T1, T2, T3, T4, T5, T6>.Union2Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T2>(LanguagePrimitives.GenericComparer, union.item, union2.item);
                        }

                    case 2:
                        {
                            var union3 = (Union<T1, T2, T3, T4, T5, T6>.Union3Of6)@this;
                            var union4 = (Union<T1, T2, T3, T4, T5, T6>.Union3Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T3>(LanguagePrimitives.GenericComparer, union3.item, union4.item);
                        }

                    case 3:
                        {
                            var union5 = (Union<T1, T2, T3, T4, T5, T6>.Union4Of6)@this;
                            var union6 = (Union<T1, T2, T3, T4, T5, T6>.Union4Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T4>(LanguagePrimitives.GenericComparer, union5.item, union6.item);
                        }

                    case 4:
                        {
                            var union7 = (Union<T1, T2, T3, T4, T5, T6>.Union5Of6)@this;
                            var union8 = (Union<T1, T2, T3, T4, T5, T6>.Union5Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T5>(LanguagePrimitives.GenericComparer, union7.item, union8.item);
                        }

                    case 5:
                        {
                            var union9 = (Union<T1, T2, T3, T4, T5, T6>.Union6Of6)@this;
                            var union10 = (Union<T1, T2, T3, T4, T5, T6>.Union6Of6)objTemp;
                            // Sixth case, comparing the two T6 items with the default comparer.
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T6>(LanguagePrimitives.GenericComparer, union9.item, union10.item);
                        }
                }
            }
            // Tag difference. For tags 0 to 5 it lies between -5 and 5, and it is 0 when equal
            // tags match no case.
            return num - num2;
        }


        /// <summary>
        /// Six-case comparison that hands comp down to the item comparison. Unlike
        /// CompareUnion5WithComparer, it receives the other value already typed and does no null
        /// test. objTemp must therefore be non-null, or reading its _tag throws
        /// NullReferenceException.
        /// </summary>
        internal static int CompareUnion6WithComparer<T1, T2, T3, T4, T5, T6>(IComparer comp, Union<T1, T2, T3, T4, T5, T6> @this, Union<T1, T2, T3, T4, T5, T6> objTemp, Unit unitVar)
        {
            var num = @this._tag;
            var num2 = objTemp._tag;
            if (num == num2)
            {
                switch (@this.Tag)
                {
                    case 0:
                        // Matching cases defer entirely to comp for the two items. The remaining
                        // cases do the same for T2 through T6.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T1>(comp, ((Union<T1, T2, T3, T4, T5, T6>.Union1Of6)@this).item, ((Union<T1, T2, T3, T4, T5, T6>.Union1Of6)objTemp).item);
                    case 1:
                        {
                            var union = (Union<T1, T2, T3, T4, T5, T6>.Union2Of6)@this;
                            var union2 = (Union<T1, T2, T3, T4, T5, T6>.Union2Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T2>(comp, union.item, union2.item);
                        }

                    case 2:
                        {
                            var union3 = (Union<T1, T2, T3, T4, T5, T6>.Union3Of6)@this;
                            var union4 = (Union<T1, T2, T3, T4, T5, T6>.Union3Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T3>(comp, union3.item, union4.item);
                        }

                    case 3:
                        {
                            var union5 = (Union<T1, T2, T3, T4, T5, T6>.Union4Of6)@this;
                            var union6 = (Union<T1, T2, T3, T4, T5, T6>.Union4Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T4>(comp, union5.item, union6.item);
                        }

                    case 4:
                        {
                            var union7 = (Union<T1, T2, T3, T4, T5, T6>.Union5Of6)@this;
                            var union8 = (Union<T1, T2, T3, T4, T5, T6>.Union5Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T5>(comp, union7.item, union8.item);
                        }

                    case 5:
                        {
                            var union9 = (Union<T1, T2, T3, T4, T5, T6>.Union6Of6)@this;
                            var union10 = (Union<T1, T2, T3, T4, T5, T6>.Union6Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T6>(comp, union9.item, union10.item);
                        }
                }
            }
            // Unequal cases order by tag. Example: case 0 against case 3 gives -3.
            return num - num2;
        }


        /// <summary>
        /// Hashes a six-case union by mixing its case index with the item's hash, which comp
        /// computes. When EqualsUnion6WithComparer reports two values equal under the same comp,
        /// they share a case and have items comp treats as equal. Such values get the same hash as
        /// long as comp's hashing agrees with its equality.
        /// </summary>
        internal static int HashUnion6WithComparer<T1, T2, T3, T4, T5, T6>(IEqualityComparer comp, Union<T1, T2, T3, T4, T5, T6> @this, Unit unitVar)
        {
            // Stays 0 when Tag matches no case label, so such a value hashes to 0.
            var num = 0;
            switch (@this.Tag)
            {
                case 0:
                    // num is first set to the case index so that the index feeds the mixing term.
                    // Items with equal hashes in different cases then give different results. For
                    // case 0 the mixing term (0 << 6) + (0 >> 2) is 0, giving -1640531527 + h.
                    num = 0;
                    // Result is -1640531527 + (h + ((num << 6) + (num >> 2))), where h is the
                    // item's hash under comp. Under C#'s default unchecked arithmetic, the sums
                    // wrap around instead of throwing.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T1>(comp, ((Union<T1, T2, T3, T4, T5, T6>.Union1Of6)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 1:
                    num = 1;
                    // Case 1: (1 << 6) + (1 >> 2) = 64 + 0 = 64, so the hash is -1640531527 + h +
                    // 64.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T2>(comp, ((Union<T1, T2, T3, T4, T5, T6>.Union2Of6)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 2:
                    num = 2;
                    // Case 2: (2 << 6) + (2 >> 2) = 128 + 0 = 128, so the hash is -1640531527 + h
                    // + 128.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T3>(comp, ((Union<T1, T2, T3, T4, T5, T6>.Union3Of6)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 3:
                    num = 3;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T4>(comp, ((Union<T1, T2, T3, T4, T5, T6>.Union4Of6)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 4:
                    num = 4;
                    // Case 4: (4 << 6) + (4 >> 2) = 256 + 1 = 257. Here the right shift first
                    // contributes a nonzero amount.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T5>(comp, ((Union<T1, T2, T3, T4, T5, T6>.Union5Of6)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 5:
                    num = 5;
                    // Case 5: (5 << 6) + (5 >> 2) = 320 + 1 = 321, added to the constant and the
                    // T6 item's hash.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T6>(comp, ((Union<T1, T2, T3, T4, T5, T6>.Union6Of6)@this).item) + ((num << 6) + (num >> 2)));
                    break;
            }
            // Holds the mixed value for the matched case, or 0 when no case label matched.
            return num;
        }


        /// <summary>
        /// Equality for six-case unions with the second value already typed and a caller comparer.
        /// There is no null test: a null that throws when its _tag is read. Unequal tags give false
        /// without touching the items.
        /// </summary>
        internal static bool EqualsUnion6WithComparer<T1, T2, T3, T4, T5, T6>(Union<T1, T2, T3, T4, T5, T6> @this, Union<T1, T2, T3, T4, T5, T6> that, IEqualityComparer comp, Unit unitVar)
        {
            var num = @this._tag;
            var num2 = that._tag;
            if (num == num2)
            {
                switch (@this.Tag)
                {
                    case 0:
                        // The item equality for T1 goes through comp. The cases below do the same
                        // for T2 through T6.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T1>(comp, ((Union<T1, T2, T3, T4, T5, T6>.Union1Of6)@this).item, ((Union<T1, T2, T3, T4, T5, T6>.Union1Of6)that).item);
                    case 1:
                        {
                            var union = (Union<T1, T2, T3, T4, T5, T6>.Union2Of6)@this;
                            var union2 = (Union<T1, T2, T3, T4, T5, T6>.Union2Of6)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T2>(comp, union.item, union2.item);
                        }

                    case 2:
                        {
                            var union3 = (Union<T1, T2, T3, T4, T5, T6>.Union3Of6)@this;
                            var union4 = (Union<T1, T2, T3, T4, T5, T6>.Union3Of6)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T3>(comp, union3.item, union4.item);
                        }

                    case 3:
                        {
                            var union5 = (Union<T1, T2, T3, T4, T5, T6>.Union4Of6)@this;
                            var union6 = (Union<T1, T2, T3, T4, T5, T6>.Union4Of6)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T4>(comp, union5.item, union6.item);
                        }

                    case 4:
                        {
                            var union7 = (Union<T1, T2, T3, T4, T5, T6>.Union5Of6)@this;
                            var union8 = (Union<T1, T2, T3, T4, T5, T6>.Union5Of6)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T5>(comp, union7.item, union8.item);
                        }

                    case 5:
                        {
                            var union9 = (Union<T1, T2, T3, T4, T5, T6>.Union6Of6)@this;
                            var union10 = (Union<T1, T2, T3, T4, T5, T6>.Union6Of6)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T6>(comp, union9.item, union10.item);
                        }
                }
            }
            // Reached for unequal tags, or for matching tags that no case label covers.
            return false;
        }


        /// <summary>
        /// Comparer-free equality for six-case unions. It performs the same tag check, then
        /// compares the items with GenericEqualityERIntrinsic, which takes no comparer argument. A
        /// null obj throws when its _tag is read.
        /// </summary>
        internal static bool EqualsUnion6<T1, T2, T3, T4, T5, T6>(Union<T1, T2, T3, T4, T5, T6> @this, Union<T1, T2, T3, T4, T5, T6> obj, Unit unitVar)
        {
            // Cast to the parameter's own type, so it only renames the reference.
            var objTemp = (Union<T1, T2, T3, T4, T5, T6>)obj;
            var num = @this._tag;
            var num2 = objTemp._tag;
            if (num == num2)
            {
                switch (@this.Tag)
                {
                    case 0:
                        // The ER form of F# generic equality treats equality as an equivalence
                        // relation, so a floating-point NaN item counts as equal to itself.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T1>(((Union<T1, T2, T3, T4, T5, T6>.Union1Of6)@this).item, ((Union<T1, T2, T3, T4, T5, T6>.Union1Of6)objTemp).item);
                    case 1:
                        {
                            var union = (Union<T1, T2, T3, T4, T5, T6>.Union2Of6)@this;
                            var union2 = (Union<T1, T2, T3, T4, T5, T6>.Union2Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T2>(union.item, union2.item);
                        }

                    case 2:
                        {
                            var union3 = (Union<T1, T2, T3, T4, T5, T6>.Union3Of6)@this;
                            var union4 = (Union<T1, T2, T3, T4, T5, T6>.Union3Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T3>(union3.item, union4.item);
                        }

                    case 3:
                        {
                            var union5 = (Union<T1, T2, T3, T4, T5, T6>.Union4Of6)@this;
                            var union6 = (Union<T1, T2, T3, T4, T5, T6>.Union4Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T4>(union5.item, union6.item);
                        }

                    case 4:
                        {
                            var union7 = (Union<T1, T2, T3, T4, T5, T6>.Union5Of6)@this;
                            var union8 = (Union<T1, T2, T3, T4, T5, T6>.Union5Of6)objTemp;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T5>(union7.item, union8.item);
                        }

                    case 5:
                        {
                            var union9 = (Union<T1, T2, T3, T4, T5, T6>.Union6Of6)@this;
                            var union10 = (Union<T1, T2, T3, T4, T5, T6>.Union6Of6)objTemp;
                            // Sixth case, using ER equality on the T6 items.
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T6>(union9.item, union10.item);
                        }
                }
            }
            // Different cases, or an unmatched tag, give false.
            return false;
        }


        internal static int CompareUnion7<T1, T2, T3, T4, T5, T6, T7>(Union<T1, T2, T3, T4, T5, T6, T7> @this, Union<T1, T2, T3, T4, T5, T6, T7> obj, Unit unitVar)
        {
            // Cast to the parameter's own type, so it only renames the reference.
            var objTemp = (Union<T1, T2, T3, T4, T5, T6, T7>)obj;
            var num = @this._tag;
            var num2 = objTemp._tag;
            if (num == num2)
            {
                // Indexes 0 to 6 select Union1Of7 through Union7Of7, with items of T1 through T7.
                switch (@this.Tag)
                {
                    case 0:
                        // Default structural comparison of the two T1 items; its sign is returned
                        // as is.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T1>(LanguagePrimitives.GenericComparer, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union1Of7)@this).item, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union1Of7)objTemp).item);
                    case 1:
                        {
                            var union = (Union<T1, T2, T3, T4, T5, T6, T7>.Union2Of7)@this;
                            var union2 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union2Of7)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T2>(LanguagePrimitives.GenericComparer, union.item, union2.item);
                        }

                    case 2:
                        {
                            var union3 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union3Of7)@this;
                            var union4 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union3Of7)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T3>(LanguagePrimitives.GenericComparer, union3.item, union4.item);
                        }

                    case 3:
                        {
                            var union5 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union4Of7)@this;
                            var union6 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union4Of7)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T4>(LanguagePrimitives.GenericComparer, union5.item, union6.item);
                        }

                    case 4:
                        {
                            var union7 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union5Of7)@this;
                            var union8 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union5Of7)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T5>(LanguagePrimitives.GenericComparer, union7.item, union8.item);
                        }

                    case 5:
                        {
                            var union9 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union6Of7)@this;
                            var union10 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union6Of7)objTemp;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T6>(LanguagePrimitives.GenericComparer, union9.item, union10.item);
                        }

                    case 6:
                        {
                            var union11 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union7Of7)@this;
                            var union12 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union7Of7)objTemp;
                            // Seventh case, comparing the T7 items.
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T7>(LanguagePrimitives.GenericComparer, union11.item, union12.item);
                        }
                }
            }
            // Tag difference. For tags 0 to 6 it lies between -6 and 6.
            return num - num2;
        }


        /// <summary>
        /// Seven-case comparison that hands comp to the item comparison. The other value arrives
        /// already typed, and there is no null test, so a null objTemp throws when its _tag is
        /// read.
        /// </summary>
        internal static int CompareUnion7WithComparer<T1, T2, T3, T4, T5, T6, T7>(IComparer comp, Union<T1, T2, T3, T4, T5, T6, T7> @this, Union<T1, T2, T3, T4, T5, T6, T7> objTemp, Unit unitVar)
        {
            // objTemp already has this type, so objTemp2 is the same reference under a new name.
            var objTemp2 = (Union<T1, T2, T3, T4, T5, T6, T7>)objTemp;
            var num = @this._tag;
            var num2 = objTemp2._tag;
            if (num == num2)
            {
                switch (@this.Tag)
                {
                    case 0:
                        // comp alone decides the ordering of two T1 items. The cases below repeat
                        // this for T2 through T7.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T1>(comp, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union1Of7)@this).item, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union1Of7)objTemp2).item);
                    case 1:
                        {
                            var union = (Union<T1, T2, T3, T4, T5, T6, T7>.Union2Of7)@this;
                            var union2 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union2Of7)objTemp2;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T2>(comp, union.item, union2.item);
                        }

                    case 2:
                        {
                            var union3 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union3Of7)@this;
                            var union4 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union3Of7)objTemp2;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T3>(comp, union3.item, union4.item);
                        }

                    case 3:
                        {
                            var union5 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union4Of7)@this;
                            var union6 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union4Of7)objTemp2;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T4>(comp, union5.item, union6.item);
                        }

                    case 4:
                        {
                            var union7 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union5Of7)@this;
                            var union8 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union5Of7)objTemp2;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T5>(comp, union7.item, union8.item);
                        }

                    case 5:
                        {
                            var union9 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union6Of7)@this;
                            var union10 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union6Of7)objTemp2;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T6>(comp, union9.item, union10.item);
                        }

                    case 6:
                        {
                            var union11 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union7Of7)@this;
                            var union12 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union7Of7)objTemp2;
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T7>(comp, union11.item, union12.item);
                        }
                }
            }
            // Unequal cases order by tag, with the lower tag first. Example: case 2 against case 5
            // gives -3.
            return num - num2;
        }


        /// <summary>
        /// Seven-case version of HashUnion6WithComparer. It uses the same mixing formula, with one
        /// more case label for index 6.
        /// </summary>
        internal static int HashUnion7WithComparer<T1, T2, T3, T4, T5, T6, T7>(IEqualityComparer comp, Union<T1, T2, T3, T4, T5, T6, T7> @this, Unit unitVar)
        {
            // Remains 0 if Tag matches none of the seven labels.
            var num = 0;
            switch (@this.Tag)
            {
                case 0:
                    num = 0;
                    // Case 0: the mixing term is 0, so the result is -1640531527 plus the T1
                    // item's hash under comp.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T1>(comp, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union1Of7)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 1:
                    num = 1;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T2>(comp, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union2Of7)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 2:
                    num = 2;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T3>(comp, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union3Of7)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 3:
                    num = 3;
                    // Case 3: (3 << 6) + (3 >> 2) = 192 + 0 = 192 is added to the constant and the
                    // item hash.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T4>(comp, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union4Of7)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 4:
                    num = 4;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T5>(comp, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union5Of7)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 5:
                    num = 5;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T6>(comp, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union6Of7)@this).item) + ((num << 6) + (num >> 2)));
                    break;
                case 6:
                    num = 6;
                    // Case 6: (6 << 6) + (6 >> 2) = 384 + 1 = 385, which is the largest mixing
                    // term among these cases.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T7>(comp, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union7Of7)@this).item) + ((num << 6) + (num >> 2)));
                    break;
            }
            // Mixed value of the matched case, or 0 when no case matched.
            return num;
        }


        /// <summary>
        /// Equality for seven-case unions with a typed second value and a caller comparer. It has
        /// no null test, and unequal tags give false.
        /// </summary>
        internal static bool EqualsUnion7WithComparer<T1, T2, T3, T4, T5, T6, T7>(Union<T1, T2, T3, T4, T5, T6, T7> @this, Union<T1, T2, T3, T4, T5, T6, T7> that, IEqualityComparer comp, Unit unitVar)
        {
            var num = @this._tag;
            var num2 = that._tag;
            if (num == num2)
            {
                switch (@this.Tag)
                {
                    case 0:
                        // The T1 items are compared through comp. The remaining cases do the same
                        // for their item types.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T1>(comp, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union1Of7)@this).item, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union1Of7)that).item);
                    case 1:
                        {
                            var union = (Union<T1, T2, T3, T4, T5, T6, T7>.Union2Of7)@this;
                            var union2 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union2Of7)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T2>(comp, union.item, union2.item);
                        }

                    case 2:
                        {
                            var union3 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union3Of7)@this;
                            var union4 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union3Of7)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T3>(comp, union3.item, union4.item);
                        }

                    case 3:
                        {
                            var union5 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union4Of7)@this;
                            var union6 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union4Of7)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T4>(comp, union5.item, union6.item);
                        }

                    case 4:
                        {
                            var union7 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union5Of7)@this;
                            var union8 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union5Of7)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T5>(comp, union7.item, union8.item);
                        }

                    case 5:
                        {
                            var union9 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union6Of7)@this;
                            var union10 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union6Of7)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T6>(comp, union9.item, union10.item);
                        }

                    case 6:
                        {
                            var union11 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union7Of7)@this;
                            var union12 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union7Of7)that;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T7>(comp, union11.item, union12.item);
                        }
                }
            }
            // Not equal: the tags differ, or no case label covered the shared tag.
            return false;
        }


        /// <summary>
        /// Seven-case comparer-free equality. It uses the same tag check and ER item equality as
        /// EqualsUnion6, and it also has no null handling for obj.
        /// </summary>
        internal static bool EqualsUnion7<T1, T2, T3, T4, T5, T6, T7>(Union<T1, T2, T3, T4, T5, T6, T7> @this, Union<T1, T2, T3, T4, T5, T6, T7> obj, Unit unitVar)
        {
            // Cast to the parameter's own type, so it only renames the reference.
            var objTemp = (Union<T1, T2, T3, T4, T5, T6, T7>)obj;
            var num = @this._tag;
            var num2 = objTemp._tag;
            if (num == num2)
            {
                switch (@this.Tag)
                {
                    case 0:
                        // ER equality on the two T1 items, with no comparer argument.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T1>(((Union<T1, T2, T3, T4, T5, T6, T7>.Union1Of7)@this).item, ((Union<T1, T2, T3, T4, T5, T6, T7>.Union1Of7)objTemp).item);
                    case 1:
                        {
                            var union = (Union<T1, T2, T3, T4, T5, T6, T7>.Union2Of7)@this;
                            var union2 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union2Of7)objTemp;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T2>(union.item, union2.item);
                        }

                    case 2:
                        {
                            var union3 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union3Of7)@this;
                            var union4 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union3Of7)objTemp;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T3>(union3.item, union4.item);
                        }

                    case 3:
                        {
                            var union5 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union4Of7)@this;
                            var union6 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union4Of7)objTemp;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T4>(union5.item, union6.item);
                        }

                    case 4:
                        {
                            var union7 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union5Of7)@this;
                            var union8 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union5Of7)objTemp;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T5>(union7.item, union8.item);
                        }

                    case 5:
                        {
                            var union9 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union6Of7)@this;
                            var union10 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union6Of7)objTemp;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T6>(union9.item, union10.item);
                        }

                    case 6:
                        {
                            var union11 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union7Of7)@this;
                            var union12 = (Union<T1, T2, T3, T4, T5, T6, T7>.Union7Of7)objTemp;
                            // Seventh case, ER equality on the T7 items.
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T7>(union11.item, union12.item);
                        }
                }
            }
            // Different cases, or an unmatched tag, give false.
            return false;
        }
    }
}
