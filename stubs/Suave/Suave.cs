// Stand-in for the Suave web server library, which no registry here serves. It holds only what
// the WebFiles handlers call: an HttpContext that carries a response status and body, and
// Files.browseFile, a web part that answers with a file under a root folder.
using System.IO;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Suave.Types;

namespace Suave.Types
{
    public sealed class HttpContext
    {
        public int Status;
        public byte[] Body = new byte[0];
    }
}

namespace Suave.Http
{
    public static class Files
    {
        /// <summary>
        /// The web part reads the file only when its async runs: Some of the context with status
        /// 200 and the file's bytes, or None (null) when there is no such file under the root folder.
        /// </summary>
        public static FSharpFunc<HttpContext, FSharpAsync<FSharpOption<HttpContext>>> browseFile(string rootPath, string fileName)
        {
            return FuncConvert.FromFunc<HttpContext, FSharpAsync<FSharpOption<HttpContext>>>(ctx =>
                ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<FSharpOption<HttpContext>>>(_ =>
                {
                    var root = Path.GetFullPath(rootPath);
                    var path = Path.GetFullPath(fileName, root);
                    // A name that leads out of the root folder (through .. or a rooted path) is no such file.
                    if (!path.StartsWith(Path.EndsInDirectorySeparator(root) ? root : root + Path.DirectorySeparatorChar, System.StringComparison.Ordinal) || !File.Exists(path))
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpOption<HttpContext>>(null);
                    ctx.Status = 200;
                    ctx.Body = File.ReadAllBytes(path);
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpOption<HttpContext>.Some(ctx));
                })));
        }
    }
}
