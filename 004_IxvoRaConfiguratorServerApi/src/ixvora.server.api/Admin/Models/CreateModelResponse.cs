/*
 * Returns the nullable id of a newly created model alongside its ModelDialogValidation result.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class CreateModelResponse
    {
        public int? NewModelId { get; init; }
        public ModelDialogValidation Validation { get; init; }
    }
}
