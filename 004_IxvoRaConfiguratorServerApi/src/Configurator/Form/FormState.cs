/*
 * Holds a configurator form together with the exact JSON it was parsed from and an input key
 * computed from the parsed form. Create fills all three from a single JSON string, so they stay
 * consistent with each other.
 */
namespace IxvoRa.Configurator.Server.Api.Configurator.Form;

using MELDERIA.Configurator.DataFormats.Forms;
using System.Text.Json.Serialization;

public class FormState
{
    public required string FormJson { get; set; }

    public required ConfiguratorForm_1_0_0 Form { get; set; }

    [JsonIgnore]
    public bool CanConfigureModel => Form.CanConfigureModel;

    public required string FormInputKey { get; set; }

    public static FormState Create(string json)
    {
        var form = System.Text.Json.JsonSerializer.Deserialize<ConfiguratorForm_1_0_0>(json);

        return new FormState()
        {
            FormJson = json,
            Form = form,
            FormInputKey = form.CalculateInputKey(),
        };
    }
}
