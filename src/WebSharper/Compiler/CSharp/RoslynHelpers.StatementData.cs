/*
 * StatementData models a syntax statement as a tagged union, each case a subclass holding one data
 * item, with an integer tag that tells which case an instance is. The factory methods build the
 * If, Switch and Try cases, and the Is properties test the tag against the same number the
 * factory's mapping attribute declares. ToString and the debugger display both go through F#'s
 * structured printf formatting. Hashing and equality dispatch on the tag, cast to the matching
 * subclass and compare or hash only its item with the caller's comparer. Both use the same
 * comparer, so equal values hash alike.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Text;
using Microsoft.FSharp.Core;

using FSharpList = Microsoft.FSharp.Collections.FSharpList<object>;
using FSharpOption = Microsoft.FSharp.Core.FSharpOption<object>;

namespace WebSharper.Compiler.CSharp
{
    public static partial class RoslynHelpers
    {
        #region Syntax.StatementData

        public abstract partial class StatementData : IEquatable<StatementData>, IStructuralEquatable
        {
            /// <summary>
            /// The UnionCase mapping number 21 must match the tag that IsIfStatement tests and the
            /// case 21 branches of hashing and equality, or F# reflection and pattern matching
            /// would read the case wrongly.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 21)]
            public static StatementData NewIfStatement(IfStatementData item) => new IfStatement(item);

            /// <summary>
            /// Hidden from debugger variable windows so a watch on a statement shows its contents
            /// rather than a column of case flags.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsIfStatement { [DebuggerNonUserCode] get { return this.Tag == 21; } }

            /// <summary>
            /// Case 22 builds a SwitchStatement wrapper; the number ties it to IsSwitchStatement
            /// and the case 22 branches below.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 22)]
            public static StatementData NewSwitchStatement(SwitchStatementData item) => new SwitchStatement(item);

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSwitchStatement { [DebuggerNonUserCode] get { return this.Tag == 22; } }

            /// <summary>
            /// Case 23 is the highest tag with its own branch in hashing and equality; a new case
            /// past it would land in their default branch unless a branch is added for it.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 23)]
            public static StatementData NewTryStatement(TryStatementData item) => new TryStatement(item);

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTryStatement { [DebuggerNonUserCode] get { return this.Tag == 23; } }

            /// <summary>
            /// Tag reads the stored _tag field, which each case subclass fixes, so it is the single
            /// source for every Is property and every switch below.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag { [DebuggerNonUserCode] get { return this._tag; } }

            /// <summary>
            /// SpecialName with DebuggerNonUserCode keeps this helper out of normal member lists
            /// and lets the debugger step over it.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                // Formats the whole value with the %+0.8A structured specifier, which differs from
                // ToString's plain %+A.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StatementData, string>>(new PrintfFormat<FSharpFunc<StatementData, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
            }
            
            public override string ToString()
            {
                // The format function is built and applied to this instance, giving F#'s
                // structured text for the case and its item, including nested statement data.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StatementData, string>>(new PrintfFormat<FSharpFunc<StatementData, string>, Unit, string, string, StatementData>("%+A")).Invoke(this);
            }
            
            /// <summary>
            /// The hash is built from the case's item hash plus a mix of the tag, so two cases
            /// holding equal-hashing items still tend to hash apart.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null) {
                    return 0;
                } else {
                    // The tag is held in a local because the default branch overwrites it with 0
                    // before it goes into the final mix.
                    int tag = this.Tag;
                    int itemHash;
                    // Each numbered branch casts to the subclass that owns that tag; the cast only
                    // holds because the tag and the subclass agree.
                    switch (tag) {
                        case 1:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<BlockData>(comp, ((Block)this).item);
                            break;
                        case 2:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<LocalFunctionStatementData>(comp, ((LocalFunctionStatement)this).item);
                            break;
                        case 3:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<LocalDeclarationStatementData>(comp, ((LocalDeclarationStatement)this).item);
                            break;
                        case 4:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ExpressionStatementData>(comp, ((ExpressionStatement)this).item);
                            break;
                        case 5:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<EmptyStatementData>(comp, ((EmptyStatement)this).item);
                            break;
                        case 6:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<LabeledStatementData>(comp, ((LabeledStatement)this).item);
                            break;
                        case 7:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<GotoStatementData>(comp, ((GotoStatement)this).item);
                            break;
                        case 8:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<BreakStatementData>(comp, ((BreakStatement)this).item);
                            break;
                        case 9:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ContinueStatementData>(comp, ((ContinueStatement)this).item);
                            break;
                        case 10:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ReturnStatementData>(comp, ((ReturnStatement)this).item);
                            break;
                        case 11:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ThrowStatementData>(comp, ((ThrowStatement)this).item);
                            break;
                        case 12:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<YieldStatementData>(comp, ((YieldStatement)this).item);
                            break;
                        case 13:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<WhileStatementData>(comp, ((WhileStatement)this).item);
                            break;
                        case 14:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DoStatementData>(comp, ((DoStatement)this).item);
                            break;
                        case 15:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ForStatementData>(comp, ((ForStatement)this).item);
                            break;
                        case 16:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<UsingStatementData>(comp, ((UsingStatement)this).item);
                            break;
                        case 17:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FixedStatementData>(comp, ((FixedStatement)this).item);
                            break;
                        case 18:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<CheckedStatementData>(comp, ((CheckedStatement)this).item);
                            break;
                        case 19:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<UnsafeStatementData>(comp, ((UnsafeStatement)this).item);
                            break;
                        case 20:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<LockStatementData>(comp, ((LockStatement)this).item);
                            break;
                        case 21:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<IfStatementData>(comp, ((IfStatement)this).item);
                            break;
                        case 22:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SwitchStatementData>(comp, ((SwitchStatement)this).item);
                            break;
                        case 23:
                            itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TryStatementData>(comp, ((TryStatement)this).item);
                            break;
                        // Any tag not listed from 1 to 23 is treated as the CommonForEachStatement
                        // case, and its item is hashed through its own comparer-taking GetHashCode
                        // rather than the generic intrinsic.
                        default:
                            // Resetting tag to 0 makes the tag term vanish: (0 << 6) + (0 >> 2) is
                            // 0, so this case hashes to -1640531527 plus its item hash.
                            tag = 0;
                            itemHash = ((CommonForEachStatement)this).item.GetHashCode(comp);
                            break;
                    }
                    // Worked example for an IfStatement (tag 21): 21 << 6 is 1344 and 21 >> 2 is
                    // 5, so the result is -1640531527 + itemHash + 1349. The arithmetic is
                    // unchecked, so large item hashes wrap around rather than throwing.
                    return -1640531527 + (itemHash + ((tag << 6) + (tag >> 2)));
                }
            }
            /// <summary>
            /// Sealed so no case subclass can swap in a hash that disagrees with the structural
            /// Equals.
            /// </summary>
            public sealed override int GetHashCode()
            {
                // GenericEqualityComparer gives structural hashing of the item, the same notion
                // the comparer-less equality path uses.
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Equality requires the other object to be a StatementData of the same case, then
            /// compares the two items with the given comparer; the comparer is passed down so
            /// nested data uses the same rules.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (this == null) {
                    return obj == null;
                } else {
                    // The as-cast yields null for a non-StatementData argument or for null itself,
                    // which the next test turns into false.
                    StatementData other = obj as StatementData;
                    if (other != null) {
                        int thisTag = this._tag;
                        int otherTag = other._tag;
                        // Tags are compared first so the casts below are only made when both sides
                        // are the same subclass; without this check the cast on other would throw
                        // for mixed cases.
                        if (thisTag == otherTag) {
                            // Dispatches on this.Tag, which equals thisTag here, so either side's
                            // tag picks the same branch.
                            switch (this.Tag) {
                                case 1:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<BlockData>(comp, ((Block)this).item, ((Block)other).item);
                                case 2:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<LocalFunctionStatementData>(comp, ((LocalFunctionStatement)this).item, ((LocalFunctionStatement)other).item);
                                case 3:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<LocalDeclarationStatementData>(comp, ((LocalDeclarationStatement)this).item, ((LocalDeclarationStatement)other).item);
                                case 4:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ExpressionStatementData>(comp, ((ExpressionStatement)this).item, ((ExpressionStatement)other).item);
                                case 5:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<EmptyStatementData>(comp, ((EmptyStatement)this).item, ((EmptyStatement)other).item);
                                case 6:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<LabeledStatementData>(comp, ((LabeledStatement)this).item, ((LabeledStatement)other).item);
                                case 7:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<GotoStatementData>(comp, ((GotoStatement)this).item, ((GotoStatement)other).item);
                                case 8:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<BreakStatementData>(comp, ((BreakStatement)this).item, ((BreakStatement)other).item);
                                case 9:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ContinueStatementData>(comp, ((ContinueStatement)this).item, ((ContinueStatement)other).item);
                                case 10:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ReturnStatementData>(comp, ((ReturnStatement)this).item, ((ReturnStatement)other).item);
                                case 11:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ThrowStatementData>(comp, ((ThrowStatement)this).item, ((ThrowStatement)other).item);
                                case 12:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<YieldStatementData>(comp, ((YieldStatement)this).item, ((YieldStatement)other).item);
                                case 13:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<WhileStatementData>(comp, ((WhileStatement)this).item, ((WhileStatement)other).item);
                                case 14:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DoStatementData>(comp, ((DoStatement)this).item, ((DoStatement)other).item);
                                case 15:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ForStatementData>(comp, ((ForStatement)this).item, ((ForStatement)other).item);
                                case 16:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<UsingStatementData>(comp, ((UsingStatement)this).item, ((UsingStatement)other).item);
                                case 17:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FixedStatementData>(comp, ((FixedStatement)this).item, ((FixedStatement)other).item);
                                case 18:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<CheckedStatementData>(comp, ((CheckedStatement)this).item, ((CheckedStatement)other).item);
                                case 19:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<UnsafeStatementData>(comp, ((UnsafeStatement)this).item, ((UnsafeStatement)other).item);
                                case 20:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<LockStatementData>(comp, ((LockStatement)this).item, ((LockStatement)other).item);
                                case 21:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<IfStatementData>(comp, ((IfStatement)this).item, ((IfStatement)other).item);
                                case 22:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SwitchStatementData>(comp, ((SwitchStatement)this).item, ((SwitchStatement)other).item);
                                case 23:
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TryStatementData>(comp, ((TryStatement)this).item, ((TryStatement)other).item);
                                // As in hashing, any tag outside 1 to 23 is taken as
                                // CommonForEachStatement, whose item compares itself through its
                                // own comparer-taking Equals.
                                default:
                                    return ((CommonForEachStatement)this).item.Equals((object)((CommonForEachStatement)other).item, comp);
                            }
                        } else {
                            // Different cases are never equal, even when their items would compare
                            // equal.
                            return false;
                        }
                    } else {
                        // Reached for a null argument or any object that is not a StatementData,
                        // such as a bare item of one of the cases.
                        return false;
                    }
                }
            }
        }

        #endregion
    }
}
