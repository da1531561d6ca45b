/*
 * Two F# function objects: one passes an exception to a wrapped formatter function and returns its
 * text, the other checks whether a compiler diagnostic has Error severity. Both derive from
 * FSharpFunc, so F# code can take them as ordinary function values.
 */
namespace CompilerErrorFilters
{
  internal static class ErrorFilters
  {
    [System.SerializableAttribute()]
    internal sealed class ExceptionFormatter : Microsoft.FSharp.Core.FSharpFunc<System.Exception, string>
    {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Microsoft.FSharp.Core.FSharpFunc<System.Exception, string> Formatter;

      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ExceptionFormatter(Microsoft.FSharp.Core.FSharpFunc<System.Exception, string> formatter)
      {
        this.Formatter = formatter;
      }

      /// <summary>
      /// Delegates straight to Formatter; if Formatter is null, this throws NullReferenceException.
      /// </summary>
      public override string Invoke(System.Exception arg10)
      {
        return this.Formatter.Invoke(arg10);
      }
    }

    [System.SerializableAttribute()]
    internal sealed class ErrorSeverityPredicate : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Compiler.SourceCodeServices.FSharpErrorInfo, bool>
    {
      [System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal ErrorSeverityPredicate()
      {
      }

      public override bool Invoke(Microsoft.FSharp.Compiler.SourceCodeServices.FSharpErrorInfo e)
      {
        Microsoft.FSharp.Compiler.SourceCodeServices.FSharpErrorSeverity a = e.Severity;

        Microsoft.FSharp.Compiler.SourceCodeServices.FSharpErrorSeverity b = Microsoft.FSharp.Compiler.SourceCodeServices.FSharpErrorSeverity.Error;

        // Any severity other than Error, such as Warning, yields false. The comparison goes
        // through F# generic equality rather than the == operator.
        return a.Equals((object)b, Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
    }
  }
}
