/*
 * Carries one error report text for an administrator view.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class GetModelVersionErrorResponse
    {
        public string AdminErrorReport { get; set; }
    }
}
