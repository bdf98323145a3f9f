/*
 * A BOM as a table: header names plus rows of string cells.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public class GetBomTableResponse
{
    public required List<string> Headers {  get; init; }
    public required List<string[]> Rows {  get; init; }
}
