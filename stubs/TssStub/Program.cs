// Stand-in for the TSS file service, an outside service that can't be had here. A small HTTP
// server on 127.0.0.1 that follows the protocol in README:
//   POST /upload?id=<upload>&name=<file>&chunk=<0,1,...>&last=<0|1>, header X-Api-Key, body = the piece
//     401 without the right key, 409 for a piece out of order, 200; the last piece is answered with
//     the download link.
//   GET /files/<upload>/<file> serves a stored file to anyone.
// Usage: mono TssStub.exe <port> <api-key> <store-dir>
using System.Net;
using System.Text;

namespace TssStub;

internal static class Program
{
    private static void Main(string[] args)
    {
        var port = int.Parse(args[0]);
        var apiKey = args[1];
        var store = Directory.CreateDirectory(args[2]).FullName;
        var nextChunk = new Dictionary<string, int>();

        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        Console.WriteLine($"TSS stand-in on http://127.0.0.1:{port}/, files in {store}");

        while (true)
        {
            var context = listener.GetContext();
            var request = context.Request;
            var response = context.Response;
            var status = 200;
            var answer = string.Empty;

            try
            {
                var path = request.Url.AbsolutePath;
                if (request.HttpMethod == "POST" && path == "/upload")
                {
                    var id = Path.GetFileName(request.QueryString["id"] ?? string.Empty);
                    var name = Path.GetFileName(request.QueryString["name"] ?? string.Empty);
                    var chunk = int.Parse(request.QueryString["chunk"] ?? "-1");
                    var file = Path.Combine(store, id, name);

                    if (request.Headers["X-Api-Key"] != apiKey)
                    {
                        status = 401;
                        answer = "Missing or wrong API key";
                    }
                    else if (id.Length == 0 || name.Length == 0 || chunk != (nextChunk.TryGetValue(file, out var expected) ? expected : 0))
                    {
                        status = 409;
                        answer = "Piece out of order";
                    }
                    else
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(file)!);
                        using (var output = new FileStream(file, chunk == 0 ? FileMode.Create : FileMode.Append))
                            request.InputStream.CopyTo(output);

                        nextChunk[file] = chunk + 1;
                        if (request.QueryString["last"] == "1")
                        {
                            nextChunk.Remove(file);
                            answer = $"http://{request.Url.Authority}/files/{Uri.EscapeDataString(id)}/{Uri.EscapeDataString(name)}";
                        }
                    }
                }
                else if (request.HttpMethod == "GET" && path.StartsWith("/files/"))
                {
                    var parts = path.Substring("/files/".Length).Split('/');
                    var file = Path.Combine(store, Path.GetFileName(Uri.UnescapeDataString(parts[0])),
                        Path.GetFileName(Uri.UnescapeDataString(parts.Length > 1 ? parts[1] : string.Empty)));
                    if (parts.Length == 2 && File.Exists(file) && !nextChunk.ContainsKey(file))
                    {
                        response.ContentType = "application/octet-stream";
                        using (var input = File.OpenRead(file))
                            input.CopyTo(response.OutputStream);
                        response.Close();
                        continue;
                    }

                    status = 404;
                    answer = "Not found";
                }
                else
                {
                    status = 404;
                    answer = "Not found";
                }
            }
            catch (Exception e)
            {
                status = 400;
                answer = e.Message;
            }

            response.StatusCode = status;
            var bytes = Encoding.UTF8.GetBytes(answer);
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
