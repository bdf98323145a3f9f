using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace MELDERIA.Configurator.Common.Blazor;

public class RefreshTimer : ComponentBase, IDisposable
{
    private int interval = 4000;
    private bool enabled = true;

    // A timer to periodically refresh the data
    private System.Threading.Timer? refreshTimer;

    // A flag to indicate if refreshing is in progress, to not do
    // another refresh while an ongoing refresh is happening
    private bool refreshing;

    // A cancellation token for the refresh actions
    private readonly CancellationTokenSource cancellationTokenSource = new();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
    }

    [Parameter]
    public int Interval
    {
        get => interval;
        set
        {
            if (interval != value)
            {
                interval = value;
                ResetTimer();
            }
        }
    }

    [Parameter]
    public bool Enabled
    {
        get => enabled;
        set
        {
            if (enabled != value)
            {
                enabled = value;
                ResetTimer();
            }
        }
    }

    [Parameter]
    public EventCallback<CancellationToken> OnRefresh { get; set; }
	
	protected override async Task OnAfterRenderAsync(bool firstRender)
    {
		if (firstRender)
		{
			ResetTimer();
		}

        await base.OnAfterRenderAsync(firstRender);
    }

	private void ResetTimer()
	{
		DisposeTimer();

		if (interval > 0 && enabled)
		{
			// Set up a timer that periodically triggers a refresh
			refreshTimer = new System.Threading.Timer(
				async _ =>
				{
					if (refreshing)
					{
						return;
					}

					refreshing = true;

					try
					{
						if (OnRefresh.HasDelegate)
						{
							await InvokeAsync(() => OnRefresh.InvokeAsync(cancellationTokenSource.Token));
						}
					}
					finally
					{
						refreshing = false;
					}
				},
				null,
				interval,
				interval);
		}
	}

	/// <summary>
	/// Dispose the component, which includes stopping the status refresh
	/// </summary>
	public void Dispose()
    {
        DisposeTimer();

        cancellationTokenSource.Cancel();
    }

	private void DisposeTimer()
	{
		if (refreshTimer != null)
		{
			// Dispose the timer
			refreshTimer.Dispose();
			refreshTimer = null;
		}
	}
}
