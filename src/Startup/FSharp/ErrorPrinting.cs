/*
 * Keeps a static set of five integer codes, built once by the static constructor, alongside a
 * static integer field named report.
 */
using System.Collections.Generic;

namespace Startup.FSharp
{
	internal static class ErrorPrinting
	{
		internal static readonly global::System.Collections.Generic.HashSet<int> forceWarnOn;
		internal static int report;

		static ErrorPrinting() {
			// Nested Cons calls ending in Empty build the F# list 21, 22, 52, 45, 1178, which the
			// HashSet copies.
			forceWarnOn = new global::System.Collections.Generic.HashSet<int>(global::Microsoft.FSharp.Collections.FSharpList<int>.Cons(21, global::Microsoft.FSharp.Collections.FSharpList<int>.Cons(22, global::Microsoft.FSharp.Collections.FSharpList<int>.Cons(52, global::Microsoft.FSharp.Collections.FSharpList<int>.Cons(45, global::Microsoft.FSharp.Collections.FSharpList<int>.Cons(1178, global::Microsoft.FSharp.Collections.FSharpList<int>.Empty))))));
		}
	}
}
