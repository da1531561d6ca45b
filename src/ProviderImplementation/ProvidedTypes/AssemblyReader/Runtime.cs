/*
 * Defines two immutable index keys. Each holds a fixed set of fields, and equality, ordering and
 * hashing look only at those fields, so instances can be sorted or used as dictionary keys.
 * SecurityDeclIdx pairs a ushort with an int. GenericParamsIdx holds an int, a TypeOrMethodDefTag
 * and a second int. Each type is marked as a sum type with one case, so Tag is constant and values
 * come from a static New factory or the internal constructor. Ordering is lexicographic in field
 * order, while hashing folds the fields in reverse order.
 */
using System;
namespace ProviderImplementation.ProvidedTypes.AssemblyReader
{
    /// <summary>
    /// Key made of a ushort and an int. The structural interfaces let library comparers and plain
    /// .NET comparers reach the same two field checks, because neither field is affected by a
    /// supplied comparer.
    /// </summary>
    [Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
    [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    internal sealed class SecurityDeclIdx : global::System.IEquatable<SecurityDeclIdx>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SecurityDeclIdx>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Primary sort key. Its unsigned range of 0 to 65535 is compared numerically, so 65535
        /// sorts after 0 and not before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly ushort item1;

        /// <summary>
        /// Consulted only when item1 values match, both in ordering and after the item1 test in
        /// equality.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int item2;

        /// <summary>
        /// Union-case factory that only forwards to the constructor, so both ways of building a key
        /// give equal values.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        internal static SecurityDeclIdx NewSecurityDeclIdx(ushort item1, int item2)
        {
            return (new SecurityDeclIdx(item1, item2));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal SecurityDeclIdx(ushort item1, int item2)
        {
            this.item1 = item1;
            this.item2 = item2;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        internal ushort Item1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.item1;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal int Item2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.item2;
            }
        }

        /// <summary>
        /// Always 0 because the type has a single case, so code switching on Tag never sees another
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal int Tag
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Supplies the text for the DebuggerDisplay attribute on the class, where nq drops the
        /// surrounding quotes. It uses a format with extra flags, while ToString below uses plain
        /// "%+A".
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal object __DebugDisplay()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<SecurityDeclIdx, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<SecurityDeclIdx, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<SecurityDeclIdx, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<SecurityDeclIdx, string>, global::Microsoft.FSharp.Core.Unit, string, string, SecurityDeclIdx>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Compares item1 first and falls back to item2 only on a tie. A null argument returns 1,
        /// so null sorts before every instance. Example: (1, 900) against (2, 0) gives -1 from
        /// item1 alone, and (2, 5) against (2, 7) gives -1 from item2.
        /// </summary>
        public int CompareTo(SecurityDeclIdx obj)
        {
            if (obj == null)
            {
                return 1;
            }
            int result = this.item1 < obj.item1 ? -1 : (this.item1 > obj.item1 ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            return this.item2 < obj.item2 ? -1 : (this.item2 > obj.item2 ? 1 : 0);
        }

        /// <summary>
        /// The cast throws InvalidCastException for an argument of another type. Null passes the
        /// cast and reaches the null check in the typed overload, which returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((SecurityDeclIdx)obj);
        }

        /// <summary>
        /// comp is never used because both fields are primitive, so the result matches the typed
        /// overload for every input.
        /// </summary>
        public int CompareTo(object obj, global::System.Collections.IComparer comp)
        {
            SecurityDeclIdx other = (SecurityDeclIdx)obj;
            if (other == null)
            {
                return 1;
            }
            int result = this.item1 < other.item1 ? -1 : (this.item1 > other.item1 ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            return this.item2 < other.item2 ? -1 : (this.item2 > other.item2 ? 1 : 0);
        }

        /// <summary>
        /// Folds item2 first and item1 second. Each step adds the field to (combined &lt;&lt; 6) +
        /// (combined &gt;&gt; 2) plus a fixed constant. Arithmetic wraps on overflow because
        /// nothing here runs in a checked context. Example: with item2 = 5 and combined starting at
        /// 0, the first step gives -1640531527 + 5 = -1640531522, which is then shifted and mixed
        /// with item1's hash. Keys that are equal have identical fields, so they hash alike.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            int combined = 0;
            combined = -1640531527 + (this.item2 + ((combined << 6) + (combined >> 2)));
            combined = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ushort>(comp, this.item1) + ((combined << 6) + (combined >> 2)));
            return combined;
        }

        /// <summary>
        /// Passes the library's generic equality comparer, so this result equals the structural
        /// overload called with that comparer.
        /// </summary>
        public override sealed int GetHashCode()
        {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The as-cast makes null or any other type simply unequal instead of throwing. comp is
        /// unused since both fields are compared with ==.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            SecurityDeclIdx other = obj as SecurityDeclIdx;
            if (other == null)
            {
                return false;
            }
            return this.item1 == other.item1 && this.item2 == other.item2;
        }

        public bool Equals(SecurityDeclIdx obj)
        {
            if (obj == null)
            {
                return false;
            }
            return this.item1 == obj.item1 && this.item2 == obj.item2;
        }

        /// <summary>
        /// Tests the type, then delegates so that both object overloads apply the same two-field
        /// check as the typed Equals.
        /// </summary>
        public override sealed bool Equals(object obj)
        {
            SecurityDeclIdx other = obj as SecurityDeclIdx;
            if (other != null)
                return this.Equals(other);
            else
                return false;
        }

    }

    /// <summary>
    /// Key made of two ints around a TypeOrMethodDefTag. item2 is the only field that is not
    /// primitive, so it is the only place where a supplied comparer can change a result.
    /// </summary>
    [Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
    [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    internal sealed class GenericParamsIdx : global::System.IEquatable<GenericParamsIdx>, global::System.Collections.IStructuralEquatable, global::System.IComparable<GenericParamsIdx>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Primary sort key, and the first field tested by equality, which returns early on a
        /// mismatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int item1;

        /// <summary>
        /// Compared, hashed and tested for equality through its own structural members. It is
        /// reached only after item1 ties.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly TypeOrMethodDefTag item2;

        /// <summary>
        /// Final tie-breaker in ordering. It is folded into the hash first.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int item3;

        /// <summary>
        /// Union-case factory that forwards all three values unchanged to the constructor.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        internal static GenericParamsIdx NewGenericParamsIdx(int item1, TypeOrMethodDefTag item2, int item3)
        {
            return (new GenericParamsIdx(item1, item2, item3));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal GenericParamsIdx(int item1, TypeOrMethodDefTag item2, int item3)
        {
            this.item1 = item1;
            this.item2 = item2;
            this.item3 = item3;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        internal int Item1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.item1;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal TypeOrMethodDefTag Item2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.item2;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 2)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal int Item3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.item3;
            }
        }

        /// <summary>
        /// Always 0 because there is only one case.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal int Tag
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Backs the DebuggerDisplay attribute in the same way as in SecurityDeclIdx.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal object __DebugDisplay()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<GenericParamsIdx, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<GenericParamsIdx, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<GenericParamsIdx, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<GenericParamsIdx, string>, global::Microsoft.FSharp.Core.Unit, string, string, GenericParamsIdx>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Uses the order item1, then item2 through the library's GenericComparer, then item3, and
        /// stops at the first non-zero result. Null returns 1. Example: (3, t, 9) against (3, t, 4)
        /// ties on the first two fields and returns 1 from item3.
        /// </summary>
        public int CompareTo(GenericParamsIdx obj)
        {
            if (obj == null)
            {
                return 1;
            }
            int result = this.item1 < obj.item1 ? -1 : (this.item1 > obj.item1 ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            result = this.item2.CompareTo((object)obj.item2, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
            if (result != 0)
            {
                return result;
            }
            return this.item3 < obj.item3 ? -1 : (this.item3 > obj.item3 ? 1 : 0);
        }

        /// <summary>
        /// The cast throws for an argument of another type, while null reaches the typed overload's
        /// null check.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((GenericParamsIdx)obj);
        }

        /// <summary>
        /// Follows the same field order as the typed overload but hands the caller's comp to item2.
        /// A custom comparer can therefore reorder keys that differ only in item2, and the int
        /// fields still compare numerically.
        /// </summary>
        public int CompareTo(object obj, global::System.Collections.IComparer comp)
        {
            GenericParamsIdx other = (GenericParamsIdx)obj;
            if (other == null)
            {
                return 1;
            }
            int result = this.item1 < other.item1 ? -1 : (this.item1 > other.item1 ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            result = this.item2.CompareTo((object)other.item2, comp);
            if (result != 0)
            {
                return result;
            }
            return this.item3 < other.item3 ? -1 : (this.item3 > other.item3 ? 1 : 0);
        }

        /// <summary>
        /// Folds in the order item3, item2 and item1, using the same shift-and-add step as
        /// SecurityDeclIdx. item2 contributes its comparer-aware hash. Example: item3 = 0 makes the
        /// first step -1640531527 + 0 + 0 = -1640531527.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            int combined = 0;
            combined = -1640531527 + (this.item3 + ((combined << 6) + (combined >> 2)));
            combined = -1640531527 + (this.item2.GetHashCode(comp) + ((combined << 6) + (combined >> 2)));
            combined = -1640531527 + (this.item1 + ((combined << 6) + (combined >> 2)));
            return combined;
        }

        /// <summary>
        /// Supplies the generic equality comparer, so the parameterless hash matches the structural
        /// call made with that comparer.
        /// </summary>
        public override sealed int GetHashCode()
        {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks item1 first so a mismatch exits before item2 is touched. comp is then passed to
        /// item2's structural Equals, and item3 is compared with ==.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            GenericParamsIdx other = obj as GenericParamsIdx;
            if (other == null)
            {
                return false;
            }
            if (this.item1 != other.item1)
            {
                return false;
            }
            if (!this.item2.Equals((object)other.item2, comp))
            {
                return false;
            }
            return this.item3 == other.item3;
        }

        /// <summary>
        /// Same field order as the comparer overload, but item2 is checked with its one-argument
        /// Equals rather than through a comparer.
        /// </summary>
        public bool Equals(GenericParamsIdx obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (this.item1 != obj.item1)
            {
                return false;
            }
            if (!this.item2.Equals(obj.item2))
            {
                return false;
            }
            return this.item3 == obj.item3;
        }

        /// <summary>
        /// Turns null or another type into false and otherwise delegates to the typed Equals.
        /// </summary>
        public override sealed bool Equals(object obj)
        {
            GenericParamsIdx other = obj as GenericParamsIdx;
            if (other != null)
                return this.Equals(other);
            else
                return false;
        }

    }
}
