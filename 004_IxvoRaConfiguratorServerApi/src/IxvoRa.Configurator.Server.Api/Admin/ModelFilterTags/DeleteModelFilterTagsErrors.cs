/*
 * Holds one failure code, CouldNotBeDeleted, whose numeric value is 0.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags
{
    public enum DeleteModelFilterTagsErrors
    {
        CouldNotBeDeleted
    }
}
