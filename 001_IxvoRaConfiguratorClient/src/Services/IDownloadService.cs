/*
 * Declares how to get a URL for a file handle, or download by handle with no return value.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace IxvoRa.Configurator.Client.Services;

public interface IDownloadService
{
    string GetFileHandleUrl(string handle);
    void DownloadByHandle(string handle);
}
