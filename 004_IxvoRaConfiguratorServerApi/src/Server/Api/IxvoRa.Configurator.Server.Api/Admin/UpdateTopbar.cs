/*
 * Carries an optional topbar title and image key, with an empty response.
 */
namespace IxvoRa.Configurator.Server.Api.Admin
{
    public class UpdateTopbarRequest
    {
        public string? Title { get; set; }
        public string? ImageKey { get; set; }
    }

    public class UpdateTopbarLayoutResponse
    {
    }
}
