/*
 * Synchronous string key-value storage with an IsAvailable flag and reads that can return null.
 */
using Microsoft.JSInterop;
using System.Text.Json.Serialization;

namespace IxvoRa.Configurator.Client.Services;


public interface ILocalStorageService
{
    bool IsAvailable { get; }
    void SetItem(string key, string value);
    string? GetItem(string key);
    void RemoveItem(string key);
}
