/*
 * Reply to creating a tag; NewTagId is nullable and may hold no id.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

#pragma warning disable CS0612
public class CreateTagResponse
{
    public CreateTagResponse() { }
    public int? NewTagId { get; init; }
}
#pragma warning restore CS0612
