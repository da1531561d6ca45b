/*
 * Defines two closed sets of calling-convention cases: ILThisConvention with three cases and
 * ILArgConvention with six. Each case is held as one shared static instance that carries an
 * integer tag. Callers get a case from a static property and test it with the matching Is property
 * or with Tag, so they never construct instances themselves. Ordering, equality and hashing all
 * reduce to the tag, so cases sort in declaration order and two instances with the same tag act as
 * the same case. Text for ToString and the debugger comes from F# structured formatting in
 * FSharp.Core.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ProviderImplementation.ProvidedTypes.AssemblyReader
{
    #region ILThisConvention and ILArgConvention implementation
    /// <summary>
    /// The attributes tell F# to treat the type as a union whose representation is hidden and whose
    /// case names must be qualified, and to give it structural equality and comparison. The
    /// debugger shows the result of __DebugDisplay instead of the raw fields.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
    [global::Microsoft.FSharp.Core.RequireQualifiedAccessAttribute]
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [global::Microsoft.FSharp.Core.StructuralComparisonAttribute]
    [global::Microsoft.FSharp.Core.StructuralEqualityAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    internal sealed class ILThisConvention : IEquatable<ILThisConvention>, IStructuralEquatable, IComparable<ILThisConvention>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Case number fixed at construction: 0 for Instance, 1 for InstanceExplicit, 2 for Static.
        /// Every comparison, equality test and hash is computed from this value alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Shared instance for tag 0, created once when the type initializes and returned by
        /// Instance, so repeated requests for this case give the same reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention _unique_Instance = new ILThisConvention(0);

        /// <summary>
        /// Shared instance for tag 1, returned by InstanceExplicit.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention _unique_InstanceExplicit = new ILThisConvention(1);

        /// <summary>
        /// Shared instance for tag 2, returned by Static.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention _unique_Static = new ILThisConvention(2);

        /// <summary>
        /// Stores the tag without checking its range. This type's own fields construct only tags 0
        /// to 2, and a tag outside that range would make every Is property return false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal ILThisConvention(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// The UnionCase mapping on the getter ties this property to case 0, which is the first
        /// case in the ordering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention Instance
        {
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            get
            {
                return global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention._unique_Instance;
            }
        }

        /// <summary>
        /// True only when the tag is 0; reading through Tag gives the same value as the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal bool IsInstance
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.Tag == 0;
            }
        }

        /// <summary>
        /// Case 1, which sorts between Instance and Static.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention InstanceExplicit
        {
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            get
            {
                return global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention._unique_InstanceExplicit;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool IsInstanceExplicit
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.Tag == 1;
            }
        }

        /// <summary>
        /// Case 2, the highest tag, so Static sorts after both instance cases.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention Static
        {
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
            get
            {
                return global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention._unique_Static;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal bool IsStatic
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.Tag == 2;
            }
        }

        /// <summary>
        /// Raw case number for callers that switch on the case instead of testing the Is
        /// properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal int Tag
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this._tag;
            }
        }

        /// <summary>
        /// Feeds the DebuggerDisplay expression. It formats this value with the "%+0.8A" pattern
        /// through PrintFormatToString and returns the text as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal object __DebugDisplay()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
        }
        /// <summary>
        /// Returns the structured text of the case from FSharp.Core's %A formatting with the +
        /// flag, instead of the type name that object.ToString would give.
        /// </summary>
        public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILThisConvention>("%+A")).Invoke(this);
        }

        /// <summary>
        /// The first test compares references, because the type defines no == operator, so the same
        /// instance returns 0 at once. A null argument sorts below any case by yielding 1.
        /// </summary>
        public int CompareTo(ILThisConvention obj)
        {   
            if (this == obj)
                return 0;
            else if (this == null)
                return -1;
            else if (obj == null)
                return 1;
            else
            {
                // Orders by tag difference. Instance (0) against Static (2) gives 0 - 2 = -2, so
                // Instance sorts first. Tags are small, so the subtraction cannot overflow.
                return this._tag - obj._tag;
            }
        }

        /// <summary>
        /// Casts the argument before delegating. Null is accepted and ranked below this case, but
        /// an object of another type raises InvalidCastException instead of returning a result.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((ILThisConvention)obj);
        }

        /// <summary>
        /// Same tag ordering as the typed CompareTo, and the comparer passed in is not consulted.
        /// The argument is cast at each use, so a value of another type raises
        /// InvalidCastException.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
          if (this == (ILThisConvention)obj)
              return 0;
          else if (this == null)
              return -1;
          else if ((ILThisConvention)obj == null)
              return 1;
          else
          {
              // For example, Static (2) against InstanceExplicit (1) yields 1, a positive result
              // meaning this case sorts later.
              return this._tag - ((ILThisConvention)obj)._tag;
          }
        }

        /// <summary>
        /// The hash is the tag itself (0, 1 or 2), which keeps it consistent with Equals because
        /// equal tags give equal hashes. The comparer argument is not used.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            else
            {
                return this._tag;
            }
        }

        /// <summary>
        /// Routes through the structural overload with F#'s generic equality comparer, so both
        /// hashing entry points give the same value.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Structural equality ignores the comparer and compares tags. An argument that is null or
        /// not an ILThisConvention yields false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            else
            {
                // The as-cast yields null both for a null argument and for a value of another
                // type, so the next test covers both cases.
                ILThisConvention tobj = obj as ILThisConvention;
                if (tobj == null)
                    return false;
                else
                {
                    return this._tag == tobj._tag;
                }
            }
        }

        /// <summary>
        /// Identical references are equal without reading any fields, and a null argument is
        /// unequal. Otherwise equality falls to the tag, so two separately constructed instances
        /// with tag 1 count as equal.
        /// </summary>
        public bool Equals(ILThisConvention obj)
        {
            if (this == obj)
                return true;
            else if (this == null)
                return false;
            else if (obj == null)
                return false;
            else
                return this._tag == obj._tag;
        }

        /// <summary>
        /// Filters out null and other types with an as-cast, then defers to the typed Equals so
        /// both paths agree.
        /// </summary>
        public override bool Equals(object obj)
        {
            ILThisConvention tobj = obj as ILThisConvention;
            if (tobj == null)
                return false;
            else
            {
                return this.Equals(tobj);
            }
        }
    }

    /// <summary>
    /// Same shape and attributes as ILThisConvention, with six cases instead of three.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
    [global::Microsoft.FSharp.Core.RequireQualifiedAccessAttribute]
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [global::Microsoft.FSharp.Core.StructuralComparisonAttribute]
    [global::Microsoft.FSharp.Core.StructuralEqualityAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    internal sealed class ILArgConvention : IEquatable<ILArgConvention>, IStructuralEquatable, IComparable<ILArgConvention>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Case number: 0 Default, 1 CDecl, 2 StdCall, 3 ThisCall, 4 FastCall, 5 VarArg. It decides
        /// ordering, equality and the hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Shared case instances, one per tag, built once at type initialization and returned by
        /// the matching static properties, so each case is a single reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention _unique_Default = new ILArgConvention(0);

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention _unique_CDecl = new ILArgConvention(1);

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention _unique_StdCall = new ILArgConvention(2);

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention _unique_ThisCall = new ILArgConvention(3);

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention _unique_FastCall = new ILArgConvention(4);

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention _unique_VarArg = new ILArgConvention(5);

        /// <summary>
        /// Stores the tag unchecked; this type's own fields create only tags 0 to 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal ILArgConvention(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Case 0, the lowest tag, so Default sorts before every other convention.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal static global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention Default
        {
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            get
            {
                return global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention._unique_Default;
            }
        }

        /// <summary>
        /// Tag test for case 0. Each Is property below checks one tag the same way, and exactly one
        /// of them is true for any of the shared instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool IsDefault
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.Tag == 0;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention CDecl
        {
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            get
            {
                return global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention._unique_CDecl;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal bool IsCDecl
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.Tag == 1;
            }
        }

        /// <summary>
        /// Case 2, which sorts after CDecl and before ThisCall.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention StdCall
        {
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
            get
            {
                return global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention._unique_StdCall;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool IsStdCall
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.Tag == 2;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal static global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention ThisCall
        {
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
            get
            {
                return global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention._unique_ThisCall;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool IsThisCall
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.Tag == 3;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention FastCall
        {
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
            get
            {
                return global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention._unique_FastCall;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal bool IsFastCall
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.Tag == 4;
            }
        }

        /// <summary>
        /// Case 5, the highest tag, so VarArg sorts after every other convention.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention VarArg
        {
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
            get
            {
                return global::ProviderImplementation.ProvidedTypes.AssemblyReader.ILArgConvention._unique_VarArg;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool IsVarArg
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this.Tag == 5;
            }
        }

        /// <summary>
        /// Raw case number, from 0 to 5 for the shared instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int Tag
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                return this._tag;
            }
        }

        /// <summary>
        /// Debugger text for the case, built with the same formatting call that ILThisConvention
        /// uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal object __DebugDisplay()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ILArgConvention, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
        }
        /// <summary>
        /// Structured %A text of the case from FSharp.Core, matching ILThisConvention.ToString.
        /// </summary>
        public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ILArgConvention, string>, global::Microsoft.FSharp.Core.Unit, string, string, ILArgConvention>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Equal references give 0 and a null argument yields 1. Otherwise it subtracts tags:
        /// Default (0) against VarArg (5) gives -5, so Default sorts first. With tags 0 to 5 the
        /// result stays within -5 to 5.
        /// </summary>
        public int CompareTo(ILArgConvention obj)
        {
          if (this == obj)
              return 0;
          else if (this == null)
              return -1;
          else if (obj == null)
              return 1;
          else
          {
              return this._tag - obj._tag;
          }
        }

        /// <summary>
        /// Casts and delegates. A non-null object that is not an ILArgConvention throws
        /// InvalidCastException instead of returning an ordering.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((ILArgConvention)obj);
        }

        /// <summary>
        /// Comparer-taking overload with the same tag ordering; the comparer is ignored.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
          if (this == (ILArgConvention)obj)
              return 0;
          else if (this == null)
              return -1;
          else if ((ILArgConvention)obj == null)
              return 1;
          else
          {
              return this._tag - ((ILArgConvention)obj)._tag;
          }
        }

        /// <summary>
        /// The hash is the tag, 0 through 5, so distinct shared cases never collide and equal cases
        /// always match.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            else
            {
                return this._tag;
            }
        }

        /// <summary>
        /// Delegates to the structural overload so both hash paths agree.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Tag equality that ignores the comparer; a null argument or one of a different type gives
        /// false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            else
            {
                ILArgConvention tobj = obj as ILArgConvention;
                if (tobj == null)
                    return false;
                else
                {
                    return this._tag == tobj._tag;
                }
            }
        }

        /// <summary>
        /// Checks for the same reference first, then for null, then compares tags, so separately
        /// built instances with equal tags are equal.
        /// </summary>
        public bool Equals(ILArgConvention obj)
        {
            if (this == obj)
                return true;
            else if (this == null)
                return false;
            else if (obj == null)
                return false;
            else
                return this._tag == obj._tag;
        }

        /// <summary>
        /// The as-cast filters out null and other types before handing off to the typed Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            ILArgConvention tobj = obj as ILArgConvention;
            if (tobj == null)
                return false;
            else
            {
                return this.Equals(tobj);
            }
        }
    }
    #endregion
}
