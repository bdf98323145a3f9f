/*
 * Empty reply type for deleting tags; it carries no data fields.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

#pragma warning disable CS0612
public class DeleteModelFilterTagsResponse
{
    public DeleteModelFilterTagsResponse() { }
}
#pragma warning restore CS0612
