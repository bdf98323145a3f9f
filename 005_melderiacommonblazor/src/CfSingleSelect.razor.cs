/*
 * Wraps a single-choice select and keeps two views of the selection in step: the key in _value and
 * the matching option object in selectedOption. A change from the parent arrives through Value. A
 * change from the dropdown arrives through SelectedOption. Either path sets the other view and
 * raises ValueChanged only when the key actually differs. A new Options list re-resolves the
 * selected option from the current key.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace MELDERIA.Configurator.Common.Blazor;

public partial class CfSingleSelect<TKey> : ComponentBase
{
	private TKey _value;
	private CfSelectOption<TKey> selectedOption;
	private IReadOnlyList<CfSelectOption<TKey>> options;

	[Parameter]
	public string Label { get; set; }

	[Parameter]
	public string HelperText { get; set; }

	[Parameter]
	public string ErrorText { get; set; }

	[Parameter]
	public bool Disabled { get; set; }

	[Parameter]
	public Variant Variant { get; set; }

	[Parameter]
	public IReadOnlyList<CfSelectOption<TKey>> Options
	{
		get
		{
			return options;
		}
		set
		{
			// This is a reference check. A new list is matched against the current key, so the
			// selection survives a list swap when an equal key exists in the new list.
			if (options != value)
			{
				options = value;
				UpdateSelectedOptionFromValue();
				this.StateHasChanged();
			}
		}
	}

	[Parameter]
	public TKey Value
	{
		get => _value;
		set
		{
			if (!EqualityComparer<TKey>.Default.Equals(value, _value))
			{
				_value = value;
				// ValueChanged is scheduled through InvokeAsync and not awaited, so the setter
				// returns before the parent handles it.
				InvokeAsync(async () => await ValueChanged.InvokeAsync(_value));
				UpdateSelectedOptionFromValue();
				StateHasChanged();
			}
		}
	}

	[Parameter]
	public EventCallback<TKey> ValueChanged { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<MudBlazor.MudSelect<CfSelectOption<TKey>>>(0);
		__builder.AddComponentParameter(1, "Label", Label);
		__builder.AddComponentParameter(2, "HelperText", HelperText);
		__builder.AddComponentParameter(3, "ErrorText", ErrorText);
		__builder.AddComponentParameter(4, "Placeholder", "\u200B");
		// The error state is driven solely by ErrorText being non-empty.
		__builder.AddComponentParameter(5, "Error", !string.IsNullOrEmpty(ErrorText));
		__builder.AddComponentParameter(6, "MultiSelection", false);
		__builder.AddComponentParameter(7, "Strict", true);
		__builder.AddComponentParameter(8, "Disabled", Disabled);
		__builder.AddComponentParameter(9, "Variant", Variant);
		__builder.AddComponentParameter(10, "Value", SelectedOption);
		// A user pick is routed through the SelectedOption setter, which updates _value and
		// notifies the parent.
		__builder.AddComponentParameter(11, "ValueChanged", EventCallback.Factory.Create<CfSelectOption<TKey>>(this, __value => SelectedOption = __value));
		__builder.AddAttribute(12, "ChildContent", (RenderFragment)(__builder2 =>
		{
			if (options != null)
			{
				foreach (var option in options)
				{
					__builder2.OpenComponent<MudBlazor.MudSelectItem<CfSelectOption<TKey>>>(13);
					__builder2.AddComponentParameter(14, "Value", option);
					__builder2.CloseComponent();
				}
			}
		}));
		__builder.CloseComponent();
	}

	private CfSelectOption<TKey> SelectedOption
	{
		get
		{
			return selectedOption;
		}
		set
		{
			if (selectedOption == value)
			{
				return;
			}

			selectedOption = value;

			// A null selection keeps the previous key. The callback fires only when the picked
			// option's key differs from _value, which stops an echo when Value itself caused the
			// change.
			if (selectedOption != null && !EqualityComparer<TKey>.Default.Equals(selectedOption.Value, _value))
			{
				_value = selectedOption.Value;
				InvokeAsync(async () => await ValueChanged.InvokeAsync(_value));
			}

			StateHasChanged();
		}
	}

	private void UpdateSelectedOptionFromValue()
	{
		// Picks the first option whose key equals _value. With option keys 1 and 2 and a value of
		// 3, or with no options at all, the selection becomes null.
		this.SelectedOption = this.options?.FirstOrDefault(o => EqualityComparer<TKey>.Default.Equals(o.Value, this._value));
	}
}
