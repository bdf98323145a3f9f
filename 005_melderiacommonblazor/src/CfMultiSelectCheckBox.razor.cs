/*
 * Shows options as checkboxes bound to a set of selected keys, with some keys locked and an
 * optional filter hiding options. Each parameter setter ignores a value equal to the current one
 * and otherwise re-renders. Lists must be the same reference to count as equal, while sets compare
 * by contents, and a null set is stored as empty. Toggling a checkbox adds or removes its key,
 * re-renders, then reports the new set through SelectedOptionsChanged.
 */
using System.Collections.Immutable;

using Microsoft.AspNetCore.Components;

namespace MELDERIA.Configurator.Common.Blazor;

public partial class CfMultiSelectCheckBox<T> : ComponentBase
{
    private ImmutableList<CfSelectOption<T>> options = ImmutableList<CfSelectOption<T>>.Empty;
    [Parameter]
    public Func<CfSelectOption<T>, bool> OptionsFilter { get; set; } = null;

    [Parameter]
    public ImmutableList<CfSelectOption<T>> Options
    {
        get => this.options;
        set
        {
            // A new list holding identical items is a different reference, so it still causes a
            // re-render.
            if (ReferenceEquals(this.options, value))
            {
                return;
            }
            this.options = value;
            this.StateHasChanged();
        }
    }

    private ImmutableHashSet<T> selectedOptions = ImmutableHashSet<T>.Empty;

    [Parameter]
    public ImmutableHashSet<T> SelectedOptions
    {
        get => this.selectedOptions;
        set
        {
            // Because sets compare by contents, a parent that hands back the set it just received
            // from SelectedOptionsChanged causes no extra render.
            if ((this.selectedOptions??ImmutableHashSet<T>.Empty).SetEquals(value??ImmutableHashSet<T>.Empty))
            {
                return;
            }
            this.selectedOptions = value??ImmutableHashSet<T>.Empty;
            this.StateHasChanged();
        }
    }

    [Parameter]
    public EventCallback<ImmutableHashSet<T>> SelectedOptionsChanged { get; set; }

    private ImmutableHashSet<T> lockedOptions = ImmutableHashSet<T>.Empty;

    [Parameter]
    public ImmutableHashSet<T> LockedOptions
    {
        get => this.lockedOptions;
        set
        {
            if ((this.lockedOptions??ImmutableHashSet<T>.Empty).SetEquals(value??ImmutableHashSet<T>.Empty))
            {
                return;
            }
            this.lockedOptions = value??ImmutableHashSet<T>.Empty;
            this.StateHasChanged();
        }
    }

    [Parameter]
    public bool Dense { get; set; }

    private bool IsOptionLocked(T key)
    {
        return this.lockedOptions!=null &&
               this.lockedOptions.Contains(key);
    }

    private bool IsOptionChecked(T key)
    {
        return this.selectedOptions!=null &&
               this.selectedOptions.Contains(key);
    }

    private bool IsOptionVisible(CfSelectOption<T> option)
    {
        // With no filter, every option is visible.
        if (this.OptionsFilter==null)
        {
            return true;
        }

        return this.OptionsFilter(option);
    }

    /// <summary>
    /// Add and Remove return new sets and leave the old one unchanged. Adding a key that is already
    /// present or removing an absent one leaves the contents unchanged, but the callback still
    /// fires.
    /// </summary>
    private async Task OnCheckChanged(T key, bool chk)
    {
        if (this.selectedOptions==null)
        {
            this.selectedOptions = ImmutableHashSet<T>.Empty;
        }
        if (chk)
        {
            this.selectedOptions = this.selectedOptions.Add(key);
        }
        else
        {
            this.selectedOptions = this.selectedOptions.Remove(key);
        }
        StateHasChanged();
        await this.SelectedOptionsChanged.InvokeAsync(this.selectedOptions);
    }
}
