/*
 * Defines the If, Switch and Try cases of the StatementData union, along with debugger proxy
 * classes for the cases from CommonForEachStatement through TryStatement. Each case class keeps
 * one payload in a readonly item field and passes a numeric tag to the StatementData base
 * constructor. It exposes that payload through an Item property that CompilationMapping marks as
 * field 0 of that case. Each proxy takes a case instance and shows only its item when
 * DebuggerTypeProxy points the debugger at it. Tag numbers must agree across constructor, Item
 * attribute and proxy attribute; for example, SwitchStatement uses 22 in all three.
 */
using System;
using System.Collections;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.FSharp.Core;
using WebSharper.Compiler;

using M = WebSharper.Core.Metadata;

namespace WebSharper.Compiler.CSharp
{
        public static partial class RoslynHelpers
	{
		public abstract partial class StatementData : 
			IEquatable<StatementData>, 
			IStructuralEquatable
		{
			public partial class IfStatement : StatementData
			{
				/// <summary>
				/// The payload of the If case, hidden from the debugger's field view so that only
				/// the Item property below appears.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal readonly IfStatementData item;

				/// <summary>
				/// Marks Item as field 0 of union case 21 for F# reflection, so the number has to
				/// match the tag that identifies IfStatement among the StatementData cases.
				/// </summary>
				[CompilationMapping(SourceConstructFlags.Field, 21, 0)]
				[DebuggerNonUserCode]
				public IfStatementData Item
				{
				    // Returns the stored reference as is, with no copy and no null check.
				    [DebuggerNonUserCode]
				    get { return this.item; }
				}
			}

			/// <summary>
			/// DebuggerDisplay evaluates __DebugDisplay() for the summary line, where nq drops the
			/// surrounding quotes. DebuggerTypeProxy makes the expanded view use
			/// SwitchStatement__DebugTypeProxy instead of the raw fields.
			/// </summary>
			[Serializable]
			[SpecialName]
			[DebuggerDisplay("{__DebugDisplay(),nq}")]
			[DebuggerTypeProxy(typeof(SwitchStatement__DebugTypeProxy))]
			public class SwitchStatement : StatementData
			{
				/// <summary>
				/// Holds the Switch payload and cannot change after construction, so a case
				/// instance can be shared freely.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal readonly SwitchStatementData item;

				/// <summary>
				/// Internal, so only code in this assembly can create the case. The base call
				/// passes tag 22, the same number used by the CompilationMapping on Item and by
				/// SwitchStatement__DebugTypeProxy.
				/// </summary>
				[DebuggerNonUserCode]
				internal SwitchStatement(SwitchStatementData item)
					: base(22)
				{
					// Stores the argument without validation, so a null payload is accepted here
					// and only surfaces later through Item.
					this.item = item;
				}

				/// <summary>
				/// Field 0 of case 22, which matches the tag passed to the base constructor above.
				/// </summary>
				[CompilationMapping(SourceConstructFlags.Field, 22, 0)]
				[DebuggerNonUserCode]
				public SwitchStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this.item; }
				}
			}

			/// <summary>
			/// Same pattern as SwitchStatement, with TryStatement__DebugTypeProxy supplying the
			/// debugger view.
			/// </summary>
			[Serializable]
			[SpecialName]
			[DebuggerDisplay("{__DebugDisplay(),nq}")]
			[DebuggerTypeProxy(typeof(TryStatement__DebugTypeProxy))]
			public class TryStatement : StatementData
			{
				/// <summary>
				/// The Try payload, hidden from direct browsing in the same way as the other cases'
				/// item fields.
				/// </summary>
				[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
				internal readonly TryStatementData item;

				/// <summary>
				/// Passes tag 23, the highest tag among the cases in this file.
				/// </summary>
				[DebuggerNonUserCode]
				internal TryStatement(TryStatementData item)
					: base(23)
				{
					// The assignment is the constructor's only work, so a TryStatement is just a
					// tagged wrapper around its payload.
					this.item = item;
				}

				/// <summary>
				/// Field 0 of case 23, which must stay in step with the base(23) call if tags are
				/// ever renumbered.
				/// </summary>
				[CompilationMapping(SourceConstructFlags.Field, 23, 0)]
				[DebuggerNonUserCode]
				public TryStatementData Item
				{
				    // Read-only access, so the payload cannot be replaced through the case object.
				    [DebuggerNonUserCode]
				    get { return this.item; }
				}
			}

			/// <summary>
			/// When a CommonForEachStatement is inspected, the debugger builds this proxy and lists
			/// its public members in place of the case's own fields.
			/// </summary>
			[SpecialName]
			internal class CommonForEachStatement__DebugTypeProxy
			{
				/// <summary>
				/// Hidden so the proxy's view shows only Item, not the wrapped case a second time.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal CommonForEachStatement _obj;

				/// <summary>
				/// The debugger calls this with the instance being inspected, and the proxy keeps a
				/// reference to it rather than a copy.
				/// </summary>
				[DebuggerNonUserCode]
				public CommonForEachStatement__DebugTypeProxy(CommonForEachStatement obj)
				{
					this._obj = obj;
				}

				/// <summary>
				/// Case 0, the first tag in the sequence that runs up to 22 across these proxies.
				/// </summary>
				[CompilationMapping(SourceConstructFlags.Field, 0, 0)]
				[DebuggerNonUserCode]
				public CommonForEachStatementData Item
				{
				    // Reads the case's internal item field directly, which is possible because the
				    // proxy is nested in the same type and assembly.
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 1, built the same way as the CommonForEachStatement proxy.
			/// </summary>
			[SpecialName]
			internal class Block__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal Block _obj;

				[DebuggerNonUserCode]
				public Block__DebugTypeProxy(Block obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 1, 0)]
				[DebuggerNonUserCode]
				public BlockData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 2, the local function case.
			/// </summary>
			[SpecialName]
			internal class LocalFunctionStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal LocalFunctionStatement _obj;

				[DebuggerNonUserCode]
				public LocalFunctionStatement__DebugTypeProxy(LocalFunctionStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 2, 0)]
				[DebuggerNonUserCode]
				public LocalFunctionStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 3, the local declaration case.
			/// </summary>
			[SpecialName]
			internal class LocalDeclarationStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal LocalDeclarationStatement _obj;

				[DebuggerNonUserCode]
				public LocalDeclarationStatement__DebugTypeProxy(LocalDeclarationStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 3, 0)]
				[DebuggerNonUserCode]
				public LocalDeclarationStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 4, the expression statement case.
			/// </summary>
			[SpecialName]
			internal class ExpressionStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal ExpressionStatement _obj;

				[DebuggerNonUserCode]
				public ExpressionStatement__DebugTypeProxy(ExpressionStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 4, 0)]
				[DebuggerNonUserCode]
				public ExpressionStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 5. The empty statement still carries an EmptyStatementData payload,
			/// which Item shows.
			/// </summary>
			[SpecialName]
			internal class EmptyStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal EmptyStatement _obj;

				[DebuggerNonUserCode]
				public EmptyStatement__DebugTypeProxy(EmptyStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 5, 0)]
				[DebuggerNonUserCode]
				public EmptyStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 6, the labeled statement case.
			/// </summary>
			[SpecialName]
			internal class LabeledStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal LabeledStatement _obj;

				[DebuggerNonUserCode]
				public LabeledStatement__DebugTypeProxy(LabeledStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 6, 0)]
				[DebuggerNonUserCode]
				public LabeledStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 7, the goto case.
			/// </summary>
			[SpecialName]
			internal class GotoStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal GotoStatement _obj;

				[DebuggerNonUserCode]
				public GotoStatement__DebugTypeProxy(GotoStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 7, 0)]
				[DebuggerNonUserCode]
				public GotoStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 8, the break case.
			/// </summary>
			[SpecialName]
			internal class BreakStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal BreakStatement _obj;

				[DebuggerNonUserCode]
				public BreakStatement__DebugTypeProxy(BreakStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 8, 0)]
				[DebuggerNonUserCode]
				public BreakStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 9, the continue case.
			/// </summary>
			[SpecialName]
			internal class ContinueStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal ContinueStatement _obj;

				[DebuggerNonUserCode]
				public ContinueStatement__DebugTypeProxy(ContinueStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 9, 0)]
				[DebuggerNonUserCode]
				public ContinueStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 10, the return case.
			/// </summary>
			[SpecialName]
			internal class ReturnStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal ReturnStatement _obj;

				[DebuggerNonUserCode]
				public ReturnStatement__DebugTypeProxy(ReturnStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 10, 0)]
				[DebuggerNonUserCode]
				public ReturnStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 11, the throw case.
			/// </summary>
			[SpecialName]
			internal class ThrowStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal ThrowStatement _obj;

				[DebuggerNonUserCode]
				public ThrowStatement__DebugTypeProxy(ThrowStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 11, 0)]
				[DebuggerNonUserCode]
				public ThrowStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 12, the yield case.
			/// </summary>
			[SpecialName]
			internal class YieldStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal YieldStatement _obj;

				[DebuggerNonUserCode]
				public YieldStatement__DebugTypeProxy(YieldStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 12, 0)]
				[DebuggerNonUserCode]
				public YieldStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 13, the while loop case.
			/// </summary>
			[SpecialName]
			internal class WhileStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal WhileStatement _obj;

				[DebuggerNonUserCode]
				public WhileStatement__DebugTypeProxy(WhileStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 13, 0)]
				[DebuggerNonUserCode]
				public WhileStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 14, the do loop case.
			/// </summary>
			[SpecialName]
			internal class DoStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal DoStatement _obj;

				[DebuggerNonUserCode]
				public DoStatement__DebugTypeProxy(DoStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 14, 0)]
				[DebuggerNonUserCode]
				public DoStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 15, the for loop case.
			/// </summary>
			[SpecialName]
			internal class ForStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal ForStatement _obj;

				[DebuggerNonUserCode]
				public ForStatement__DebugTypeProxy(ForStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 15, 0)]
				[DebuggerNonUserCode]
				public ForStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 16, the using statement case.
			/// </summary>
			[SpecialName]
			internal class UsingStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal UsingStatement _obj;

				[DebuggerNonUserCode]
				public UsingStatement__DebugTypeProxy(UsingStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 16, 0)]
				[DebuggerNonUserCode]
				public UsingStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 17, the fixed statement case.
			/// </summary>
			[SpecialName]
			internal class FixedStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal FixedStatement _obj;

				[DebuggerNonUserCode]
				public FixedStatement__DebugTypeProxy(FixedStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 17, 0)]
				[DebuggerNonUserCode]
				public FixedStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 18, the checked statement case.
			/// </summary>
			[SpecialName]
			internal class CheckedStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal CheckedStatement _obj;

				[DebuggerNonUserCode]
				public CheckedStatement__DebugTypeProxy(CheckedStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 18, 0)]
				[DebuggerNonUserCode]
				public CheckedStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 19, the unsafe statement case.
			/// </summary>
			[SpecialName]
			internal class UnsafeStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal UnsafeStatement _obj;

				[DebuggerNonUserCode]
				public UnsafeStatement__DebugTypeProxy(UnsafeStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 19, 0)]
				[DebuggerNonUserCode]
				public UnsafeStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 20, the lock statement case.
			/// </summary>
			[SpecialName]
			internal class LockStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal LockStatement _obj;

				[DebuggerNonUserCode]
				public LockStatement__DebugTypeProxy(LockStatement obj)
				{
					this._obj = obj;
				}

				[CompilationMapping(SourceConstructFlags.Field, 20, 0)]
				[DebuggerNonUserCode]
				public LockStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 21. It reads the same item field that IfStatement.Item returns.
			/// </summary>
			[SpecialName]
			internal class IfStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal IfStatement _obj;

				[DebuggerNonUserCode]
				public IfStatement__DebugTypeProxy(IfStatement obj)
				{
					this._obj = obj;
				}

				/// <summary>
				/// Must equal 21, the value used by the CompilationMapping on IfStatement.Item.
				/// </summary>
				[CompilationMapping(SourceConstructFlags.Field, 21, 0)]
				[DebuggerNonUserCode]
				public IfStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			/// <summary>
			/// Proxy for tag 22, the one named in SwitchStatement's DebuggerTypeProxy attribute.
			/// </summary>
			[SpecialName]
			internal class SwitchStatement__DebugTypeProxy
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal SwitchStatement _obj;

				[DebuggerNonUserCode]
				public SwitchStatement__DebugTypeProxy(SwitchStatement obj)
				{
					this._obj = obj;
				}

				/// <summary>
				/// Matches the base(22) call in the SwitchStatement constructor.
				/// </summary>
				[CompilationMapping(SourceConstructFlags.Field, 22, 0)]
				[DebuggerNonUserCode]
				public SwitchStatementData Item
				{
				    [DebuggerNonUserCode]
				    get { return this._obj.item; }
				}
			}

			[SpecialName]
			internal partial class TryStatement__DebugTypeProxy
			{
				/// <summary>
				/// Holds the TryStatement being inspected. The class is declared partial, so its
				/// members may be spread over more than one declaration.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal TryStatement _obj;

				/// <summary>
				/// Receives the instance from the debugger, as the TryStatement's DebuggerTypeProxy
				/// attribute directs.
				/// </summary>
				[DebuggerNonUserCode]
				public TryStatement__DebugTypeProxy(TryStatement obj)
				{
					// Keeps the reference so members of the proxy can read the case's item field.
					this._obj = obj;
				}
			}
		}
	}
}
