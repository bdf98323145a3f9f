/*
 * Generic select wrapper that stores the current choice as a CfSelectOption and exposes that
 * option's Value for two-way binding. Setting Options re-matches the current choice by
 * ValueEquals. Setting Value before any Options exist keeps a placeholder option with an empty
 * title. Assigning SelectedValue raises ValueChanged only when the stored option actually changes.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;

namespace IxvoRa.Configurator.Client.Shared
{
    public partial class MudSelectTitleValue<TValue>
    {
        private IReadOnlyList<CfSelectOption<TValue>> options;
        [Parameter]
        public IReadOnlyList<CfSelectOption<TValue>> Options
        {
            get => options;
            set
            {
                options = value;
                if (options is not null && selectedOption is not null)
                {
                    // If no option in the new list matches, selectedOption becomes null and Value
                    // then reads as default.
                    selectedOption = options.FirstOrDefault(o => o.ValueEquals(selectedOption.Value));
                }
                StateHasChanged();
            }
        }

        private CfSelectOption<TValue> selectedOption;
        [Parameter]
        public TValue Value
        {
            get
            {
                if (selectedOption is not null)
                {
                    return selectedOption.Value;
                }
                return default;
            }
            set
            {
                if (options is null)
                {
                    // The placeholder keeps the value until Options is set and the value is
                    // matched against the real list.
                    selectedOption = new CfSelectOption<TValue>(value, "");
                }
                else
                {
                    selectedOption = Options.FirstOrDefault(o => o.ValueEquals(value));
                }
                StateHasChanged();
            }
        }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }

        private CfSelectOption<TValue> SelectedValue
        {
            get => selectedOption;
            set
            {
                if (selectedOption != value)
                {
                    selectedOption = value;
                    // The returned task is not awaited, so the setter returns before the parent
                    // has handled the change.
                    ValueChanged.InvokeAsync(this.Value);
                }
            }
        }
    }
}
