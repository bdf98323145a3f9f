/*
 * Reply holding one tag; Tag stays null until a value is assigned.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

#pragma warning disable CS0612
public class GetTagResponse
{
    public GetTagResponse() { }
    public ModelFilterTagData Tag { get; set; }
}
#pragma warning restore CS0612
