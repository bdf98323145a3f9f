/*
 * Lists the BOMs a user can choose from, each pairing a display title with its numeric id.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public class GetAvailableBomsResponse
{
    public required List<Bom> Boms { get; init; }

    public class Bom
    {
        public required string Title { get; init; }
        public required int BomId { get; init; }
    }
}
