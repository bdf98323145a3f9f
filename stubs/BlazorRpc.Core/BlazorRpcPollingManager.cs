// Stand-in for BlazorRpc.Core, which can't be had: written from its callers, with only the members they use.
using System.Collections.Concurrent;

namespace BlazorRpc.Core;

/// <summary>
/// Keeps the tasks of polling calls ([BlazorRpcPolling]) between requests: the begin request registers the
/// running task and replies its handle, the poll requests ask for its status and, once done, its result.
/// </summary>
public class BlazorRpcPollingManager
{
    public enum TaskStatus
    {
        Running,
        CompletedSuccessfully,
        Faulted,
        Canceled,
    }

    private readonly ConcurrentDictionary<string, (Task Task, CancellationTokenSource Cts)> tasks = new();

    public string Register(Task task, CancellationTokenSource cts, IBlazorRpcLoggerCall? loggerCall)
    {
        var handle = Guid.NewGuid().ToString("N");
        this.tasks[handle] = (task, cts);
        if (loggerCall != null)
            task.ContinueWith(t =>
            {
                if (t.IsCompletedSuccessfully)
                    loggerCall.OnSuccess(t.GetType().GetProperty("Result")?.GetValue(t));
                else if (t.Exception != null)
                    loggerCall.OnException(Unwrap(t.Exception));
            }, TaskScheduler.Default);
        return handle;
    }

    /// <summary>An unknown or cancelled handle reads as <see cref="TaskStatus.Canceled"/>.</summary>
    public TaskStatus Poll(string handle)
    {
        if (!this.tasks.TryGetValue(handle, out var entry) || entry.Cts.IsCancellationRequested || entry.Task.IsCanceled)
            return TaskStatus.Canceled;
        if (!entry.Task.IsCompleted)
            return TaskStatus.Running;
        return entry.Task.IsCompletedSuccessfully ? TaskStatus.CompletedSuccessfully : TaskStatus.Faulted;
    }

    /// <summary>The result of a task that <see cref="Poll"/> found completed; the handle is then forgotten.</summary>
    public T GetResult<T>(string handle)
    {
        this.tasks.TryRemove(handle, out var entry);
        return ((Task<T>)entry.Task).Result;
    }

    /// <summary>The exception of a faulted task, unwrapped from its AggregateException; the handle is then forgotten.</summary>
    public Exception GetException(string handle)
    {
        this.tasks.TryRemove(handle, out var entry);
        return Unwrap(entry.Task.Exception!);
    }

    public void Cancel(string handle)
    {
        if (this.tasks.TryRemove(handle, out var entry))
            entry.Cts.Cancel();
    }

    private static Exception Unwrap(AggregateException ex) => ex.InnerExceptions.Count == 1 ? ex.InnerException! : ex;
}

public static class BlazorRpcUtils
{
    /// <summary>Waits until the task ends or the time runs out, whichever comes first; never rethrows the task's exception.</summary>
    public static Task WaitOrTimeout(Task task, int millisecondsTimeout) => Task.WhenAny(task, Task.Delay(millisecondsTimeout));
}
