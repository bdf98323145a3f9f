using System.Globalization;
using MELDERIA.Configurator.DataFormats.Forms;

namespace MELDERIA.Configurator.Forms.BlazorUI.FormControls;

public static class FormControlUtils
{
    /// <summary>
    /// Formats a control value as the text that <see cref="ConfiguratorForm_1_0_0.SetControlValueAsDotNetString"/>
    /// reads back: numbers and dates in the invariant culture, booleans as "True"/"False", null as null.
    /// </summary>
    public static string? FormatValueAsDotNetString(object? value)
    {
        return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
