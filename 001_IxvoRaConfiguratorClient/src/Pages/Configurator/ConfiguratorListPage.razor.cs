/*
 * Authorized page at /configurator that reads a "site" query parameter, falling back to "Default",
 * and resolves it to a site id. On success it loads the site options and then the available model
 * cards; otherwise it sets an invalid-site flag. Picking a model navigates to its configurator and
 * carries the site along.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Layouts;
using IxvoRa.Configurator.Client.Utils;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Configurator;

namespace IxvoRa.Configurator.Client.Pages.Configurator;

[Authorize]
[Route("/configurator")]
[Layout(typeof(EmptyLayout))]
public partial class ConfiguratorListPage
{
	[Inject] private IWebImageResourceApi WebImageResourceApi { get; set; }
	[Inject] private IDialogService DialogService { get; set; }
	[Inject] private IConfiguratorApi ConfiguratorApi { get; set; }
	[Inject] private NavigationManager NavigationManager { get; set; }

	private bool invalidSiteError;
	private bool loading = true;
	private string searchString = "";
	private string site;
	private readonly List<GetAvailableModelsResponse.Model> cards = new List<GetAvailableModelsResponse.Model>();
	private SiteOptions siteOptions;

	protected override async Task OnInitializedAsync()
	{
		// A missing or empty parameter is replaced by "Default" below, so site is never null or
		// empty afterwards.
		NavigationManager.GetQueryParameters().TryGetValue("site", out site);

		if (string.IsNullOrEmpty(site))
		{
			site = "Default";
		}

		var siteId = await ConfiguratorApi.TryGetSiteByName(site);

		if (siteId != null)
		{
			invalidSiteError = false;

			siteOptions = await ConfiguratorApi.GetSiteOptions(site);

			// Re-renders so the site options appear before the model cards arrive, while loading
			// is still true.
			StateHasChanged();

			await InitializeCards(siteId.Value);

		}
		else
		{
			invalidSiteError = true;
		}

		// Cleared in both branches, but only after the cards have finished loading.
		loading = false;
	}

	private async Task InitializeCards(int siteId)
	{
		// Appends to the existing list rather than replacing it; it is filled only once, from
		// OnInitializedAsync.
		var availableModelsResponse = await ConfiguratorApi.GetAvailableModels(siteId);

		foreach (var card in availableModelsResponse.Models)
		{
			cards.Add(card);
		}
	}

	private void ShowConfigurator(int modelId)
	{
		// The comparison ignores case, so "default" also yields the bare URL without a site
		// parameter.
		if (site.Equals("Default", StringComparison.InvariantCultureIgnoreCase))
		{
			NavigationManager.NavigateTo($"/configurator/{modelId}");
		}
		else
		{
			NavigationManager.NavigateTo($"/configurator/{modelId}?site={site}");
		}
	}
}
