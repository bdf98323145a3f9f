// Stand-in server: the context that the first commit's invokers hand to each API call.
namespace IxvoRa.Configurator.Server;

/// <summary>
/// What the client's RPC header carries (language code, UTC offset in hours), and the user of the bearer token.
/// </summary>
public record RequestContext(string LanguageCode, double UtcOffsetHours, Store.User? User);
