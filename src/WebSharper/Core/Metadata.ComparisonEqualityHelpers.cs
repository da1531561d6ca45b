/*
 * Orders, hashes and tests for equality the values of Metadata.ParameterObject, a tagged value
 * whose Tag 1 to 15 picks a Bool, integer, Single, Double, Char, String, Type or Array payload,
 * while tag 0 has no payload that is looked at. Every method switches only on the Tag of its first
 * ParameterObject. The two-argument methods then cast the second value to that same case, so
 * callers must check that both tags match before calling. CompareParameterObjects and
 * EqualParameterObjects use fixed F# defaults, namely GenericComparer and ER equality. The With
 * variants thread a caller-supplied IComparer or IEqualityComparer into the Single, Double, Type
 * and Array cases. GetParameterObjectHashCode adds a tag-derived term to each payload hash, so
 * equal payloads in different cases usually land apart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using System.Collections.Concurrent;
using Microsoft.FSharp.Quotations;
using System.Linq.Expressions;
using WebSharper.Core;

namespace WebSharper.Core
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class Metadata
    {
        /// <summary>
        /// Returns a negative, zero or positive int ordering two values of the same case, using
        /// LanguagePrimitives.GenericComparer wherever a comparer is needed. Numeric and Bool cases
        /// return exactly -1, 0 or 1, but the String case can return other magnitudes, so callers
        /// should test only the sign.
        /// </summary>
        internal static int CompareParameterObjects(Metadata.ParameterObject @this, Metadata.ParameterObject obj, Unit unitVar)
        {
            // Only @this.Tag is read. If obj is a different case, the cast in the matching branch
            // throws instead of ordering by tag, so tag ordering must be settled before this call.
            switch (@this.Tag)
            {
                case ((int)0):
                    {
                        // Tag 0 has no payload to compare, so it leaves the switch and the method
                        // returns 0: any two tag-0 values are equal in order.
                        break;
                    }
                case ((int)1):
                    {
                        var i1 = ((Metadata.ParameterObject.Bool)@this);
                        // This cast is where a tag mismatch surfaces, because obj is never checked
                        // on its own.
                        var i1obj = ((Metadata.ParameterObject.Bool)obj);
                        bool n = i1.item;
                        // Mapping false to 0 and true to 1 makes the usual three-way test work:
                        // false vs true gives 0 < 1, so the result is -1.
                        bool n2 = i1obj.item;
                        // false orders before true.
                        return ((n ? 1 : 0) < (n2 ? 1 : 0) ? -1 : (((n ? 1 : 0) > (n2 ? 1 : 0) ? 1 : 0)));
                    }
                case ((int)2):
                    {
                        var i1 = ((Metadata.ParameterObject.SByte)@this);
                        var i1obj = ((Metadata.ParameterObject.SByte)obj);
                        sbyte n = i1.item;
                        sbyte n2 = i1obj.item;
                        // A three-way test on the raw values, so SByte -3 vs 2 gives -1 and 5 vs 5
                        // gives 0. No subtraction is done, so the result cannot overflow.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)3):
                    {
                        var i1 = ((Metadata.ParameterObject.Int16)@this);
                        var i1obj = ((Metadata.ParameterObject.Int16)obj);
                        short n = i1.item;
                        short n2 = i1obj.item;
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)4):
                    {
                        var i1 = ((Metadata.ParameterObject.Int32)@this);
                        var i1obj = ((Metadata.ParameterObject.Int32)obj);
                        int n = i1.item;
                        int n2 = i1obj.item;
                        // Int32.MinValue vs 1 correctly gives -1. Returning n - n2 would have
                        // wrapped to a positive number here.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)5):
                    {
                        var i1 = ((Metadata.ParameterObject.Int64)@this);
                        var i1obj = ((Metadata.ParameterObject.Int64)obj);
                        long n = i1.item;
                        long n2 = i1obj.item;
                        // Int64 values are compared directly, with no narrowing to int, so values
                        // that differ only in the high 32 bits still order correctly.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)6):
                    {
                        var i1 = ((Metadata.ParameterObject.Byte)@this);
                        var i1obj = ((Metadata.ParameterObject.Byte)obj);
                        byte n = i1.item;
                        byte n2 = i1obj.item;
                        // Byte is unsigned, so 200 vs 100 gives 1.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)7):
                    {
                        var i1 = ((Metadata.ParameterObject.UInt16)@this);
                        var i1obj = ((Metadata.ParameterObject.UInt16)obj);
                        ushort n = i1.item;
                        ushort n2 = i1obj.item;
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)8):
                    {
                        var i1 = ((Metadata.ParameterObject.UInt32)@this);
                        var i1obj = ((Metadata.ParameterObject.UInt32)obj);
                        uint n = i1.item;
                        uint n2 = i1obj.item;
                        // The comparison is unsigned: 4000000000 vs 1 gives 1, even though the
                        // same bits read as an int would be negative.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)9):
                    {
                        var i1 = ((Metadata.ParameterObject.UInt64)@this);
                        var i1obj = ((Metadata.ParameterObject.UInt64)obj);
                        ulong n = i1.item;
                        ulong n2 = i1obj.item;
                        // Unsigned 64-bit comparison, so ulong.MaxValue orders after every other
                        // UInt64 value.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)10):
                    {
                        var i1 = ((Metadata.ParameterObject.Single)@this);
                        var i1obj = ((Metadata.ParameterObject.Single)obj);
                        // The comparer is fetched up front but used only on the NaN fall-through
                        // of the expression below.
                        IComparer c = LanguagePrimitives.GenericComparer;
                        var n = i1.item;
                        var n2 = i1obj.item;
                        // The < and > tests settle all ordinary values. The generic comparer is
                        // reached only when neither test nor == holds, which means at least one
                        // value is NaN, so NaN ordering is left to F# generic comparison.
                        return ((n < n2) ? -1 : ((n > n2) ? 1 : ((n == n2) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<float>(c, n, n2))));
                    }
                case ((int)11):
                    {
                        var i1 = ((Metadata.ParameterObject.Double)@this);
                        var i1obj = ((Metadata.ParameterObject.Double)obj);
                        IComparer c = LanguagePrimitives.GenericComparer;
                        var n = i1.item;
                        // Double payloads follow the same order. For example, 0.0 vs -0.0
                        // satisfies == and gives 0.
                        var n2 = i1obj.item;
                        // Same as the Single case. Only a NaN operand falls through to
                        // GenericComparer.
                        return ((n < n2) ? -1 : ((n > n2) ? 1 : ((n == n2) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(c, n, n2))));
                    }
                case ((int)12):
                    {
                        var i1 = ((Metadata.ParameterObject.Char)@this);
                        var i1obj = ((Metadata.ParameterObject.Char)obj);
                        char n = i1.item;
                        char n2 = i1obj.item;
                        // Chars are ordered by UTF-16 code unit, not by culture, so 'a' (97) vs
                        // 'Z' (90) gives 1.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)13):
                    {
                        var i1 = ((Metadata.ParameterObject.String)@this);
                        // The result of CompareOrdinal is not clamped to -1 or 1, so it can be any
                        // negative or positive int.
                        var i1obj = ((Metadata.ParameterObject.String)obj);
                        // Ordinal comparison orders by UTF-16 code units and does not depend on
                        // culture, so the ordering is stable across machines. A null sorts before
                        // any non-null string.
                        return String.CompareOrdinal(i1.item, i1obj.item);
                    }
                case ((int)14):
                    {
                        var i1 = ((Metadata.ParameterObject.Type)@this);
                        var i1obj = ((Metadata.ParameterObject.Type)obj);
                        IComparer c = LanguagePrimitives.GenericComparer;
                        // Ordering of Type payloads is delegated to the payload's own CompareTo,
                        // with GenericComparer passed in for any nested comparisons.
                        return i1.item.CompareTo(i1obj.item, c);
                    }
                case ((int)15):
                    {
                        var i1 = ((Metadata.ParameterObject.Array)@this);
                        // GenericComparer is passed explicitly here too, so this method never
                        // mixes in another comparer.
                        var i1obj = ((Metadata.ParameterObject.Array)obj);
                        // Arrays compare through F# generic comparison, which recurses into each
                        // ParameterObject element.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Metadata.ParameterObject[]>(LanguagePrimitives.GenericComparer, i1.item, i1obj.item);
                    }
            }
            // Reached for tag 0 and for any Tag outside 0 to 15, both of which order as equal.
            return 0;
        }

        internal static int CompareParameterObjectsWith(IComparer comp, Metadata.ParameterObject @this, Metadata.ParameterObject objTemp, Unit unitVar)
        {
            // As in CompareParameterObjects, only @this.Tag drives the switch.
            switch (@this.Tag)
            {
                case ((int)0):
                    {
                        // Tag 0 yields 0 whatever comp is.
                        break;
                    }
                case ((int)1):
                    {
                        var i1 = ((Metadata.ParameterObject.Bool)@this);
                        var i1obj = ((Metadata.ParameterObject.Bool)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        // false vs true gives -1, true vs false gives 1, and comp plays no part.
                        return (((n ? 1 : 0) < (n2 ? 1 : 0)) ? -1 : (((n ? 1 : 0) > (n2 ? 1 : 0)) ? 1 : 0));
                    }
                case ((int)2):
                    {
                        var i1 = ((Metadata.ParameterObject.SByte)@this);
                        var i1obj = ((Metadata.ParameterObject.SByte)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        // Integer cases ignore comp and use a direct three-way test, so SByte -128
                        // vs 127 gives -1.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)3):
                    {
                        var i1 = ((Metadata.ParameterObject.Int16)@this);
                        var i1obj = ((Metadata.ParameterObject.Int16)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)4):
                    {
                        var i1 = ((Metadata.ParameterObject.Int32)@this);
                        var i1obj = ((Metadata.ParameterObject.Int32)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)5):
                    {
                        var i1 = ((Metadata.ParameterObject.Int64)@this);
                        var i1obj = ((Metadata.ParameterObject.Int64)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        // Int64 is compared at full width, so 1L << 40 vs 1L gives 1.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)6):
                    {
                        var i1 = ((Metadata.ParameterObject.Byte)@this);
                        var i1obj = ((Metadata.ParameterObject.Byte)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        // Byte and the unsigned cases compare without a sign, so Byte 255 vs 0
                        // gives 1.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)7):
                    {
                        var i1 = ((Metadata.ParameterObject.UInt16)@this);
                        var i1obj = ((Metadata.ParameterObject.UInt16)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)8):
                    {
                        var i1 = ((Metadata.ParameterObject.UInt32)@this);
                        var i1obj = ((Metadata.ParameterObject.UInt32)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        // UInt32 3000000000 vs 2 gives 1 under unsigned comparison.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)9):
                    {
                        var i1 = ((Metadata.ParameterObject.UInt64)@this);
                        var i1obj = ((Metadata.ParameterObject.UInt64)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        // UInt64 values above long.MaxValue still order after smaller ones.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)10):
                    {
                        var i1 = ((Metadata.ParameterObject.Single)@this);
                        var i1obj = ((Metadata.ParameterObject.Single)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        // NaN ordering here is decided by the supplied comparer, so results can
                        // differ from CompareParameterObjects when comp differs from
                        // GenericComparer.
                        return ((n < n2) ? -1 : ((n > n2) ? 1 : ((n == n2) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<float>(comp, n, n2))));
                    }
                case ((int)11):
                    {
                        var i1 = ((Metadata.ParameterObject.Double)@this);
                        var i1obj = ((Metadata.ParameterObject.Double)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        // For Double, only a NaN operand reaches comp. All other pairs, including
                        // 0.0 vs -0.0 (which gives 0), are settled by <, > and ==.
                        return ((n < n2) ? -1 : ((n > n2) ? 1 : ((n == n2) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, n, n2))));
                    }
                case ((int)12):
                    {
                        var i1 = ((Metadata.ParameterObject.Char)@this);
                        var i1obj = ((Metadata.ParameterObject.Char)objTemp);
                        var n = i1.item;
                        var n2 = i1obj.item;
                        // Char ignores comp, so ordering is by code unit as in
                        // CompareParameterObjects.
                        return n < n2 ? -1 : (n > n2 ? 1 : 0);
                    }
                case ((int)13):
                    {
                        var i1 = ((Metadata.ParameterObject.String)@this);
                        var i1obj = ((Metadata.ParameterObject.String)objTemp);
                        // comp is not used for strings, so both comparison methods order strings
                        // identically by ordinal comparison.
                        return String.CompareOrdinal(i1.item, i1obj.item);
                    }
                case ((int)14):
                    {
                        var i1 = ((Metadata.ParameterObject.Type)@this);
                        var i1obj = ((Metadata.ParameterObject.Type)objTemp);
                        // comp is passed into the Type payload, so its nested comparisons follow
                        // the caller's comparer.
                        return i1.item.CompareTo(i1obj.item, comp);
                    }
                case ((int)15):
                    {
                        var i1 = ((Metadata.ParameterObject.Array)@this);
                        var i1obj = ((Metadata.ParameterObject.Array)objTemp);
                        // The array and its elements are compared with comp, so NaN handling
                        // inside arrays follows comp too.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Metadata.ParameterObject[]>(comp, i1.item, i1obj.item);
                    }
            }
            // Tag 0 and any unlisted Tag order as equal.
            return 0;
        }

        /// <summary>
        /// Every case mixes its payload with its tag as -1640531527 + payload + ((tag &lt;&lt; 6) +
        /// (tag &gt;&gt; 2)). For tag 4 and Int32 value 10, that gives -1640531527 + 10 + (256 + 1)
        /// = -1640531260. The tag term keeps equal payloads of different cases, such as Int32 1 and
        /// Int64 1, apart in most cases.
        /// </summary>
        internal static int GetParameterObjectHashCode(IEqualityComparer comp, Metadata.ParameterObject @this, Unit unitVar)
        {
            // num takes the case's tag before it is used in the (num << 6) + (num >> 2) term. Tag
            // 0 returns before num is read.
            int num = 0;
            // The switch reads only the Tag. Each branch casts @this to the matching case, so the
            // cast cannot fail for a well-formed value.
            switch (@this.Tag)
            {
                case ((int)0):
                    {
                        break;
                    }
                case ((int)1):
                    {
                        var n = ((Metadata.ParameterObject.Bool)@this);
                        // The tag-1 term is 64, so true hashes to -1640531527 + 1 + 64 =
                        // -1640531462 and false to -1640531463.
                        num = 1;
                        // false and true hash to the payload 0 or 1 plus the tag-1 term (64 + 0).
                        return -1640531527 + ((n.item ? 1 : 0) + ((num << 6) + (num >> 2)));
                    }
                case ((int)2):
                    {
                        var n = ((Metadata.ParameterObject.SByte)@this);
                        // The tag-2 term is (2 << 6) + (2 >> 2) = 128, so SByte 0 hashes to
                        // -1640531527 + 0 + 128 = -1640531399.
                        num = 2;
                        // The payload is the sign-extended value shifted and XORed with itself, so
                        // -1 (0xFFFFFFFF) gives 0xFFFFFF00 ^ 0xFFFFFFFF = 0xFF.
                        return -1640531527 + ((((int)n.item << 8) ^ (int)n.item) + ((num << 6) + (num >> 2)));
                    }
                case ((int)3):
                    {
                        var n = ((Metadata.ParameterObject.Int16)@this);
                        num = 3;
                        // n1 is the value sign-extended to int. For Int16 2, (ushort)2 | (2 << 16)
                        // = 131074, plus the tag-3 term of 192.
                        var n1 = (int)n.item;
                        // The low 16 bits hold the value zero-extended, and the high 16 bits hold
                        // the value shifted up. For -1 that is 0xFFFF | 0xFFFF0000 = -1.
                        return -1640531527 + ((((int)((ushort)n1)) | (n1 << 16)) + ((num << 6) + (num >> 2)));
                    }
                case ((int)4):
                    {
                        var n = ((Metadata.ParameterObject.Int32)@this);
                        num = 4;
                        // The payload is the raw value, and the tag-4 term is 257. Equal payloads
                        // in different cases can still meet: Int32 128 gives 128 + 257 = 385, the
                        // same sum as Byte 0 with its tag-6 term of 385.
                        return -1640531527 + (((int)n.item) + ((num << 6) + (num >> 2)));
                    }
                case ((int)5):
                    {
                        var n = ((Metadata.ParameterObject.Int64)@this);
                        num = 5;
                        // The tag-5 term is 321. The XOR fold keeps every bit of the long in play,
                        // so values differing only in the high half usually hash apart.
                        var n1 = (long)n.item;
                        // The two 32-bit halves are folded with XOR, so 1L and (1L << 32) | 0
                        // differ, but 0x1_00000001 hashes the same as 0.
                        return -1640531527 + ((((int)n1) ^ ((int)(n1 >> 32))) + ((num << 6) + (num >> 2)));
                    }
                case ((int)6):
                    {
                        var n = ((Metadata.ParameterObject.Byte)@this);
                        num = 6;
                        // The tag-6 term is 385, so Byte 200 hashes to -1640531527 + 200 + 385 =
                        // -1640530942.
                        return -1640531527 + (((int)n.item) + ((num << 6) + (num >> 2)));
                    }
                case ((int)7):
                    {
                        var n = ((Metadata.ParameterObject.UInt16)@this);
                        num = 7;
                        // The tag-7 term is 449, so UInt16 0 gives the same sum (449) as Byte 64
                        // (64 + 385).
                        return -1640531527 + (((int)n.item) + ((num << 6) + (num >> 2)));
                    }
                case ((int)8):
                    {
                        var n = ((Metadata.ParameterObject.UInt32)@this);
                        num = 8;
                        // uint values above int.MaxValue wrap to negative ints under the unchecked
                        // cast. The hash stays deterministic.
                        return -1640531527 + ((int)((int)n.item) + ((num << 6) + (num >> 2)));
                    }
                case ((int)9):
                    {
                        var n = ((Metadata.ParameterObject.UInt64)@this);
                        num = 9;
                        // The tag-9 term is 578. The fold uses the same XOR of low and high halves
                        // as Int64.
                        var n1 = ((ulong)n.item);
                        // Same half-folding as Int64. Values whose halves are equal, such as
                        // 0x0000000500000005, give a payload of 0.
                        return -1640531527 + ((((int)n1) ^ ((int)(n1 >> 32))) + ((num << 6) + (num >> 2)));
                    }
                case ((int)10):
                    {
                        var n = ((Metadata.ParameterObject.Single)@this);
                        num = 10;
                        // The Single payload hash comes from F# generic hashing with comp, so it
                        // matches whatever equality comp applies. The tag-10 term is 642.
                        return -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, n.item)) + ((num << 6) + (num >> 2)));
                    }
                case ((int)11):
                    {
                        var n = ((Metadata.ParameterObject.Double)@this);
                        num = 11;
                        // Double is handled like Single, with a tag-11 term of 706.
                        return -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, n.item)) + ((num << 6) + (num >> 2)));
                    }
                case ((int)12):
                    {
                        var n = ((Metadata.ParameterObject.Char)@this);
                        num = 12;
                        // With the tag-12 term of 771, 'A' hashes to -1640531527 + 4259905 + 771.
                        var n1 = ((char)n.item);
                        // The char is duplicated into both halves, so 'A' (65) gives (65 << 16) |
                        // 65.
                        return -1640531527 + ((((n1 << 16) | n1)) + ((num << 6) + (num >> 2)));
                    }
                case ((int)13):
                    {
                        var n = ((Metadata.ParameterObject.String)@this);
                        // comp is not consulted for strings. The string's own hash pairs with the
                        // ordinal String.Equals used by both equality methods. The tag-13 term is
                        // 835.
                        num = 13;
                        // A null string contributes 0, so it hashes like the tag term alone
                        // instead of throwing. String.GetHashCode can vary between processes, so
                        // this hash must not be persisted.
                        return -1640531527 + ((n.item != null ? n.item.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                    }
                case ((int)14):
                    {
                        var n = ((Metadata.ParameterObject.Type)@this);
                        num = 14;
                        // comp is passed into the Type payload's hash so that it agrees with its
                        // Equals(item, comp). The tag-14 term is 899.
                        return -1640531527 + ((((int)n.item.GetHashCode(comp)) + ((num << 6) + (num >> 2))));
                    }
                case ((int)15):
                    {
                        var n = ((Metadata.ParameterObject.Array)@this);
                        num = 15;
                        // The array is hashed element by element through F# generic hashing with
                        // comp. The tag-15 term is 963.
                        return -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Metadata.ParameterObject[]>(comp, n.item)) + ((num << 6) + (num >> 2)));
                    }
            }
            // Reached only for case 0, which returns the tag itself (0) and not the mixed form.
            return @this._tag;
        }

        internal static bool EqualParameterObjectsWith(Metadata.ParameterObject @this, Metadata.ParameterObject that, IEqualityComparer comp, Unit unitVar)
        {
            // Both values are assumed to share @this's case, so there is no check of the Tag of
            // that.
            switch (@this.Tag)
            {
                case ((int)0):
                    {
                        // Tag 0 leaves the switch and is reported equal.
                        break;
                    }
                case ((int)1):
                    {
                        var i1 = ((Metadata.ParameterObject.Bool)@this);
                        var i1obj = ((Metadata.ParameterObject.Bool)that);
                        // Integer, Bool and Char cases compare payloads with ==, so equality never
                        // crosses cases even when the numbers match.
                        return i1.item == i1obj.item;
                    }
                case ((int)2):
                    {
                        var i1 = ((Metadata.ParameterObject.SByte)@this);
                        var i1obj = ((Metadata.ParameterObject.SByte)that);
                        return i1.item == i1obj.item;
                    }
                case ((int)3):
                    {
                        var i1 = ((Metadata.ParameterObject.Int16)@this);
                        var i1obj = ((Metadata.ParameterObject.Int16)that);
                        return i1.item == i1obj.item;
                    }
                case ((int)4):
                    {
                        var i1 = ((Metadata.ParameterObject.Int32)@this);
                        var i1obj = ((Metadata.ParameterObject.Int32)that);
                        return i1.item == i1obj.item;
                    }
                case ((int)5):
                    {
                        var i1 = ((Metadata.ParameterObject.Int64)@this);
                        var i1obj = ((Metadata.ParameterObject.Int64)that);
                        // Int64 equality compares all 64 bits, even where two values fold to the
                        // same hash.
                        return i1.item == i1obj.item;
                    }
                case ((int)6):
                    {
                        var i1 = ((Metadata.ParameterObject.Byte)@this);
                        var i1obj = ((Metadata.ParameterObject.Byte)that);
                        return i1.item == i1obj.item;
                    }
                case ((int)7):
                    {
                        var i1 = ((Metadata.ParameterObject.UInt16)@this);
                        var i1obj = ((Metadata.ParameterObject.UInt16)that);
                        return i1.item == i1obj.item;
                    }
                case ((int)8):
                    {
                        var i1 = ((Metadata.ParameterObject.UInt32)@this);
                        var i1obj = ((Metadata.ParameterObject.UInt32)that);
                        return i1.item == i1obj.item;
                    }
                case ((int)9):
                    {
                        var i1 = ((Metadata.ParameterObject.UInt64)@this);
                        var i1obj = ((Metadata.ParameterObject.UInt64)that);
                        // Unsigned payloads compare bit for bit, so UInt64 ulong.MaxValue equals
                        // only itself.
                        return i1.item == i1obj.item;
                    }
                case ((int)10):
                    {
                        var i1 = ((Metadata.ParameterObject.Single)@this);
                        var i1obj = ((Metadata.ParameterObject.Single)that);
                        // Unlike EqualParameterObjects, this uses plain ==, so a NaN Single is
                        // never equal to itself here. The two equality paths can disagree on NaN.
                        return i1.item == i1obj.item;
                    }
                case ((int)11):
                    {
                        var i1 = ((Metadata.ParameterObject.Double)@this);
                        var i1obj = ((Metadata.ParameterObject.Double)that);
                        // Plain == means a NaN Double is never equal to another NaN on this path.
                        // EqualParameterObjects treats two NaNs as equal.
                        return i1.item == i1obj.item;
                    }
                case ((int)12):
                    {
                        var i1 = ((Metadata.ParameterObject.Char)@this);
                        var i1obj = ((Metadata.ParameterObject.Char)that);
                        // Char equality is by code unit, so 'a' and 'A' differ.
                        return i1.item == i1obj.item;
                    }
                case ((int)13):
                    {
                        var i1 = ((Metadata.ParameterObject.String)@this);
                        var i1obj = ((Metadata.ParameterObject.String)that);
                        // The static String.Equals is ordinal and null-tolerant. Two nulls are
                        // equal, and a null never equals a non-null.
                        return String.Equals(i1.item, i1obj.item);
                    }
                case ((int)14):
                    {
                        var i1 = ((Metadata.ParameterObject.Type)@this);
                        var i1obj = ((Metadata.ParameterObject.Type)that);
                        // Type equality is delegated with comp, so nested arrays or types follow
                        // the same comparer.
                        return i1.item.Equals(i1obj.item, comp);
                    }
                case ((int)15):
                    {
                        var i1 = ((Metadata.ParameterObject.Array)@this);
                        var i1obj = ((Metadata.ParameterObject.Array)that);
                        // Each element is compared through F# generic equality with comp, so how
                        // NaN elements behave depends on comp.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Metadata.ParameterObject[]>(comp, i1.item, i1obj.item);
                    }
            }
            // Tag 0 and any unlisted Tag compare equal.
            return true;
        }

        /// <summary>
        /// Equality in the ER sense. Unlike EqualParameterObjectsWith, two NaN floats are equal
        /// here, which keeps values usable as dictionary keys. The same-tag precondition applies.
        /// </summary>
        internal static bool EqualParameterObjects(Metadata.ParameterObject @this, Metadata.ParameterObject obj, Unit unitVar)
        {
            // As in the other methods, only @this.Tag is switched on and obj is cast to the same
            // case.
            switch (@this.Tag)
            {
                case ((int)0):
                    {
                        // Tag 0 falls out of the switch and compares equal.
                        break;
                    }
                case ((int)1):
                    {
                        var i2 = ((Metadata.ParameterObject.Bool)@this);
                        var i2obj = ((Metadata.ParameterObject.Bool)obj);
                        // Bool, integer and Char payloads use exact == here, just as in
                        // EqualParameterObjectsWith.
                        return i2.item == i2obj.item;
                    }
                case ((int)2):
                    {
                        var i2 = ((Metadata.ParameterObject.SByte)@this);
                        var i2obj = ((Metadata.ParameterObject.SByte)obj);
                        return i2.item == i2obj.item;
                    }
                case ((int)3):
                    {
                        var i2 = ((Metadata.ParameterObject.Int16)@this);
                        var i2obj = ((Metadata.ParameterObject.Int16)obj);
                        return i2.item == i2obj.item;
                    }
                case ((int)4):
                    {
                        var i2 = ((Metadata.ParameterObject.Int32)@this);
                        var i2obj = ((Metadata.ParameterObject.Int32)obj);
                        return i2.item == i2obj.item;
                    }
                case ((int)5):
                    {
                        var i2 = ((Metadata.ParameterObject.Int64)@this);
                        var i2obj = ((Metadata.ParameterObject.Int64)obj);
                        // Int64 equality is exact at full width.
                        return i2.item == i2obj.item;
                    }
                case ((int)6):
                    {
                        var i2 = ((Metadata.ParameterObject.Byte)@this);
                        var i2obj = ((Metadata.ParameterObject.Byte)obj);
                        return i2.item == i2obj.item;
                    }
                case ((int)7):
                    {
                        var i2 = ((Metadata.ParameterObject.UInt16)@this);
                        var i2obj = ((Metadata.ParameterObject.UInt16)obj);
                        return i2.item == i2obj.item;
                    }
                case ((int)8):
                    {
                        var i2 = ((Metadata.ParameterObject.UInt32)@this);
                        var i2obj = ((Metadata.ParameterObject.UInt32)obj);
                        return i2.item == i2obj.item;
                    }
                case ((int)9):
                    {
                        var i2 = ((Metadata.ParameterObject.UInt64)@this);
                        var i2obj = ((Metadata.ParameterObject.UInt64)obj);
                        // UInt64 equality is exact as well.
                        return i2.item == i2obj.item;
                    }
                case ((int)10):
                    {
                        var i2 = ((Metadata.ParameterObject.Single)@this);
                        var i2obj = ((Metadata.ParameterObject.Single)obj);
                        var d = i2.item;
                        // d and d2 are unpacked so that the NaN test below can compare each value
                        // with itself.
                        var d2 = i2obj.item;
                        // Both values being NaN counts as equal here, because NaN != NaN is true
                        // only for NaN. So two NaN constants match in this comparison even though
                        // a plain == would call them unequal.
                        if (d != d && d2 != d2)
                        {
                            // Both payloads are NaN, so they are equal, whatever bits each NaN
                            // carries.
                            return true;
                        }
                        else
                        {
                            // With at most one NaN, == decides. 1.0 vs NaN gives false, and 0.0 vs
                            // -0.0 gives true, in line with the 0 that the comparison methods
                            // return for that pair.
                            return d == d2;
                        }
                    }
                case ((int)11):
                    {
                        var i2 = ((Metadata.ParameterObject.Double)@this);
                        var i2obj = ((Metadata.ParameterObject.Double)obj);
                        var d = i2.item;
                        // d and d2 hold the Double payloads for the same self-comparison NaN test.
                        var d2 = i2obj.item;
                        // Same NaN rule as the Single case. Double.NaN matches Double.NaN, and
                        // every other pair falls through to ordinary ==.
                        if (d != d && d2 != d2)
                        {
                            return true;
                        }
                        else
                        {
                            // For example, NaN vs 2.5 gives false here because only one side is
                            // NaN.
                            return d == d2;
                        }
                    }
                case ((int)12):
                    {
                        var i2 = ((Metadata.ParameterObject.Char)@this);
                        var i2obj = ((Metadata.ParameterObject.Char)obj);
                        return i2.item == i2obj.item;
                    }
                case ((int)13):
                    {
                        var i2 = ((Metadata.ParameterObject.String)@this);
                        var i2obj = ((Metadata.ParameterObject.String)obj);
                        // Strings use the static ordinal String.Equals, the same as in
                        // EqualParameterObjectsWith.
                        return String.Equals(i2.item, i2obj.item);
                    }
                case ((int)14):
                    {
                        var i2 = ((Metadata.ParameterObject.Type)@this);
                        var i2obj = ((Metadata.ParameterObject.Type)obj);
                        // No comparer is passed, so the Type payload's own parameterless Equals
                        // decides nested equality.
                        return i2.item.Equals(i2obj.item);
                    }
                case ((int)15):
                    {
                        var i2 = ((Metadata.ParameterObject.Array)@this);
                        var i2obj = ((Metadata.ParameterObject.Array)obj);
                        // Element-wise equality in the ER sense, so NaN elements inside arrays
                        // also match, consistent with the Single and Double cases above.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Metadata.ParameterObject[]>(i2.item, i2obj.item);
                    }
            }
            // Reached for tag 0 and any Tag outside 0 to 15, which count as equal.
            return true;
        }
    }
}
