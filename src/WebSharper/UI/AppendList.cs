/*
 * Represents an immutable tree-shaped sequence as a tagged union with four cases: the empty AL0,
 * AL1 holding one item, AL2 joining two sub-lists, and AL3 wrapping an array. The case is an
 * integer tag kept in the base class and set by each nested subclass constructor. Values are
 * obtained through the NewAL1, NewAL2 and NewAL3 factories and the AL0 property. Hashing walks the
 * cases recursively through the sub-lists, while ordering is passed on to AppendListComparer. Text
 * and debugger views both come from F# structured printing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace WebSharper.UI
{
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
    internal partial class AppendList<T> : IEquatable<AppendList<T>>, IStructuralEquatable, IComparable<AppendList<T>>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Uses the F# "%+A" structured format, so the printed text shows the nested cases and
        /// their fields.
        /// </summary>
        public override string ToString()
            => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AppendList<T>, string>>(new PrintfFormat<FSharpFunc<AppendList<T>, string>, Unit, string, string, AppendList<T>>("%+A")).Invoke(this);

        public int CompareTo(AppendList<T> obj)
        {
            var fsharpThis = this;
            // The null checks give null a fixed place in the ordering: a non-null list sorts after
            // null (result 1), and two nulls compare equal (result 0).
            if (fsharpThis != null)
            {
                // Both sides are non-null here, so the real ordering is left to
                // AppendListComparer, called with null as its third argument.
                return obj != null ? AppendListComparer.Compare<T>(fsharpThis, obj, null) : 1;
            }
            else
            {
                return obj == null ? 0 : -1;
            }
        }

        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException when obj is some other type, while a null obj
            // passes the cast and takes the null path of the typed overload.
            return CompareTo((AppendList<T>)obj);
        }

        /// <summary>
        /// Seeds the hash with the case tag, then folds in each field hash: every step adds a
        /// constant, the field hash, and hash&lt;&lt;6 plus hash&gt;&gt;2 of the running value.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            var fsharpThis = this;
            if (fsharpThis != null)
            {
                int hash = 0;
                switch (Tag)
                {
                    // AL0 has no fields, so its hash is just its tag, 0.
                    case 0:
                        return _tag;
                    case 1:
                        {
                            hash = 1;
                            var AL1 = (AppendList<T>.AL1)fsharpThis;
                            var x_0 = AL1.item;
                            // Worked example: from hash 1, (1<<6)+(1>>2) = 64+0 = 64, so the
                            // result is -1640531527 + h + 64, where h is the item's hash under
                            // comp; the sum wraps on overflow in the default unchecked context.
                            hash = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T>(comp, x_0)) + (((hash << 6) + (hash >> 2))));
                            return hash;
                        }
                    case 2:
                        {
                            hash = 2;
                            var AL2 = (AppendList<T>.AL2)fsharpThis;
                            // Each half is hashed by calling this same method on it, so nested
                            // lists are hashed recursively. item2 is folded in before item1, so
                            // swapping the halves usually changes the result; the first step uses
                            // (2<<6)+(2>>2) = 128.
                            hash = -1640531527 + ((AL2.item2.GetHashCode(comp))
                                                   + (((hash << 6) + (hash >> 2))));
                            hash = -1640531527 + ((AL2.item1.GetHashCode(comp))
                                                   + (((hash << 6) + (hash >> 2))));
                            return hash;
                        }
                    case 3:
                        {
                            hash = 3;
                            var AL3 = (AppendList<T>.AL3)fsharpThis;
                            // The array goes through F# generic structural hashing, so its element
                            // values count rather than the array reference; the seed 3 gives
                            // (3<<6)+(3>>2) = 192 for this step.
                            hash = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T[]>(comp, AL3.item))
                                                   + (((hash << 6) + (hash >> 2))));
                            return hash;
                        }
                    default:
                        // Tags outside 0 to 3 hash to the tag itself.
                        return _tag;
                }
            }
            else
            {
                // A null list hashes to 0.
                return 0;
            }
        }

        public sealed override int GetHashCode()
        {
            // Uses the F# generic equality comparer, so the hash follows structural equality
            // rather than reference identity.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public sealed override bool Equals(object obj)
        {
            // Any object that is not an AppendList<T>, null included, is unequal; otherwise the
            // typed Equals overload decides.
            return obj is AppendList<T> fsharpValue ? Equals(fsharpValue) : false;
        }

        /// <summary>
        /// Case with tag 1, holding a single element.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(AppendList<>.AL1DebugTypeProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class AL1 : AppendList<T>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly T item;
            [DebuggerNonUserCode]
            internal AL1(T item) : base(1) { this.item = item; }
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            internal T Item { [DebuggerNonUserCode] get { return item; } }
        }

        /// <summary>
        /// Case with tag 2, joining two sub-lists; item1 and item2 keep the order they were passed
        /// in.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(AppendList<>.AL2DebugTypeProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class AL2 : AppendList<T>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly AppendList<T> item1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly AppendList<T> item2;
            [DebuggerNonUserCode]
            internal AL2(AppendList<T> item1, AppendList<T> item2) : base(2) { this.item1 = item1; this.item2 = item2; }
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            internal AppendList<T> Item1 { [DebuggerNonUserCode] get { return item1; } }
            [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
            [DebuggerNonUserCode]
            internal AppendList<T> Item2 { [DebuggerNonUserCode] get { return item2; } }
        }

        /// <summary>
        /// Case with tag 3, holding the array reference exactly as it was passed to the
        /// constructor.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(AppendList<>.AL3DebugTypeProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class AL3 : AppendList<T>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly T[] item;
            [DebuggerNonUserCode]
            internal AL3(T[] item) : base(3) { this.item = item; }
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            internal T[] Item { [DebuggerNonUserCode] get { return item; } }
        }

        /// <summary>
        /// The factories return the base type, so callers tell the cases apart through Tag or the
        /// IsAL properties rather than the subclass type.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        internal static AppendList<T> NewAL1(T item) { return new AppendList<T>.AL1(item); }

        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        internal static AppendList<T> NewAL2(AppendList<T> item1, AppendList<T> item2) { return new AppendList<T>.AL2(item1, item2); }

        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        internal static AppendList<T> NewAL3(T[] item) { return new AppendList<T>.AL3(item); }

        /// <summary>
        /// Case tag, 0 to 3, fixed once by the constructor; hashing and the IsAL properties switch
        /// on it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        [DebuggerNonUserCode]
        internal AppendList(int _tag) { this._tag = _tag; }

        /// <summary>
        /// Tests the tag only, so any instance built with tag 0 counts as empty, not just the
        /// shared one.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsAL0 { [DebuggerNonUserCode] get { return Tag == 0; } }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsAL1 { [DebuggerNonUserCode] get { return Tag == 1; } }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsAL2 { [DebuggerNonUserCode] get { return Tag == 2; } }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsAL3 { [DebuggerNonUserCode] get { return Tag == 3; } }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Tag { [DebuggerNonUserCode] get { return _tag; } }

        /// <summary>
        /// One shared empty instance exists for each T, so every AL0 of the same T is the same
        /// object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly AppendList<T> _unique_AL0 = new AppendList<T>(0);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static AppendList<T> AL0 {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get {
                return AppendList<T>._unique_AL0;
            }
        }

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Debugger display text, built with F# printing like ToString but using the "%+0.8A"
            // format.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AppendList<T>, string>>(new PrintfFormat<FSharpFunc<AppendList<T>, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Shows AL1's item to the debugger under the name Item, because the field itself is marked
        /// never browsable.
        /// </summary>
        [SpecialName]
        internal class AL1DebugTypeProxy
        {
            [DebuggerNonUserCode]
            public AL1DebugTypeProxy(AppendList<T>.AL1 obj) { _obj = obj; }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal AppendList<T>.AL1 _obj;
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public T Item { [DebuggerNonUserCode] get { return _obj.item; } }
        }

        /// <summary>
        /// Shows both halves of an AL2 to the debugger as Item1 and Item2, so the tree can be
        /// expanded level by level.
        /// </summary>
        [SpecialName]
        internal class AL2DebugTypeProxy
        {
            [DebuggerNonUserCode]
            public AL2DebugTypeProxy(AppendList<T>.AL2 obj) { _obj = obj; }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal AppendList<T>.AL2 _obj;
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public AppendList<T> Item1 { [DebuggerNonUserCode] get { return _obj.item1; } }
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
            public AppendList<T> Item2 { [DebuggerNonUserCode] get { return _obj.item2; } }
        }

        /// <summary>
        /// Shows the wrapped array of an AL3 to the debugger as Item.
        /// </summary>
        [SpecialName]
        internal class AL3DebugTypeProxy
        {
            [DebuggerNonUserCode]
            public AL3DebugTypeProxy(AppendList<T>.AL3 obj) { _obj = obj; }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal AppendList<T>.AL3 _obj;
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            public T[] Item { [DebuggerNonUserCode] get { return _obj.item; } }
        }
    }
}
