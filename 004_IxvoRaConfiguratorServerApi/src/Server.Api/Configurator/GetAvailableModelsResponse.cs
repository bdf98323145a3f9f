/*
 * Lists the models a client can pick, each with a title, description, preview image id and
 * operating version index.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public class GetAvailableModelsResponse
{
    public List<Model> Models { get; set; } = new();

    public class Model
    {
        public string Title { get; set; }
        public int ModelId { get; set; }
        public string Description { get; set; }
        public string PreviewImageId { get; set; }
        public int OperatingVersionIndex { get; set; }

        /// <summary>
        /// Builds a new Model with the same five property values; as these are strings and ints,
        /// changing a property on the copy leaves the original as it was.
        /// </summary>
        public Model Clone()
        {
            return new Model
            {
                Title = Title,
                ModelId = ModelId,
                Description = Description,
                PreviewImageId = PreviewImageId,
                OperatingVersionIndex = OperatingVersionIndex
            };
        }
    }
}
