/*
 * Serves files from a temporary root through BrowseFileHandler and BrowseFileFunc, each used as a
 * curried function from file name to web part. It checks the status and bytes, and that names
 * outside the root get no answer.
 */
using System.IO;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Suave.Types;
using WebFiles;
using Xunit;

public class WebFileTests
{
    static HttpContext Serve(FSharpFunc<string, FSharpFunc<HttpContext, FSharpAsync<FSharpOption<HttpContext>>>> handler, string name)
    {
        // None is null, so the null-conditional gives null when no part answered.
        var answer = FSharpAsync.RunSynchronously(handler.Invoke(name).Invoke(new HttpContext()), null, null);
        return answer?.Value;
    }

    [Fact]
    public void ServesFilesUnderTheRoot()
    {
        var root = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(root, "a.txt"), "first");
        File.WriteAllBytes(Path.Combine(root, "b.bin"), new byte[] { 0, 1, 2 });
        // This file's path starts with the root's path text but lies outside the root, so a prefix
        // check without a trailing separator would serve it.
        File.WriteAllText(root + ".txt", "beside the root");
        foreach (var handler in new FSharpFunc<string, FSharpFunc<HttpContext, FSharpAsync<FSharpOption<HttpContext>>>>[] {
            new FileHandlers.BrowseFileHandler(root), new FileHandlers.BrowseFileFunc(root) })
        {
            var a = Serve(handler, "a.txt");
            Assert.Equal(200, a.Status);
            Assert.Equal("first"u8.ToArray(), a.Body);
            Assert.Equal(new byte[] { 0, 1, 2 }, Serve(handler, "b.bin").Body);
            Assert.Null(Serve(handler, "missing.txt"));
            // Reaching the sibling file through ".." or by its absolute path must both give null.
            Assert.Null(Serve(handler, "../" + Path.GetFileName(root) + ".txt"));
            Assert.Null(Serve(handler, root + ".txt"));
        }
        Directory.Delete(root, true);
        File.Delete(root + ".txt");
    }
}
