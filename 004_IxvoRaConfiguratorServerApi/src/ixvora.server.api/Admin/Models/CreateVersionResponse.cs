/*
 * Returns the id assigned to a newly created model version.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class CreateVersionResponse
    {
        public int ModelVersionId { get; init; }
    }
}
