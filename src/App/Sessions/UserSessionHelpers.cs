/*
 * Turns the session's optional logged-in user into an async plain string: LoggedInUserLookup asks
 * the session for the user and binds the result into OptionValueAsync, which unwraps it.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using WebSharper;

namespace App.Sessions
{
    internal static class UserSessionHelpers
    {
        [global::System.Serializable]
        internal sealed class OptionValueAsync : FSharpFunc<FSharpOption<string>, FSharpAsync<string>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal OptionValueAsync()
            {
            }
            public override FSharpAsync<string> Invoke(FSharpOption<string> user)
            {
                // F# represents None as null, so a missing user yields a null string rather than
                // an exception.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<string>((user == null) ? null : user.Value);
            }
        }

        [global::System.Serializable]
        internal sealed class LoggedInUserLookup : FSharpFunc<Unit, FSharpAsync<string>>
        {
            /// <summary>
            /// Must be set before Invoke runs, since it is the session being queried.
            /// </summary>
            public WebSharper.Web.IUserSession @this;
            public override FSharpAsync<string> Invoke(Unit unitVar)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpOption<string>, string>(this.@this.GetLoggedInUser(), new OptionValueAsync());
            }
        }
    }
}
