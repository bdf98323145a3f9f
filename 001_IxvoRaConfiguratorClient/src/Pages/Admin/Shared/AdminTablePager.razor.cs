/*
 * Renders a MudTablePager with a fixed page size of 20 rows, no rows-per-page selector and a range
 * label built with localized text.
 */
using Microsoft.AspNetCore.Components;
using IxvoRa.Configurator.Client.Services;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared;

public class AdminTablePager : ComponentBase
{
	/// <summary>
	/// Read again on each render. MudTablePager fills in the placeholders, giving text like 1-20 of
	/// 57, where the word between the numbers comes from the language service.
	/// </summary>
	private string infoFormat =>
		"{first_item}-{last_item} " +
		Language.Texts.Common.List.Pager.Of +
		" {all_items}";

	[Inject]
	ILanguageService Language { get; set; }

	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<global::MudBlazor.MudTablePager>(0);
		__builder.AddComponentParameter(1, "InfoFormat", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>((infoFormat)));
		__builder.AddComponentParameter(2, "HideRowsPerPage", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>((bool)(true)));
		// A single option of 20, together with the hidden selector, fixes the page size.
		__builder.AddComponentParameter(3, "PageSizeOptions", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int[]>((int[])(new int[] { (int)(20) })));
		__builder.CloseComponent();
	}
}
