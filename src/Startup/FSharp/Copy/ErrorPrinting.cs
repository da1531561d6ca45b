/*
 * Builds a fixed set of five warning numbers once, in the static constructor, and exposes it for
 * membership lookup.
 */
using Microsoft.FSharp.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace Startup.FSharp.Copy
{
    internal static class ErrorPrinting
    {        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly HashSet<int> specialWarningNumbers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int initializationCheck;
        static ErrorPrinting()
        {            
            // The F# list is read only as a sequence, so its order does not carry into the
            // HashSet.
            specialWarningNumbers = new HashSet<int>(FSharpList<int>.Cons(21, FSharpList<int>.Cons(22, FSharpList<int>.Cons(52, FSharpList<int>.Cons(45, FSharpList<int>.Cons(1178, FSharpList<int>.Empty))))));
        }
    }
}
