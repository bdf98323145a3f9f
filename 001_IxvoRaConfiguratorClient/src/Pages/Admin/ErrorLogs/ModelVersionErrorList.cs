/*
 * Shows model-version error records in a dense MudBlazor table whose rows expand to reveal the
 * full error report. RefreshElements loads the full list on its first run. After that it only
 * fetches a count, and when that count differs from the number of loaded rows it offers a snackbar
 * with a refresh action. ReplaceElements rebuilds the shared elements list from an API response
 * and carries the selection across by Id. ExpandRow flips a row's ShowContent flag, which both the
 * icon and the child-row template read; TableFilter matches search text and OpenDialog shows one
 * element in a ModelVersionErrorDialog.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Server.Api.Admin.Models;

namespace IxvoRa.Configurator.Client.Pages.Admin.ErrorLogs;

public class ModelVersionErrorList : ErrorListBase
{
    /// <summary>
    /// A single list instance is passed to the table as Items; it is cleared and refilled in place,
    /// so the field never points to a different list.
    /// </summary>
    private readonly List<Element> elements = new();

    private string? searchString;
    /// <summary>
    /// Stays true until the first full load completes; if that fetch throws, the assignment below
    /// is skipped and the next refresh tries a full load again.
    /// </summary>
    private bool firstRound = true;
    private Element? SelectedElement { get; set; }
    /// <summary>
    /// Guards against overlapping refreshes: a call made while another is still awaiting the API
    /// returns at once without fetching anything.
    /// </summary>
    private bool Refreshing = false;

    /// <summary>
    /// The source of both the full error list and the error count.
    /// </summary>
    [Inject] IAdminModelsApi ModelsApi { get; set; } = default!;

    /// <summary>
    /// Either loads all errors (first run) or compares counts and warns; the finally block clears
    /// the guard and requests a re-render in every case, including the early return and exceptions.
    /// </summary>
    protected override async Task RefreshElements()
    {
        if (Refreshing) return;
        Refreshing = true;

        try
        {
            // if first round, simply replace the elements and return
            if (firstRound)
            {
                ReplaceElements(await ModelsApi.GetAllModelVersionErrors());
                firstRound = false;
                return;
            }

            // else, check the error count and offer a refresh if it has changed
            var errorCount = await ModelsApi.GetAllModelVersionErrorsCount();
            // Only counts are compared, not Ids. For example, 12 loaded rows against a server
            // count of 13, or of 11, shows the notice, while an equal count shows nothing.
            if (errorCount != elements.Count)
            {
                BaseSnackbar.Add(Language.Texts.Admin.ErrorLog.NewErrors, Severity.Warning, config =>
                {
                    // The notice stays until the user acts on it, so the list is reloaded only
                    // from that click and not by the refresh itself.
                    config.RequireInteraction = true;
                    config.Action = Language.Texts.Common.Buttons.Refresh;
                    config.ActionColor = Color.Primary;
                    // This reload runs from the snackbar click, outside RefreshElements, so the
                    // Refreshing guard does not cover it and it calls StateHasChanged itself.
                    config.Onclick = async _snackbar =>
                    {
                        ReplaceElements(await ModelsApi.GetAllModelVersionErrors());
                        StateHasChanged();
                    };
                });
            }
        }
        finally
        {
            Refreshing = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Replace the elements in the list with the ones from the response
    /// (retaining the selected element if possible)
    /// </summary>
    /// <param name="response"></param>
    private void ReplaceElements(GetModelVersionErrorsResponse response)
    {
        // The old selection is kept only to match Ids; if no new error shares its Id, the
        // selection stays null.
        var oldSelectedElement = SelectedElement;
        SelectedElement = null;

        elements.Clear();
        foreach (var error in response.Errors)
        {
            // Every rebuilt row starts with ShowContent false, so rows that were expanded before a
            // replace come back collapsed.
            var newElement = new Element
            {
                Id = error.Id,
                Operation = error.Operation,
                Time = error.Time,
                ModelVersionId = error.ModelVersionId,
                ErrorReport = error.ErrorReport,
                ModelName = error.ModelName,
                ModelVersion = error.ModelVersion
            };

            // Example: if the row with Id 7 was selected and the response still contains Id 7, the
            // new object for Id 7 becomes SelectedElement.
            if (oldSelectedElement != null &&
                oldSelectedElement.Id == newElement.Id)
                SelectedElement = newElement;

            elements.Add(newElement);
        }
    }

    /// <summary>
    /// Expand or collapse a row in the table
    /// </summary>
    /// <param name="element"></param>
    private void ExpandRow(int element)
    {
        // First throws InvalidOperationException when no loaded row has the given Id. Toggling the
        // flag switches the row's icon and decides whether ChildRowContent renders the report.
        var item = elements.First(e => e.Id == element);
        item.ShowContent = !item.ShowContent;
    }
    /// <summary>
    /// Создание диалогового окна с более подробными данными по ошибке
    /// </summary>
    /// <param name="element">Элемент ошибки в таблице</param>
    private void OpenDialog(Element element)
    {
        // The dialog receives the element under the parameter name "Element"; the title comes from
        // the language texts, and the dialog gets a close button and a large maximum width.
        DialogParameters parameters = new() { { "Element", element } };
        DialogOptions opts = new() { CloseButton = true, MaxWidth = MaxWidth.Large };
        BaseDialogService.Show<ModelVersionErrorDialog>(Language.Texts.Admin.ErrorLog.Dialog.Title, parameters, opts);
    }

    /// <summary>
    /// Функция обработки переменной поиска в таблице
    /// </summary>
    /// <param name="element">Элемент ошибки в таблице</param>
    /// <returns>Возвращает true, если значение  входит в одно из полей и false не входит </returns>
    private bool TableFilter(Element element)
    {
        // Empty, null or whitespace-only search text keeps every row. Otherwise a case-insensitive
        // substring hit in ModelName, ErrorReport or Operation keeps it, so "timeout" matches a
        // report containing "Timeout", while model version and time are never searched.
        if (string.IsNullOrWhiteSpace(searchString))
            return true;
        if (element.ModelName.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
            return true;
        if (element.ErrorReport.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
            return true;
        if (element.Operation.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
            return true;

        return false;
    }

    /// <summary>
    /// Builds the table: Items is the shared list, Filter is TableFilter, a row click toggles
    /// expansion through ExpandRow, and SelectedItem is two-way bound to SelectedElement. The
    /// integer arguments are Blazor sequence numbers used to diff render frames, so each must stay
    /// a fixed constant, unique within this method.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudBlazor.MudTable<ModelVersionErrorList.Element>>(0);
        __builder.AddComponentParameter(1, "Items", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<ModelVersionErrorList.Element>>(elements)));
        __builder.AddComponentParameter(2, "Dense", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true)));
        __builder.AddComponentParameter(3, "FixedHeader", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true)));
        __builder.AddComponentParameter(4, "Filter", (object?)(new Func<ModelVersionErrorList.Element, System.Boolean>(TableFilter)));
        __builder.AddComponentParameter(5, "Height", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String?>(Height)));
        __builder.AddComponentParameter(6, "Hover", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true)));
        __builder.AddComponentParameter(7, "OnRowClick", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<MudBlazor.TableRowClickEventArgs<ModelVersionErrorList.Element>>>(EventCallback.Factory.Create<TableRowClickEventArgs<ModelVersionErrorList.Element>>(this, data => { ExpandRow(data.Item.Id); }))));
        __builder.AddComponentParameter(8, "Elevation", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0)));
        __builder.AddComponentParameter(9, "Bordered", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false)));
        __builder.AddComponentParameter(10, "SelectedItem", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<ModelVersionErrorList.Element>(SelectedElement)));
        __builder.AddComponentParameter(11, "SelectedItemChanged", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<ModelVersionErrorList.Element>>(EventCallback.Factory.Create<ModelVersionErrorList.Element>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SelectedElement = __value, SelectedElement)))));
        __builder.AddAttribute(12, "ToolBarContent", (RenderFragment)((__builder2) => {
            __builder2.OpenComponent<IxvoRa.Configurator.Client.Pages.Admin.Shared.AdminTableTitle>(13);
            __builder2.AddComponentParameter(14, "Title", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Language.Texts.Admin.ErrorLog.ModelVersion.Title)));
            __builder2.AddComponentParameter(15, "SearchEnabled", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false)));
            __builder2.CloseComponent();
        }
        ));
        __builder.AddAttribute(16, "HeaderContent", (RenderFragment)((__builder2) => {
            __builder2.OpenComponent<MudBlazor.MudTh>(17);
            __builder2.AddAttribute(18, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.AddContent(19, Language.Texts.Admin.ErrorLog.ModelVersion.Model_Name);
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(20, "\r\n        ");
            __builder2.OpenComponent<MudBlazor.MudTh>(21);
            __builder2.AddAttribute(22, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.AddContent(23, Language.Texts.Admin.ErrorLog.ModelVersion.Model_Version);
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(24, "\r\n        ");
            __builder2.OpenComponent<MudBlazor.MudTh>(25);
            __builder2.AddAttribute(26, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.AddContent(27, Language.Texts.Admin.ErrorLog.ModelVersion.Operation);
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(28, "\r\n        ");
            __builder2.OpenComponent<MudBlazor.MudTh>(29);
            __builder2.AddAttribute(30, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudTableSortLabel<ModelVersionErrorList.Element>>(31);
                // Only the timestamp column is sortable, and it sorts by the raw DateTimeOffset
                // rather than by the formatted text shown in the cell.
                __builder3.AddComponentParameter(32, "SortBy", new Func<ModelVersionErrorList.Element, object>(x => x.Time));
                __builder3.AddAttribute(33, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.AddContent(34, Language.Texts.Admin.ErrorLog.Timestamp);
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(35, "\r\n        ");
            // An empty header cell sits above the expand-icon column, so header and row templates
            // both have five cells.
            __builder2.OpenComponent<MudBlazor.MudTh>(36);
            __builder2.CloseComponent();
        }
        ));
        __builder.AddAttribute(37, "RowTemplate", (RenderFragment<ModelVersionErrorList.Element>)((context) => (__builder2) => {
            __builder2.OpenComponent<MudBlazor.MudTd>(38);
            __builder2.AddAttribute(39, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.AddContent(40, context.ModelName);
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(41, "\r\n        ");
            __builder2.OpenComponent<MudBlazor.MudTd>(42);
            __builder2.AddAttribute(43, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.AddContent(44, context.ModelVersion);
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(45, "\r\n        ");
            __builder2.OpenComponent<MudBlazor.MudTd>(46);
            __builder2.AddAttribute(47, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.AddContent(48, context.Operation);
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(49, "\r\n        ");
            __builder2.OpenComponent<MudBlazor.MudTd>(50);
            __builder2.AddAttribute(51, "ChildContent", (RenderFragment)((__builder3) => {
                // The cell shows Language.FormatDateTime of the value, while sorting still uses
                // the underlying Time.
                __builder3.AddContent(52, Language.FormatDateTime(context.Time));
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(53, "\r\n        ");
            __builder2.OpenComponent<MudBlazor.MudTd>(54);
            __builder2.AddAttribute(55, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudIcon>(56);
                // Icon depends on ShowContent, so the glyph changes each time the row is expanded
                // or collapsed.
                __builder3.AddComponentParameter(57, "Icon", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(context.Icon)));
                __builder3.AddComponentParameter(58, "Size", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Large)));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        ));
        __builder.AddAttribute(59, "ChildRowContent", (RenderFragment<ModelVersionErrorList.Element>)((context) => (__builder2) => {
            // The extra row is emitted only for expanded elements; collapsed ones add nothing to
            // the render tree.
            if (context.ShowContent)
            {
                __builder2.OpenComponent<MudBlazor.MudTr>(60);
                __builder2.AddAttribute(61, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenElement(62, "td");
                    // The span of five matches the five cells of the row template, so the report
                    // uses the full table width.
                    __builder3.AddAttribute(63, "colspan", "5");
                    __builder3.OpenComponent<MudBlazor.MudTextField<string>>(64);
                    __builder3.AddComponentParameter(65, "Class", "pa-1");
                    __builder3.AddComponentParameter(66, "Lines", 15);
                    // A read-only, outlined, 15-line text field shows ErrorReport; no
                    // value-changed callback is bound, so nothing flows back into the element.
                    __builder3.AddComponentParameter(67, "ReadOnly", true);
                    __builder3.AddComponentParameter(68, "Variant", Variant.Outlined);
                    __builder3.AddComponentParameter(69, "FullWidth", true);
                    __builder3.AddComponentParameter(70, "Value", context.ErrorReport);
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                }
                ));
                __builder2.CloseComponent();
            }
        }
        ));
        __builder.CloseComponent();
    }

    /// <summary>
    /// A row model filled from each API error. All properties except ShowContent are copied from
    /// the response, and ShowContent is local UI state that is reset on every replace.
    /// </summary>
    public class Element
    {
        public int Id { get; set; }
        /// <summary>
        /// The null! initialisers only silence nullable warnings; ReplaceElements assigns these
        /// strings from the response, and TableFilter calls Contains on three of them.
        /// </summary>
        public string Operation { get; set; } = null!;
        public DateTimeOffset Time { get; set; }
        public string ErrorReport { get; set; } = null!;
        public int ModelVersionId { get; set; }
        public string ModelName { get; set; } = null!;
        public int ModelVersion { get; set; }
        public bool ShowContent { get; set; }
        /// <summary>
        /// Returns one of two fixed SVG path markups, selected by ShowContent, which MudIcon
        /// renders in the last column.
        /// </summary>
        public string Icon
        {
            get =>
                ShowContent
                    ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M16.59 8.59L12 13.17 7.41 8.59 6 10l6 6 6-6z\"/>"
                    : "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 8l-6 6 1.41 1.41L12 10.83l4.59 4.58L18 14z\"/>";
        }
    }
}
