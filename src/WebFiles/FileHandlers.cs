/*
 * Wraps Suave's browseFile as curried F# function values: each object holds a root directory, and
 * invoking it with a file name returns the handler that serves that file from the root for an
 * HttpContext, asynchronously yielding an optional context.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Suave.Types;

namespace WebFiles
{
    internal static class FileHandlers
    {
        [Serializable]
        internal class BrowseFileHandler : FSharpFunc<string, FSharpFunc<HttpContext, FSharpAsync<FSharpOption<HttpContext>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public string rootPath;

            internal BrowseFileHandler(string rootPath)
            {
                this.rootPath = rootPath;
            }

            /// <summary>
            /// Partially applies browseFile with the root stored by the constructor, so the file
            /// name is the only input needed here.
            /// </summary>
            public override FSharpFunc<HttpContext, FSharpAsync<FSharpOption<HttpContext>>> Invoke(string fileName)
            {
                return Suave.Http.Files.browseFile(rootPath, fileName);
            }
        }

        [Serializable]
        internal class BrowseFileFunc : FSharpFunc<string, FSharpFunc<HttpContext, FSharpAsync<FSharpOption<HttpContext>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public string rootPath;

            internal BrowseFileFunc(string rootPath)
            {
                this.rootPath = rootPath;
            }

            /// <summary>
            /// Gives the same result as BrowseFileHandler.Invoke, using this instance's rootPath.
            /// </summary>
            public override FSharpFunc<HttpContext, FSharpAsync<FSharpOption<HttpContext>>> Invoke(string fileName)
            {
                return Suave.Http.Files.browseFile(rootPath, fileName);
            }
        }
    }
}
