// Stand-in server: the data that the product's server keeps in its database, here in memory, seeded from seed.json.
using System.Security.Cryptography;
using System.Text.Json;

namespace IxvoRa.Configurator.Server;

public partial class Store
{
    public class User
    {
        public int Id { get; set; }
        public string? UserName { get; set; }
        public string? EMail { get; set; }
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string? Password { get; set; }
        public bool Active { get; set; } = true;
    }

    public class Group
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public bool BuiltIn { get; set; }
        public List<int> MemberUserIds { get; set; } = [];
        public List<int> MemberGroupIds { get; set; } = [];
    }

    public class Site
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public int? AnonymousUserId { get; set; }
        public bool ShowTopBar { get; set; } = true;
        public bool ShowParameterBar { get; set; } = true;
        public bool ShowConfigureButton { get; set; } = true;
        public bool ShowBomButton { get; set; } = true;
        public bool ShowDrawingsButton { get; set; } = true;
        public bool ShowDownloadButton { get; set; } = true;
        public bool ShowShareButton { get; set; } = true;
        public bool ShowRequestForQuoteButton { get; set; } = true;
        public bool ShowBookmarkButtons { get; set; } = true;
        /// <summary>Whether the site shows only the models that carry one of <see cref="ModelFilterTagIds"/>.</summary>
        public bool UseModelsFilter { get; set; }
        public List<int> ModelFilterTagIds { get; set; } = [];
        public bool EnableGroundReflection { get; set; }
        public bool EnableEnvironmentMap { get; set; } = true;
        public int LightPreset { get; set; }
    }

    public class SettingsData
    {
        public string TopbarTitle { get; set; } = "";
        public string? TopbarImageKey { get; set; }
        public int ResetTokenLifetimeMinutes { get; set; } = 60;
        public List<string> EmbeddingDomains { get; set; } = [];
        public bool UseFitToView { get; set; } = true;
    }

    public record ResetToken(int UserId, DateTimeOffset Created, DateTimeOffset Expires);

    public List<User> Users { get; set; } = [];
    public List<Group> Groups { get; set; } = [];
    public List<Site> Sites { get; set; } = [];
    public SettingsData Settings { get; set; } = new();

    /// <summary>Access token → user id.</summary>
    public Dictionary<string, int> Sessions { get; } = [];
    /// <summary>Reset-password token → user and expiry.</summary>
    public Dictionary<string, ResetToken> ResetTokens { get; } = [];

    /// <summary>The last id handed out of each of the store's lists, started past seed.json's ids: each id is handed out
    /// once, so that what pointed at a deleted item doesn't point at a new one.</summary>
    private readonly Dictionary<System.Collections.IList, int> lastIds = [];

    public static Store Load(string path)
    {
        var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(path))!;
        foreach (var list in typeof(Store).GetProperties().Select(p => p.GetValue(store)).OfType<System.Collections.IList>())
            store.lastIds[list] = list.Cast<object>().Select(item => item.GetType().GetProperty("Id")?.GetValue(item) as int? ?? 0).DefaultIfEmpty().Max();
        return store;
    }

    /// <summary>A new id for an item of the list (one of the store's), under the store's lock.</summary>
    public int NextId(System.Collections.IList items) => lastIds[items] = lastIds.GetValueOrDefault(items) + 1;

    public static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();

    public User? UserOfToken(string? token) =>
        token != null && Sessions.TryGetValue(token, out var userId) ? Users.FirstOrDefault(u => u.Id == userId && u.Active) : null;

    /// <summary>The groups the user is in, directly or through member groups.</summary>
    public IEnumerable<Group> GroupsOf(User user)
    {
        var found = Groups.Where(g => g.MemberUserIds.Contains(user.Id)).ToHashSet();
        List<Group> more;
        while ((more = Groups.Where(g => !found.Contains(g) && g.MemberGroupIds.Any(id => found.Any(f => f.Id == id))).ToList()).Count > 0)
            found.UnionWith(more);
        return found;
    }

    public bool IsAdmin(User user) => GroupsOf(user).Any(g => g.Name == "Administrators");
}
