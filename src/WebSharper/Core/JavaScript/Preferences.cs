/*
 * Represents a choice between two fixed values, Compact (tag 0) and Readable (tag 1), each held as
 * one shared instance. The Compact and Readable properties hand out those instances, and
 * IsCompact, IsReadable and Tag read the stored integer. Equality, hashing and ordering all reduce
 * to comparing tags, so Compact sorts before Readable. ToString and the debugger view format the
 * value with F# printf-style "%A" formatting.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace WebSharper.Core.JavaScript
{
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class Preferences : IEquatable<Preferences>, IComparable<Preferences>, IComparable, IStructuralEquatable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Preferences _unique_Compact = new Preferences(0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Preferences _unique_Readable = new Preferences(1);
        [DebuggerNonUserCode]
        internal Preferences(int _tag)
        {
            this._tag = _tag;
        }

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Backs the DebuggerDisplay attribute, whose nq specifier shows this string without
            // surrounding quotes.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Preferences, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Preferences, string>, Unit, string, string, Preferences>("%+A")).Invoke(this);
        }
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Preferences Compact
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get
            {
                return _unique_Compact;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsCompact
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 0;
            }
        }


        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Preferences Readable
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_Readable;
            }
        }
        
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsReadable
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }


        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }
        
        public int CompareTo(Preferences obj)
        {
            // Ordering places null below any value: a non-null instance compared with null returns
            // 1.
            if (this != null)
            {
                if (obj != null)
                {
                    if (_tag == obj._tag)
                    {
                        return 0;
                    }
                    // Tag difference: Compact.CompareTo(Readable) gives 0 - 1 = -1, and the
                    // reverse gives 1.
                    return _tag - obj._tag;
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException for an object of another type; null passes
            // through and compares as 1.
            return CompareTo((Preferences)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            // The comparer argument is not consulted; ordering depends only on the tags.
            Preferences preferences = (Preferences)obj;
            if (this != null)
            {
                if (preferences != null)
                {
                    if (_tag == preferences._tag)
                    {
                        return 0;
                    }
                    return _tag - preferences._tag;
                }
                return 1;
            }
            if (preferences != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                // The hash is the tag itself, so Compact hashes to 0 and Readable to 1, consistent
                // with tag-based equality.
                return _tag;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                // The pattern match fails for null or any other type, giving false.
                if (obj is Preferences preferences)
                {
                    return _tag == preferences._tag;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(Preferences obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return _tag == obj._tag;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            // The as-cast turns a foreign object into null, which Equals(Preferences) then reports
            // as unequal to this instance.
            return Equals(obj as Preferences);
        }

    }
}
