/*
 * Runs asynchronous work while exposing IsWorking and WorkingChanged, with a rethrow flag on each
 * call.
 */
namespace IxvoRa.Configurator.Client.Shared;

public interface IWorkingTaskHandler
{
    Task<TResult> WorkingTask<TResult>(Func<Task<TResult>> work, bool rethrow = false);
    Task WorkingTask(Func<Task> work, bool rethrow = false);
    bool IsWorking { get; }
    event Action WorkingChanged;
}
