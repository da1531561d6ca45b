namespace WebSharper.Compiler.CSharp
{
#pragma warning disable 1591

    using System;
    using System.Collections;
    using System.Diagnostics;
    using FSharp = Microsoft.FSharp.Core;
    using Runtime = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions;

    public static partial class RoslynHelpers
    {
        public abstract partial class ExpressionData : System.IEquatable<ExpressionData>, System.Collections.IStructuralEquatable
        {
            internal partial class rc
            {
                /// <summary>
                /// F# reflection reads this as union case 2, field 0. The case number must follow
                /// the order of the cases in ExpressionData, so reordering those cases means
                /// renumbering every mapping in this file.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 2, 0)]
                [DebuggerNonUserCode]
                public AnonymousFunctionExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of a BaseObjectCreationExpression case. It keeps the case object and
            /// shows only its one field, so the watch window lists Item instead of the case type's
            /// own members.
            /// </summary>
            internal class rd
            {
                /// <summary>
                /// Hidden from the debugger so the wrapped object does not appear beside Item and
                /// show the same data twice.
                /// </summary>
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal BaseObjectCreationExpression _obj;
                /// <summary>
                /// The object is stored as given. If it is null, reading Item throws
                /// NullReferenceException, because the getter dereferences _obj.
                /// </summary>
                [DebuggerNonUserCode]
                public rd(BaseObjectCreationExpression obj) { _obj = obj; }
                /// <summary>
                /// The field index is 0 because each of these cases carries exactly one value. A
                /// case that gained a second field would need another property mapped to field 1.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 3, 0)]
                [DebuggerNonUserCode]
                public BaseObjectCreationExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of ParenthesizedExpression, mapped as case 4.
            /// </summary>
            internal class re
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ParenthesizedExpression _obj;
                [DebuggerNonUserCode]
                public re(ParenthesizedExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 4, 0)]
                [DebuggerNonUserCode]
                public ParenthesizedExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of TupleExpression, mapped as case 5.
            /// </summary>
            internal class rf
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal TupleExpression _obj;
                [DebuggerNonUserCode]
                public rf(TupleExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 5, 0)]
                [DebuggerNonUserCode]
                public TupleExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of PrefixUnaryExpression, mapped as case 6. The class names skip
            /// letters, but the case numbers do not, so the mapping number is the one to check
            /// against the union.
            /// </summary>
            internal class rg
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal PrefixUnaryExpression _obj;
                [DebuggerNonUserCode]
                public rg(PrefixUnaryExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 6, 0)]
                [DebuggerNonUserCode]
                public PrefixUnaryExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of AwaitExpression, mapped as case 7.
            /// </summary>
            internal class rh
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal AwaitExpression _obj;
                [DebuggerNonUserCode]
                public rh(AwaitExpression obj) { _obj = obj; }
                /// <summary>
                /// DebuggerNonUserCode on both the property and its getter lets the debugger step
                /// over this read under Just My Code.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 7, 0)]
                [DebuggerNonUserCode]
                public AwaitExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of PostfixUnaryExpression, mapped as case 8.
            /// </summary>
            internal class rj
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal PostfixUnaryExpression _obj;
                [DebuggerNonUserCode]
                public rj(PostfixUnaryExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 8, 0)]
                [DebuggerNonUserCode]
                public PostfixUnaryExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of MemberAccessExpression, mapped as case 9.
            /// </summary>
            internal class rk
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal MemberAccessExpression _obj;
                [DebuggerNonUserCode]
                public rk(MemberAccessExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 9, 0)]
                [DebuggerNonUserCode]
                public MemberAccessExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of ConditionalAccessExpression, mapped as case 10.
            /// </summary>
            internal class rl
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ConditionalAccessExpression _obj;
                [DebuggerNonUserCode]
                public rl(ConditionalAccessExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 10, 0)]
                [DebuggerNonUserCode]
                public ConditionalAccessExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of MemberBindingExpression, mapped as case 11.
            /// </summary>
            internal class rm
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal MemberBindingExpression _obj;
                [DebuggerNonUserCode]
                public rm(MemberBindingExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 11, 0)]
                [DebuggerNonUserCode]
                public MemberBindingExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of ElementBindingExpression, mapped as case 12.
            /// </summary>
            internal class rn
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ElementBindingExpression _obj;
                [DebuggerNonUserCode]
                public rn(ElementBindingExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 12, 0)]
                [DebuggerNonUserCode]
                public ElementBindingExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of RangeExpression, mapped as case 13.
            /// </summary>
            internal class ro
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal RangeExpression _obj;
                [DebuggerNonUserCode]
                public ro(RangeExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 13, 0)]
                [DebuggerNonUserCode]
                public RangeExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of ImplicitElementAccess, mapped as case 14.
            /// </summary>
            internal class rp
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ImplicitElementAccess _obj;
                [DebuggerNonUserCode]
                public rp(ImplicitElementAccess obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 14, 0)]
                [DebuggerNonUserCode]
                public ImplicitElementAccessData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of BinaryExpression, mapped as case 15.
            /// </summary>
            internal class rq
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal BinaryExpression _obj;
                [DebuggerNonUserCode]
                public rq(BinaryExpression obj) { _obj = obj; }
                /// <summary>
                /// Item reads _obj.item on each access and keeps no copy, so the view always shows
                /// the field of the object it was built from.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 15, 0)]
                [DebuggerNonUserCode]
                public BinaryExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of AssignmentExpression, mapped as case 16.
            /// </summary>
            internal class rr
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal AssignmentExpression _obj;
                [DebuggerNonUserCode]
                public rr(AssignmentExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 16, 0)]
                [DebuggerNonUserCode]
                public AssignmentExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of ConditionalExpression, mapped as case 17.
            /// </summary>
            internal class rs
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ConditionalExpression _obj;
                [DebuggerNonUserCode]
                public rs(ConditionalExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 17, 0)]
                [DebuggerNonUserCode]
                public ConditionalExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of LiteralExpression, mapped as case 18.
            /// </summary>
            internal class rt
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal LiteralExpression _obj;
                [DebuggerNonUserCode]
                public rt(LiteralExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 18, 0)]
                [DebuggerNonUserCode]
                public LiteralExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of MakeRefExpression, mapped as case 19.
            /// </summary>
            internal class ru
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal MakeRefExpression _obj;
                [DebuggerNonUserCode]
                public ru(MakeRefExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 19, 0)]
                [DebuggerNonUserCode]
                public MakeRefExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of RefTypeExpression, mapped as case 20.
            /// </summary>
            internal class rw
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal RefTypeExpression _obj;
                [DebuggerNonUserCode]
                public rw(RefTypeExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 20, 0)]
                [DebuggerNonUserCode]
                public RefTypeExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of RefValueExpression, mapped as case 21.
            /// </summary>
            internal class rx
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal RefValueExpression _obj;
                [DebuggerNonUserCode]
                public rx(RefValueExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 21, 0)]
                [DebuggerNonUserCode]
                public RefValueExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of CheckedExpression, mapped as case 22.
            /// </summary>
            internal class ry
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal CheckedExpression _obj;
                [DebuggerNonUserCode]
                public ry(CheckedExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 22, 0)]
                [DebuggerNonUserCode]
                public CheckedExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of DefaultExpression, mapped as case 23.
            /// </summary>
            internal class rz
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal DefaultExpression _obj;
                [DebuggerNonUserCode]
                public rz(DefaultExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 23, 0)]
                [DebuggerNonUserCode]
                public DefaultExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of TypeOfExpression, mapped as case 24.
            /// </summary>
            internal class sa
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal TypeOfExpression _obj;
                [DebuggerNonUserCode]
                public sa(TypeOfExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 24, 0)]
                [DebuggerNonUserCode]
                public TypeOfExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of SizeOfExpression, mapped as case 25.
            /// </summary>
            internal class sb
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal SizeOfExpression _obj;
                [DebuggerNonUserCode]
                public sb(SizeOfExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 25, 0)]
                [DebuggerNonUserCode]
                public SizeOfExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of InvocationExpression, mapped as case 26.
            /// </summary>
            internal class sc
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal InvocationExpression _obj;
                [DebuggerNonUserCode]
                public sc(InvocationExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 26, 0)]
                [DebuggerNonUserCode]
                public InvocationExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of ElementAccessExpression, mapped as case 27.
            /// </summary>
            internal class sd
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ElementAccessExpression _obj;
                [DebuggerNonUserCode]
                public sd(ElementAccessExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 27, 0)]
                [DebuggerNonUserCode]
                public ElementAccessExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of DeclarationExpression, mapped as case 28, the last number used in
            /// this file.
            /// </summary>
            internal class se
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal DeclarationExpression _obj;
                [DebuggerNonUserCode]
                public se(DeclarationExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 28, 0)]
                [DebuggerNonUserCode]
                public DeclarationExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
        }
    }
}
