/*
 * Request body pairing a tag Id with a Name, both mutable, with no validation.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

#pragma warning disable CS0612
public class UpdateModelFilterTagsRequest
{
    public UpdateModelFilterTagsRequest() { }
    public int Id { get; set; }
    public string Name { get; set; }
}
#pragma warning restore CS0612
