/*
 * Copies text through a JavaScript interop call and reports the outcome as a bool, returning false
 * on a JSException instead of throwing.
 */
using Microsoft.JSInterop;

namespace IxvoRa.Configurator.Client.Services;

public class ClipboardService : IClipboardService
{
    private readonly IJSRuntime jsRuntime;

    public ClipboardService(IJSRuntime jsRuntime)
    {
        this.jsRuntime = jsRuntime;
    }

    public async Task<bool> CopyTextToClipboard(string text)
    {
        try
        {
            await jsRuntime.InvokeVoidAsync("appInterop.copyText", text);
            return true;
        }
        catch (JSException)
        {
            return false;
        }
    }
}
