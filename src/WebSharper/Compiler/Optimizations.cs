/*
 * Holds shared static optimizer state: a hashed one-element address list "Array" and a mutable
 * integer counter starting at zero.
 */
using System;
using Microsoft.FSharp.Collections;
using WebSharper.Core;

namespace WebSharper.Compiler
{
	internal static class Optimizations
	{
		internal static readonly Hashed<FSharpList<string>> arrayModuleAddress;
		internal static int counter = 0;

		static Optimizations()
		{
			// Built once in the static constructor, so every reader shares this same Hashed
			// instance.
			arrayModuleAddress = new Hashed<FSharpList<string>>(FSharpList<string>.Cons("Array", FSharpList<string>.Empty));
		}
	}
}
