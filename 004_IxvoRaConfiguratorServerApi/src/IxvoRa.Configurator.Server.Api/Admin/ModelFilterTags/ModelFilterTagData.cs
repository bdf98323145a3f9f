/*
 * One tag's data: an integer id and a name, both freely settable.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

#pragma warning disable CS0612
public class ModelFilterTagData
{
    public ModelFilterTagData() { }
    public int Id { get; set; }
    public string Name { get; set; }
}
#pragma warning restore CS0612
