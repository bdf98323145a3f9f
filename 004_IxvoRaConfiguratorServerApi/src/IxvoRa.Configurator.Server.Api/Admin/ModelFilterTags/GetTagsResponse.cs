/*
 * Reply listing tags; Tags starts as an empty list rather than null.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

#pragma warning disable CS0612
public class GetTagsResponse
{
    public GetTagsResponse() { }
    public List<ModelFilterTagData> Tags { get; set; } = new();
}
#pragma warning restore CS0612
