/*
 * Reports whether a model edit was saved, with its dialog validation result.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class EditModelSaveResponse
    {
        public bool Success { get; set; }
        public ModelDialogValidation Validation { get; init; }
    }
}
