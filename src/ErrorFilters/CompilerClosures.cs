/*
 * Three F# function values built on FSharpFunc: one returns its string unchanged, one forwards an
 * exception to another function, and one tests whether a diagnostic has Error severity.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Compiler.SourceCodeServices;
namespace ErrorFilters
{
    internal static class CompilerClosures
    {
        [Serializable]
        internal sealed class IdentityStringFunc : FSharpFunc<string, string>
        {
            public override string Invoke(string x)
            {
                return x;
            }

            [DebuggerNonUserCode]
            internal IdentityStringFunc()
            {
            }
        }
        [Serializable]
        internal sealed class ExceptionToStringFunc : FSharpFunc<Exception, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Exception, string> Inner;

            /// <summary>
            /// Has no logic of its own; the result is whatever Inner returns, and a null Inner
            /// makes this throw NullReferenceException.
            /// </summary>
            public override string Invoke(Exception exception)
            {
                return Inner.Invoke(exception);
            }

            [DebuggerNonUserCode]
            internal ExceptionToStringFunc(FSharpFunc<Exception, string> inner)
            {
                // Inner is a public field, so it can be replaced after construction.
                this.Inner = inner;
            }
        }
        [Serializable]
        internal sealed class ErrorSeverityCheck : FSharpFunc<FSharpErrorInfo, bool>
        {
            public override bool Invoke(FSharpErrorInfo e)
            {
                FSharpErrorSeverity severity = e.Severity;
                FSharpErrorSeverity expected = FSharpErrorSeverity.Error;
                // F# structural equality on the enum values, so a diagnostic with Warning severity
                // yields false.
                return Operators.Equals(severity, expected);
            }

            [DebuggerNonUserCode]
            internal ErrorSeverityCheck()
            {
            }
        }
    }
}
