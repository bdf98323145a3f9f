/*
 * Lets a parent bind a color as an uppercase hex string. Incoming strings are parsed into the
 * private Color property. Each real change to Color raises ValueChanged with the color formatted
 * again as hex.
 */
using Microsoft.AspNetCore.Components;

using MudBlazor;
using MudBlazor.Utilities;

namespace MELDERIA.Configurator.Common.Blazor;

public partial class CfColorPicker : ComponentBase
{
    private MudColorPicker colorPicker;
    
    [Parameter]
    public string Value
    {
        get => this.Color.ToString(MudColorOutputFormats.Hex).ToUpperInvariant();
        set
        {
            // Null or empty input becomes opaque black, the same as the field's initial value, so
            // clearing the parameter at startup raises no event.
            var color = string.IsNullOrEmpty(value) ? new MudColor(0,0,0,255) : new MudColor(value);
            this.Color = color;
        }
    }

    [Parameter]
    public EventCallback<string> ValueChanged { get; set; }

    [Parameter]
    public bool Disabled { get; set; }

    private MudColor color = new MudColor(0, 0, 0, 255);
    private MudColor Color
    {
        get
        {
            return this.color;
        }
        set
        {
            // Setting an equal color returns here without notifying the parent.
            if (this.color==value)
            {
                return;
            }
            this.color = value;
            this.ValueChanged.InvokeAsync(this.Value);
        }
    }
}
