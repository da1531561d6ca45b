// Usage: dotnet run --project example -- ROOT FILE
// Serves FILE under ROOT through BrowseFileHandler, as a web host would run the web part once.
using System;
using System.Text;
using Microsoft.FSharp.Control;
using Suave.Types;
using WebFiles;

var part = new FileHandlers.BrowseFileHandler(args[0]).Invoke(args[1]);
var answer = FSharpAsync.RunSynchronously(part.Invoke(new HttpContext()), null, null);
if (answer == null)
{
    Console.WriteLine("No web part answered.");
    return 1;
}
Console.WriteLine(answer.Value.Status);
Console.WriteLine(Encoding.UTF8.GetString(answer.Value.Body));
return 0;
