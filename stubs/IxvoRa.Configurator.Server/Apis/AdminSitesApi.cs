// Stand-in server: the admin's sites, in memory. The Default site can't be deleted.
using System.Text.RegularExpressions;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Sites;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminSitesApi(Store store) : IAdminSitesApi<RequestContext>
{
    public Task<GetSitesResponse> GetSites(RequestContext context) => Task.FromResult(new GetSitesResponse
    {
        Sites = store.Sites.Select(s => new GetSitesResponse.Site { Id = s.Id, Name = s.Name, CanDelete = !IsDefault(s) }).ToList()
    });

    public Task<GetSiteResponse> GetSite(RequestContext context, int siteId)
    {
        var s = Find(siteId);
        return Task.FromResult(new GetSiteResponse
        {
            Name = s.Name,
            ShowTopBar = s.ShowTopBar,
            ShowParameterBar = s.ShowParameterBar,
            ShowConfigureButton = s.ShowConfigureButton,
            ShowBomButton = s.ShowBomButton,
            ShowDrawingsButton = s.ShowDrawingsButton,
            ShowDownloadButton = s.ShowDownloadButton,
            ShowShareButton = s.ShowShareButton,
            ShowRequestForQuoteButton = s.ShowRequestForQuoteButton,
            ShowBookmarkButtons = s.ShowBookmarkButtons,
            UseModelsFilter = s.UseModelsFilter,
            ModelFilterTags = store.ModelFilterTags.Where(t => s.ModelFilterTagIds.Contains(t.Id)).Select(t => t.Name).ToList(),
            AnonymousAccessUserId = s.AnonymousUserId,
            EnableGroundReflection = s.EnableGroundReflection,
            EnableEnvironmentMap = s.EnableEnvironmentMap,
            LightPreset = s.LightPreset,
        });
    }

    public Task<StatusResponseVoid<UpdateSiteErrors>> CreateSite(RequestContext context, UpdateSiteRequest request)
    {
        lock (store)
        {
            if (Validate(null, request) is { } error)
                return Task.FromResult(StatusResponseVoid<UpdateSiteErrors>.MakeError(error));
            var site = new Store.Site { Id = store.NextId(store.Sites) };
            store.Sites.Add(site);
            Apply(site, request);
            return Task.FromResult(StatusResponseVoid<UpdateSiteErrors>.MakeSuccess());
        }
    }

    public Task<StatusResponseVoid<UpdateSiteErrors>> UpdateSite(RequestContext context, UpdateSiteRequest request, int siteId)
    {
        lock (store)
        {
            var site = Find(siteId);
            if (Validate(site, request) is { } error)
                return Task.FromResult(StatusResponseVoid<UpdateSiteErrors>.MakeError(error));
            Apply(site, request);
            return Task.FromResult(StatusResponseVoid<UpdateSiteErrors>.MakeSuccess());
        }
    }

    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForSites(RequestContext context, int[] sites) =>
        Task.FromResult(new ConfirmDeleteInfoResponse
        {
            Items = sites.Select(Find).Select(s => new ConfirmDeleteInfoResponse.Item
            {
                Title = s.Name,
                Errors = IsDefault(s) ? ["The Default site can't be deleted."] : [],
            }).ToList()
        });

    public Task DeleteSites(RequestContext context, int[] sites)
    {
        lock (store)
            store.Sites.RemoveAll(s => sites.Contains(s.Id) && !IsDefault(s));
        return Task.CompletedTask;
    }

    private static bool IsDefault(Store.Site site) => site.Name == "Default";

    private Store.Site Find(int siteId) => store.Sites.FirstOrDefault(s => s.Id == siteId) ?? throw new RpcObjectNotFoundException();

    /// <summary>As the dialog says: at most 50 of the characters a-z A-Z 0-9 and _, unique ignoring case; Default keeps its name.</summary>
    private UpdateSiteErrors? Validate(Store.Site? site, UpdateSiteRequest request)
    {
        if (!Regex.IsMatch(request.Name ?? "", "^[A-Za-z0-9_]{1,50}$") || site != null && IsDefault(site) && request.Name != site.Name)
            return UpdateSiteErrors.NameInvalid;
        if (store.Sites.Any(s => s != site && string.Equals(s.Name, request.Name, StringComparison.OrdinalIgnoreCase)))
            return UpdateSiteErrors.NameAlreadyInUse;
        return null;
    }

    private void Apply(Store.Site site, UpdateSiteRequest request)
    {
        site.Name = request.Name;
        site.ShowTopBar = request.ShowTopBar;
        site.ShowParameterBar = request.ShowParameterBar;
        site.ShowConfigureButton = request.ShowConfigureButton;
        site.ShowBomButton = request.ShowBomButton;
        site.ShowDrawingsButton = request.ShowDrawingsButton;
        site.ShowDownloadButton = request.ShowDownloadButton;
        site.ShowShareButton = request.ShowShareButton;
        site.ShowRequestForQuoteButton = request.ShowRequestForQuoteButton;
        site.ShowBookmarkButtons = request.ShowBookmarkButtons;
        site.UseModelsFilter = request.UseModelFilterTags;
        site.ModelFilterTagIds = store.ModelFilterTags.Where(t => request.ModelFilterTags.Contains(t.Name)).Select(t => t.Id).ToList();
        site.AnonymousUserId = request.AnonymousAccessUserId;
        site.EnableGroundReflection = request.EnableGroundReflection;
        site.EnableEnvironmentMap = request.EnableEnvironmentMap;
        site.LightPreset = request.LightPreset;
    }
}
