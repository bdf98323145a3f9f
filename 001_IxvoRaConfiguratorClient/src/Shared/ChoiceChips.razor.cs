/*
 * Holds the state behind a chip-based multi-select over a list of string options. Options are
 * searched by substring, added as chips when they are available and not yet selected, and removed
 * by chip text. Each change assigns a new list to the selected value, which is bound through the
 * SelectedOptions and SelectedOptionsChanged parameter pair. Adding a chip also bumps a counter
 * and raises a focus flag that the next render clears.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using System.Collections.Immutable;

namespace IxvoRa.Configurator.Client.Shared
{
    public partial class ChoiceChips
    {
        [Parameter] public string HelperText { get; set; }
        /// <summary>
        /// Never null: the setter below swaps a null parameter for an empty list, so searches can
        /// enumerate it directly.
        /// </summary>
        private IReadOnlyList<string> availableOptions = new List<string>(0);
        [Parameter]
        public IReadOnlyList<string> AvailableOptions
        {
            get => availableOptions;
            set => availableOptions = value ?? new List<string>(0);
        }

        private ParameterValue<IReadOnlyList<string>> selectedOptions = new(new List<string>(0));
        [Parameter]
        public IReadOnlyList<string> SelectedOptions
        {
            get => selectedOptions.Value;
            set => selectedOptions.Value = value;
        }
        [Parameter]
        public EventCallback<IReadOnlyList<string>> SelectedOptionsChanged
        {
            get => selectedOptions.ValueChanged;
            set => selectedOptions.ValueChanged = value;
        }

        [Parameter] public IReadOnlyList<string> LockedOptions { get; set; }

        /// <summary>
        /// A null LockedOptions means no option is locked.
        /// </summary>
        private bool IsLocked(string option)
        {
            if (LockedOptions is null)
            {
                return false;
            }
            return LockedOptions.Contains(option);
        }

        private void AddChip(string option)
        {
            // Ignores options already selected or not in AvailableOptions, so adding the same text
            // twice leaves the selection unchanged.
            if (selectedOptions.Value.All(o => o != option)
                && AvailableOptions.Any(o => o == option))
            {
                // Builds a new list instead of changing the current one, so the selection is
                // replaced as a whole.
                selectedOptions.Value = selectedOptions.Value.Concat([option]).ToList();
                resetCounter++;
                resetFocus = true;
                StateHasChanged();
            }
        }

        protected override void OnAfterRender(bool firstRender)
        {
            // Keeps resetFocus true only for the one render that follows an add.
            resetFocus = false;
            base.OnAfterRender(firstRender);
        }

        private void RemoveChip(MudChip<string> chip)
        {
            // Drops every selected entry equal to the chip's text.
            selectedOptions.Value = selectedOptions.Value.Where(o => o != chip.Text).ToList();
        }

        private async Task<IEnumerable<string>> SearchAvailable(string value, CancellationToken token)
        {
            if (string.IsNullOrEmpty(value))
            {
                return availableOptions;
            }

            // Matches substrings without regard to case, so the query "ab" keeps both "Cabin" and
            // "ABC".
            return availableOptions.Where(x => x.Contains(value, StringComparison.InvariantCultureIgnoreCase));
        }

        private int resetCounter;
        private bool resetFocus;
    }
}
