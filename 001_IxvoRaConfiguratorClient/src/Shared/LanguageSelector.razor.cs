/*
 * Holds only an injected ILanguageService for the component; this code-behind adds no logic of its
 * own.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Shared
{
    public partial class LanguageSelector
    {
        [Inject] private ILanguageService LanguageService { get; set; }

    }
}
