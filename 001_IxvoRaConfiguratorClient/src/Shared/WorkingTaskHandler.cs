/*
 * Tracks shared busy state across overlapping tasks. Each WorkingTask increments a counter and
 * raises WorkingChanged only when the count goes from 0 to 1 and from 1 back to 0, so subscribers
 * see one change at each edge of a busy period. Exceptions go to the injected
 * IExceptionHandlerService and are swallowed unless rethrow is true.
 */
using IxvoRa.Configurator.Client.Services;

namespace IxvoRa.Configurator.Client.Shared;

public sealed class WorkingTaskHandler : IWorkingTaskHandler
{
    private readonly IExceptionHandlerService exceptionHandler;
    private int working;

    public WorkingTaskHandler(IExceptionHandlerService exceptionHandler)
    {
        this.exceptionHandler = exceptionHandler;
    }

    public bool IsWorking => working > 0;

    public event Action? WorkingChanged;

    public async Task<TResult?> WorkingTask<TResult>(
        Func<Task<TResult>> work,
        bool rethrow = false)
    {
        // If work throws and rethrow is false, the caller receives this default value.
        var value = default(TResult);
        await WorkingTask(
            async () => { value = await work(); },
            rethrow);
        return value;
    }

    public async Task WorkingTask(Func<Task> work, bool rethrow = false)
    {
        working++;
        if (working == 1)
            WorkingChanged?.Invoke();

        try
        {
            await work();
        }
        catch (Exception ex)
        {
            await exceptionHandler.HandleExceptionAsync(ex);
            if (rethrow) throw;
        }
        finally
        {
            working--;
            if (working == 0) WorkingChanged?.Invoke();
        }
    }
}
