/*
 * Renders a fixed MudBlazor app bar by hand through RenderTreeBuilder, showing a logo, a title
 * and, outside embedded mode, an account menu. BuildRenderTree emits nothing unless SiteOptions
 * turns the top bar on; otherwise it hands BuildAppBarContent to the bar as child content, which
 * in turn hands BuildMenuContent to the menu. Menu entries all go through AddMenuItem, which wraps
 * each one in its own region. Click handlers navigate with NavigationManager, switch culture
 * through the language service, or log out through the authentication service, all of them
 * injected.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Utils;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Configurator;
using System.Web;

namespace IxvoRa.Configurator.Client.Pages.Configurator
{
    public class TopBar : ComponentBase
    {
        /// <summary>
        /// SVG markup passed verbatim as the MudMenu Icon parameter, not an icon name.
        /// </summary>
        private const string AccountIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zM7.35 18.5C8.66 17.56 10.26 17 12 17s3.34.56 4.65 1.5c-1.31.94-2.91 1.5-4.65 1.5s-3.34-.56-4.65-1.5zm10.79-1.38C16.45 15.8 14.32 15 12 15s-4.45.8-6.14 2.12C4.7 15.73 4 13.95 4 12c0-4.420 3.58-8 8-8s8 3.58 8 8c0 1.95-.7 3.73-1.86 5.12z\"/><path d=\"M12 6c-1.93 0-3.5 1.57-3.5 3.5S10.07 13 12 13s3.5-1.57 3.5-3.5S13.930 6 12 6zm0 5c-.83 0-1.5-.67-1.5-1.5S11.17 8 12 8s1.5.67 1.5 1.5S12.83 11 12 11z\"/></g></g>";

        [Parameter]
        public bool Embedded { get; set; }

        [Parameter]
        public SiteOptions? SiteOptions { get; set; }

        /// <summary>
        /// Falls back to the bundled logo path when no topbar image key is configured; otherwise
        /// the image API builds the URL from that key.
        /// </summary>
        private string TopBarLogoUrl
        {
            get
            {
                if (SiteOptions?.Topbar?.ImageKey == null)
                {
                    return "icons/configurator-logo.svg";
                }

                return WebImageResourceApi.GetImageUrl(SiteOptions?.Topbar?.ImageKey);
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A null SiteOptions counts as hidden, so the bar stays empty until options are
            // supplied and the component renders again.
            if (!(SiteOptions?.Layout.ShowTopBar ?? false))
            {
                return;
            }

            builder.OpenComponent<MudAppBar>(0);
            builder.AddComponentParameter(1, "Elevation", 1);
            builder.AddComponentParameter(2, "Fixed", true);
            // Casting the method group to RenderFragment defers building the bar's content until
            // MudAppBar renders its child content.
            builder.AddAttribute(3, "ChildContent", (RenderFragment)BuildAppBarContent);
            builder.CloseComponent();
        }

        private void BuildAppBarContent(RenderTreeBuilder builder)
        {
            // Both branches render the same logo, but only the non-embedded one is clickable; they
            // use distinct sequence numbers, 0–2 versus 3–6, so the renderer treats them as
            // different elements when Embedded changes.
            if (Embedded)
            {
                builder.OpenElement(0, "img");
                builder.AddAttribute(1, "src", TopBarLogoUrl);
                builder.AddAttribute(2, "style", "height: 50px");
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(3, "img");
                builder.AddAttribute(4, "src", TopBarLogoUrl);
                builder.AddAttribute(5, "style", "height: 50px; cursor: pointer");
                builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickIcon));
                builder.CloseElement();
            }

            builder.OpenComponent<MudText>(7);
            builder.AddComponentParameter(8, "Typo", Typo.h5);
            builder.AddComponentParameter(9, "Class", "ml-3");
            // A null title adds empty content rather than failing.
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(title => title.AddContent(0, SiteOptions?.Topbar?.Title)));
            builder.CloseComponent();

            builder.OpenComponent<MudSpacer>(11);
            builder.CloseComponent();

            if (!Embedded)
            {
                // The menu shares one sequence space with the elements above, so its numbers
                // continue upward from the spacer's 11.
                builder.OpenComponent<MudMenu>(12);
                builder.AddComponentParameter(13, "Icon", AccountIcon);
                builder.AddComponentParameter(14, "Size", Size.Large);
                builder.AddComponentParameter(15, "Color", Color.Inherit);
                builder.AddComponentParameter(16, "Dense", true);
                builder.AddComponentParameter(17, "AnchorOrigin", Origin.BottomRight);
                builder.AddComponentParameter(18, "TransformOrigin", Origin.TopRight);
                builder.AddAttribute(20, "ChildContent", (RenderFragment)BuildMenuContent);
                builder.CloseComponent();
            }
        }

        private void BuildMenuContent(RenderTreeBuilder builder)
        {
            // The admin entry is decided on each render of the menu, from whatever the
            // authentication service reports at that moment.
            if (AuthenticationService.HasAdminAccess)
            {
                AddMenuItem(builder, 0, EventCallback.Factory.Create<MouseEventArgs>(this, OnShowAdmin), "Administration");
            }

            // Each item captures its own culture string in the click closure; sequences 1–7 keep
            // the languages in a fixed order after the optional admin entry at 0.
            AddLanguageItem(builder, 1, "da-DK", Language.Texts.Common.Language.Danish.Danish);
            AddLanguageItem(builder, 2, "en-US", Language.Texts.Common.Language.English.English);
            AddLanguageItem(builder, 3, "fr-FR", Language.Texts.Common.Language.French.French);
            AddLanguageItem(builder, 4, "de-DE", Language.Texts.Common.Language.German.German);
            AddLanguageItem(builder, 5, "it-IT", Language.Texts.Common.Language.Italian.Italian);
            AddLanguageItem(builder, 6, "es-ES", Language.Texts.Common.Language.Spanish.Spanish);
            AddLanguageItem(builder, 7, "pt-BR", Language.Texts.Common.Language.Portuguese_BR.Portuguese_BR);

            AddMenuItem(builder, 8, EventCallback.Factory.Create<MouseEventArgs>(this, HandleSignOut), "Sign Out");
        }

        private void AddLanguageItem(RenderTreeBuilder builder, int sequence, string culture, string? text)
        {
            AddMenuItem(builder, sequence, EventCallback.Factory.Create<MouseEventArgs>(this, () => Language.ChangeLanguage(culture)), text);
        }

        /// <summary>
        /// OpenRegion gives each item a private sequence space, so every call can reuse 0–2
        /// internally without clashing with sibling items; only the outer sequence passed by the
        /// caller must differ.
        /// </summary>
        private static void AddMenuItem(RenderTreeBuilder builder, int sequence, EventCallback<MouseEventArgs> onClick, string? text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudMenuItem>(0);
            builder.AddComponentParameter(1, "OnClick", onClick);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private async Task HandleSignOut()
        {
            // LogOut is awaited first, so navigation to the login page starts only after it
            // completes; the false, false arguments mean no forced reload and no history
            // replacement.
            await AuthenticationService.LogOut();
            NavigationManager.NavigateTo("/login", false, false);
        }

        /// <summary>
        /// Returns to the configurator while keeping the current site query value, for example a
        /// page at /x?site=abc navigates to /configurator?site=abc; without that parameter it goes
        /// to plain /configurator.
        /// </summary>
        private void OnClickIcon()
        {
            string url = "/configurator";
            if (NavigationManager.GetQueryParameters().TryGetValue("site", out var siteCode))
            {
                url += $"?site={siteCode}";
            }

            NavigationManager.NavigateTo(url, false, false);
        }

        private void OnShowAdmin()
        {
            NavigationManager.NavigateTo("/admin/models", false, false);
        }

        /// <summary>
        /// The framework sets these injected services before rendering; the null! initializers only
        /// satisfy nullable analysis.
        /// </summary>
        [Inject]
        private IWebImageResourceApi WebImageResourceApi { get; set; } = null!;
        [Inject]
        private ILanguageService Language { get; set; } = null!;
        [Inject]
        private NavigationManager NavigationManager { get; set; } = null!;
        [Inject]
        private IAuthenticationService AuthenticationService { get; set; } = null!;
    }
}
