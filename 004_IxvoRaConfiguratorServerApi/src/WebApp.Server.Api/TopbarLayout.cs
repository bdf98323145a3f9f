/*
 * Top bar content: a title and a key for its image.
 */
namespace IxvoRa.Configurator.Server.Api.Configurator;

public class TopbarLayout
{
    public string Title { get; set; }
    public string ImageKey { get; set; }
}
