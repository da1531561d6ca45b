/*
 * Defines a closed set of three compilation kinds: library, console and windows. Each kind is an
 * integer tag, and each tag has one shared instance that the public static properties return.
 * Equality, hashing and ordering look only at the tag, so two instances with the same tag act as
 * equal even if built separately.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;

using IO = System.IO;

namespace WebSharper.InterfaceGenerator
{
    [Serializable]
    public sealed class CompilationKind : IEquatable<CompilationKind>, IStructuralEquatable, IComparable<CompilationKind>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Tag values are 0 for library, 1 for console and 2 for windows; the Is* properties and
        /// ToString test against these numbers.
        /// </summary>
        internal readonly int _tag;

        /// <summary>
        /// These three instances are the ones every static accessor hands out, so reference
        /// comparison works for values obtained through them.
        /// </summary>
        internal static readonly CompilationKind _unique_LibraryKind = new CompilationKind(0);
        internal static readonly CompilationKind _unique_ConsoleKind = new CompilationKind(1);
        internal static readonly CompilationKind _unique_WindowsKind = new CompilationKind(2);

        internal CompilationKind(int tag)
        {
            _tag = tag;
        }

        internal static CompilationKind LibraryKind
        {
            get { return _unique_LibraryKind; }
        }

        internal bool IsLibraryKind
        {
            get { return Tag == 0; }
        }

        internal static CompilationKind ConsoleKind
        {
            get { return _unique_ConsoleKind; }
        }

        internal bool IsConsoleKind
        {
            get { return Tag == 1; }
        }

        internal static CompilationKind WindowsKind
        {
            get { return _unique_WindowsKind; }
        }

        internal bool IsWindowsKind
        {
            get { return Tag == 2; }
        }

        internal int Tag
        {
            get { return _tag; }
        }

        public static CompilationKind Library
        {
            get { return LibraryKind; }
        }

        public static CompilationKind Console
        {
            get { return ConsoleKind; }
        }

        public static CompilationKind Windows
        {
            get { return WindowsKind; }
        }

        public override string ToString()
        {
            switch (_tag)
            {
                case 0:
                    return "LibraryKind";
                case 1:
                    return "ConsoleKind";
                // Any tag other than 0 or 1 lands here, since the internal constructor accepts any
                // integer.
                default:
                    return "WindowsKind";
            }
        }

        /// <summary>
        /// Orders by tag, so Library &lt; Console &lt; Windows; for example,
        /// Library.CompareTo(Windows) gives 0 - 2 = -2. A null argument returns 1, which sorts null
        /// before every instance.
        /// </summary>
        public int CompareTo(CompilationKind obj)
        {
            if (obj != null)
            {
                if (_tag == obj._tag)
                {
                    return 0;
                }
                return _tag - obj._tag;
            }
            return 1;
        }

        public int CompareTo(object obj)
        {
            // A non-null object of another type makes the cast throw InvalidCastException; a null
            // object reaches the typed overload and yields 1.
            return CompareTo((CompilationKind)obj);
        }

        /// <summary>
        /// The supplied comparer is ignored; the result matches the typed CompareTo.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            CompilationKind other = (CompilationKind)obj;
            if (other != null)
            {
                if (_tag == other._tag)
                {
                    return 0;
                }
                return _tag - other._tag;
            }
            return 1;
        }

        /// <summary>
        /// The hash is the tag itself (0, 1 or 2), and the comparer is not used.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            return _tag;
        }

        public override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Unlike CompareTo(object), a null or foreign object yields false instead of throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            CompilationKind other = obj as CompilationKind;
            if (other != null)
            {
                return _tag == other._tag;
            }
            return false;
        }

        public bool Equals(CompilationKind obj)
        {
            if (obj != null)
            {
                return _tag == obj._tag;
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            CompilationKind other = obj as CompilationKind;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
