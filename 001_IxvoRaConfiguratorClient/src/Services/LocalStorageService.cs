/*
 * Reads, writes and removes local storage entries through synchronous JavaScript calls.
 */
using Microsoft.JSInterop;

namespace IxvoRa.Configurator.Client.Services;

public class LocalStorageService : ILocalStorageService
{
    private readonly IJSInProcessRuntime jsRuntime;

    public LocalStorageService(IJSInProcessRuntime jsRuntime)
    {
        this.jsRuntime = jsRuntime;
        // Checked once, at construction; callers test IsAvailable before touching the store, as
        // AuthenticationService does for both reads and writes.
        IsAvailable = jsRuntime.Invoke<bool>("appInterop.storageAvailable", "localStorage");
    }

    public bool IsAvailable { get; }

    public void SetItem(string key, string value) => jsRuntime.InvokeVoid("appInterop.storageSet", "localStorage", key, value);

    public string? GetItem(string key) => jsRuntime.Invoke<string?>("appInterop.storageGet", "localStorage", key);

    public void RemoveItem(string key) => jsRuntime.InvokeVoid("appInterop.storageRemove", "localStorage", key);
}
