/*
 * Drawings listed by numeric id and file name; the list starts out empty.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public class GetDrawingsResponse
{
    public List<Drawing> Drawings { get; set; } = new();

    public class Drawing
    {
        public int Id { get; set; }
        public string FileName { get; set; }
    }
}
