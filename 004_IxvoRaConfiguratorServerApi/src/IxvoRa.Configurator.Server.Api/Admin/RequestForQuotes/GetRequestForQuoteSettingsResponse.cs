namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

/// <summary>
/// Current RFQ settings. ButtonAndTitleTexts is always present; the custom text may be null.
/// </summary>
public class GetRequestForQuoteSettingsResponse
{
	/// <summary>
	/// Gets or sets a list of email addresses or DLs to send the RFQ notification
	/// </summary>
	public string? MailingList { get; set; }

    public ButtonAndTitleTexts ButtonAndTitleTexts { get; set; }

    public string? CustomButtonAndTitleText { get; set; }
}
