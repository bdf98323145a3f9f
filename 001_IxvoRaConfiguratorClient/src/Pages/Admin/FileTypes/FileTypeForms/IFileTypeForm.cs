/*
 * Contract for a file-type settings form that exposes a bindable Valid/ValidChanged pair and
 * exchanges its settings as a string.
 */
using Microsoft.AspNetCore.Components;

namespace IxvoRa.Configurator.Client.Pages.Admin.FileTypes.FileTypeForms;

public interface IFileTypeForm
{
    public bool Valid { get; set; }
    public EventCallback<bool> ValidChanged { get; set; }

    public string GetSettingsData ();
    public void SetSettingsData(string settingsData);
    public void SetSettingsDefault ();
}
