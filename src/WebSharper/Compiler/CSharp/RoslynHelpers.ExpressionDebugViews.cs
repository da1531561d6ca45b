/*
 * Gives debugger views for the expression union cases nested in ExpressionData. Each proxy class
 * wraps one case object in a hidden _obj field and exposes that case's payload as a single Item
 * property. A proxy is built by passing the case object to its constructor, and Item then reads
 * the object's item field on every access. The CompilationMapping attribute on each Item records
 * which union case it stands for (numbered 2 through 28 here) and which field (always 0).
 * DebuggerNonUserCode keeps the debugger from stepping into these members, and warning 1591 is
 * turned off because none of the public members carry XML documentation.
 */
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
            internal partial class AnonymousFunctionExpression__DebugTypeProxy
            {
                /// <summary>
                /// Tags Item as field 0 of union case 2, the lowest case number in this file, and
                /// reads the anonymous-function payload from the wrapped object's item field each
                /// time the debugger evaluates it.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 2, 0)]
                [DebuggerNonUserCode]
                public AnonymousFunctionExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of BaseObjectCreationExpression: it holds the case object and shows
            /// only its payload, so an expanded node lists one Item entry instead of the object's
            /// raw fields.
            /// </summary>
            internal class BaseObjectCreationExpression__DebugTypeProxy
            {
                /// <summary>
                /// Never-browsable so the wrapped object is not shown a second time beside Item;
                /// being internal, it can still be reached from code in the same assembly.
                /// </summary>
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal BaseObjectCreationExpression _obj;
                /// <summary>
                /// Stores the case object as given, with no null check; a null argument only
                /// surfaces later, when Item is read and throws NullReferenceException.
                /// </summary>
                [DebuggerNonUserCode]
                public BaseObjectCreationExpression__DebugTypeProxy(BaseObjectCreationExpression obj) { _obj = obj; }
                /// <summary>
                /// Field 0 of union case 3; the getter rereads _obj.item on each access, so the
                /// view follows whatever the object holds at the moment the debugger evaluates it.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 3, 0)]
                [DebuggerNonUserCode]
                public BaseObjectCreationExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of ParenthesizedExpression, with the same shape as its siblings: one
            /// hidden reference and one Item property, and no state of its own beyond that
            /// reference.
            /// </summary>
            internal class ParenthesizedExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ParenthesizedExpression _obj;
                [DebuggerNonUserCode]
                public ParenthesizedExpression__DebugTypeProxy(ParenthesizedExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 4, field 0: the attribute ties Item to the single payload field of the
                /// parenthesized case.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 4, 0)]
                [DebuggerNonUserCode]
                public ParenthesizedExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// TupleExpression proxy; like the others, it can only be built from an existing case
            /// object, since its one constructor takes that object.
            /// </summary>
            internal class TupleExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal TupleExpression _obj;
                [DebuggerNonUserCode]
                public TupleExpression__DebugTypeProxy(TupleExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 5, field 0: Item returns the tuple payload as TupleExpressionData.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 5, 0)]
                [DebuggerNonUserCode]
                public TupleExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// Debugger view of PrefixUnaryExpression, mapped as case 6. The mapping number is the
            /// one to check against the union.
            /// </summary>
            internal class PrefixUnaryExpression__DebugTypeProxy
            {
                /// <summary>
                /// Hidden from browsing, like every _obj field here, so only the Item property
                /// appears under the node.
                /// </summary>
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal PrefixUnaryExpression _obj;
                [DebuggerNonUserCode]
                public PrefixUnaryExpression__DebugTypeProxy(PrefixUnaryExpression obj) { _obj = obj; }
                /// <summary>
                /// Field index 0 marks Item as the first payload field; every proxy in this file
                /// uses 0, as each exposes exactly one field.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 6, 0)]
                [DebuggerNonUserCode]
                public PrefixUnaryExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// AwaitExpression proxy, following the same wrap-and-expose pattern as the rest of
            /// this file.
            /// </summary>
            internal class AwaitExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal AwaitExpression _obj;
                [DebuggerNonUserCode]
                public AwaitExpression__DebugTypeProxy(AwaitExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 7: the case numbers rise by one with each class in declaration order, from
                /// 2 for the anonymous-function case to 28 for DeclarationExpression.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 7, 0)]
                [DebuggerNonUserCode]
                public AwaitExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// PostfixUnaryExpression proxy, declared right after the await case and numbered one
            /// higher.
            /// </summary>
            internal class PostfixUnaryExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal PostfixUnaryExpression _obj;
                [DebuggerNonUserCode]
                public PostfixUnaryExpression__DebugTypeProxy(PostfixUnaryExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 8, field 0, returning the postfix payload from _obj.item.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 8, 0)]
                [DebuggerNonUserCode]
                public PostfixUnaryExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// MemberAccessExpression proxy; the debugger shows its Item as one expandable
            /// MemberAccessExpressionData value.
            /// </summary>
            internal class MemberAccessExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal MemberAccessExpression _obj;
                [DebuggerNonUserCode]
                public MemberAccessExpression__DebugTypeProxy(MemberAccessExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 9, field 0; the getter carries DebuggerNonUserCode as well as the property,
                /// so stepping through it is skipped too.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 9, 0)]
                [DebuggerNonUserCode]
                public MemberAccessExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// ConditionalAccessExpression proxy, wrapping the case object for display.
            /// </summary>
            internal class ConditionalAccessExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ConditionalAccessExpression _obj;
                [DebuggerNonUserCode]
                public ConditionalAccessExpression__DebugTypeProxy(ConditionalAccessExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 10, field 0: reads the conditional-access payload each time it is
                /// evaluated.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 10, 0)]
                [DebuggerNonUserCode]
                public ConditionalAccessExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// MemberBindingExpression proxy, with a hidden _obj and a single exposed Item.
            /// </summary>
            internal class MemberBindingExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal MemberBindingExpression _obj;
                [DebuggerNonUserCode]
                public MemberBindingExpression__DebugTypeProxy(MemberBindingExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 11, field 0.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 11, 0)]
                [DebuggerNonUserCode]
                public MemberBindingExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// ElementBindingExpression proxy; same layout as its neighbours.
            /// </summary>
            internal class ElementBindingExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ElementBindingExpression _obj;
                [DebuggerNonUserCode]
                public ElementBindingExpression__DebugTypeProxy(ElementBindingExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 12, field 0, returning ElementBindingExpressionData.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 12, 0)]
                [DebuggerNonUserCode]
                public ElementBindingExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// RangeExpression proxy.
            /// </summary>
            internal class RangeExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal RangeExpression _obj;
                [DebuggerNonUserCode]
                public RangeExpression__DebugTypeProxy(RangeExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 13, field 0: the range payload is returned as stored on the wrapped object.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 13, 0)]
                [DebuggerNonUserCode]
                public RangeExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// ImplicitElementAccess proxy; unlike most of its neighbours, the case name has no
            /// Expression suffix, and the proxy name keeps it as it stands.
            /// </summary>
            internal class ImplicitElementAccess__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ImplicitElementAccess _obj;
                [DebuggerNonUserCode]
                public ImplicitElementAccess__DebugTypeProxy(ImplicitElementAccess obj) { _obj = obj; }
                /// <summary>
                /// Case 14, field 0, returning ImplicitElementAccessData.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 14, 0)]
                [DebuggerNonUserCode]
                public ImplicitElementAccessData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// BinaryExpression proxy; for example, a BinaryExpression case object passed to this
            /// constructor appears in the debugger as a single Item of type BinaryExpressionData,
            /// tagged case 15, field 0.
            /// </summary>
            internal class BinaryExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal BinaryExpression _obj;
                [DebuggerNonUserCode]
                public BinaryExpression__DebugTypeProxy(BinaryExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 15, 0)]
                [DebuggerNonUserCode]
                public BinaryExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// AssignmentExpression proxy, following the same pattern.
            /// </summary>
            internal class AssignmentExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal AssignmentExpression _obj;
                [DebuggerNonUserCode]
                public AssignmentExpression__DebugTypeProxy(AssignmentExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 16, field 0.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 16, 0)]
                [DebuggerNonUserCode]
                public AssignmentExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// ConditionalExpression proxy; it is distinct from the conditional-access proxy above,
            /// which is mapped to case 10.
            /// </summary>
            internal class ConditionalExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ConditionalExpression _obj;
                [DebuggerNonUserCode]
                public ConditionalExpression__DebugTypeProxy(ConditionalExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 17, field 0.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 17, 0)]
                [DebuggerNonUserCode]
                public ConditionalExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// LiteralExpression proxy.
            /// </summary>
            internal class LiteralExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal LiteralExpression _obj;
                [DebuggerNonUserCode]
                public LiteralExpression__DebugTypeProxy(LiteralExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 18, field 0: the literal payload comes back as LiteralExpressionData.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 18, 0)]
                [DebuggerNonUserCode]
                public LiteralExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// MakeRefExpression proxy; it and the two classes after it form a run of three
            /// ref-related cases numbered 19 to 21.
            /// </summary>
            internal class MakeRefExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal MakeRefExpression _obj;
                [DebuggerNonUserCode]
                public MakeRefExpression__DebugTypeProxy(MakeRefExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 19, 0)]
                [DebuggerNonUserCode]
                public MakeRefExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// RefTypeExpression proxy.
            /// </summary>
            internal class RefTypeExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal RefTypeExpression _obj;
                [DebuggerNonUserCode]
                public RefTypeExpression__DebugTypeProxy(RefTypeExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 20, 0)]
                [DebuggerNonUserCode]
                public RefTypeExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// RefValueExpression proxy, the last of the three ref-related views.
            /// </summary>
            internal class RefValueExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal RefValueExpression _obj;
                [DebuggerNonUserCode]
                public RefValueExpression__DebugTypeProxy(RefValueExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 21, 0)]
                [DebuggerNonUserCode]
                public RefValueExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// CheckedExpression proxy.
            /// </summary>
            internal class CheckedExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal CheckedExpression _obj;
                [DebuggerNonUserCode]
                public CheckedExpression__DebugTypeProxy(CheckedExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 22, field 0.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 22, 0)]
                [DebuggerNonUserCode]
                public CheckedExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// DefaultExpression proxy.
            /// </summary>
            internal class DefaultExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal DefaultExpression _obj;
                [DebuggerNonUserCode]
                public DefaultExpression__DebugTypeProxy(DefaultExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 23, 0)]
                [DebuggerNonUserCode]
                public DefaultExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// TypeOfExpression proxy.
            /// </summary>
            internal class TypeOfExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal TypeOfExpression _obj;
                [DebuggerNonUserCode]
                public TypeOfExpression__DebugTypeProxy(TypeOfExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 24, 0)]
                [DebuggerNonUserCode]
                public TypeOfExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// SizeOfExpression proxy.
            /// </summary>
            internal class SizeOfExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal SizeOfExpression _obj;
                [DebuggerNonUserCode]
                public SizeOfExpression__DebugTypeProxy(SizeOfExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 25, 0)]
                [DebuggerNonUserCode]
                public SizeOfExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// InvocationExpression proxy; its Item shows the invocation payload as one value.
            /// </summary>
            internal class InvocationExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal InvocationExpression _obj;
                [DebuggerNonUserCode]
                public InvocationExpression__DebugTypeProxy(InvocationExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 26, field 0.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 26, 0)]
                [DebuggerNonUserCode]
                public InvocationExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// ElementAccessExpression proxy, mapped to case 27 and read from _obj.item like the
            /// rest.
            /// </summary>
            internal class ElementAccessExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal ElementAccessExpression _obj;
                [DebuggerNonUserCode]
                public ElementAccessExpression__DebugTypeProxy(ElementAccessExpression obj) { _obj = obj; }
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 27, 0)]
                [DebuggerNonUserCode]
                public ElementAccessExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
            /// <summary>
            /// DeclarationExpression proxy, the last class here and the highest case number.
            /// </summary>
            internal class DeclarationExpression__DebugTypeProxy
            {
                [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                internal DeclarationExpression _obj;
                [DebuggerNonUserCode]
                public DeclarationExpression__DebugTypeProxy(DeclarationExpression obj) { _obj = obj; }
                /// <summary>
                /// Case 28, field 0: the top of the 2-to-28 run covered by this file.
                /// </summary>
                [FSharp.CompilationMapping(FSharp.SourceConstructFlags.UnionCase, 28, 0)]
                [DebuggerNonUserCode]
                public DeclarationExpressionData Item { [DebuggerNonUserCode] get { return _obj.item; } }
            }
        }
    }
}
