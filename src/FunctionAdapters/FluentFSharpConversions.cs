/*
 * Wraps .NET Func delegates as F# function values, so C# lambdas can be passed where FSharpFunc is
 * expected. Each adapter overrides Invoke to forward its argument to the stored delegate and
 * return that delegate's result.
 */
using System;
using Microsoft.FSharp.Core;

namespace FunctionAdapters
{
    static class FlowAdapters
    {
        /// <summary>
        /// When F# code applies this function, Invoke passes the argument to Function and returns
        /// its result unchanged.
        /// </summary>
        [Serializable]
        internal sealed class FuncAdapter<A, B> : FSharpFunc<A, B>
        {
            /// <summary>
            /// Function is read on every Invoke, so reassigning it changes later calls, and a null
            /// delegate makes Invoke throw NullReferenceException.
            /// </summary>
            public Func<A, B> Function;
            [System.Diagnostics.DebuggerNonUserCode]
            internal FuncAdapter(Func<A, B> f) { this.Function = f; }
            public override B Invoke(A arg00) { return this.Function(arg00); }
        }
        /// <summary>
        /// Fixes the result type to Flow&lt;B&gt;, so a lambda building a flow step fits where F#
        /// expects A -&gt; Flow&lt;B&gt;.
        /// </summary>
        [Serializable]
        internal sealed class FlowFuncAdapter<A, B> : FSharpFunc<A, WebSharper.UI.Next.Flow<B>>
        {
            public Func<A, WebSharper.UI.Next.Flow<B>> Function;
            [System.Diagnostics.DebuggerNonUserCode]
            internal FlowFuncAdapter(Func<A, WebSharper.UI.Next.Flow<B>> f) { this.Function = f; }
            public override WebSharper.UI.Next.Flow<B> Invoke(A arg00) { return this.Function(arg00); }
        }
    }
    static class UnitAdapters
    {
        /// <summary>
        /// Forwards unit -&gt; unit, for callbacks that run only for their effects.
        /// </summary>
        [Serializable]
        internal sealed class UnitFuncAdapter : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>
        {
            public Func<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> Function;
            [System.Diagnostics.DebuggerNonUserCode]
            internal UnitFuncAdapter(Func<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> f) { this.Function = f; }
            public override Microsoft.FSharp.Core.Unit Invoke(Microsoft.FSharp.Core.Unit arg00) { return this.Function(arg00); }
        }
        /// <summary>
        /// Has the same shape and forwarding as FuncAdapter.
        /// </summary>
        [Serializable]
        internal sealed class GenericFuncAdapter<A, B> : FSharpFunc<A, B>
        {
            public Func<A, B> Function;
            [System.Diagnostics.DebuggerNonUserCode]
            internal GenericFuncAdapter(Func<A, B> f) { this.Function = f; }
            public override B Invoke(A arg00) { return this.Function(arg00); }
        }
    }
}
