// Stand-in server: the admin area's data beyond users, groups and sites (Store.cs), in memory.
namespace IxvoRa.Configurator.Server;

public partial class Store
{
    public static string NewPassword() => Convert.ToBase64String(System.Security.Cryptography.RandomNumberGenerator.GetBytes(9)).Replace('+', 'x').Replace('/', 'y');

    public Group? GroupByName(string name) => Groups.FirstOrDefault(g => string.Equals(g.Name, name, StringComparison.OrdinalIgnoreCase));
}
