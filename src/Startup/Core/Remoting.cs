/*
 * Holds shared static state, a map from each type to one object and an integer counter, both
 * hidden from debugger views.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Startup.Core {
    internal static class Remoting {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Dictionary<Type, Object> InstancesByType = new Dictionary<Type, Object>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int Counter;
    }
}
