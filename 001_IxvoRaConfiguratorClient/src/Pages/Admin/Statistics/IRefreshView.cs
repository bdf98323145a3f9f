/*
 * Lets a caller ask a statistics view to refresh itself asynchronously.
 */
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics;

public interface IRefreshView
{
    Task Refresh ();
}
