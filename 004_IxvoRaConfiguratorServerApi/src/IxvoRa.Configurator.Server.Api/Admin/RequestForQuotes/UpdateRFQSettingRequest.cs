/*
 * Carries the mailing list, button and title text choice, and custom text to store.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

public class UpdateRFQSettingRequest
{
    public string? MailingList { get; set; }

    public ButtonAndTitleTexts ButtonAndTitleTexts { get; set; }


    public string? CustomButtonAndTitleText { get; set; }
}
