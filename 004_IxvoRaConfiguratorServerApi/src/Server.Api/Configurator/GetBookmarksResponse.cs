/*
 * Bookmark tree under one root folder, whose nodes may be items or further folders.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public sealed class GetBookmarksResponse
{
    public required FolderNode RootFolder { get; init; }
        
    /// <summary>
    /// System.Text.Json writes a type discriminator, item or folder, for each Node, so a mixed
    /// Nodes list reads back as the right subclasses.
    /// </summary>
    [JsonDerivedType(typeof(ItemNode), "item")]
    [JsonDerivedType(typeof(FolderNode), "folder")]
    public abstract class Node
    {
        public required int NodeId { get; init; }
        public required string Name { get; init; }
    }
    public class FolderNode : Node
    {
        public required List<Node> Nodes { get; init; }
    }
    public class ItemNode : Node
    {
        public required string Note { get; init; }
        public required int? ConfigurationId { get; init; }
    }
}
