/*
 * Shows a read-only dialog with the details of one model-version error log entry. On
 * initialization it fetches the matching model version through IAdminModelsApi and builds a link
 * to that version's error page. The grid of read-only text fields and the multi-line error report
 * render only once the fetched version is non-null. The action button is outside that check and
 * always renders. Field values mix data passed in through Element (name, error time, operation,
 * report) with data from the fetched version (who added it and when).
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using IxvoRa.Configurator.Server.Api.Admin.Models;
using IxvoRa.Configurator.Client.Services;

namespace IxvoRa.Configurator.Client.Pages.Admin.ErrorLogs;

public class ModelVersionErrorDialog : ComponentBase
{
    /// <summary>
    /// Supplied by the MudBlazor dialog host; OnInitializedAsync reads it unconditionally, so the
    /// component must be opened as a dialog and not placed directly in a page.
    /// </summary>
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = default!;

    /// <summary>
    /// Must be set by the caller: its ModelVersionId drives both the fetch and the link, and its
    /// other members fill the fields directly.
    /// </summary>
    [Parameter] public ModelVersionErrorList.Element Element { get; set; } = default!;

    [Inject] private ILanguageService Language { get; set; } = default!;
    [Inject] private IAdminModelsApi ModelsApi { get; set; } = default!;

    protected override async Task OnInitializedAsync()
    {
        // This runs before the first await, so the title-bar close button is configured before the
        // dialog's first render.
        MudDialog.Options.CloseButton = true;

        // The component renders while this call is pending; until then version is null and only
        // the action button shows, with an empty Href. If the call throws, neither field below is
        // assigned.
        var response = await ModelsApi.GetModelVersion(Element.ModelVersionId);
        // A null SingleVersion leaves the dialog content blank for good, since nothing retries the
        // fetch.
        version = response.SingleVersion;

        // Assigned after the fetch, so the link appears only once the response arrives.
        modelLinkHref = $"/admin/models/errors/{Element.ModelVersionId}";
    }

    /// <summary>
    /// Null until the fetch completes; BuildRenderTree checks it before touching AddedBy or
    /// AddedTimestamp.
    /// </summary>
    GetModelVersionResponse.Version? version;
    string modelLinkHref = "";

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // A plain style element is not scoped, so while this dialog is open the padding rule
        // applies to every MudBlazor dialog's action bar on the page.
        __builder.AddMarkupContent(0, "<style>\r\n    .mud-dialog .mud-dialog-actions{\r\n        padding: 8px 24px;\r\n    }\r\n</style>\r\n");
        __builder.OpenComponent<MudBlazor.MudDialog>(1);
        __builder.AddAttribute(2, "DialogContent", (RenderFragment)((__builder2) => {
            // Element values are available at once but are kept hidden with the rest until the
            // version loads, so the fields appear together.
            if (version != null)
            {
                __builder2.OpenComponent<MudBlazor.MudGrid>(3);
                __builder2.AddAttribute(4, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<MudBlazor.MudItem>(5);
                    // Twelve is the full width of MudBlazor's 12-column grid, so each item takes a
                    // whole row at every breakpoint.
                    __builder3.AddComponentParameter(6, "xs", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12)));
                    __builder3.AddAttribute(7, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<MudBlazor.MudTextField<string>>(8);
                        __builder4.AddComponentParameter(9, "ReadOnly", true);
                        __builder4.AddComponentParameter(10, "Value", Element.ModelName);
                        __builder4.AddComponentParameter(11, "Label", this.Language.Texts.Admin.ErrorLog.ModelVersion.Model_Name);
                        __builder4.AddComponentParameter(12, "Variant", Variant.Text);
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(13, "\r\n                    ");
                        __builder4.OpenComponent<MudBlazor.MudTextField<string>>(14);
                        __builder4.AddComponentParameter(15, "ReadOnly", true);
                        __builder4.AddComponentParameter(16, "Value", version.AddedBy);
                        __builder4.AddComponentParameter(17, "Label", this.Language.Texts.Common.Generic_words.Added_by);
                        __builder4.AddComponentParameter(18, "Variant", Variant.Text);
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(19, "\r\n                    ");
                        __builder4.OpenComponent<MudBlazor.MudTextField<string>>(20);
                        __builder4.AddComponentParameter(21, "ReadOnly", true);
                        // Formats the version's added time through the language service, so it
                        // follows the same user date format as the error time below.
                        __builder4.AddComponentParameter(22, "Value", this.Language.FormatDateTime(version.AddedTimestamp.DateTime));
                        __builder4.AddComponentParameter(23, "Label", this.Language.Texts.Admin.ErrorLog.Dialog.Model_TimeStamp);
                        __builder4.AddComponentParameter(24, "Variant", Variant.Text);
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(25, "\r\n                    ");
                        __builder4.OpenComponent<MudBlazor.MudTextField<string>>(26);
                        __builder4.AddComponentParameter(27, "ReadOnly", true);
                        // The error time comes from the log entry passed in, not from the fetched
                        // version, so it differs from the model timestamp above.
                        __builder4.AddComponentParameter(28, "Value", this.Language.FormatDateTime(Element.Time.DateTime));
                        __builder4.AddComponentParameter(29, "Label", this.Language.Texts.Admin.ErrorLog.Dialog.Error_Timestamp);
                        __builder4.AddComponentParameter(30, "Variant", Variant.Text);
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(31, "\r\n                    ");
                        __builder4.OpenComponent<MudBlazor.MudTextField<string>>(32);
                        __builder4.AddComponentParameter(33, "ReadOnly", true);
                        __builder4.AddComponentParameter(34, "Value", Element.Operation);
                        __builder4.AddComponentParameter(35, "Label", this.Language.Texts.Admin.ErrorLog.ModelVersion.Operation);
                        __builder4.AddComponentParameter(36, "Variant", Variant.Text);
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(37, "\r\n                ");
                    __builder3.OpenComponent<MudBlazor.MudDivider>(38);
                    // Middle inset separates the summary fields from the raw error report.
                    __builder3.AddComponentParameter(39, "DividerType", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.DividerType>(MudBlazor.DividerType.Middle)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(40, "\r\n                ");
                    __builder3.OpenComponent<MudBlazor.MudItem>(41);
                    __builder3.AddComponentParameter(42, "xs", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12)));
                    __builder3.AddAttribute(43, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<MudBlazor.MudTextField<string>>(44);
                        // Twenty lines turn the field into a tall text area, so a long report can
                        // be read and selected without editing.
                        __builder4.AddComponentParameter(45, "Lines", 20);
                        __builder4.AddComponentParameter(46, "Value", Element.ErrorReport);
                        __builder4.AddComponentParameter(47, "ReadOnly", true);
                        __builder4.AddComponentParameter(48, "FullWidth", true);
                        __builder4.AddComponentParameter(49, "Variant", Variant.Outlined);
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
        }
        ));
        // Rendered whether or not the version has loaded, so the button exists even while the
        // content area is empty.
        __builder.AddAttribute(50, "DialogActions", (RenderFragment)((__builder2) => {
            __builder2.OpenComponent<MudBlazor.MudButton>(51);
            // Navigation happens through a normal link to the admin error page for this model
            // version rather than through a click handler. The dialog stays open until that page
            // loads.
            __builder2.AddComponentParameter(52, "Href", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(modelLinkHref)));
            __builder2.AddComponentParameter(53, "Variant", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled)));
            __builder2.AddComponentParameter(54, "Color", (object?)(global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Primary)));
            __builder2.AddAttribute(55, "ChildContent", (RenderFragment)((__builder3) => {
                // The label is localized through the same language service as the field labels.
                __builder3.AddContent(56, this.Language.Texts.Admin.ErrorLog.Dialog.Link_To_Model);
            }
            ));
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
    }
}
