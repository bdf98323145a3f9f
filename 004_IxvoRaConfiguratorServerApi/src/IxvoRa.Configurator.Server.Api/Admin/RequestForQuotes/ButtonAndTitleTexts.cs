/*
 * Four button and title text options numbered 0 to 3, with Custom last.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes
{
    public enum ButtonAndTitleTexts
    {
        RequestForQuote,
        RequestMoreInfo,
        ContactMe,
        Custom
    }
}
