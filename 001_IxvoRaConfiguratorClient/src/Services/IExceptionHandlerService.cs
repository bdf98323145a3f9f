/*
 * Asynchronous handler that callers pass exceptions to.
 */
namespace IxvoRa.Configurator.Client.Services;

public interface IExceptionHandlerService
{
    Task HandleExceptionAsync(Exception exception);
}
