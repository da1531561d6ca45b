/*
 * Keeps one shared assembly-resolution object and a closure class that passes a sender and
 * ResolveEventArgs pair to an AssemblyResolver's resolve method. That pair matches the shape of a
 * resolve-event handler. A separate module lists the bundle output kinds.
 */
namespace AssemblyResolving {
  using System;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Microsoft.FSharp.Core;

  internal static class ResolverHost {
    /// <summary>
    /// Built once during static initialization with a new ResolutionPolicy, then shared by every
    /// user of this class.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly WebSharper.Compiler.Implementation.AssemblyResolution Resolution = new WebSharper.Compiler.Implementation.AssemblyResolution(new WebSharper.Compiler.Implementation.ResolutionPolicy());

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static int InitState;

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResolveHandlerAdapter {
      /// <summary>
      /// Must be assigned before Invoke runs, because Invoke calls resolve through it.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public WebSharper.Compiler.AssemblyResolver @this;

      /// <summary>
      /// Passes both arguments through unchanged and returns the resolver's result as is.
      /// </summary>
      internal System.Reflection.Assembly Invoke(object delegateArg0, ResolveEventArgs delegateArg1) {
        return @this.resolve(delegateArg0, delegateArg1);
      }
    }
  }
}

namespace WebSharper.Compiler {
  using System;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using global::WebSharper.Core;
  using global::WebSharper.Core.DependencyAnalysis;
  using global::WebSharper.Core.JavaScript;
  using Microsoft.FSharp.Core;

  [AutoOpen]
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class BundleUtility {
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public enum BundleMode {
      CSS,
      HtmlHeaders,
      JavaScript,
      MinifiedJavaScript,
      TypeScript
    }
  }
}
