/*
 * Lists, for each item, a title together with its errors, warnings and linked types. Every
 * collection defaults to an empty array, so readers need no null checks, with one exception.
 */
namespace IxvoRa.Configurator.Server.Api.Admin;

public class ConfirmDeleteInfoResponse
{
    public required IReadOnlyList<Item> Items { get; init; }

    public sealed class Item
    {
        public required string Title { get; init; }

        public IReadOnlyList<string> Errors { get; init; } = Array.Empty<string>();

        public IReadOnlyList<string> Warnings { get; init; } = Array.Empty<string>();

        public IReadOnlyList<LinkedType> LinkedTypes { get; init; } = Array.Empty<LinkedType>();

        public sealed class LinkedType
        {
            public required string Text { get; init; }

            /// <summary>
            /// Unlike the other lists, this one has no default and may be null.
            /// </summary>
            public IReadOnlyList<string>? Items { get; init; }

            public bool IsOwned { get; init; }
        }
    }
}
