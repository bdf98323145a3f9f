/*
 * Sends one call per server API through its generated HTTP client to its generated invoker on an
 * in-process server. The server's fake target records each call and answers with whatever the test
 * set. The constructor registers all the invokers. RoundTrip then compares, as JSON, the answer
 * that came back and the single recorded call with its header context and arguments. The last
 * tests set an exception as the answer, or post to a mismatched invoker, to see how remote
 * failures reach the client.
 */
using System.Net;
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations;
using IxvoRa.Configurator.Server.Api.Admin.Boms;
using IxvoRa.Configurator.Server.Api.Admin.Embedding;
using IxvoRa.Configurator.Server.Api.Admin.ErrorLogs;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using IxvoRa.Configurator.Server.Api.Admin.FileUpload;
using IxvoRa.Configurator.Server.Api.Admin.Groups;
using IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;
using IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;
using IxvoRa.Configurator.Server.Api.Admin.Models;
using IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;
using IxvoRa.Configurator.Server.Api.Admin.Settings;
using IxvoRa.Configurator.Server.Api.Admin.Sites;
using IxvoRa.Configurator.Server.Api.Admin.Usage;
using IxvoRa.Configurator.Server.Api.Admin.Users;
using IxvoRa.Configurator.Server.Api.Authentication;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Server.Api.Configurator;
using IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;
using Ctx = IxvoRa.Configurator.Tests.ServerApi.RpcTestServer.Ctx;

namespace IxvoRa.Configurator.Tests.ServerApi;

/// <summary>
/// Each API once from its generated client over HTTP to its generated invoker and back, then the error paths.
/// </summary>
public sealed class RpcRoundTripTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance of the class for each test, so every test has its own server
    /// with empty call and log lists. That is what lets AssertCalled expect exactly one call.
    /// </summary>
    private readonly RpcTestServer s = new();

    public RpcRoundTripTests()
    {
        // Each invoker is served under its type name minus the ApiInvoker suffix, the same name
        // Client gives its client, so a test whose invoker is not served here gets 404.
        s.Serve(new AuthenticationApiInvoker<Ctx>());
        s.Serve(new AdminModelsApiInvoker<Ctx>());
        s.Serve(new AdminUsersApiInvoker<Ctx>());
        s.Serve(new AdminGroupsApiInvoker<Ctx>());
        s.Serve(new AdminFileTypesApiInvoker<Ctx>());
        s.Serve(new AdminModelAccessPoliciesApiInvoker<Ctx>());
        s.Serve(new ConfiguratorApiInvoker<Ctx>());
        s.Serve(new AdminRFQApiInvoker<Ctx>());
        s.Serve(new RequestForQuoteApiInvoker<Ctx>());
        s.Serve(new AdminUsageApiInvoker<Ctx>());
        s.Serve(new AdminErrorLogsApiInvoker<Ctx>());
        s.Serve(new AdminSitesApiInvoker<Ctx>());
        s.Serve(new AdminModelFilterTagsApiInvoker<Ctx>());
        s.Serve(new AdminApiAppRegistrationsApiInvoker<Ctx>());
        s.Serve(new AdminFileUploadApiInvoker<Ctx>());
        s.Serve(new AdminEmbeddingApiInvoker<Ctx>());
        s.Serve(new AdminSettingsApiInvoker<Ctx>());
        s.Serve(new AdminBomsApiInvoker<Ctx>());
    }

    public void Dispose() => s.Dispose();

    [Fact]
    public async Task Authentication_ResetPasswordByToken_LogsTheTokenNotThePassword()
    {
        await s.RoundTrip(() => s.Client<AuthenticationApiHttpClient>().ResetPasswordByToken("new-pw", "tok"),
            "ResetPasswordByToken", ["new-pw", "tok"], ResetPasswordResult.ResetSuccessful);
        // The fake still receives the plain password, as RoundTrip checked. The logger's copy of
        // the arguments, past its first element, has the password masked as *** and keeps the
        // token.
        Assert.Equal(["***", "tok"], Assert.Single(s.Logged)[1..]);
    }

    /// <summary>
    /// With no answer argument, the params overload is used: the values after the method name are
    /// the expected arguments, and the method returns no value.
    /// </summary>
    [Fact]
    public Task AdminModels_IntsAndBool() => s.RoundTrip(
        () => s.Client<AdminModelsApiHttpClient>().Versions_SetOperating(1, 2, true), "Versions_SetOperating", 1, 2, true);

    [Fact]
    public Task AdminUsers_BoolArgument_JsonList() => s.RoundTrip(
        () => s.Client<AdminUsersApiHttpClient>().GetUsers(true), "GetUsers", [true], new List<GetUserResponse>());

    [Fact]
    public Task AdminGroups_JsonDto_StatusResponse() => s.RoundTrip(
        () => s.Client<AdminGroupsApiHttpClient>().CreateGroup(new() { Name = "g", MemberUsers = [3] }),
        "CreateGroup", [new CreateGroupRequest { Name = "g", MemberUsers = [3] }], new StatusResponse<int, CreateGroupErrors>(7));

    /// <summary>
    /// The null argument must arrive as null.
    /// </summary>
    [Fact]
    public Task AdminFileTypes_NullString_IntResult() => s.RoundTrip(
        () => s.Client<AdminFileTypesApiHttpClient>().CreateFileType("t", "k", null), "CreateFileType", ["t", "k", null], 5);

    /// <summary>
    /// The int array sits inside brackets as one element of the expected argument list.
    /// </summary>
    [Fact]
    public Task AdminModelAccessPolicies_BoolResult() => s.RoundTrip(
        () => s.Client<AdminModelAccessPoliciesApiHttpClient>().CheckModelAccessPoliciesInUse([1, 2]),
        "CheckModelAccessPoliciesInUse", [new[] { 1, 2 }], true);

    /// <summary>
    /// The answer here is an error status rather than a value, and it must come back with its
    /// message.
    /// </summary>
    [Fact]
    public Task Configurator_Polling() => s.RoundTrip(
        () => s.Client<ConfiguratorApiHttpClient>().LoadModel(4, null), "LoadModel", [4, null],
        StatusResponse<LoadModelResponse, string>.MakeError("busy"));

    [Fact]
    public Task AdminRFQ_StringResult() => s.RoundTrip(
        () => s.Client<AdminRFQApiHttpClient>().GetRequestForQuoteDetailsAsJson(9), "GetRequestForQuoteDetailsAsJson", [9], "{}");

    [Fact]
    public Task RequestForQuote_JsonDto() => s.RoundTrip(
        () => s.Client<RequestForQuoteApiHttpClient>().SendRequestForQuoteAsync(new() { ConfigurationReference = 4, Name = "n" }),
        "SendRequestForQuoteAsync", [new RequestForQuoteRequest { ConfigurationReference = 4, Name = "n" }], new RequestForQuoteResponse { Success = true });

    /// <summary>
    /// The empty list means the call carries nothing but the header context.
    /// </summary>
    [Fact]
    public Task AdminUsage_NoArguments() => s.RoundTrip(
        () => s.Client<AdminUsageApiHttpClient>().GetStorageUsage(), "GetStorageUsage", [], new StorageUsageResponse { Limit = 10, TotalSize = 3 });

    [Fact]
    public Task AdminErrorLogs_IntResult() => s.RoundTrip(
        () => s.Client<AdminErrorLogsApiHttpClient>().GetAllSystemErrorsCount(), "GetAllSystemErrorsCount", [], 3);

    /// <summary>
    /// new[] { 4 } is an int[], which cannot stand in for object?[], so params wraps it as the
    /// single expected argument.
    /// </summary>
    [Fact]
    public Task AdminSites_IntArray() => s.RoundTrip(
        () => s.Client<AdminSitesApiHttpClient>().DeleteSites([4]), "DeleteSites", new[] { 4 });

    [Fact]
    public Task AdminModelFilterTags_ConfirmDeleteInfo() => s.RoundTrip(
        () => s.Client<AdminModelFilterTagsApiHttpClient>().GetConfirmDeleteInfoForModelFilterTags([1]),
        "GetConfirmDeleteInfoForModelFilterTags", [new[] { 1 }], new ConfirmDeleteInfoResponse { Items = [new() { Title = "t", Errors = ["e"] }] });

    [Fact]
    public Task AdminApiAppRegistrations_IntArrayAndBool() => s.RoundTrip(
        () => s.Client<AdminApiAppRegistrationsApiHttpClient>().SetApiAppRegistrationsActive([1], false), "SetApiAppRegistrationsActive", new[] { 1 }, false);

    /// <summary>
    /// The bytes include 0 and 255, both ends of the byte range.
    /// </summary>
    [Fact]
    public Task AdminFileUpload_Bytes() => s.RoundTrip(
        () => s.Client<AdminFileUploadApiHttpClient>().Append("f", [1, 2, 0, 255]), "Append", "f", new byte[] { 1, 2, 0, 255 });

    /// <summary>
    /// A string[] would itself convert to object?[] and be spread as the arguments, so the brackets
    /// keep it as one argument.
    /// </summary>
    [Fact]
    public Task AdminEmbedding_StringArray() => s.RoundTrip(
        () => s.Client<AdminEmbeddingApiHttpClient>().SetAllowedDomains(["a.example"]), "SetAllowedDomains", [new[] { "a.example" }]);

    [Fact]
    public Task AdminSettings_StatusResponseVoid() => s.RoundTrip(
        () => s.Client<AdminSettingsApiHttpClient>().UploadEnvironmentMap(new() { Name = "m", UploadFileId = "f" }), "UploadEnvironmentMap",
        [new UploadEnvironmentMapRequest { Name = "m", UploadFileId = "f" }], StatusResponseVoid<UploadEnvironmentMapErrors>.MakeError(UploadEnvironmentMapErrors.Name_InUse));

    [Fact]
    public Task AdminBoms_Int() => s.RoundTrip(() => s.Client<AdminBomsApiHttpClient>().MoveUp(3), "MoveUp", 3);

    [Theory]
    [InlineData(typeof(RpcObjectNotFoundException), typeof(RpcObjectNotFoundException))]
    [InlineData(typeof(RpcUnauthorizedException), typeof(RpcUnauthorizedException))]
    [InlineData(typeof(InvalidOperationException), typeof(BlazorRpcRemoteException))]
    public async Task RemoteException_PlainOrPolling_ArrivesAsItsTypeOrAsBlazorRpcRemoteException(Type thrown, Type arrives)
    {
        // The fake throws this instance from inside the server-side call. Activator needs each
        // type's parameterless constructor.
        s.Answer = Activator.CreateInstance(thrown);
        // These arrive as their own type or as BlazorRpcRemoteException, not as the 500 status of
        // the last test, so the failure travels in the reply.
        Assert.IsType(arrives, await Record.ExceptionAsync(() => s.Client<AdminGroupsApiHttpClient>().GetGroup(1)));
        Assert.IsType(arrives, await Record.ExceptionAsync(() => s.Client<ConfiguratorApiHttpClient>().LoadModel(1, null)));
    }

    [Fact]
    public async Task InvalidRpcData_ArrivesAsHttpStatus()
    {
        // the ErrorLogs invoker knows no function 7: it throws "Invalid RPC data.", which the host answers with 500
        var client = new AdminGroupsApiHttpClient(s.Http, RpcTestServer.Header, "AdminErrorLogs");
        // The name passed last picks the route, so this Groups call is posted to the
        // AdminErrorLogs invoker.
        var ex = await Assert.ThrowsAsync<BlazorRpcHttpStatusException>(() => client.GetConfirmDeleteInfoForGroups([1], null));
        Assert.Equal(HttpStatusCode.InternalServerError, ex.StatusCode);
    }
}
