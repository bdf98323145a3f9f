/*
 * Renders one MudCheckBox per option and keeps two views of the selection in step: a list of
 * per-option view models and the set selectedOptions. Assigning Options rebuilds the view models,
 * taking each box's checked flag from the current set. Assigning SelectedValues updates every
 * box's flag silently. A user toggle sets a view model's Checked, which calls back into
 * NotifyCheckedChanged. That method recomputes the set from all boxes and raises
 * SelectedValuesChanged. Because each setter reads the other's state, the boxes end up matching
 * the set whichever of the two parameters is assigned first.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using System.Collections.Immutable;

namespace MELDERIA.Configurator.Common.Blazor;

public class CfCheckBoxList<TKey> : ComponentBase
{
    /// <summary>
    /// Holds one option's checked state; the owner reference lets a toggle report back to the list.
    /// </summary>
    private class CheckBoxViewModel
    {
        private readonly CfCheckBoxList<TKey> owner;

        private bool isChecked;

        public string Title { get; }

        public TKey Key { get; }

        public CheckBoxViewModel(CfCheckBoxList<TKey> owner, string title, TKey key, bool isChecked)
        {
            Title    = title;
            this.owner     = owner;
            Key      = key;
            this.isChecked = isChecked;
        }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (value != isChecked)
                {
                    isChecked = value;
                    owner.NotifyCheckedChanged(Key, value);
                }
            }
        }

        /// <summary>
        /// Used when the selection comes from the parent, so it skips NotifyCheckedChanged and
        /// raises no event.
        /// </summary>
        public void SetCheckedNoEvent(bool c)
        {
            isChecked = c;
        }
    }

    /// <summary>
    /// Cleared and refilled on every Options change, and walked in order on each render.
    /// </summary>
    private readonly List<CheckBoxViewModel> checkBoxes = new();

    private IReadOnlyList<CfSelectOption<TKey>> options = ImmutableList<CfSelectOption<TKey>>.Empty;
    private IReadOnlySet<TKey> selectedOptions = ImmutableHashSet<TKey>.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        foreach (var cb in checkBoxes)
        {
            builder.OpenComponent<MudCheckBox<bool>>(0);
            builder.AddComponentParameter(1, "Dense", Dense);
            builder.AddComponentParameter(2, "Disabled", Disabled);
            builder.AddComponentParameter(3, "Value", cb.Checked);
            // The lambda captures this iteration's cb, so each checkbox updates only its own view
            // model.
            builder.AddComponentParameter(4, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { cb.Checked = value; }));
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(content => content.AddContent(6, cb.Title)));
            builder.CloseComponent();
        }
    }

    [Parameter]
    public bool Dense { get; set; } = true;

    [Parameter]
    public bool Disabled { get; set; }

    private void NotifyCheckedChanged(TKey key, bool value)
    {
        // The set is rebuilt from every box and the key and value arguments are ignored. For
        // example, if A and C are checked and B is not, the set becomes {A, C}, and any selected
        // key with no matching option is dropped.
        selectedOptions = checkBoxes.Where(c => c.Checked).Select(c => c.Key).ToHashSet();
        SelectedValuesChanged.InvokeAsync(selectedOptions);
        StateHasChanged();
    }

    [Parameter]
    public IReadOnlyList<CfSelectOption<TKey>> Options
    {
        get => options;
        set
        {
            // Null and empty lists are both replaced by the shared Empty instance, so the
            // reference check below treats repeated empty inputs as unchanged.
            if (value is null || value.Count is 0)
            {
                value = ImmutableList<CfSelectOption<TKey>>.Empty;
            }
            // This is a reference comparison, so a new list with the same contents still rebuilds
            // all boxes.
            if (options != value)
            {
                options = value;
                RefreshCheckboxes();
            }
        }
    }

    private void RefreshCheckboxes()
    {
        checkBoxes.Clear();

        foreach (var option in options)
        {
            checkBoxes.Add(new CheckBoxViewModel(this, option.Title, option.Value, selectedOptions.Contains(option.Value)));
        }

        StateHasChanged();
    }

    [Parameter]
    public IReadOnlySet<TKey> SelectedValues
    {
        get => selectedOptions;
        set
        {
            if (value is null)
            {
                value = ImmutableHashSet<TKey>.Empty;
            }

            // This compares contents, so assigning {1, 2} over {2, 1} changes nothing and raises
            // no event.
            if (!selectedOptions.SetEquals(value))
            {
                selectedOptions = value;

                foreach (var item in checkBoxes)
                {
                    item.SetCheckedNoEvent(selectedOptions.Contains(item.Key));
                }

                SelectedValuesChanged.InvokeAsync(selectedOptions);
                StateHasChanged();
            }
        }
    }

    [Parameter]
    public EventCallback<IReadOnlySet<TKey>> SelectedValuesChanged { get; set; }
}
