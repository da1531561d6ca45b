/*
 * Holds static state for the compiler front end: an optional timestamp cell, a pair of handler
 * functions, two functions taken from the WebSharper front end's log handlers, and a counter.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;

namespace Startup.Compiler {
    internal static class FrontEnd {
        /// <summary>
        /// Starts as None, since F# represents None as null; the ref cell lets callers replace its
        /// value while the field stays readonly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpRef<FSharpOption<DateTime>> LastTimestamp
            = new FSharpRef<FSharpOption<DateTime>>(null);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Tuple<FSharpFunc<Unit, Unit>, FSharpFunc<string, Unit>> Handlers 
            = new Tuple<FSharpFunc<Unit, Unit>, FSharpFunc<string, Unit>>(
                new UnitAction(),
                new MessageWriter());

        /// <summary>
        /// Item2 of LogHandlers is read once, when the type initializes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpFunc<string, Unit> LogWriter 
            = WebSharper.Compiler.FrontEnd.LogHandlers.Item2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpFunc<Unit, Unit> FlushAction 
            = WebSharper.Compiler.FrontEnd.LogHandlers.Item1;

        /// <summary>
        /// Plain static field that starts at zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int Counter;
    }
}
