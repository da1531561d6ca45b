/*
 * Builds curried F# function values for string transformations and for resolving Mono.Cecil type
 * references through a TypeBuilder. Each class derives from FSharpFunc and takes one argument per
 * Invoke. It applies that argument to a captured function or builder, then wraps the partial
 * result in the class for the next argument, so a chain such as Triple, then Pair, then a
 * one-argument function uses up its arguments one at a time. Adapter classes accept an FSharpList
 * or an array and pass it on as IEnumerable<TypeReference>. The builder closures get their inner
 * functions from ClosureFactory's Create methods and end in TypeBuilder.genericInstance or
 * TypeBuilder.commonType, with all state held in public fields set by each constructor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

using Mono.Cecil;

using WebSharper.InterfaceGenerator;

namespace AssemblyResolving
{
    internal static partial class ClosureFactory
    {
        /// <summary>
        /// Curried string function with two arguments still to come. Invoke applies one string to
        /// WrappedFunction and wraps the remaining one-argument function in PartiallyAppliedSingle,
        /// so the next step also runs through a wrapper rather than the raw function.
        /// </summary>
        [Serializable]
        internal sealed class PartiallyAppliedPair : FSharpFunc<string, FSharpFunc<string, string>>
        {
            /// <summary>
            /// Hidden from debugger variable windows. Because the field is public and mutable,
            /// assigning it after construction changes what every later Invoke on this instance
            /// calls.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> WrappedFunction;
            /// <summary>
            /// Under Just My Code the debugger steps over this constructor. No null check is made,
            /// so a null function only fails, with a NullReferenceException, on the first Invoke.
            /// </summary>
            [DebuggerNonUserCode]
            internal PartiallyAppliedPair(FSharpFunc<string, FSharpFunc<string, string>> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override FSharpFunc<string, string> Invoke(string arg20)
            {
                // If WrappedFunction returns null, that null is still wrapped here, and the
                // failure shows up only when the returned wrapper is invoked.
                FSharpFunc<string, string> clo = WrappedFunction.Invoke(arg20);
                return new PartiallyAppliedSingle(clo);
            }
        }
        /// <summary>
        /// Entry point of a three-argument curried string chain. For a wrapped f, Invoke("a") gives
        /// a PartiallyAppliedPair over f("a"). Calling that with "b" gives a PartiallyAppliedSingle
        /// over f("a")("b"), which takes the third string.
        /// </summary>
        [Serializable]
        internal sealed class PartiallyAppliedTriple : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>
        {
            /// <summary>
            /// The function that receives the first argument; the other two reach it only through
            /// the closures it returns.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> WrappedFunction;
            [DebuggerNonUserCode]
            internal PartiallyAppliedTriple(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override FSharpFunc<string, FSharpFunc<string, string>> Invoke(string arg10)
            {
                // f gets exactly one argument here. The remaining two are supplied later through
                // the returned PartiallyAppliedPair.
                FSharpFunc<string, FSharpFunc<string, string>> clo = WrappedFunction.Invoke(arg10);
                return new PartiallyAppliedPair(clo);
            }
        }
        /// <summary>
        /// Returns its argument unchanged, null included, so it works as a do-nothing
        /// transformation wherever an FSharpFunc&lt;string, string&gt; is expected. It holds no
        /// fields, so one instance can serve every caller.
        /// </summary>
        [Serializable]
        internal sealed class IdentityStringOne : FSharpFunc<string, string>
        {
            [DebuggerNonUserCode]
            internal IdentityStringOne()
            {
            }
            public override string Invoke(string x)
            {
                return x;
            }
        }
        /// <summary>
        /// Last link of the PartialForwarder chain. It passes one string to WrappedFunction and
        /// returns that result unchanged, adding no logic of its own.
        /// </summary>
        [Serializable]
        internal sealed class StringFunctionForwarder : FSharpFunc<string, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, string> WrappedFunction;
            [DebuggerNonUserCode]
            internal StringFunctionForwarder(FSharpFunc<string, string> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override string Invoke(string arg30)
            {
                // A null WrappedFunction throws here, not at construction.
                return WrappedFunction.Invoke(arg30);
            }
        }
        /// <summary>
        /// Middle link of the PartialForwarder chain. It applies the second argument and wraps the
        /// resulting one-argument function in StringFunctionForwarder.
        /// </summary>
        [Serializable]
        internal sealed class PartialForwarderPair : FSharpFunc<string, FSharpFunc<string, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> WrappedFunction;
            [DebuggerNonUserCode]
            internal PartialForwarderPair(FSharpFunc<string, FSharpFunc<string, string>> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override FSharpFunc<string, string> Invoke(string arg20)
            {
                FSharpFunc<string, string> clo = WrappedFunction.Invoke(arg20);
                return new StringFunctionForwarder(clo);
            }
        }
        /// <summary>
        /// Start of a second three-argument string chain, which ends in StringFunctionForwarder
        /// instead of PartiallyAppliedSingle. Tracing a wrapped f:
        /// Invoke("a").Invoke("b").Invoke("c") evaluates f.Invoke("a"), then Invoke("b") on that
        /// result, then Invoke("c"), and returns f's final string.
        /// </summary>
        [Serializable]
        internal sealed class PartialForwarderTriple : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> WrappedFunction;
            [DebuggerNonUserCode]
            internal PartialForwarderTriple(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override FSharpFunc<string, FSharpFunc<string, string>> Invoke(string arg10)
            {
                // Only the first argument is consumed here. Each later argument creates one more
                // wrapper object before f is finished.
                FSharpFunc<string, FSharpFunc<string, string>> clo = WrappedFunction.Invoke(arg10);
                return new PartialForwarderPair(clo);
            }
        }
        /// <summary>
        /// Same identity behaviour as IdentityStringOne, but as its own type: returns the input
        /// string, or null, untouched.
        /// </summary>
        [Serializable]
        internal sealed class IdentityStringTwo : FSharpFunc<string, string>
        {
            [DebuggerNonUserCode]
            internal IdentityStringTwo()
            {
            }
            public override string Invoke(string x)
            {
                return x;
            }
        }
        /// <summary>
        /// Passes one string to WrappedFunction. It is the last link of the two-argument chain that
        /// StringForwarderPartial starts.
        /// </summary>
        [Serializable]
        internal sealed class StringForwarder : FSharpFunc<string, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, string> WrappedFunction;
            [DebuggerNonUserCode]
            internal StringForwarder(FSharpFunc<string, string> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override string Invoke(string arg20)
            {
                return WrappedFunction.Invoke(arg20);
            }
        }
        /// <summary>
        /// Two-argument curried string function. Invoke("a") returns a StringForwarder over f("a"),
        /// whose Invoke("b") yields f("a")("b").
        /// </summary>
        [Serializable]
        internal sealed class StringForwarderPartial : FSharpFunc<string, FSharpFunc<string, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> WrappedFunction;
            [DebuggerNonUserCode]
            internal StringForwarderPartial(FSharpFunc<string, FSharpFunc<string, string>> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override FSharpFunc<string, string> Invoke(string arg10)
            {
                // The partial result is computed now, so any side effects of f's first step happen
                // at this call, not when the second argument arrives.
                FSharpFunc<string, string> clo = WrappedFunction.Invoke(arg10);
                return new StringForwarder(clo);
            }
        }
        /// <summary>
        /// Another stateless identity function: the string passed in is the string returned.
        /// </summary>
        [Serializable]
        internal sealed class IdentityStringThree : FSharpFunc<string, string>
        {
            [DebuggerNonUserCode]
            internal IdentityStringThree()
            {
            }
            public override string Invoke(string x)
            {
                return x;
            }
        }
        /// <summary>
        /// One-argument forwarder with the same behaviour as StringForwarder; it ends the chain
        /// built by StringForwarderAltPartial.
        /// </summary>
        [Serializable]
        internal sealed class StringForwarderAlt : FSharpFunc<string, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, string> WrappedFunction;
            [DebuggerNonUserCode]
            internal StringForwarderAlt(FSharpFunc<string, string> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override string Invoke(string arg20)
            {
                return WrappedFunction.Invoke(arg20);
            }
        }
        /// <summary>
        /// Two-argument curried string function that applies the first string at once and wraps the
        /// rest in StringForwarderAlt.
        /// </summary>
        [Serializable]
        internal sealed class StringForwarderAltPartial : FSharpFunc<string, FSharpFunc<string, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> WrappedFunction;
            [DebuggerNonUserCode]
            internal StringForwarderAltPartial(FSharpFunc<string, FSharpFunc<string, string>> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override FSharpFunc<string, string> Invoke(string arg10)
            {
                FSharpFunc<string, string> clo = WrappedFunction.Invoke(arg10);
                return new StringForwarderAlt(clo);
            }
        }
        /// <summary>
        /// Lets a function written for IEnumerable&lt;TypeReference&gt; be called with an F# list.
        /// FSharpList&lt;T&gt; implements IEnumerable&lt;T&gt;, so the list reference is handed on
        /// with no conversion, and an empty list reaches the wrapped function as an empty sequence.
        /// </summary>
        [Serializable]
        internal sealed class TypeReferenceListAdapter : FSharpFunc<FSharpList<TypeReference>, TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<IEnumerable<TypeReference>, TypeReference> WrappedFunction;
            [DebuggerNonUserCode]
            internal TypeReferenceListAdapter(FSharpFunc<IEnumerable<TypeReference>, TypeReference> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override TypeReference Invoke(FSharpList<TypeReference> arg10)
            {
                return WrappedFunction.Invoke(arg10);
            }
        }
        /// <summary>
        /// Curried generic-instance builder over a captured TypeBuilder. The first Invoke takes the
        /// generic definition and the second takes the type arguments as an F# list. The result
        /// comes from the function that ClosureFactory.CreateGenericInstance returns for this
        /// builder and definition.
        /// </summary>
        [Serializable]
        internal sealed class GenericInstanceBuilderFirst : FSharpFunc<TypeReference, FSharpFunc<FSharpList<TypeReference>, TypeReference>>
        {
            /// <summary>
            /// Read again on each Invoke, so assigning a different builder affects only closures
            /// created after that point.
            /// </summary>
            public TypeBuilder Builder;
            [DebuggerNonUserCode]
            internal GenericInstanceBuilderFirst(TypeBuilder builder)
            {
                this.Builder = builder;
            }
            public override FSharpFunc<FSharpList<TypeReference>, TypeReference> Invoke(TypeReference arg00)
            {
                // Builds the inner function from the builder and this definition. The adapter
                // returned next only changes its parameter type from IEnumerable to FSharpList.
                FSharpFunc<IEnumerable<TypeReference>, TypeReference> clo = ClosureFactory.CreateGenericInstance(Builder, arg00);
                return new TypeReferenceListAdapter(clo);
            }
        }
        /// <summary>
        /// Final step of generic instantiation. It passes the stored definition and the supplied
        /// type arguments to TypeBuilder.genericInstance and returns its TypeReference. Both
        /// captured values are fixed at construction, so one instance can be invoked many times
        /// with different argument sequences.
        /// </summary>
        [Serializable]
        internal sealed class GenericInstanceFactory : FSharpFunc<IEnumerable<TypeReference>, TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypeBuilder Builder;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypeReference Definition;
            [DebuggerNonUserCode]
            internal GenericInstanceFactory(TypeBuilder builder, TypeReference definition)
            {
                this.Builder = builder;
                this.Definition = definition;
            }
            public override TypeReference Invoke(IEnumerable<TypeReference> args)
            {
                // The arguments go through as given. An empty sequence, or a count that does not
                // match the definition's parameters, is left to genericInstance to handle.
                return Builder.genericInstance(Definition, args);
            }
        }
        /// <summary>
        /// Same list-to-sequence adapter, paired with GenericInstanceBuilderSecond.
        /// </summary>
        [Serializable]
        internal sealed class TypeReferenceListAdapterAlt : FSharpFunc<FSharpList<TypeReference>, TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<IEnumerable<TypeReference>, TypeReference> WrappedFunction;
            [DebuggerNonUserCode]
            internal TypeReferenceListAdapterAlt(FSharpFunc<IEnumerable<TypeReference>, TypeReference> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override TypeReference Invoke(FSharpList<TypeReference> arg10)
            {
                return WrappedFunction.Invoke(arg10);
            }
        }
        /// <summary>
        /// Same shape as GenericInstanceBuilderFirst, but it gets its inner function from
        /// CreateGenericInstanceAlt and wraps it in TypeReferenceListAdapterAlt.
        /// </summary>
        [Serializable]
        internal sealed class GenericInstanceBuilderSecond : FSharpFunc<TypeReference, FSharpFunc<FSharpList<TypeReference>, TypeReference>>
        {
            public TypeBuilder Builder;
            [DebuggerNonUserCode]
            internal GenericInstanceBuilderSecond(TypeBuilder builder)
            {
                this.Builder = builder;
            }
            public override FSharpFunc<FSharpList<TypeReference>, TypeReference> Invoke(TypeReference arg00)
            {
                FSharpFunc<IEnumerable<TypeReference>, TypeReference> clo = ClosureFactory.CreateGenericInstanceAlt(Builder, arg00);
                return new TypeReferenceListAdapterAlt(clo);
            }
        }
        /// <summary>
        /// Same as GenericInstanceFactory: the captured definition plus the supplied arguments go
        /// straight to Builder.genericInstance.
        /// </summary>
        [Serializable]
        internal sealed class GenericInstanceFactoryAlt : FSharpFunc<IEnumerable<TypeReference>, TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypeBuilder Builder;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypeReference Definition;
            [DebuggerNonUserCode]
            internal GenericInstanceFactoryAlt(TypeBuilder builder, TypeReference definition)
            {
                this.Builder = builder;
                this.Definition = definition;
            }
            public override TypeReference Invoke(IEnumerable<TypeReference> args)
            {
                return Builder.genericInstance(Definition, args);
            }
        }
        /// <summary>
        /// Array adapter. A TypeReference[] implements IEnumerable&lt;TypeReference&gt;, so the
        /// array itself is passed through, and a zero-length array arrives as an empty sequence.
        /// </summary>
        [Serializable]
        internal sealed class TypeReferenceArrayAdapter : FSharpFunc<TypeReference[], TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<IEnumerable<TypeReference>, TypeReference> WrappedFunction;
            [DebuggerNonUserCode]
            internal TypeReferenceArrayAdapter(FSharpFunc<IEnumerable<TypeReference>, TypeReference> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override TypeReference Invoke(TypeReference[] arg20)
            {
                return WrappedFunction.Invoke(arg20);
            }
        }
        /// <summary>
        /// Applies a type name to WrappedFunction, then adapts the returned sequence-taking
        /// function to take an array. This gives the shape name, then TypeReference[], then
        /// TypeReference.
        /// </summary>
        [Serializable]
        internal sealed class NamedTypeArrayResolver : FSharpFunc<string, FSharpFunc<TypeReference[], TypeReference>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<IEnumerable<TypeReference>, TypeReference>> WrappedFunction;
            [DebuggerNonUserCode]
            internal NamedTypeArrayResolver(FSharpFunc<string, FSharpFunc<IEnumerable<TypeReference>, TypeReference>> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override FSharpFunc<TypeReference[], TypeReference> Invoke(string arg10)
            {
                FSharpFunc<IEnumerable<TypeReference>, TypeReference> clo = WrappedFunction.Invoke(arg10);
                return new TypeReferenceArrayAdapter(clo);
            }
        }
        /// <summary>
        /// Top of a three-step resolver: assembly, then base type name, then type arguments as an
        /// array. Invoke(asm) asks CreateCommonTypeResolver for a function bound to Builder and
        /// asm, and wraps it so the last argument can be an array. For example,
        /// Invoke(asm).Invoke("Name").Invoke(new[] { t }) passes "Name", then the one-element
        /// array, to that function.
        /// </summary>
        [Serializable]
        internal sealed class AssemblyTypeResolverFactory : FSharpFunc<AssemblyDefinition, FSharpFunc<string, FSharpFunc<TypeReference[], TypeReference>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypeBuilder Builder;
            [DebuggerNonUserCode]
            internal AssemblyTypeResolverFactory(TypeBuilder builder)
            {
                this.Builder = builder;
            }
            public override FSharpFunc<string, FSharpFunc<TypeReference[], TypeReference>> Invoke(AssemblyDefinition arg00)
            {
                FSharpFunc<string, FSharpFunc<IEnumerable<TypeReference>, TypeReference>> clo = ClosureFactory.CreateCommonTypeResolver(Builder, arg00);
                return new NamedTypeArrayResolver(clo);
            }
        }
        /// <summary>
        /// Two-argument closure built on OptimizedClosures.FSharpFunc. Callers using
        /// FSharpFunc.InvokeFast pass the name and type arguments in one call, while a one-argument
        /// Invoke is handled by the base class, which returns a partial closure.
        /// </summary>
        [Serializable]
        internal sealed class CommonTypeResolver : OptimizedClosures.FSharpFunc<string, IEnumerable<TypeReference>, TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypeBuilder Builder;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public AssemblyDefinition assembly;
            [DebuggerNonUserCode]
            internal CommonTypeResolver(TypeBuilder builder, AssemblyDefinition assembly)
            {
                this.Builder = builder;
                this.assembly = assembly;
            }
            /// <summary>
            /// Hands the captured assembly and both arguments to TypeBuilder.commonType. Nothing is
            /// checked or cached here, so each call reaches commonType again.
            /// </summary>
            public override TypeReference Invoke(string baseName, IEnumerable<TypeReference> ts)
            {
                return Builder.commonType(assembly, baseName, ts);
            }
        }
        /// <summary>
        /// List-to-sequence adapter paired with GenericInstanceBuilderThird. It hands the F# list
        /// on unchanged.
        /// </summary>
        [Serializable]
        internal sealed class TypeReferenceListAdapterBeta : FSharpFunc<FSharpList<TypeReference>, TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<IEnumerable<TypeReference>, TypeReference> WrappedFunction;
            [DebuggerNonUserCode]
            internal TypeReferenceListAdapterBeta(FSharpFunc<IEnumerable<TypeReference>, TypeReference> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override TypeReference Invoke(FSharpList<TypeReference> arg10)
            {
                return WrappedFunction.Invoke(arg10);
            }
        }
        /// <summary>
        /// Curried builder that gets its inner function from CreateGenericInstanceBeta and exposes
        /// it as taking an F# list.
        /// </summary>
        [Serializable]
        internal sealed class GenericInstanceBuilderThird : FSharpFunc<TypeReference, FSharpFunc<FSharpList<TypeReference>, TypeReference>>
        {
            public TypeBuilder Builder;
            [DebuggerNonUserCode]
            internal GenericInstanceBuilderThird(TypeBuilder builder)
            {
                this.Builder = builder;
            }
            public override FSharpFunc<FSharpList<TypeReference>, TypeReference> Invoke(TypeReference arg00)
            {
                FSharpFunc<IEnumerable<TypeReference>, TypeReference> clo = ClosureFactory.CreateGenericInstanceBeta(Builder, arg00);
                return new TypeReferenceListAdapterBeta(clo);
            }
        }
        /// <summary>
        /// Binds a builder and a definition, then passes each argument sequence to genericInstance.
        /// </summary>
        [Serializable]
        internal sealed class GenericInstanceFactoryBeta : FSharpFunc<IEnumerable<TypeReference>, TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypeBuilder Builder;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypeReference Definition;
            [DebuggerNonUserCode]
            internal GenericInstanceFactoryBeta(TypeBuilder builder, TypeReference definition)
            {
                this.Builder = builder;
                this.Definition = definition;
            }
            public override TypeReference Invoke(IEnumerable<TypeReference> args)
            {
                return Builder.genericInstance(Definition, args);
            }
        }
        /// <summary>
        /// List-to-sequence adapter for the Gamma builder.
        /// </summary>
        [Serializable]
        internal sealed class TypeReferenceListAdapterGamma : FSharpFunc<FSharpList<TypeReference>, TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<IEnumerable<TypeReference>, TypeReference> WrappedFunction;
            [DebuggerNonUserCode]
            internal TypeReferenceListAdapterGamma(FSharpFunc<IEnumerable<TypeReference>, TypeReference> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override TypeReference Invoke(FSharpList<TypeReference> arg10)
            {
                return WrappedFunction.Invoke(arg10);
            }
        }
        /// <summary>
        /// Curried builder that gets its inner function from CreateGenericInstanceGamma, then wraps
        /// it in TypeReferenceListAdapterGamma.
        /// </summary>
        [Serializable]
        internal sealed class GenericInstanceBuilderFourth : FSharpFunc<TypeReference, FSharpFunc<FSharpList<TypeReference>, TypeReference>>
        {
            public TypeBuilder Builder;
            [DebuggerNonUserCode]
            internal GenericInstanceBuilderFourth(TypeBuilder builder)
            {
                this.Builder = builder;
            }
            public override FSharpFunc<FSharpList<TypeReference>, TypeReference> Invoke(TypeReference arg00)
            {
                FSharpFunc<IEnumerable<TypeReference>, TypeReference> clo = ClosureFactory.CreateGenericInstanceGamma(Builder, arg00);
                return new TypeReferenceListAdapterGamma(clo);
            }
        }
        /// <summary>
        /// Same final genericInstance step as the other factories, with the definition captured at
        /// construction.
        /// </summary>
        [Serializable]
        internal sealed class GenericInstanceFactoryGamma : FSharpFunc<IEnumerable<TypeReference>, TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypeBuilder Builder;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypeReference Definition;
            [DebuggerNonUserCode]
            internal GenericInstanceFactoryGamma(TypeBuilder builder, TypeReference definition)
            {
                this.Builder = builder;
                this.Definition = definition;
            }
            public override TypeReference Invoke(IEnumerable<TypeReference> args)
            {
                return Builder.genericInstance(Definition, args);
            }
        }
        /// <summary>
        /// List-to-sequence adapter of the same form as the others. An empty list reaches the
        /// wrapped function as an empty sequence.
        /// </summary>
        [Serializable]
        internal sealed class TypeReferenceListAdapterDelta : FSharpFunc<FSharpList<TypeReference>, TypeReference>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<IEnumerable<TypeReference>, TypeReference> WrappedFunction;
            [DebuggerNonUserCode]
            internal TypeReferenceListAdapterDelta(FSharpFunc<IEnumerable<TypeReference>, TypeReference> wrappedFunction)
            {
                this.WrappedFunction = wrappedFunction;
            }
            public override TypeReference Invoke(FSharpList<TypeReference> arg10)
            {
                return WrappedFunction.Invoke(arg10);
            }
        }
    }
}
