/*
 * Carries a child view's drill-down selection to SetCurrentView; ModelName defaults to empty, and
 * ModelId may be null.
 */
namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByUsers.Components
{
    public class ByUserViewDetails
    {
        public ByUserViews ByUserViews { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int? ModelId { get; set; }
        public string ModelName { get; set; } = "";
    }
}
