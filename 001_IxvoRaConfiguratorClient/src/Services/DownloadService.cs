using Microsoft.JSInterop;

namespace IxvoRa.Configurator.Client.Services;

/// <summary>
/// Downloads the files that the server prepared under a handle; the access token travels in the token cookie.
/// </summary>
public class DownloadService : IDownloadService
{
    private readonly string apiBaseAddress;
    private readonly IJSInProcessRuntime jsRuntime;

    public DownloadService(string apiBaseAddress, IJSInProcessRuntime jsRuntime)
    {
        this.apiBaseAddress = apiBaseAddress;
        this.jsRuntime = jsRuntime;
    }

    public string GetFileHandleUrl(string handle) => $"{apiBaseAddress}Download/{Uri.EscapeDataString(handle)}";

    public void DownloadByHandle(string handle) => jsRuntime.InvokeVoid("appInterop.download", GetFileHandleUrl(handle));
}
