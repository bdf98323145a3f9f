using MELDERIA.Configurator.DataFormats.Forms;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using static MELDERIA.Configurator.DataFormats.Forms.ConfiguratorForm_1_0_0;

namespace MELDERIA.Configurator.Forms.BlazorUI.FormControls;

/// <summary>
/// Renders a <see cref="ConfiguratorForm_1_0_0"/>: its notifications, then each visible control. The form is not
/// changed here; a change by the user is raised through <see cref="ControlValueChanged"/>.
/// </summary>
public partial class FormRootControl : ComponentBase
{
    [Parameter] public ConfiguratorForm_1_0_0? Form { get; set; }

    /// <summary>Gives the URL of an image control's image id.</summary>
    [Parameter] public Func<string, Task<string>>? ImageUrlResolver { get; set; }

    /// <summary>Disables every control, whatever its own Enabled.</summary>
    [Parameter] public bool ForceDisabled { get; set; }

    /// <summary>The control's id and its new value, of the control's value type (see <see cref="ValueControl.GetValueType"/>).</summary>
    [Parameter] public EventCallback<(string controlId, object? value)> ControlValueChanged { get; set; }

    private readonly Dictionary<string, string> imageUrls = [];

    protected override async Task OnParametersSetAsync()
    {
        if (Form == null || ImageUrlResolver == null)
        {
            return;
        }

        foreach (var image in Form.AllControls().OfType<ImageControl>())
        {
            if (image.ImageId != null && !imageUrls.ContainsKey(image.ImageId))
            {
                imageUrls[image.ImageId] = await ImageUrlResolver(image.ImageId);
            }
        }
    }

    private Task OnValueChanged(ValueControl control, object? value)
    {
        return ControlValueChanged.InvokeAsync((control.ControlId!, value));
    }

    private static Severity ToSeverity(NotificationSeverity severity) => severity switch
    {
        NotificationSeverity.Error => Severity.Error,
        NotificationSeverity.Warning => Severity.Warning,
        _ => Severity.Info,
    };
}
