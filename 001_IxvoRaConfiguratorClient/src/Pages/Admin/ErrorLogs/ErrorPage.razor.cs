/*
 * Admin page at /admin/errors that measures its wrapper element and exposes its height for layout.
 * After the first render it observes the wrapper and stores its first size, and later resize
 * events update the size only when they include the wrapper. CurrentList picks between the two
 * error lists.
 */
using MudBlazor;
using MudBlazor.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Server.Api.Admin;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Client.Services;

namespace IxvoRa.Configurator.Client.Pages.Admin.ErrorLogs;
[Authorize]
[Layout(typeof(AdminPageBase))]
[Route("/admin/errors")]
public partial class ErrorPage : ComponentBase, IDisposable
{
    [Inject] IResizeObserver resizeObserver { get; set; }
    [Inject] ILanguageService Language { get; set; }
    private IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IErrorLog LanguageErrorLog => Language.Texts.Admin.ErrorLog;

    private double height;
    private double width;

    /// <summary>
    /// This is null until a positive height is known, so no fixed height is applied; a height of
    /// 420 gives "420px".
    /// </summary>
    public string HeightFormatted => (height > 0) ? height + "px" : null;


    private ElementReference WrapperReference { get; set; }
	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		if (firstRender)
		{
			// WrapperReference is bound only after the element has rendered, so observation starts
			// here.
			var firstObservation = await resizeObserver.Observe(WrapperReference);
			resizeObserver.OnResized += NewSize;    
            height = firstObservation.Height;
            width = firstObservation.Width;
            StateHasChanged();
        }
    }

    private void NewSize(IDictionary<ElementReference, MudBlazor.Interop.BoundingClientRect> changes)
    {
		if (changes.TryGetValue(WrapperReference, out var size))
		{
            height = size.Height;
            width = size.Width;
            // The resize event can arrive outside the renderer's context, so the re-render goes
            // through InvokeAsync.
            InvokeAsync(StateHasChanged);
        }
    }

    public void Dispose()
    {
        resizeObserver.OnResized -= NewSize;
        resizeObserver.Unobserve(WrapperReference);
    }

    public enum SelectedList
    {
        ModelViewErrors,
        SystemErrors,
    }

    private SelectedList CurrentList = SelectedList.ModelViewErrors;
}
