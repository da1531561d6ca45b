/*
 * Decides structural equality between two values of the ILInstr instruction hierarchy under a
 * caller-supplied IEqualityComparer, meeting the IStructuralEquatable contract for the partial
 * class. The argument is first checked for null and for being an ILInstr. Then the integer tags of
 * both sides are compared, and differing tags end in false. With equal tags, a switch on Tag casts
 * both sides to the matching case class and compares their fields in order (item, or item1, item2
 * and so on), returning false at the first mismatch. Each field is compared by its own Equals(obj,
 * comp), by F#'s GenericEqualityWithComparerIntrinsic, by == or by string.Equals, depending on its
 * type, and tags absent from the switch count as equal once the tags agree.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace ProviderImplementation.ProvidedTypes.AssemblyReader
{
    internal partial class ILInstr : System.IEquatable<ILInstr>, System.Collections.IStructuralEquatable
    {
        /// <summary>
        /// Only the tag and the payload fields read in each case decide the result. Reference
        /// identity is never tested first, so comparing an instance with itself still walks its
        /// fields. Where a field is compared through Equals(obj, comp) or
        /// GenericEqualityWithComparerIntrinsic, the same comp is passed down, so a custom comparer
        /// reaches nested ILType, ILMethodSpec, ILFieldSpec and similar values. Fields compared
        /// with == or string.Equals ignore comp entirely.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            // The receiver is never null inside an instance method, so a null argument can only
            // mean inequality, and the method returns false instead of throwing.
            if (obj == null)
            {
                return false;
            }
            // The as operator yields null for any object that is not an ILInstr or a subclass of
            // it, such as a string or a boxed int, so foreign types fall out as false here rather
            // than raising InvalidCastException.
            ILInstr a = obj as ILInstr;
            if (a == null) return false;
            // b is only a second name for the same reference, and every case below reads the other
            // side's fields through it.
            ILInstr b = a;
            {
                // Both tags come from the private _tag field. Reading b._tag is allowed because C#
                // private access is granted per type, not per instance.
                int _tag1 = _tag;
                int _tag2 = b._tag;
                // The tag check comes before any field access, so two different instruction kinds
                // never reach the field comparisons. For example, an I_ldarg and an I_ldloc
                // holding the same item value still compare unequal at the else branch at the
                // bottom.
                if (_tag1 == _tag2)
                {
                    // The branch is chosen from this instance's Tag alone. Because the tags were
                    // just found equal, the case class picked for this also applies to b, which is
                    // what lets both be cast to the same type in each branch.
                    int tag = Tag;
                    switch (tag)
                    {
                        // For I_conv, equality reduces to the single ILBasicType payload. It is
                        // compared by calling Equals(obj, comp) on this side's value, with the
                        // outer comparer passed through unchanged.
                        case 11:
                            {
                                {
                                    // Each cast relies on the tag-to-class correspondence. If a
                                    // subclass ever reported a tag belonging to another case, this
                                    // cast, or the matching one on b, would throw
                                    // InvalidCastException instead of returning false.
                                    var unboxedExpr = (I_conv)this;
                                    var unboxedExpr_b = (I_conv)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILBasicType notop0 = unboxedExpr.item;
                                    ILBasicType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_conv_ovf has the same shape as I_conv: one ILBasicType field, compared
                        // with the supplied comparer, decides the result.
                        case 12:
                            {
                                {
                                    var unboxedExpr = (I_conv_ovf)this;
                                    var unboxedExpr_b = (I_conv_ovf)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILBasicType notop0 = unboxedExpr.item;
                                    ILBasicType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_conv_ovf_un also carries a single ILBasicType. Two I_conv_ovf_un
                        // values with the same basic type are equal, but an I_conv_ovf_un never
                        // equals an I_conv_ovf even with the same basic type, because their tags
                        // (13 and 12) differ.
                        case 13:
                            {
                                {
                                    var unboxedExpr = (I_conv_ovf_un)this;
                                    var unboxedExpr_b = (I_conv_ovf_un)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILBasicType notop0 = unboxedExpr.item;
                                    ILBasicType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_ldc compares two fields in order: the ILBasicType first, then the
                        // ILConst. The constant is only read when the basic types agree.
                        case 34:
                            {
                                {
                                    var unboxedExpr = (I_ldc)this;
                                    var unboxedExpr_b = (I_ldc)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILBasicType notop0 = unboxedExpr.item1;
                                        ILBasicType notop1 = unboxedExpr_b.item1;
                                        // When the basic types differ, the ILConst fields are
                                        // never inspected. When they agree, the result is whatever
                                        // the ILConst comparison says, so two loads of the same
                                        // type but different constant values end as unequal.
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILConst notop0_1 = unboxedExpr.item2;
                                            ILConst notop1_1 = unboxedExpr_b.item2;
                                            return notop0_1.Equals(notop1_1, c_1);
                                        }
                                        else
                                        {
                                            // A basic-type mismatch alone makes the two constant
                                            // loads unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // For I_ldarg, the single item is compared with the == operator, so the
                        // comparer passed in has no effect on this case. The c local is assigned
                        // but never read.
                        case 35:
                            {
                                {
                                    var unboxedExpr = (I_ldarg)this;
                                    var unboxedExpr_b = (I_ldarg)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    // Two I_ldarg values are equal exactly when their item values
                                    // are equal under ==. For example, items 2 and 2 give true,
                                    // and 2 and 3 give false.
                                    return unboxedExpr.item == unboxedExpr_b.item;
                                }
                            }

                        // I_ldarga follows the I_ldarg pattern: one item compared with ==, with
                        // comp not consulted.
                        case 36:
                            {
                                {
                                    var unboxedExpr = (I_ldarga)this;
                                    var unboxedExpr_b = (I_ldarga)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    return unboxedExpr.item == unboxedExpr_b.item;
                                }
                            }

                        // I_ldind compares three fields in a fixed chain: the ILAlignment, then
                        // the ILVolatility, then the ILBasicType. Each later field is read only
                        // when all earlier ones matched.
                        case 37:
                            {
                                {
                                    var unboxedExpr = (I_ldind)this;
                                    var unboxedExpr_b = (I_ldind)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILAlignment notop0 = unboxedExpr.item1;
                                        ILAlignment notop1 = unboxedExpr_b.item1;
                                        // Worked example: two I_ldind values with equal alignment
                                        // but different volatility pass this check, fail the next
                                        // one and return false, without the basic types ever being
                                        // compared.
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILVolatility notop0_1 = unboxedExpr.item2;
                                            ILVolatility notop1_1 = unboxedExpr_b.item2;
                                            if (notop0_1.Equals(notop1_1, c_1))
                                            {
                                                System.Collections.IEqualityComparer c_2 = comp;
                                                ILBasicType notop0_2 = unboxedExpr.item3;
                                                ILBasicType notop1_2 = unboxedExpr_b.item3;
                                                // Reached only when alignment and volatility both
                                                // matched, so the basic-type comparison alone now
                                                // decides the result.
                                                return notop0_2.Equals(notop1_2, c_2);
                                            }
                                            else
                                            {
                                                // The volatility flags differ, so the two
                                                // instructions are unequal whatever their basic
                                                // types are.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // An alignment mismatch ends the comparison before
                                            // volatility or basic type are read.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_ldloc carries one item compared with ==. As with the other == cases,
                        // comp does not influence the outcome.
                        case 38:
                            {
                                {
                                    var unboxedExpr = (I_ldloc)this;
                                    var unboxedExpr_b = (I_ldloc)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    return unboxedExpr.item == unboxedExpr_b.item;
                                }
                            }

                        // I_ldloca compares its single item with ==. It never equals an I_ldloc
                        // with the same item, because the tags (39 and 38) differ.
                        case 39:
                            {
                                {
                                    var unboxedExpr = (I_ldloca)this;
                                    var unboxedExpr_b = (I_ldloca)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    return unboxedExpr.item == unboxedExpr_b.item;
                                }
                            }

                        // I_starg compares its single item with ==, ignoring the comparer.
                        case 40:
                            {
                                {
                                    var unboxedExpr = (I_starg)this;
                                    var unboxedExpr_b = (I_starg)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    return unboxedExpr.item == unboxedExpr_b.item;
                                }
                            }

                        // I_stind uses the same three-step chain as I_ldind: ILAlignment, then
                        // ILVolatility, then ILBasicType, each compared with the supplied comparer
                        // and short-circuiting on the first difference.
                        case 41:
                            {
                                {
                                    var unboxedExpr = (I_stind)this;
                                    var unboxedExpr_b = (I_stind)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILAlignment notop0 = unboxedExpr.item1;
                                        ILAlignment notop1 = unboxedExpr_b.item1;
                                        // The alignment comparison gates the rest of the chain. A
                                        // difference here returns false at the outer else branch
                                        // without reading volatility or basic type.
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILVolatility notop0_1 = unboxedExpr.item2;
                                            ILVolatility notop1_1 = unboxedExpr_b.item2;
                                            if (notop0_1.Equals(notop1_1, c_1))
                                            {
                                                System.Collections.IEqualityComparer c_2 = comp;
                                                ILBasicType notop0_2 = unboxedExpr.item3;
                                                ILBasicType notop1_2 = unboxedExpr_b.item3;
                                                // With alignment and volatility already equal, the
                                                // basic types alone decide whether the two stores
                                                // compare equal.
                                                return notop0_2.Equals(notop1_2, c_2);
                                            }
                                            else
                                            {
                                                // Same alignment but different volatility makes the
                                                // instructions unequal.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Different alignment makes the instructions unequal
                                            // regardless of the other two fields.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_stloc compares its single item with ==, independent of comp.
                        case 42:
                            {
                                {
                                    var unboxedExpr = (I_stloc)this;
                                    var unboxedExpr_b = (I_stloc)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    return unboxedExpr.item == unboxedExpr_b.item;
                                }
                            }

                        // For I_br, the single item is compared with ==. Two I_br values are equal
                        // only when their items match exactly.
                        case 43:
                            {
                                {
                                    var unboxedExpr = (I_br)this;
                                    var unboxedExpr_b = (I_br)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    return unboxedExpr.item == unboxedExpr_b.item;
                                }
                            }

                        // I_jmp holds one ILMethodSpec, compared through
                        // GenericEqualityWithComparerIntrinsic from FSharp.Core with comp passed
                        // along. This differs from the direct Equals calls used for fields such as
                        // ILType.
                        case 44:
                            {
                                {
                                    var unboxedExpr = (I_jmp)this;
                                    var unboxedExpr_b = (I_jmp)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILMethodSpec item = unboxedExpr.item;
                                    ILMethodSpec item_1 = unboxedExpr_b.item;
                                    // The F# generic equality routine is handed the comparer and
                                    // both method specs. Its result is returned as is.
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(c, item, item_1);
                                }
                            }

                        // I_brcmp compares an ILComparisonInstr through its Equals(obj, comp),
                        // then compares item2 with ==.
                        case 45:
                            {
                                {
                                    var unboxedExpr = (I_brcmp)this;
                                    var unboxedExpr_b = (I_brcmp)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILComparisonInstr notop0 = unboxedExpr.item1;
                                        ILComparisonInstr notop1 = unboxedExpr_b.item1;
                                        // item2 is only compared when the comparison kinds are
                                        // equal. Two I_brcmp values with the same item2 but
                                        // different ILComparisonInstr values are therefore
                                        // unequal.
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            // The second field is compared with ==, so comp does
                                            // not affect it even though a comparer local is
                                            // prepared.
                                            return unboxedExpr.item2 == unboxedExpr_b.item2;
                                        }
                                        else
                                        {
                                            // Differing comparison kinds settle the result as
                                            // false.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_switch compares its FSharpList<int> payload through the list's
                        // Equals(obj, comp), which compares element by element. Both order and
                        // length count.
                        case 46:
                            {
                                {
                                    var unboxedExpr = (I_switch)this;
                                    var unboxedExpr_b = (I_switch)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    FSharpList<int> notop0 = unboxedExpr.item;
                                    FSharpList<int> notop1 = unboxedExpr_b.item;
                                    // For example, lists [1; 2] and [1; 2] are equal, [1; 2] and
                                    // [2; 1] are not, [1; 2] and [1; 2; 3] are not, and two empty
                                    // lists are equal.
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_call compares three fields: the ILTailcall, then the ILMethodSpec,
                        // then item3. The last two go through GenericEqualityWithComparerIntrinsic
                        // with the outer comparer.
                        case 48:
                            {
                                {
                                    var unboxedExpr = (I_call)this;
                                    var unboxedExpr_b = (I_call)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILTailcall notop0 = unboxedExpr.item1;
                                        ILTailcall notop1 = unboxedExpr_b.item1;
                                        // A tailcall flag mismatch stops the comparison here,
                                        // before the method specs are examined.
                                        if (notop0.Equals(notop1, c))
                                        {
                                            ILMethodSpec item_210 = unboxedExpr.item2;
                                            ILMethodSpec item_211 = unboxedExpr_b.item2;
                                            // Reached only when the tailcall flags are equal. The
                                            // method specs are compared next, and item3 is
                                            // examined only if they also match.
                                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item_210, item_211))
                                            {
                                                // item3 is the final field, so its comparison result
                                                // is the result for the whole I_call pair.
                                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, unboxedExpr.item3, unboxedExpr_b.item3);
                                            }
                                            else
                                            {
                                                // Same tailcall flag but different method specs
                                                // makes the calls unequal.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Different tailcall flags make the calls unequal
                                            // regardless of target.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_callvirt follows the I_call scheme exactly: ILTailcall, then
                        // ILMethodSpec, then item3, each only after the previous field matched. It
                        // never equals an I_call, because the tags (49 and 48) differ.
                        case 49:
                            {
                                {
                                    var unboxedExpr = (I_callvirt)this;
                                    var unboxedExpr_b = (I_callvirt)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILTailcall notop0 = unboxedExpr.item1;
                                        ILTailcall notop1 = unboxedExpr_b.item1;
                                        // Tailcall flags are compared first with the supplied
                                        // comparer. Only a match lets the method specs be
                                        // considered.
                                        if (notop0.Equals(notop1, c))
                                        {
                                            ILMethodSpec item_216 = unboxedExpr.item2;
                                            ILMethodSpec item_217 = unboxedExpr_b.item2;
                                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item_216, item_217))
                                            {
                                                // Both earlier fields agreed, so item3 decides the
                                                // final outcome through F# generic equality.
                                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, unboxedExpr.item3, unboxedExpr_b.item3);
                                            }
                                            else
                                            {
                                                // The method specs differ, so the result is false
                                                // without reading item3.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Differing tailcall flags end the I_callvirt
                                            // comparison.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_callconstraint has four fields, compared in the chain ILTailcall,
                        // ILType, ILMethodSpec, item4. The result is true only when all four
                        // match.
                        case 50:
                            {
                                {
                                    var unboxedExpr = (I_callconstraint)this;
                                    var unboxedExpr_b = (I_callconstraint)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILTailcall notop0 = unboxedExpr.item1;
                                        ILTailcall notop1 = unboxedExpr_b.item1;
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer notop0_3 = comp;
                                            ILType notop1_3 = unboxedExpr.item2;
                                            ILType notop2 = unboxedExpr_b.item2;
                                            // The ILType comparison is an instance call on this
                                            // side's value with the comparer as the second
                                            // argument. It runs only after the tailcall flags
                                            // agreed.
                                            if (notop1_3.Equals(notop2, notop0_3))
                                            {
                                                ILMethodSpec item_223 = unboxedExpr.item3;
                                                ILMethodSpec item_224 = unboxedExpr_b.item3;
                                                // The method specs are compared third. Differing
                                                // specs return false without touching item4.
                                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item_223, item_224))
                                                {
                                                    // item4 is the last field of the chain, so its
                                                    // generic equality result becomes the method's
                                                    // result.
                                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, unboxedExpr.item4, unboxedExpr_b.item4);
                                                }
                                                else
                                                {
                                                    // Everything matched except the method spec, so the
                                                    // instructions are unequal.
                                                    return false;
                                                }
                                            }
                                            else
                                            {
                                                // The ILType fields differ, which makes the
                                                // instructions unequal even when the tailcall flags
                                                // match.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Differing tailcall flags end the comparison before
                                            // any later field is read.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_calli compares an ILTailcall, then an ILCallingSignature, then item3.
                        // The signature and item3 go through GenericEqualityWithComparerIntrinsic.
                        case 51:
                            {
                                {
                                    var unboxedExpr = (I_calli)this;
                                    var unboxedExpr_b = (I_calli)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILTailcall notop0 = unboxedExpr.item1;
                                        ILTailcall notop1 = unboxedExpr_b.item1;
                                        if (notop0.Equals(notop1, c))
                                        {
                                            ILCallingSignature item_229 = unboxedExpr.item2;
                                            ILCallingSignature item_230 = unboxedExpr_b.item2;
                                            // The calling signatures are compared only after the
                                            // tailcall flags matched, and item3 only after the
                                            // signatures matched.
                                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item_229, item_230))
                                            {
                                                // The final field decides the result for two I_calli
                                                // values whose tailcall flags and signatures already
                                                // agree.
                                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, unboxedExpr.item3, unboxedExpr_b.item3);
                                            }
                                            else
                                            {
                                                // Same tailcall flag but different calling signature
                                                // makes the instructions unequal.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Differing tailcall flags settle the I_calli
                                            // comparison as false.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_ldftn carries one ILMethodSpec, compared through F# generic equality
                        // with comp. No local comparer variable is needed here.
                        case 52:
                            {
                                {
                                    var unboxedExpr = (I_ldftn)this;
                                    var unboxedExpr_b = (I_ldftn)b;
                                    ILMethodSpec item = unboxedExpr.item;
                                    ILMethodSpec item_1 = unboxedExpr_b.item;
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item, item_1);
                                }
                            }

                        // I_newobj compares two fields through
                        // GenericEqualityWithComparerIntrinsic: first the ILMethodSpec in item1,
                        // then item2.
                        case 53:
                            {
                                {
                                    var unboxedExpr = (I_newobj)this;
                                    var unboxedExpr_b = (I_newobj)b;

                                    {
                                        ILMethodSpec item_234 = unboxedExpr.item1;
                                        ILMethodSpec item_235 = unboxedExpr_b.item1;
                                        // item2 is only examined when the method specs match. Two
                                        // I_newobj values targeting different constructors are
                                        // unequal whatever item2 holds.
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item_234, item_235))
                                        {
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, unboxedExpr.item2, unboxedExpr_b.item2);
                                        }
                                        else
                                        {
                                            // The method specs differ, so the instructions are
                                            // unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_leave compares its single item with ==, so the comparer plays no part.
                        case 57:
                            {
                                {
                                    var unboxedExpr = (I_leave)this;
                                    var unboxedExpr_b = (I_leave)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    return unboxedExpr.item == unboxedExpr_b.item;
                                }
                            }

                        // I_ldsfld compares an ILVolatility with the supplied comparer, then the
                        // ILFieldSpec through GenericEqualityWithComparerIntrinsic.
                        case 59:
                            {
                                {
                                    var unboxedExpr = (I_ldsfld)this;
                                    var unboxedExpr_b = (I_ldsfld)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILVolatility notop0 = unboxedExpr.item1;
                                        ILVolatility notop1 = unboxedExpr_b.item1;
                                        // The field spec is only compared when the volatility
                                        // flags match.
                                        if (notop0.Equals(notop1, c))
                                        {
                                            ILFieldSpec item_240 = unboxedExpr.item2;
                                            ILFieldSpec item_241 = unboxedExpr_b.item2;
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item_240, item_241);
                                        }
                                        else
                                        {
                                            // Differing volatility makes two static field loads
                                            // unequal even when they name the same field.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_ldfld chains three checks: ILAlignment, ILVolatility, then the
                        // ILFieldSpec. The first mismatch returns false.
                        case 60:
                            {
                                {
                                    var unboxedExpr = (I_ldfld)this;
                                    var unboxedExpr_b = (I_ldfld)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILAlignment notop0 = unboxedExpr.item1;
                                        ILAlignment notop1 = unboxedExpr_b.item1;
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILVolatility notop0_1 = unboxedExpr.item2;
                                            ILVolatility notop1_1 = unboxedExpr_b.item2;
                                            // Reached after alignment matched. When volatility
                                            // also matches, the field specs alone decide the
                                            // result.
                                            if (notop0_1.Equals(notop1_1, c_1))
                                            {
                                                ILFieldSpec item_248 = unboxedExpr.item3;
                                                ILFieldSpec item_249 = unboxedExpr_b.item3;
                                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item_248, item_249);
                                            }
                                            else
                                            {
                                                // Alignment matched but volatility differs, so the
                                                // result is false.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // An alignment mismatch ends the comparison before
                                            // volatility or the field spec are read.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_ldsflda has one ILFieldSpec payload compared through F# generic
                        // equality with comp.
                        case 61:
                            {
                                {
                                    var unboxedExpr = (I_ldsflda)this;
                                    var unboxedExpr_b = (I_ldsflda)b;
                                    ILFieldSpec item = unboxedExpr.item;
                                    ILFieldSpec item_1 = unboxedExpr_b.item;
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item, item_1);
                                }
                            }

                        // I_ldflda compares its single ILFieldSpec the same way as I_ldsflda. The
                        // two never equal each other, because their tags (62 and 61) differ.
                        case 62:
                            {
                                {
                                    var unboxedExpr = (I_ldflda)this;
                                    var unboxedExpr_b = (I_ldflda)b;
                                    ILFieldSpec item = unboxedExpr.item;
                                    ILFieldSpec item_1 = unboxedExpr_b.item;
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item, item_1);
                                }
                            }

                        // I_stsfld mirrors I_ldsfld: ILVolatility first, then the ILFieldSpec
                        // through generic equality.
                        case 63:
                            {
                                {
                                    var unboxedExpr = (I_stsfld)this;
                                    var unboxedExpr_b = (I_stsfld)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILVolatility notop0 = unboxedExpr.item1;
                                        ILVolatility notop1 = unboxedExpr_b.item1;
                                        if (notop0.Equals(notop1, c))
                                        {
                                            ILFieldSpec item_259 = unboxedExpr.item2;
                                            ILFieldSpec item_258 = unboxedExpr_b.item2;
                                            // The first argument after comp is still this side's
                                            // field spec and the second is b's, despite the local
                                            // names, so argument order matches the other cases.
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item_259, item_258);
                                        }
                                        else
                                        {
                                            // Differing volatility makes the static field stores
                                            // unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_stfld mirrors I_ldfld: ILAlignment, then ILVolatility, then
                        // ILFieldSpec, short-circuiting on the first difference.
                        case 64:
                            {
                                {
                                    var unboxedExpr = (I_stfld)this;
                                    var unboxedExpr_b = (I_stfld)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILAlignment notop0 = unboxedExpr.item1;
                                        ILAlignment notop1 = unboxedExpr_b.item1;
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILVolatility notop0_1 = unboxedExpr.item2;
                                            ILVolatility notop1_1 = unboxedExpr_b.item2;
                                            // Alignment already matched, and volatility is checked
                                            // before the field spec.
                                            if (notop0_1.Equals(notop1_1, c_1))
                                            {
                                                ILFieldSpec item_267 = unboxedExpr.item3;
                                                ILFieldSpec item_268 = unboxedExpr_b.item3;
                                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item_267, item_268);
                                            }
                                            else
                                            {
                                                // Volatility differs, so the stores are unequal.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Alignment differs, so the stores are unequal
                                            // regardless of the other fields.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_ldstr compares its string payload with the static string.Equals, an
                        // ordinal, case-sensitive comparison that ignores comp.
                        case 65:
                            {
                                {
                                    var unboxedExpr = (I_ldstr)this;
                                    var unboxedExpr_b = (I_ldstr)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    // By string.Equals semantics, two null strings are equal, null
                                    // against non-null is unequal, and "A" against "a" is unequal.
                                    return string.Equals(unboxedExpr.item, unboxedExpr_b.item);
                                }
                            }

                        // I_isinst has one ILType field, compared through its Equals(obj, comp)
                        // with the outer comparer.
                        case 66:
                            {
                                {
                                    var unboxedExpr = (I_isinst)this;
                                    var unboxedExpr_b = (I_isinst)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_castclass compares a single ILType with the supplied comparer. It
                        // never equals an I_isinst over the same type, because their tags (67 and
                        // 66) differ.
                        case 67:
                            {
                                {
                                    var unboxedExpr = (I_castclass)this;
                                    var unboxedExpr_b = (I_castclass)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_ldtoken compares its ILToken payload through the token's own
                        // Equals(obj, comp).
                        case 68:
                            {
                                {
                                    var unboxedExpr = (I_ldtoken)this;
                                    var unboxedExpr_b = (I_ldtoken)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILToken notop0 = unboxedExpr.item;
                                    ILToken notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_ldvirtftn compares one ILMethodSpec through F# generic equality. It
                        // never equals an I_ldftn naming the same method, because the tags (69 and
                        // 52) differ.
                        case 69:
                            {
                                {
                                    var unboxedExpr = (I_ldvirtftn)this;
                                    var unboxedExpr_b = (I_ldvirtftn)b;
                                    ILMethodSpec item = unboxedExpr.item;
                                    ILMethodSpec item_1 = unboxedExpr_b.item;
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, item, item_1);
                                }
                            }

                        // I_cpobj has a single ILType compared with the supplied comparer.
                        case 70:
                            {
                                {
                                    var unboxedExpr = (I_cpobj)this;
                                    var unboxedExpr_b = (I_cpobj)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_initobj has a single ILType compared with the supplied comparer.
                        case 71:
                            {
                                {
                                    var unboxedExpr = (I_initobj)this;
                                    var unboxedExpr_b = (I_initobj)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_ldobj chains ILAlignment, ILVolatility and ILType, each compared
                        // through Equals(obj, comp) and each read only after its predecessors
                        // matched.
                        case 72:
                            {
                                {
                                    var unboxedExpr = (I_ldobj)this;
                                    var unboxedExpr_b = (I_ldobj)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILAlignment notop0 = unboxedExpr.item1;
                                        ILAlignment notop1 = unboxedExpr_b.item1;
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILVolatility notop0_1 = unboxedExpr.item2;
                                            ILVolatility notop1_1 = unboxedExpr_b.item2;
                                            // With alignment equal, volatility is checked next.
                                            // The ILType is reached only if both prefix fields
                                            // agree.
                                            if (notop0_1.Equals(notop1_1, c_1))
                                            {
                                                System.Collections.IEqualityComparer c_2 = comp;
                                                ILType notop0_2 = unboxedExpr.item3;
                                                ILType notop1_2 = unboxedExpr_b.item3;
                                                return notop0_2.Equals(notop1_2, c_2);
                                            }
                                            else
                                            {
                                                // Volatility differs, so the two loads are unequal.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Alignment differs, so the two loads are unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_stobj uses the same three-field chain as I_ldobj, ending with the
                        // ILType.
                        case 73:
                            {
                                {
                                    var unboxedExpr = (I_stobj)this;
                                    var unboxedExpr_b = (I_stobj)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILAlignment notop0 = unboxedExpr.item1;
                                        ILAlignment notop1 = unboxedExpr_b.item1;
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILVolatility notop0_1 = unboxedExpr.item2;
                                            ILVolatility notop1_1 = unboxedExpr_b.item2;
                                            // Alignment already matched. Volatility must also
                                            // match before the ILType is compared.
                                            if (notop0_1.Equals(notop1_1, c_1))
                                            {
                                                System.Collections.IEqualityComparer c_2 = comp;
                                                ILType notop0_2 = unboxedExpr.item3;
                                                ILType notop1_2 = unboxedExpr_b.item3;
                                                return notop0_2.Equals(notop1_2, c_2);
                                            }
                                            else
                                            {
                                                // Volatility differs, so the two stores are unequal.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Alignment differs, so the two stores are unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_box compares its single ILType through the type's Equals with comp.
                        case 74:
                            {
                                {
                                    var unboxedExpr = (I_box)this;
                                    var unboxedExpr_b = (I_box)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_unbox compares its single ILType with the supplied comparer.
                        case 75:
                            {
                                {
                                    var unboxedExpr = (I_unbox)this;
                                    var unboxedExpr_b = (I_unbox)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_unbox_any has one ILType compared with the comparer. Its tag (76)
                        // keeps it distinct from I_unbox and I_box over the same type.
                        case 76:
                            {
                                {
                                    var unboxedExpr = (I_unbox_any)this;
                                    var unboxedExpr_b = (I_unbox_any)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_sizeof compares one ILType with the supplied comparer.
                        case 77:
                            {
                                {
                                    var unboxedExpr = (I_sizeof)this;
                                    var unboxedExpr_b = (I_sizeof)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_ldelem compares one ILBasicType through Equals(obj, comp).
                        case 78:
                            {
                                {
                                    var unboxedExpr = (I_ldelem)this;
                                    var unboxedExpr_b = (I_ldelem)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILBasicType notop0 = unboxedExpr.item;
                                    ILBasicType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_stelem compares one ILBasicType through Equals(obj, comp). It never
                        // equals an I_ldelem over the same basic type, because their tags (79 and
                        // 78) differ.
                        case 79:
                            {
                                {
                                    var unboxedExpr = (I_stelem)this;
                                    var unboxedExpr_b = (I_stelem)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILBasicType notop0 = unboxedExpr.item;
                                    ILBasicType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_ldelema compares an ILReadonly, then an ILArrayShape, then an ILType,
                        // stopping at the first difference.
                        case 80:
                            {
                                {
                                    var unboxedExpr = (I_ldelema)this;
                                    var unboxedExpr_b = (I_ldelema)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILReadonly notop0 = unboxedExpr.item1;
                                        ILReadonly notop1 = unboxedExpr_b.item1;
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILArrayShape notop0_1 = unboxedExpr.item2;
                                            ILArrayShape notop1_1 = unboxedExpr_b.item2;
                                            // The array shapes are only compared once the readonly
                                            // flags matched.
                                            if (notop0_1.Equals(notop1_1, c_1))
                                            {
                                                System.Collections.IEqualityComparer c_2 = comp;
                                                ILType notop0_2 = unboxedExpr.item3;
                                                ILType notop1_2 = unboxedExpr_b.item3;
                                                // When readonly flag and shape both agree, the
                                                // element ILType decides the result.
                                                return notop0_2.Equals(notop1_2, c_2);
                                            }
                                            else
                                            {
                                                // Same readonly flag but different array shape makes
                                                // the instructions unequal.
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Differing readonly flags end the comparison
                                            // immediately.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_ldelem_any compares the ILArrayShape first, then the element ILType.
                        case 81:
                            {
                                {
                                    var unboxedExpr = (I_ldelem_any)this;
                                    var unboxedExpr_b = (I_ldelem_any)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILArrayShape notop0 = unboxedExpr.item1;
                                        ILArrayShape notop1 = unboxedExpr_b.item1;
                                        // Worked example: two values with the same element type
                                        // but different array shapes fail here and return false,
                                        // and the ILType comparison is skipped.
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILType notop0_1 = unboxedExpr.item2;
                                            ILType notop1_1 = unboxedExpr_b.item2;
                                            return notop0_1.Equals(notop1_1, c_1);
                                        }
                                        else
                                        {
                                            // The shapes differ, so the instructions are unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_stelem_any has the same two-field layout as I_ldelem_any:
                        // ILArrayShape, then ILType.
                        case 82:
                            {
                                {
                                    var unboxedExpr = (I_stelem_any)this;
                                    var unboxedExpr_b = (I_stelem_any)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILArrayShape notop0 = unboxedExpr.item1;
                                        ILArrayShape notop1 = unboxedExpr_b.item1;
                                        // The shape comparison gates the element-type check.
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILType notop0_1 = unboxedExpr.item2;
                                            ILType notop1_1 = unboxedExpr_b.item2;
                                            return notop0_1.Equals(notop1_1, c_1);
                                        }
                                        else
                                        {
                                            // Differing array shapes make the instructions
                                            // unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_newarr compares an ILArrayShape and then an ILType, each with the
                        // supplied comparer.
                        case 83:
                            {
                                {
                                    var unboxedExpr = (I_newarr)this;
                                    var unboxedExpr_b = (I_newarr)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILArrayShape notop0 = unboxedExpr.item1;
                                        ILArrayShape notop1 = unboxedExpr_b.item1;
                                        // The element type is compared only when the shapes agree.
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILType notop0_1 = unboxedExpr.item2;
                                            ILType notop1_1 = unboxedExpr_b.item2;
                                            return notop0_1.Equals(notop1_1, c_1);
                                        }
                                        else
                                        {
                                            // Differing shapes make the two I_newarr values
                                            // unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_mkrefany compares its single ILType with the comparer.
                        case 85:
                            {
                                {
                                    var unboxedExpr = (I_mkrefany)this;
                                    var unboxedExpr_b = (I_mkrefany)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_refanyval compares its single ILType with the comparer.
                        case 87:
                            {
                                {
                                    var unboxedExpr = (I_refanyval)this;
                                    var unboxedExpr_b = (I_refanyval)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // I_cpblk compares two fields, ILAlignment and then ILVolatility, and
                        // carries nothing else to compare.
                        case 91:
                            {
                                {
                                    var unboxedExpr = (I_cpblk)this;
                                    var unboxedExpr_b = (I_cpblk)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILAlignment notop0 = unboxedExpr.item1;
                                        ILAlignment notop1 = unboxedExpr_b.item1;
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILVolatility notop0_1 = unboxedExpr.item2;
                                            ILVolatility notop1_1 = unboxedExpr_b.item2;
                                            // Alignment has matched, so volatility alone decides
                                            // the result.
                                            return notop0_1.Equals(notop1_1, c_1);
                                        }
                                        else
                                        {
                                            // Differing alignment makes the two block copies
                                            // unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // I_initblk has the same two-field layout as I_cpblk. Its tag (92) keeps
                        // the two apart.
                        case 92:
                            {
                                {
                                    var unboxedExpr = (I_initblk)this;
                                    var unboxedExpr_b = (I_initblk)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        ILAlignment notop0 = unboxedExpr.item1;
                                        ILAlignment notop1 = unboxedExpr_b.item1;
                                        if (notop0.Equals(notop1, c))
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            ILVolatility notop0_1 = unboxedExpr.item2;
                                            ILVolatility notop1_1 = unboxedExpr_b.item2;
                                            // Alignment has matched, so the volatility comparison
                                            // is the result.
                                            return notop0_1.Equals(notop1_1, c_1);
                                        }
                                        else
                                        {
                                            // Differing alignment makes the instructions unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // EI_ilzero compares its single ILType with the supplied comparer.
                        case 93:
                            {
                                {
                                    var unboxedExpr = (EI_ilzero)this;
                                    var unboxedExpr_b = (EI_ilzero)b;
                                    System.Collections.IEqualityComparer c = comp;
                                    ILType notop0 = unboxedExpr.item;
                                    ILType notop1 = unboxedExpr_b.item;
                                    return notop0.Equals(notop1, c);
                                }
                            }

                        // EI_ldlen_multi compares two fields, both with ==. The comparer therefore
                        // never affects this case.
                        case 94:
                            {
                                {
                                    var unboxedExpr = (EI_ldlen_multi)this;
                                    var unboxedExpr_b = (EI_ldlen_multi)b;

                                    {
                                        System.Collections.IEqualityComparer c = comp;
                                        // item1 is compared first, and item2 is only examined when
                                        // item1 matches.
                                        if (unboxedExpr.item1 == unboxedExpr_b.item1)
                                        {
                                            System.Collections.IEqualityComparer c_1 = comp;
                                            // For example, item1 values 2 and 2 followed by item2
                                            // values 1 and 0 give false here.
                                            return unboxedExpr.item2 == unboxedExpr_b.item2;
                                        }
                                        else
                                        {
                                            // Differing item1 values make the instructions
                                            // unequal.
                                            return false;
                                        }
                                    }
                                }
                            }

                        // Any tag not listed above gives true as soon as the tags match. That
                        // includes 0 to 10, 14 to 33, 47, 54 to 56, 58, 84, 86, 88 to 90, and
                        // anything above 94. No fields of such cases are read here.
                        default:
                            {
                                return true;
                            }
                    }
                }
                else
                {
                    // The tags differ, so the two objects are different case classes of ILInstr,
                    // and no field comparison is attempted.
                    return false;
                }
            }
        }
    }
}
