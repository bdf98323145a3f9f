/*
 * Copies text to the clipboard and reports the outcome as a bool.
 */
using Microsoft.JSInterop;
using System.Net.Http.Headers;
using System.Security.Claims;

namespace IxvoRa.Configurator.Client.Services;

public interface IClipboardService
{
    Task<bool> CopyTextToClipboard(string text);
}
