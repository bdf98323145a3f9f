/*
 * Renders a radio-style choice among keyed options and keeps the selected key in a ParameterValue
 * wrapper whose change event forwards each new key to ValueChanged and re-renders. Options replace
 * the list only when a different list instance arrives. AddId builds the per-option test
 * attributes.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor.Flex;

namespace MELDERIA.Configurator.Common.Blazor;

public partial class CfRadioSelect<TKey> : ComponentBase
{
    /// <summary>
    /// Value reads and writes go through this wrapper. The subscription made in OnInitializedAsync
    /// turns its change events into ValueChanged callbacks.
    /// </summary>
    private readonly ParameterValue<TKey> selectedValue = new(default(TKey)!);
    private IReadOnlyList<CfSelectOption<TKey>> options = new List<CfSelectOption<TKey>>(0);
    private const string GuiIdTag = "cy-id";
    private const string GuiIdIndexTag = "cy-index";

    [Parameter] public string Label { get; set; }
    [Parameter] public string HelperText { get; set; }
    [Parameter] public bool Disabled { get; set; }
    [Parameter] public string CyId { get; set; }
    [Parameter] public bool Dense { get; set; } = true;
    [Parameter] public Color Color { get; set; } = Color.Primary;

    [Parameter]
    public IReadOnlyList<CfSelectOption<TKey>> Options
    {
        get => options;
        set
        {
            // This is a reference comparison, so a parent passing the same list instance again
            // causes no extra render, even if that list's contents changed.
            if (options == value)
                return;
            options = value;
            StateHasChanged();
        }
    }

    [Parameter]
    public TKey Value
    {
        get => selectedValue.Value;
        set => selectedValue.Value = value;
    }

    [Parameter]
    public EventCallback<TKey> ValueChanged { get; set; }

    protected override Task OnInitializedAsync()
    {
        // The handler's InvokeAsync task is not awaited, so the parent callback and this re-render
        // run without waiting for each other.
        selectedValue.ValueChangedEvent += value =>
        {
            ValueChanged.InvokeAsync(value);
            StateHasChanged();
        };
        return base.OnInitializedAsync();
    }

    private static Dictionary<string, object> AddId(string id, int index)
    {
        // A null or empty id yields null, so no test attributes are added. With id "size" and
        // index 2, the result is cy-id "size" and cy-index 2.
        if (string.IsNullOrEmpty(id)) return null;

        return new Dictionary<string, object>
        {
            { GuiIdTag, id },
            { GuiIdIndexTag, index }
        };
    }
}
