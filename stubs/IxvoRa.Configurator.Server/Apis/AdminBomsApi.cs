// Stand-in server: the BOM definitions in their order, in memory. The default BOM can be neither changed nor deleted.
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Boms;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminBomsApi(Store store) : IAdminBomsApi<RequestContext>
{
    public Task<GetBomsResponse> GetBoms(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new GetBomsResponse
            {
                Boms = store.Boms.Select(b => new GetBomsResponse.Bom
                {
                    BomId = b.Id,
                    IsDefault = b.IsDefault,
                    Name = b.Settings.Name,
                    DisplayName = b.Settings.DisplayName,
                    UseForTemplates = b.UseForTemplates,
                }).ToList()
            });
    }

    public Task<GetBomResponse> GetBom(RequestContext context, int bomId)
    {
        var bom = Find(bomId);
        return Task.FromResult(new GetBomResponse { IsDefault = bom.IsDefault, Settings = bom.Settings });
    }

    public Task<StatusResponse<int, BomErrors>> CreateBom(RequestContext context, BomSettings bom)
    {
        lock (store)
        {
            if (NameError(bom.Name, 0) is { } error)
                return Task.FromResult<StatusResponse<int, BomErrors>>(error);
            var id = store.NextId(store.Boms);
            store.Boms.Add(new Store.Bom { Id = id, Settings = bom });
            return Task.FromResult<StatusResponse<int, BomErrors>>(id);
        }
    }

    public Task<StatusResponseVoid<BomErrors>> UpdateBom(RequestContext context, int bomId, BomSettings bom)
    {
        lock (store)
        {
            var stored = Find(bomId);
            if (stored.IsDefault)
                throw new InvalidOperationException("The default BOM can't be changed.");
            if (NameError(bom.Name, bomId) is { } error)
                return Task.FromResult<StatusResponseVoid<BomErrors>>(error);
            stored.Settings = bom;
        }
        return Task.FromResult(StatusResponseVoid<BomErrors>.MakeSuccess());
    }

    public Task DeleteBoms(RequestContext context, int[] bomIds)
    {
        lock (store)
        {
            if (bomIds.Select(Find).Any(b => b.IsDefault))
                throw new InvalidOperationException("The default BOM can't be deleted.");
            store.Boms.RemoveAll(b => bomIds.Contains(b.Id));
        }
        return Task.CompletedTask;
    }

    public Task MoveUp(RequestContext context, int bomId) => Move(bomId, -1);

    public Task MoveDown(RequestContext context, int bomId) => Move(bomId, +1);

    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfo(RequestContext context, int[] bomIds)
    {
        var texts = LanguageTextsLookup.GetByName(context.LanguageCode);
        return Task.FromResult(new ConfirmDeleteInfoResponse
        {
            Items = bomIds.Select(Find).Select(b => new ConfirmDeleteInfoResponse.Item
            {
                Title = b.Settings.Name,
                Errors = b.IsDefault ? [texts.Admin.Boms.Dialog.Alert.Cannot_change_default_bom] : [],
            }).ToList()
        });
    }

    public Task SetUseForTemplates(RequestContext context, int bomId)
    {
        lock (store)
        {
            var bom = Find(bomId);
            store.Boms.ForEach(b => b.UseForTemplates = b == bom);
        }
        return Task.CompletedTask;
    }

    private Task Move(int bomId, int by)
    {
        lock (store)
        {
            var index = store.Boms.IndexOf(Find(bomId));
            if (index + by >= 0 && index + by < store.Boms.Count)
                (store.Boms[index], store.Boms[index + by]) = (store.Boms[index + by], store.Boms[index]);
        }
        return Task.CompletedTask;
    }

    private Store.Bom Find(int bomId) => store.Boms.FirstOrDefault(b => b.Id == bomId) ?? throw new RpcObjectNotFoundException();

    private BomErrors? NameError(string? name, int ownId) =>
        string.IsNullOrWhiteSpace(name) ? BomErrors.Name_Invalid
        : store.Boms.Any(b => b.Id != ownId && string.Equals(b.Settings.Name, name.Trim(), StringComparison.OrdinalIgnoreCase)) ? BomErrors.Name_InUse
        : null;
}
