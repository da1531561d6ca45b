/*
 * Represents an input's text in one of three cases: Valid pairs a T value with its text, while
 * Invalid and Blank carry only the text. Instances are built with NewValid, NewInvalid, NewBlank
 * or Make and read through IsValid, IsInvalid, IsBlank, Tag and Input. Equality, hashing and
 * ordering all use the same case numbering (Valid 0, Invalid 1, Blank 2): they first tell the
 * cases apart, then compare the fields of the shared case. The nested view classes give the
 * debugger a field-by-field display of each case. The JavaScript attribute lets WebSharper
 * translate the type for the client under the name given in Name.
 */
namespace WebSharper.UI.Next.Client
{
    using Microsoft.FSharp.Core;
    using WebSharper;
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Abstract base of the union; every member below treats an instance that is neither Blank nor
    /// Invalid as Valid and casts it to Valid, so a further subclass would fail those casts with
    /// InvalidCastException.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Name("WebSharper.UI.Next.CheckedInput")]
    [JavaScript]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class CheckedInput<T> : IEquatable<CheckedInput<T>>, System.Collections.IStructuralEquatable, IComparable<CheckedInput<T>>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Internal so that code outside the assembly can only get instances through the New*
        /// factories and Make, never by subclassing.
        /// </summary>
        [DebuggerNonUserCode]
        internal CheckedInput()
        {

        }

        /// <summary>
        /// The text is stored as given and is never checked against the value; Make is the helper
        /// that derives the text from the value.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static CheckedInput<T> NewValid(T _value, string _inputText)
        {
            return new CheckedInput<T>.Valid(_value, _inputText);
        }

        /// <summary>
        /// A type test on the case class, consistent with Tag returning 0.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsValid
        {
            [DebuggerNonUserCode]
            get
            {
                return this is CheckedInput<T>.Valid;
            }
        }

        /// <summary>
        /// Unlike Valid, this case keeps only the text, so no T is stored.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static CheckedInput<T> NewInvalid(string _inputText)
        {
            return new CheckedInput<T>.Invalid(_inputText);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsInvalid
        {
            [DebuggerNonUserCode]
            get
            {
                return this is CheckedInput<T>.Invalid;
            }
        }

        /// <summary>
        /// The text is kept exactly as passed, so an empty or whitespace string, or null, can
        /// appear here.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static CheckedInput<T> NewBlank(string _inputText)
        {
            return new CheckedInput<T>.Blank(_inputText);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsBlank
        {
            [DebuggerNonUserCode]
            get
            {
                return this is CheckedInput<T>.Blank;
            }
        }

        /// <summary>
        /// Blank and Invalid are tested explicitly and everything else falls to 0, matching the
        /// UnionCase indices on the factories; CompareTo and both Equals overloads repeat this same
        /// mapping inline.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                int result;
                if (this is CheckedInput<T>.Blank)
                {
                    result = 2;
                }
                else if (this is CheckedInput<T>.Invalid)
                {
                    result = 1;
                }
                else
                {
                    result = 0;
                }
                return result;
            }
        }

        /// <summary>
        /// Feeds the DebuggerDisplay attribute on the base and on the case classes, using F#
        /// structured formatting with a width and precision limit so long values stay short in the
        /// debugger.
        /// </summary>
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CheckedInput<T>, string>>(
                new PrintfFormat<FSharpFunc<CheckedInput<T>, string>, Unit, string, string, string>("%+0.8A")
                ).Invoke(this);
        }

        /// <summary>
        /// Uses F# structured %+A formatting, so the output shows the case name and its fields.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CheckedInput<T>, string>>(
                new PrintfFormat<FSharpFunc<CheckedInput<T>, string>, Unit, string, string, CheckedInput<T>>("%+A")
                ).Invoke(this);
        }

        /// <summary>
        /// Orders by case first, then by fields: two Invalids or two Blanks compare their text
        /// ordinally, and two Valids compare the values with the generic comparer, using the text
        /// only to break a tie.
        /// </summary>
        public int CompareTo(CheckedInput<T> obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int a;
                    if (this is CheckedInput<T>.Blank)
                    {
                        a = 2;
                    }
                    else if (this is CheckedInput<T>.Invalid)
                    {
                        a = 1;
                    }
                    else
                    {
                        a = 0;
                    }
                    int c;
                    if (obj is CheckedInput<T>.Blank)
                    {
                        c = 2;
                    }
                    else if (obj is CheckedInput<T>.Invalid)
                    {
                        c = 1;
                    }
                    else
                    {
                        c = 0;
                    }
                    // Each case stores different fields, so field comparison makes sense only when
                    // both tags match; otherwise the tag difference at the end decides.
                    if (a == c)
                    {
                        // string.CompareOrdinal orders by character code and sorts null before any
                        // non-null string.
                        if (this is CheckedInput<T>.Invalid)
                        {
                            CheckedInput<T>.Invalid variant3 = (CheckedInput<T>.Invalid)this;
                            CheckedInput<T>.Invalid variant4 = (CheckedInput<T>.Invalid)obj;
                            return string.CompareOrdinal(variant3._inputText, variant4._inputText);
                        }
                        if (this is CheckedInput<T>.Blank)
                        {
                            CheckedInput<T>.Blank variant5 = (CheckedInput<T>.Blank)this;
                            CheckedInput<T>.Blank variant6 = (CheckedInput<T>.Blank)obj;
                            return string.CompareOrdinal(variant5._inputText, variant6._inputText);
                        }
                        CheckedInput<T>.Valid variant = (CheckedInput<T>.Valid)this;
                        CheckedInput<T>.Valid variant2 = (CheckedInput<T>.Valid)obj;
                        // Uses F#'s default generic comparer for T; the overload taking an
                        // IComparer below swaps in the comparer it is given.
                        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T>(LanguagePrimitives.GenericComparer, variant._value, variant2._value);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // Reached only when the values compare equal, e.g. Valid(1, "1") against
                        // Valid(1, "01") is decided by the text alone.
                        return string.CompareOrdinal(variant._inputText, variant2._inputText);
                    }
                    // Tag difference, e.g. Valid (0) against Blank (2) gives -2 and Blank against
                    // Invalid gives 1; only the sign carries meaning.
                    return a - c;
                }
                // A non-null instance sorts after null, so CompareTo(object) with a null argument
                // returns 1.
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is not a CheckedInput&lt;T&gt;; a null obj
        /// casts to null.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((CheckedInput<T>)obj);
        }

        /// <summary>
        /// Same ordering as CompareTo(CheckedInput&lt;T&gt;), except that Valid values go through
        /// the supplied comparer, so a structural comparison of a containing value can pass its own
        /// comparer down.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            CheckedInput<T> other = (CheckedInput<T>)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int a;
                    if (this is CheckedInput<T>.Blank)
                    {
                        a = 2;
                    }
                    else if (this is CheckedInput<T>.Invalid)
                    {
                        a = 1;
                    }
                    else
                    {
                        a = 0;
                    }
                    int c;
                    if (other is CheckedInput<T>.Blank)
                    {
                        c = 2;
                    }
                    else if (other is CheckedInput<T>.Invalid)
                    {
                        c = 1;
                    }
                    else
                    {
                        c = 0;
                    }
                    if (a == c)
                    {
                        if (this is CheckedInput<T>.Invalid)
                        {
                            CheckedInput<T>.Invalid variant3 = (CheckedInput<T>.Invalid)this;
                            CheckedInput<T>.Invalid variant4 = (CheckedInput<T>.Invalid)other;
                            return string.CompareOrdinal(variant3._inputText, variant4._inputText);
                        }
                        if (this is CheckedInput<T>.Blank)
                        {
                            CheckedInput<T>.Blank variant5 = (CheckedInput<T>.Blank)this;
                            CheckedInput<T>.Blank variant6 = (CheckedInput<T>.Blank)other;
                            return string.CompareOrdinal(variant5._inputText, variant6._inputText);
                        }
                        CheckedInput<T>.Valid variant = (CheckedInput<T>.Valid)this;
                        CheckedInput<T>.Valid variant2 = (CheckedInput<T>.Valid)other;
                        // The caller's comparer applies here only; the text tie-break still uses
                        // ordinal comparison.
                        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T>(comp, variant._value, variant2._value);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        return string.CompareOrdinal(variant._inputText, variant2._inputText);
                    }
                    return a - c;
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Starts from the case tag and folds in each field with the step num = C + (fieldHash +
        /// (num &lt;&lt; 6) + (num &gt;&gt; 2)), so equal cases with equal fields hash alike and
        /// the same text in different cases usually hashes apart.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                if (this is CheckedInput<T>.Invalid)
                {
                    CheckedInput<T>.Invalid variant2 = (CheckedInput<T>.Invalid)this;
                    // Worked example: tag 1 gives (1 << 6) + (1 >> 2) = 64, so the hash is the
                    // constant plus the text's hash plus 64; Blank's tag 2 adds 128 instead.
                    num = 1;
                    // A null text contributes 0 instead of calling GetHashCode on it.
                    num = -1640531527 + (((variant2._inputText == null) ? 0 : variant2._inputText.GetHashCode()) + ((num << 6) + (num >> 2)));
                    return num;
                }
                if (this is CheckedInput<T>.Blank)
                {
                    CheckedInput<T>.Blank variant3 = (CheckedInput<T>.Blank)this;
                    num = 2;
                    num = -1640531527 + (((variant3._inputText == null) ? 0 : variant3._inputText.GetHashCode()) + ((num << 6) + (num >> 2)));
                    return num;
                }
                CheckedInput<T>.Valid variant = (CheckedInput<T>.Valid)this;
                num = 0;
                // For Valid the text is folded in first, from tag 0 where the shift term is 0, and
                // the value second, so changing either field changes the hash.
                num = -1640531527 + (((variant._inputText == null) ? 0 : variant._inputText.GetHashCode()) + ((num << 6) + (num >> 2)));
                // The value's hash comes from the supplied comparer, which has to agree with the
                // one Equals(object, IEqualityComparer) uses for the same pair.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T>(comp, variant._value) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        /// <summary>
        /// Sealed, and delegates to the comparer overload with F#'s generic equality comparer, so
        /// all hashing goes through one path.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Same case-then-field check as Equals(CheckedInput&lt;T&gt;), but Valid values are
        /// compared with the supplied comparer, for use from structural equality on containing
        /// values.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                // The as-cast makes an argument of another type, or null, return false instead of
                // throwing.
                CheckedInput<T> checkedInput = obj as CheckedInput<T>;
                if (checkedInput != null)
                {
                    int a;
                    if (this is CheckedInput<T>.Blank)
                    {
                        a = 2;
                    }
                    else if (this is CheckedInput<T>.Invalid)
                    {
                        a = 1;
                    }
                    else
                    {
                        a = 0;
                    }
                    int c;
                    if (checkedInput is CheckedInput<T>.Blank)
                    {
                        c = 2;
                    }
                    else if (checkedInput is CheckedInput<T>.Invalid)
                    {
                        c = 1;
                    }
                    else
                    {
                        c = 0;
                    }
                    if (a == c)
                    {
                        if (this is CheckedInput<T>.Invalid)
                        {
                            CheckedInput<T>.Invalid variant3 = (CheckedInput<T>.Invalid)this;
                            CheckedInput<T>.Invalid variant4 = (CheckedInput<T>.Invalid)checkedInput;
                            return string.Equals(variant3._inputText, variant4._inputText);
                        }
                        if (this is CheckedInput<T>.Blank)
                        {
                            CheckedInput<T>.Blank variant5 = (CheckedInput<T>.Blank)this;
                            CheckedInput<T>.Blank variant6 = (CheckedInput<T>.Blank)checkedInput;
                            return string.Equals(variant5._inputText, variant6._inputText);
                        }
                        CheckedInput<T>.Valid variant = (CheckedInput<T>.Valid)this;
                        CheckedInput<T>.Valid variant2 = (CheckedInput<T>.Valid)checkedInput;
                        // Both the value and the text must match; an equal value with different
                        // text, e.g. "1" and "01", is not equal.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T>(comp, variant._value, variant2._value) && string.Equals(variant._inputText, variant2._inputText);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Builds a Valid whose text comes from x.ToString(), so the stored text follows T's
        /// default formatting; a null reference-type x makes the ToString call throw
        /// NullReferenceException.
        /// </summary>
        public static CheckedInput<T> Make(T x)
        {
            return CheckedInput<T>.NewValid(x, x.ToString());
        }

        /// <summary>
        /// Every case carries text, so this returns it whichever case the instance is, without the
        /// caller having to test the case first.
        /// </summary>
        public string Input
        {
            get
            {
                string result;
                if (this is CheckedInput<T>.Invalid)
                {
                    result = ((CheckedInput<T>.Invalid)this)._inputText;
                }
                else if (this is CheckedInput<T>.Blank)
                {
                    result = ((CheckedInput<T>.Blank)this)._inputText;
                }
                else
                {
                    result = ((CheckedInput<T>.Valid)this)._inputText;
                }
                return result;
            }
        }

        /// <summary>
        /// Texts are compared with string.Equals, which is ordinal and treats two nulls as equal.
        /// </summary>
        public bool Equals(CheckedInput<T> obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int a;
                    if (this is CheckedInput<T>.Blank)
                    {
                        a = 2;
                    }
                    else if (this is CheckedInput<T>.Invalid)
                    {
                        a = 1;
                    }
                    else
                    {
                        a = 0;
                    }
                    int c;
                    if (obj is CheckedInput<T>.Blank)
                    {
                        c = 2;
                    }
                    else if (obj is CheckedInput<T>.Invalid)
                    {
                        c = 1;
                    }
                    else
                    {
                        c = 0;
                    }
                    if (a == c)
                    {
                        if (this is CheckedInput<T>.Invalid)
                        {
                            CheckedInput<T>.Invalid variant3 = (CheckedInput<T>.Invalid)this;
                            CheckedInput<T>.Invalid variant4 = (CheckedInput<T>.Invalid)obj;
                            return string.Equals(variant3._inputText, variant4._inputText);
                        }
                        if (this is CheckedInput<T>.Blank)
                        {
                            CheckedInput<T>.Blank variant5 = (CheckedInput<T>.Blank)this;
                            CheckedInput<T>.Blank variant6 = (CheckedInput<T>.Blank)obj;
                            return string.Equals(variant5._inputText, variant6._inputText);
                        }
                        CheckedInput<T>.Valid variant = (CheckedInput<T>.Valid)this;
                        CheckedInput<T>.Valid variant2 = (CheckedInput<T>.Valid)obj;
                        // Uses the F# ER equality form for the values, where floating-point NaN
                        // equals itself, so this overload can disagree with Equals(object,
                        // IEqualityComparer) when that one is given a different comparer.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T>(variant._value, variant2._value) && string.Equals(variant._inputText, variant2._inputText);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Sealed; an argument that is null or not a CheckedInput&lt;T&gt; gives false, and
        /// everything else goes to the typed overload.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            CheckedInput<T> checkedInput = obj as CheckedInput<T>;
            if (checkedInput != null)
            {
                return Equals(checkedInput);
            }
            return false;
        }

        /// <summary>
        /// The case holding a value; its fields are readonly and set only by the internal
        /// constructor, so an instance never changes after creation.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(CheckedInput<>.ValidDebugView))]
        public class Valid : CheckedInput<T>
        {
            /// <summary>
            /// Internal fields let the base class members and the debug view read the data directly
            /// through casts.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly T _value;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _inputText;

            [DebuggerNonUserCode]
            internal Valid(T _value, string _inputText)
            {
                this._value = _value;
                this._inputText = _inputText;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public T value
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._value;
                }
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            public string inputText
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._inputText;
                }
            }
        }

        /// <summary>
        /// The case carrying only the text; it has no T field.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(CheckedInput<>.InvalidDebugView))]
        public class Invalid : CheckedInput<T>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _inputText;

            [DebuggerNonUserCode]
            internal Invalid(string _inputText)
            {
                this._inputText = _inputText;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public string inputText
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._inputText;
                }
            }
        }

        /// <summary>
        /// Has the same shape as Invalid, so the two differ only by case, and equality and ordering
        /// keep them apart through the tag.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(CheckedInput<>.BlankDebugView))]
        public class Blank : CheckedInput<T>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _inputText;

            [DebuggerNonUserCode]
            internal Blank(string _inputText)
            {
                this._inputText = _inputText;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public string inputText
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._inputText;
                }
            }
        }

        /// <summary>
        /// Debugger proxy named in Valid's DebuggerTypeProxy; it exposes the hidden fields as
        /// properties so the debugger shows value and inputText.
        /// </summary>
        internal class ValidDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal CheckedInput<T>.Valid _obj;

            [DebuggerNonUserCode]
            public ValidDebugView(CheckedInput<T>.Valid obj)
            {
                this._obj = obj;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public T value
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj._value;
                }
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            public string inputText
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj._inputText;
                }
            }
        }

        /// <summary>
        /// Proxy for Invalid, exposing only its text.
        /// </summary>
        internal class InvalidDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal CheckedInput<T>.Invalid _obj;

            [DebuggerNonUserCode]
            public InvalidDebugView(CheckedInput<T>.Invalid obj)
            {
                this._obj = obj;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public string inputText
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj._inputText;
                }
            }
        }

        /// <summary>
        /// Proxy for Blank, exposing only its text, in the same way as the Invalid proxy.
        /// </summary>
        internal class BlankDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal CheckedInput<T>.Blank _obj;

            [DebuggerNonUserCode]
            public BlankDebugView(CheckedInput<T>.Blank obj)
            {
                this._obj = obj;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public string inputText
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj._inputText;
                }
            }
        }
    }
}
