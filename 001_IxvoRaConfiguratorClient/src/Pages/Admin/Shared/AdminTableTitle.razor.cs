/*
 * Renders a table header row: an h6 title, a 16px gap, optional caller content, a spacer and, when
 * SearchEnabled is set, a search text field bound to SearchText. The value and its change callback
 * are kept together in one ParameterValue holder, so the SearchText and SearchTextChanged pair
 * works as a bindable parameter.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared;

public class AdminTableTitle : ComponentBase
{
	/// <summary>
	/// Starts as "", so SearchText is not null before a parent supplies a value.
	/// </summary>
	readonly ParameterValue<string> searchText = new("");

	[Parameter]
	public string? Title { get; set; }

	[Parameter]
	public string SearchText
	{
		get => searchText.Value;
		set => searchText.Value = value;
	}

	[Parameter]
	public EventCallback<string> SearchTextChanged
	{
		// Stores the callback in the same holder as the value, so the text and its change
		// notification stay paired.
		get => searchText.ValueChanged;
		set => searchText.ValueChanged = value;
	}

	[Parameter]
	public bool SearchEnabled { get; set; } = true;

	[Parameter]
	public RenderFragment? AfterTitleContent { get; set; }

	[Inject]
	ILanguageService Language { get; set; }

	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<global::MudBlazor.MudText>(0);
		__builder.AddComponentParameter(1, "Typo", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h6));
		__builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
			__builder2.AddContent(3, Title);
		}));
		__builder.CloseComponent();
		__builder.AddMarkupContent(4, "\r\n");
		__builder.OpenComponent<global::MELDERIA.Configurator.Common.Blazor.Space>(5);
		__builder.AddComponentParameter(6, "Width", (object)"16px");
		__builder.CloseComponent();
		__builder.AddMarkupContent(7, "\r\n");
		__builder.AddContent(8, AfterTitleContent);
		__builder.AddMarkupContent(9, "\r\n");
		// Takes up the remaining flex space, which pushes the search box to the right end of the
		// row.
		__builder.OpenComponent<global::MudBlazor.MudSpacer>(10);
		__builder.CloseComponent();
		// When search is disabled, no field is rendered and this component never reads or changes
		// SearchText.
		if (SearchEnabled)
		{
			__builder.OpenElement(11, "div");
			// The width is the smaller of 350px and half of the container.
			__builder.AddAttribute(12, "style", "width: min(350px, 50%)");
			__builder.OpenComponent<global::MudBlazor.MudTextField<string>>(13);
			__builder.AddComponentParameter(14, "UserAttributes", (System.Collections.Generic.Dictionary<string, object>)CypressUtils.AddId("element-search"));
			// Immediate updates the value on each keystroke rather than only when the field loses
			// focus.
			__builder.AddComponentParameter(15, "Immediate", true);
			__builder.AddComponentParameter(16, "Placeholder", Language.Texts.Common.Generic_words.Search);
			__builder.AddComponentParameter(17, "Adornment", global::MudBlazor.Adornment.Start);
			__builder.AddComponentParameter(18, "AdornmentIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>");
			__builder.AddComponentParameter(19, "IconSize", global::MudBlazor.Size.Medium);
			__builder.AddComponentParameter(20, "Value", SearchText);
			// Each change is assigned to SearchText and so goes through the searchText holder,
			// which also holds SearchTextChanged. The callback is created with this component as
			// its receiver.
			__builder.AddComponentParameter(21, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SearchText = __value, SearchText)));
			__builder.CloseComponent();
			__builder.CloseElement();
		}
	}
}
