using System.Net;

namespace alvoria.app.peltaren.orders2printpack.EmailStorage;

/// <summary>
/// Client of the TSS file service: a file goes up in pieces, each one a POST carrying the API key,
/// and the answer to the last piece is the download link (protocol in README).
/// </summary>
public class TssClient
{
    private readonly string _url;
    private readonly string _apiKey;
    private readonly int _chunkSize;

    public TssClient(string url, string apiKey, int chunkSize)
    {
        _url = url.TrimEnd('/');
        _apiKey = apiKey;
        _chunkSize = chunkSize;
    }

    public string Upload(Stream file, string fileName)
    {
        var id = Guid.NewGuid().ToString("N");
        var buffer = new byte[_chunkSize];

        for (var chunk = 0; ; chunk++)
        {
            var count = file.Read(buffer, 0, buffer.Length);
            var last = file.Position >= file.Length;
            var answer = Post($"{_url}/upload?id={id}&name={Uri.EscapeDataString(fileName)}&chunk={chunk}&last={(last ? 1 : 0)}",
                buffer, count);
            if (last)
                return answer;
        }
    }

    private string Post(string url, byte[] buffer, int count)
    {
        var request = (HttpWebRequest)WebRequest.Create(url);
        request.Method = "POST";
        request.Headers["X-Api-Key"] = _apiKey;
        request.ContentLength = count;
        using (var body = request.GetRequestStream())
            body.Write(buffer, 0, count);

        using var response = request.GetResponse();
        using var reader = new StreamReader(response.GetResponseStream());
        return reader.ReadToEnd().Trim();
    }
}
