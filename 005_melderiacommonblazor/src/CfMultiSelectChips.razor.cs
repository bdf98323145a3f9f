/*
 * Shows the selected options as chips, lets each one be removed, and opens a picker to edit the
 * whole selection. Editing uses the caller's OnPickOptions if one is given, otherwise the
 * multi-select dialog with the current options, selection and locked keys. Each change stores the
 * new set in SelectedOptions and notifies SelectedOptionsChanged before re-rendering.
 */
using System.Collections.Immutable;

using Microsoft.AspNetCore.Components;

using MudBlazor;

namespace MELDERIA.Configurator.Common.Blazor;

public partial class CfMultiSelectChips<T> : ComponentBase
{
    [Parameter]
    public ImmutableList<CfSelectOption<T>> Options { get; set; }

    [Parameter]
    public ImmutableHashSet<T> SelectedOptions { get; set; }
    [Parameter]
    public EventCallback<ImmutableHashSet<T>> SelectedOptionsChanged { get; set; }

    [Parameter]
    public ImmutableHashSet<T> LockedOptions { get; set; }

    [Parameter]
    public Func<ImmutableHashSet<T>, Task<ImmutableHashSet<T>>> OnPickOptions { get; set; }

    [Parameter]
    public bool Disabled { get; set; }

    [Parameter]
    public int? OverflowCount { get; set; } = null;

    [Inject]
    private IDialogService DialogService { get; set; }

    private bool IsOptionLocked(T key)
    {
        if (this.LockedOptions==null)
        {
            return false;
        }

        return this.LockedOptions.Contains(key);
    }

    private async Task OnRemoveOption(T key)
    {
        // A null selection counts as empty, so removing a key from it yields an empty set.
        this.SelectedOptions = (this.SelectedOptions??ImmutableHashSet<T>.Empty).Remove(key);
        await this.SelectedOptionsChanged.InvokeAsync(this.SelectedOptions);
        this.StateHasChanged();
    }

    private async Task OnEditButton()
    {
        if (Disabled)
        {
            return;
        }
        ImmutableHashSet<T> result;
        // A custom picker receives only the current selection; Options and LockedOptions go only
        // to the built-in dialog.
        if (this.OnPickOptions!=null)
        {
            result = await this.OnPickOptions(this.SelectedOptions??ImmutableHashSet<T>.Empty);
        }
        else
        {
            result = await CfMultiSelectDialog<T>.Show(this.DialogService, this.Options??ImmutableList<CfSelectOption<T>>.Empty, this.SelectedOptions??ImmutableHashSet<T>.Empty, lockedOptions:this.LockedOptions);
        }

        // A null result keeps the current selection and raises no event.
        if (result!=null)
        {
            this.SelectedOptions = result;
            await this.SelectedOptionsChanged.InvokeAsync(result);
            this.StateHasChanged();
        }
    }
}
