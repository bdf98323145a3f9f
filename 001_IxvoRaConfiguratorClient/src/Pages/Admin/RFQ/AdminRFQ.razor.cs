/*
 * Shows an admin page that lists stored requests for quote in a searchable, selectable table with
 * expandable custom-field details. OnInitializedAsync loads the records once through AdminRFQApi
 * inside the admin page's initialization wrapper and turns each one into a private view model.
 * BuildRenderTree then assembles the page in code: a title, a container holding toolbar buttons
 * and the table, and per-row cells built by shared helpers. The search text and each row's
 * ShowDetails flag are the state that the render methods read back. Row buttons toggle that flag,
 * download generated files through DownloadService, or open the stored configuration URL in a new
 * browser tab.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;
using System.Security.Claims;
using static IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes.GetRequestForQuotesResponse;

namespace IxvoRa.Configurator.Client.Pages.Admin.RFQ
{
    [Authorize]
    [Layout(typeof(AdminPageBase))]
    [Route("/admin/rfq")]
    public class AdminRFQ : ComponentBase
    {
        /// <summary>
        /// Inline CSS shared by the three icon columns and their headers, so each header lines up
        /// with the icons beneath it.
        /// </summary>
        private const string CenteredStyle = "text-align: center";

        [Inject] IJSRuntime JSRuntime { get; set; } = null!;
        [Inject] IDownloadService DownloadService { get; set; } = null!;
        [Inject] ILanguageService Language { get; set; } = null!;
        [Inject] ISnackbar Snackbar { get; set; } = null!;
        [Inject] IDialogService DialogService { get; set; } = null!;
        [Inject] IAdminRFQApi AdminRFQApi { get; set; } = null!;

        /// <summary>
        /// Supplied by the cascading layout; OnInitializedAsync calls InitializePageTask on it, so
        /// this page expects to be rendered inside AdminPageBase.
        /// </summary>
        [CascadingParameter] private AdminPageBase AdminPage { get; set; } = null!;

        /// <summary>
        /// Bound two-way to the container's search box and read by ElementsFilter on each table
        /// render; starts empty, which lets every row through.
        /// </summary>
        private string searchString = "";
        /// <summary>
        /// Filled only in OnInitializedAsync and passed by reference as the table's Items. Entries
        /// are added to it and never removed.
        /// </summary>
        private readonly List<RequestForQuoteViewModel> rFQViewModels = [];


        protected override async Task OnInitializedAsync()
        {
            // The loading work runs inside the layout's InitializePageTask rather than directly,
            // so the shared admin page controls how the load runs.
            await AdminPage.InitializePageTask(async () =>
            {
                var rFQs = await AdminRFQApi.GetRequestForQuotesAsync();

                foreach (var rFQ in rFQs.RequestForQuotes)
                {
                    // Null Name, EMail and Comment become empty strings here so that
                    // ElementsFilter can call Contains on them without a null check. Each custom
                    // field is explicitly converted to a string key/value pair.
                    rFQViewModels.Add(new RequestForQuoteViewModel()
                    {
                        Id = rFQ.Id,
                        Created = rFQ.Created,
                        ConfigurationUrl = rFQ.ConfigurationUrl,
                        Name = rFQ.Name ?? "",
                        EMail = rFQ.EMail ?? "",
                        Comment = rFQ.Comment ?? "",
                        ModelName = rFQ.ModelName,
                        CustomFields = rFQ.CustomFields.Select(c => (KeyValuePair<string, string>)c).ToList()
                    });
                }
            });
        }

        /// <summary>
        /// Holds the table's current selection. The SelectedItemsChanged callback replaces the
        /// whole set instead of editing it.
        /// </summary>
        private HashSet<RequestForQuoteViewModel> selectedElements = new HashSet<RequestForQuoteViewModel>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<AdminPageTitle>(0);
            builder.AddComponentParameter(1, "Title", LanguageAdminRFQ.Title);
            builder.CloseComponent();

            builder.OpenComponent<AdminTableContainer>(2);
            builder.AddComponentParameter(3, "SearchText", searchString);
            // Because the callback is created with this as receiver, Blazor re-renders this
            // component after the handler stores the new text, and the table then re-runs
            // ElementsFilter.
            builder.AddComponentParameter(4, "SearchTextChanged", EventCallback.Factory.Create<string>(this, (string value) => { searchString = value; }));
            builder.AddComponentParameter(5, "ButtonsContent", new RenderFragment(BuildButtons));
            builder.AddComponentParameter(6, "ChildContent", new RenderFragment(BuildTable));
            builder.CloseComponent();
        }

        private void BuildButtons(RenderTreeBuilder builder)
        {
            // Sequence numbers are spaced by ten: the first button takes 0 to 4, the spacer takes
            // 10 and the second button takes 20 to 24, so the ranges never overlap.
            BuildToolbarButton(builder, 0, OnRequestForQuoteSetup, LanguageAdminRFQ.Buttons.RFQ_Setup);

            builder.OpenComponent<ButtonBarSpace>(10);
            builder.CloseComponent();

            BuildToolbarButton(builder, 20, OnRequestForQuoteCustomFields, LanguageAdminRFQ.Buttons.RFQ_CustomFields);
        }

        /// <summary>
        /// Each button uses sequence through sequence + 4, so callers must leave at least five free
        /// numbers after the value they pass.
        /// </summary>
        private void BuildToolbarButton(RenderTreeBuilder builder, int sequence, Func<Task> onClick, string text)
        {
            builder.OpenComponent<MudButton>(sequence);
            builder.AddComponentParameter(sequence + 1, "Color", Color.Primary);
            builder.AddComponentParameter(sequence + 2, "Variant", Variant.Filled);
            builder.AddComponentParameter(sequence + 3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            builder.AddComponentParameter(sequence + 4, "ChildContent", Text(text));
            builder.CloseComponent();
        }

        private void BuildTable(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudTable<RequestForQuoteViewModel>>(0);
            builder.AddComponentParameter(1, "Items", rFQViewModels);
            builder.AddComponentParameter(2, "Hover", true);
            builder.AddComponentParameter(3, "SortLabel", "Sort By");
            builder.AddComponentParameter(4, "Dense", false);
            builder.AddComponentParameter(5, "Elevation", 0);
            builder.AddComponentParameter(6, "Bordered", false);
            // MudTable calls this predicate for each item on render, so filtering reads the live
            // searchString without copying the list.
            builder.AddComponentParameter(7, "Filter", new Func<RequestForQuoteViewModel, bool>(ElementsFilter));
            builder.AddComponentParameter(8, "SelectedItems", selectedElements);
            builder.AddComponentParameter(9, "SelectedItemsChanged", EventCallback.Factory.Create<HashSet<RequestForQuoteViewModel>>(this, (HashSet<RequestForQuoteViewModel> items) => { selectedElements = items; }));
            builder.AddComponentParameter(10, "HeaderContent", new RenderFragment(BuildHeader));
            builder.AddComponentParameter(11, "RowTemplate", new RenderFragment<RequestForQuoteViewModel>(BuildRow));
            builder.AddComponentParameter(12, "ChildRowContent", new RenderFragment<RequestForQuoteViewModel>(BuildDetailsRow));
            builder.AddComponentParameter(13, "PagerContent", new RenderFragment(BuildPager));
            builder.CloseComponent();
        }

        /// <summary>
        /// Ten header cells, in the same order as the ten cells BuildRow emits. The null entry
        /// leaves the header of the show/hide button column empty.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder builder)
        {
            BuildHeaderCell(builder, LangCommon.Generic_words.Id);
            BuildHeaderCell(builder, LangCommon.Generic_words.Name);
            BuildHeaderCell(builder, LangCommon.Generic_words.Created);
            BuildHeaderCell(builder, LangCommon.Generic_words.Username);
            BuildHeaderCell(builder, LangCommon.Generic_words.Email);
            BuildHeaderCell(builder, LangCommon.Generic_words.Comment);
            BuildHeaderCell(builder, null);
            BuildHeaderCell(builder, LangCommon.Generic_words.OpenConfiguration, CenteredStyle);
            BuildHeaderCell(builder, LanguageAdminRFQ.List.Columns.SummaryAsJson, CenteredStyle);
            BuildHeaderCell(builder, LanguageAdminRFQ.List.Columns.InventorParameters, CenteredStyle);
        }

        /// <summary>
        /// Returns a fragment per row that captures the row's view model, so each button lambda
        /// acts on its own record's Id or URL.
        /// </summary>
        private RenderFragment BuildRow(RequestForQuoteViewModel context) => builder =>
        {
            BuildDataCell(builder, Text(context.Id));
            BuildDataCell(builder, Text(context.ModelName));
            BuildDataCell(builder, Text(Language.FormatDateTime(context.Created)));
            BuildDataCell(builder, Text(context.Name));
            BuildDataCell(builder, Text(context.EMail));
            BuildDataCell(builder, Text(context.Comment));
            BuildDataCell(builder, cell =>
            {
                cell.OpenComponent<MudButton>(0);
                cell.AddComponentParameter(1, "Variant", Variant.Outlined);
                cell.AddComponentParameter(2, "Size", Size.Small);
                // Only the Id is passed, and ShowBtnPress looks the model up again in
                // rFQViewModels to flip its flag.
                cell.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowBtnPress(context.Id)));
                cell.AddComponentParameter(4, "ChildContent", (RenderFragment)(button =>
                {
                    // The label follows ShowDetails, so after a click and re-render it switches
                    // between "Show Custom fields" and "Hide Custom fields".
                    button.AddContent(0, context.ShowDetails ? "Hide" : "Show");
                    button.AddContent(1, " Custom fields");
                }));
                cell.CloseComponent();
            });
            BuildIconCell(builder, () => OnOpenConfiguration(context.ConfigurationUrl),
                "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 4H5c-1.11 0-2 .9-2 2v12c0 1.1.89 2 2 2h4v-2H5V8h14v10h-4v2h4c1.1 0 2-.9 2-2V6c0-1.1-.89-2-2-2zm-7 6l-4 4h3v6h2v-6h3l-4-4z\"/>");
            BuildIconCell(builder, () => OnGenerateRFQDetails(context.Id),
                "<g><rect fill=\"none\" height=\"24\" width=\"24\"/><path d=\"M14,2H6C4.9,2,4.01,2.9,4.01,4L4,20c0,1.1,0.89,2,1.99,2H18c1.1,0,2-0.9,2-2V8L14,2z M15,12h-4v1h3c0.55,0,1,0.45,1,1v3 c0,0.55-0.45,1-1,1h-1v1h-2v-1H9v-2h4v-1h-3c-0.55,0-1-0.45-1-1v-3c0-0.55,0.45-1,1-1h1V9h2v1h2V12z M13,8V3.5L17.5,8H13z\"/></g>");
            BuildIconCell(builder, () => OnGenerateInventorParameters(context.Id),
                "<path d=\"M12.96 9.12h5.28l-5.28-5.28v5.28zM6.24 2.4h7.68l5.76 5.760v11.52c0 1.060-0.86 1.92-1.92 1.92v0h-11.52c-1.066 0-1.92-0.864-1.92-1.92v-15.36c0-1.066 0.854-1.92 1.92-1.92zM6.355 15.36l3.59 3.59 1.363-1.354-2.237-2.237 2.237-2.237-1.363-1.354-3.59 3.59zM17.069 15.36l-3.59-3.59-1.363 1.354 2.237 2.237-2.237 2.237 1.363 1.354 3.59-3.59z\"/>".Replace("5.760v", "5.76v"));
        };

        /// <summary>
        /// When the row is collapsed the fragment emits nothing, so the table shows no child row
        /// for it.
        /// </summary>
        private RenderFragment BuildDetailsRow(RequestForQuoteViewModel context) => builder =>
        {
            if (!context.ShowDetails)
                return;

            builder.OpenComponent<MudTr>(0);
            builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenElement(0, "td");
                // Set to 10 so the single details cell spans all ten columns produced by
                // BuildHeader and BuildRow. Adding or removing a column means changing this value
                // as well.
                row.AddAttribute(1, "colspan", "10");
                row.OpenComponent<MarginBox>(2);
                row.AddComponentParameter(3, "All", "8px");
                row.AddComponentParameter(4, "ChildContent", (RenderFragment)(box =>
                {
                    box.OpenComponent<MudCard>(0);
                    box.AddComponentParameter(1, "Elevation", 2);
                    box.AddComponentParameter(2, "ChildContent", (RenderFragment)(card => BuildCustomFieldsCard(card, context)));
                    box.CloseComponent();
                }));
                row.CloseComponent();
                row.CloseElement();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Builds a card header with the localized title, then a borderless inner table of the
        /// row's custom fields with one row per key/value pair.
        /// </summary>
        private void BuildCustomFieldsCard(RenderTreeBuilder builder, RequestForQuoteViewModel context)
        {
            builder.OpenComponent<MudCardHeader>(0);
            builder.AddComponentParameter(1, "CardHeaderContent", (RenderFragment)(header =>
            {
                header.OpenComponent<MudText>(0);
                header.AddComponentParameter(1, "Typo", Typo.h5);
                header.AddComponentParameter(2, "ChildContent", Text(LanguageAdminRFQ.List.ChildList.Title));
                header.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MudCardContent>(2);
            builder.AddComponentParameter(3, "Class", "pa-0");
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudTable<KeyValuePair<string, string>>>(0);
                content.AddComponentParameter(1, "Items", context.CustomFields);
                content.AddComponentParameter(2, "Hover", true);
                // Below the Sm breakpoint the inner table switches to a stacked layout, where each
                // cell's DataLabel ("Key" or "Value") is shown.
                content.AddComponentParameter(3, "Breakpoint", Breakpoint.Sm);
                content.AddComponentParameter(4, "Elevation", 0);
                content.AddComponentParameter(5, "HeaderContent", (RenderFragment)(header =>
                {
                    BuildHeaderCell(header, LanguageAdminRFQ.List.ChildList.Columns.Unique_name);
                    BuildHeaderCell(header, LangCommon.Generic_words.Value);
                }));
                content.AddComponentParameter(6, "RowTemplate", (RenderFragment<KeyValuePair<string, string>>)(CustomFieldContext => row =>
                {
                    BuildDataCell(row, Text(CustomFieldContext.Key), dataLabel: "Key");
                    BuildDataCell(row, Text(CustomFieldContext.Value), dataLabel: "Value");
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildPager(RenderTreeBuilder builder)
        {
            // The pager appears only when at least one record was loaded. The count covers all
            // loaded records, not just those left after filtering.
            if (rFQViewModels.Count > 0)
            {
                builder.OpenComponent<AdminTablePager>(0);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Header and data cells always use sequence 0 for the element, so repeated calls in one
        /// fragment share one code location. Style and content are added only when non-null.
        /// </summary>
        private static void BuildHeaderCell(RenderTreeBuilder builder, string? text, string? style = null)
        {
            builder.OpenComponent<MudTh>(0);
            if (style != null)
                builder.AddComponentParameter(1, "Style", style);
            if (text != null)
                builder.AddComponentParameter(2, "ChildContent", Text(text));
            builder.CloseComponent();
        }

        /// <summary>
        /// The optional DataLabel and Style parameters are added only when given, so cells without
        /// them keep MudTd's defaults.
        /// </summary>
        private static void BuildDataCell(RenderTreeBuilder builder, RenderFragment content, string? style = null, string? dataLabel = null)
        {
            builder.OpenComponent<MudTd>(0);
            if (dataLabel != null)
                builder.AddComponentParameter(1, "DataLabel", dataLabel);
            if (style != null)
                builder.AddComponentParameter(2, "Style", style);
            builder.AddComponentParameter(3, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps an icon button in a centered data cell. The icon string is passed straight to
        /// MudIconButton as markup.
        /// </summary>
        private void BuildIconCell(RenderTreeBuilder builder, Func<Task> onClick, string icon)
        {
            BuildDataCell(builder, cell =>
            {
                cell.OpenComponent<MudIconButton>(0);
                cell.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
                cell.AddComponentParameter(2, "Icon", icon);
                cell.AddComponentParameter(3, "Color", Color.Primary);
                cell.CloseComponent();
            }, CenteredStyle);
        }

        /// <summary>
        /// Turns any value into a fragment that writes it as text content. A null ModelName, for
        /// example, renders an empty cell.
        /// </summary>
        private static RenderFragment Text(object? value) => builder => builder.AddContent(0, value);

        /// <summary>
        /// Matches case-insensitively on Name, EMail, Comment and custom-field values, but not on
        /// Id, ModelName or field keys. For example, the search "blue" keeps a row whose comment is
        /// "Blue paint" and hides a row whose only match would be a field key named "blue".
        /// </summary>
        private bool ElementsFilter(RequestForQuoteViewModel element)
        {
            if (string.IsNullOrEmpty(searchString))
                return true;

            if (element.Name.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
                return true;

            if (element.EMail.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
                return true;

            if (element.Comment.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
                return true;

            if (element.CustomFields.Any(x => x.Value.Contains(searchString, StringComparison.InvariantCultureIgnoreCase)))
                return true;

            return false;
        }

        private async Task OnRequestForQuoteSetup()
        {
            // The result is a nullable bool; only an explicit true shows the success message, so
            // null and false leave the page unchanged.
            bool? dialogResult = await RequestForQuoteSetupSettingsDialog.ShowAsAsync(DialogService);

            if (dialogResult == true)
            {
                // The message subject is built by joining two localized context words with a space
                // before passing it to the generic "updated successfully" text.
                Snackbar.Add(Language.Texts.Common.Snackbar.X_updated_successfully(Language.Texts.Admin.Request_For_Quote.Context_words.Request_for_quote + " " + Language.Texts.Admin.Request_For_Quote.Context_words.Setup), Severity.Success);
            }
        }

        private async Task OnRequestForQuoteCustomFields()
        {
            // Opens the custom-field overview dialog with a localized title and, as with setup,
            // confirms only on a true result.
            bool? dialogResult = await RequestForQuoteCustomFieldDialog.ShowAsAsync(DialogService, title: LanguageAdminRFQ.Dialog.Custom_field.OverviewDialog.Title);

            if (dialogResult == true)
            {
                Snackbar.Add(Language.Texts.Common.Snackbar.X_updated_successfully(Language.Texts.Admin.Request_For_Quote.Context_words.Request_for_quote + " " + Language.Texts.Admin.Request_For_Quote.Context_words.Custom_fields), Severity.Success);
            }
        }

        /// <summary>
        /// Called from a row button; First picks the first model with this Id and throws if none
        /// matches. Flipping the flag changes what BuildRow and BuildDetailsRow emit on the next
        /// render.
        /// </summary>
        private void ShowBtnPress(int id)
        {
            RequestForQuoteViewModel rFQViewModel = rFQViewModels.First(f => f.Id == id);

            rFQViewModel.ShowDetails = !rFQViewModel.ShowDetails;
        }
        private async Task OnGenerateRFQDetails(int id)
        {
            // Requests the record's details as JSON, then hands the response to DownloadService so
            // the browser receives it as a file.
            var response = await AdminRFQApi.GetRequestForQuoteDetailsAsJson(id);

            DownloadService.DownloadByHandle(response);
        }
        private async Task OnGenerateInventorParameters(int contextId)
        {
            // Same flow as OnGenerateRFQDetails, but for the record's Inventor parameters in XML.
            var response = await AdminRFQApi.GetInventorParametersAsXml(contextId);

            DownloadService.DownloadByHandle(response);
        }

        private async Task OnOpenConfiguration(string contextConfigurationUrl)
        {
           // Calls the browser's global open function through JS interop with target "_blank",
           // opening the stored configuration URL in a new tab.
           await JSRuntime.InvokeVoidAsync("open", contextConfigurationUrl, "_blank");
        }

        /// <summary>
        /// Shortcuts into the localized text tree, read again on each access, so the rendered
        /// labels follow whatever Language.Texts currently returns.
        /// </summary>
        private ILanguageTexts.IAdmin.IRequest_For_Quote LanguageAdminRFQ { get => Language.Texts.Admin.Request_For_Quote; }
        private ILanguageTexts.ICommon LangCommon { get => Language.Texts.Common; }

        /// <summary>
        /// Per-row UI state wrapped around one loaded record. The required init members are fixed
        /// at load time, while ShowDetails, ModelName and CustomFields can still be changed.
        /// </summary>
        private class RequestForQuoteViewModel
        {
            public required int Id { get; init; }
            public required string ConfigurationUrl { get; init; }
            public required DateTimeOffset Created { get; init; }
            public required string Name { get; init; }
            public required string EMail { get; init; }
            public required string Comment { get; init; }

            public string? ModelName { get; set; }

            /// <summary>
            /// False by default, so every row starts with its custom-field details collapsed.
            /// </summary>
            public bool ShowDetails { get; set; }

            public List<KeyValuePair<string, string>> CustomFields { get; set; } = new List<KeyValuePair<string, string>>();
        }
    }
}
