/*
 * Renders a two-div wrapper and passes the inner div's measured width and height, as numbers and
 * as whole-pixel strings, to the child content. Observation starts after the first render, once
 * the inner element reference exists. Each resize event for that element stores the new rectangle
 * and re-renders, and disposal unregisters both the element and the handler.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor.Interop;
using MudBlazor.Services;

namespace MELDERIA.Configurator.Common.Blazor;

public class ResizeObserverWrapper : ComponentBase, IDisposable
{
    [Inject] private IResizeObserver ResizeObserver { get; set; } = null!;
    private ElementReference divElement;
    private BoundingClientRect currentRect = new();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Root container
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", Style);
        builder.AddAttribute(2, "class", Class);

        // Inner div with reference capture
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "style", "width: 100%; height: 100%; overflow: hidden");
        // divElement is only filled once this element has rendered, so it can't be observed before
        // OnAfterRenderAsync.
        builder.AddElementReferenceCapture(5, __value => divElement = __value);

        // Render child content inside the inner div
        if (ChildContent != null)
        {
            // The int cast truncates, so a width of 320.7 becomes "320px".
            builder.AddContent(6, ChildContent((currentRect.Width, currentRect.Height,  
				$"{(int)currentRect.Width}px", 
				$"{(int)currentRect.Height}px")));
        }
        builder.CloseElement();
        builder.CloseElement();
    }

    [Parameter]
    public RenderFragment<(double width, double height, string widthPx, string heightPx)>? ChildContent { get; set; }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await ResizeObserver.Observe(divElement);
            ResizeObserver.OnResized += ResizeObserverOnOnResized;
            // If no size is known yet, the current (initially default) rectangle is kept.
            currentRect = ResizeObserver.GetSizeInfo(divElement) ?? currentRect;
            StateHasChanged();
        }
        await base.OnAfterRenderAsync(firstRender);
    }

    private void ResizeObserverOnOnResized(IDictionary<ElementReference, BoundingClientRect> changes)
    {
        // The event may report other observed elements, so only this wrapper's inner div is used.
        if (changes.TryGetValue(divElement, out var change))
        {
            currentRect = change;
            StateHasChanged();
        }
    }

    public void Dispose()
    {
        ResizeObserver.Unobserve(divElement);
        ResizeObserver.OnResized -= ResizeObserverOnOnResized;
    }

    [Parameter]
    public string Style { get; set; } = "";

    [Parameter]
    public string Class { get; set; } = "";
}
