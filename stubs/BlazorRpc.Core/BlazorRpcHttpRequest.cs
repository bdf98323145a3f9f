// Stand-in for BlazorRpc.Core, which can't be had: written from its callers, with only the members they use.
using System.Net.Http.Headers;
using System.Text;

namespace BlazorRpc.Core;

/// <summary>
/// One RPC call over HTTP: the generated client writes the call into <see cref="RequestWriter"/>
/// (function id, header, arguments), <see cref="Post"/> sends those bytes as the body of a POST to the
/// request URI and hands back a reader over the reply body, which the invoker wrote on the server.
/// </summary>
public sealed class BlazorRpcHttpRequest : IDisposable
{
    private readonly HttpClient httpClient;
    private readonly string requestUri;
    private readonly MemoryStream body = new();

    public BlazorRpcHttpRequest(HttpClient httpClient, string requestUri)
    {
        this.httpClient = httpClient;
        this.requestUri = requestUri;
        this.RequestWriter = new BinaryWriter(this.body, Encoding.UTF8, leaveOpen: true);
    }

    public BinaryWriter RequestWriter { get; }

    public async Task<BinaryReader> Post()
    {
        this.RequestWriter.Flush();
        using var content = new ByteArrayContent(this.body.ToArray());
        content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
        using var response = await this.httpClient.PostAsync(this.requestUri, content);
        if (!response.IsSuccessStatusCode)
            throw new BlazorRpcHttpStatusException(response.StatusCode);
        var reply = await response.Content.ReadAsByteArrayAsync();
        return new BinaryReader(new MemoryStream(reply), Encoding.UTF8);
    }

    public void Dispose()
    {
        this.RequestWriter.Dispose();
        this.body.Dispose();
    }
}
