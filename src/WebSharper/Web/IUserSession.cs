using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace WebSharper.Web
{
    /// <summary>
    /// A user's session as the host hands it in; nothing in this assembly implements it.
    /// </summary>
    public interface IUserSession
    {
        /// <summary>
        /// The logged-in user's name, or None when nobody is logged in.
        /// </summary>
        FSharpAsync<FSharpOption<string>> GetLoggedInUser();
    }
}
