// Stand-in server: the system error log, the exceptions that RPC calls threw (Store.Stats.cs), newest first.
using IxvoRa.Configurator.Server.Api.Admin.ErrorLogs;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminErrorLogsApi(Store store) : IAdminErrorLogsApi<RequestContext>
{
    public Task<SystemErrorResponses> GetAllSystemErrors(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new SystemErrorResponses
            {
                Errors = store.SystemErrors.OrderByDescending(e => e.Time).Select(e => new ErrorResponse
                {
                    Id = e.Id, UserId = e.UserId, UserName = store.UserNameOf(e.UserId), TimeStamp = e.Time, Message = e.Message,
                }).ToList(),
            });
    }

    public Task<int> GetAllSystemErrorsCount(RequestContext context) => Task.FromResult(store.SystemErrors.Count);
}
