// Stand-in for BlazorRpc.Core, which can't be had: written from its callers, with only the members they use.
// The markers stay inert: no source generator runs, the generated clients and invokers are checked in.
namespace BlazorRpc.Core
{
    /// <summary>Marks a client interface whose HttpClient and Invoker classes were generated.</summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class BlazorRpcGenerateInteropAttribute : Attribute
    {
    }
}

namespace BlazorRpc.Core.Types
{
    /// <summary>Marks a method that the generated code calls as begin + poll instead of one request.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class BlazorRpcPollingAttribute : Attribute
    {
    }
}
