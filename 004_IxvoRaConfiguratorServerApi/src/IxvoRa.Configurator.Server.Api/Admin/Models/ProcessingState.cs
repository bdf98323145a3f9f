/*
 * Three processing states, numbered by declaration order: Ready 0, Processing 1, ProcessingFailed
 * 2.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Models;

public enum ProcessingStates
{
    Ready,
    Processing,
    ProcessingFailed
}
