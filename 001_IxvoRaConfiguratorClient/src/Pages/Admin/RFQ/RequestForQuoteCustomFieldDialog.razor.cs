/*
 * Edits the list of request-for-quote custom fields in a modal dialog whose render tree is built
 * by hand rather than from markup. On initialization RefreshTable loads the stored fields from
 * AdminRFQApi into the shared elements list, which backs the table. Adding, reordering, editing
 * and deleting all change that list in memory only. OnOk then sends the whole list, in its current
 * order, as one update request and closes the dialog with true, which ShowAsAsync returns to its
 * caller. The Add button is enabled by NameIsValid, a flag the name validator sets as a side
 * effect each time it runs.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Utils;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;

namespace IxvoRa.Configurator.Client.Pages.Admin.RFQ;

public class RequestForQuoteCustomFieldDialog : DialogBase
{
    #region Fields

    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private IAdminRFQApi AdminRFQApi { get; set; } = null!;
    private string Name { get; set; } = "";
    private string DisplayName { get; set; } = "";
    /// <summary>
    /// Working copy of the custom fields in display order. The table renders it directly and every
    /// row action changes it in place, so nothing reaches the server until OnOk sends it.
    /// </summary>
    private List<CustomField> elements = new();
    
    
    /// <summary>
    /// Assigned by the component reference capture in BuildContainerContent. OnAdd and the name
    /// validator read it, so both depend on the form having rendered first.
    /// </summary>
    private MudForm form = null!;
    /// <summary>
    /// Kept in sync through the form's IsValidChanged callback. OnAdd reads it after awaiting
    /// Validate.
    /// </summary>
    private bool formIsValid;
    /// <summary>
    /// Drives the table's Loading indicator while RefreshTable awaits the API.
    /// </summary>
    private bool _loading;
    
    // Language
    private ILanguageTexts.IAdmin.IRequest_For_Quote LanguageAdminRFQ => Language.Texts.Admin.Request_For_Quote;
    
    private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;
    
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!; 
    #endregion

    #region Layout

    /// <summary>
    /// Sequence numbers are fixed literals per source position, so Blazor's diffing can match
    /// frames between renders. DialogActions uses 124, which places it after every sequence used by
    /// the content (2 to 123).
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "DialogContent", (RenderFragment)BuildDialogContent);
        builder.AddAttribute(124, "DialogActions", (RenderFragment)BuildDialogActions);
        builder.CloseComponent();
    }

    private void BuildDialogContent(RenderTreeBuilder builder) {
        builder.OpenComponent<ProgressContainer>(2);
        // The single LoadingOrSaving value feeds both Blocked and Progress, so the two always
        // switch together.
        builder.AddComponentParameter(3, "Blocked", LoadingOrSaving);
        builder.AddComponentParameter(4, "Progress", LoadingOrSaving);
        builder.AddComponentParameter(5, "SpacingBeforeContent", true);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)BuildContainerContent);
        builder.CloseComponent();
    }

    private void BuildContainerContent(RenderTreeBuilder builder) {
        builder.OpenComponent<MudForm>(7);
        builder.AddComponentParameter(8, "IsValid", formIsValid);
        builder.AddComponentParameter(9, "IsValidChanged", EventCallback.Factory.Create<bool>(this, value => formIsValid = value));
        builder.AddAttribute(10, "ChildContent", (RenderFragment)BuildFormContent);
        // Stores the rendered MudForm in form. Its sequence 52 follows the range 11 to 51 used
        // inside BuildFormContent.
        builder.AddComponentReferenceCapture(52, value => form = (MudForm)value);
        builder.CloseComponent();

        builder.OpenComponent<Space>(54);
        builder.AddComponentParameter(55, "Height", "15px");
        builder.CloseComponent();

        builder.OpenComponent<MudTable<CustomField>>(57);
        // The table is given elements itself, so in-place changes show on the next render without
        // building a new collection.
        builder.AddComponentParameter(58, "Items", elements);
        builder.AddComponentParameter(59, "Hover", true);
        builder.AddComponentParameter(60, "Breakpoint", Breakpoint.Sm);
        builder.AddComponentParameter(61, "Loading", _loading);
        builder.AddComponentParameter(62, "LoadingProgressColor", Color.Info);
        builder.AddComponentParameter(63, "Dense", true);
        builder.AddComponentParameter(64, "FixedHeader", true);
        builder.AddComponentParameter(65, "Height", "400px");
        builder.AddComponentParameter(66, "ColGroup", (RenderFragment)(colGroup => {
            // Six col entries, one per header cell: fixed widths for the Name and DisplayName
            // columns, with the four action columns sharing the rest.
            colGroup.AddMarkupContent(67, "<col style=\"width: 300px;\">\r\n                    <col style=\"width: 450px\">\r\n                    <col>\r\n                    <col>\r\n                    <col>\r\n                    <col>");
        }));
        builder.AddComponentParameter(68, "HeaderContent", (RenderFragment)BuildTableHeader);
        builder.AddComponentParameter(92, "RowTemplate", (RenderFragment<CustomField>)BuildTableRow);
        builder.CloseComponent();
    }

    private void BuildFormContent(RenderTreeBuilder builder) {
        builder.OpenComponent<FlexBox>(11);
        builder.AddComponentParameter(12, "Direction", FlexDirection.Row);
        builder.AddComponentParameter(13, "FlexGap", "10px");
        builder.AddComponentParameter(14, "Style", "height: 85px");
        builder.AddAttribute(15, "ChildContent", (RenderFragment)(content => {
            content.OpenElement(16, "div");
            content.AddAttribute(17, "style", "width: 40%");
            content.OpenComponent<CfFormField>(18);
            content.AddAttribute(19, "ChildContent", (RenderFragment)(field => {
                field.OpenComponent<MudTextField<string>>(20);
                field.AddComponentParameter(21, "Label", LanguageCommon.Generic_words.Name);
                field.AddComponentParameter(22, "Variant", Variant.Text);
                field.AddComponentParameter(23, "Immediate", true);
                // A zero-width space gives a non-empty placeholder that shows no visible text.
                field.AddComponentParameter(24, "Placeholder", "\u200B");
                field.AddComponentParameter(25, "MaxLength", 100);
                field.AddComponentParameter(26, "Required", true);
                // Runs ValidateNameLengthUniqueName, which also sets NameIsValid and so enables or
                // disables the Add button.
                field.AddComponentParameter(27, "Validation", new Func<string, string?>(ValidateNameLengthUniqueName));
                field.AddComponentParameter(28, "Value", Name);
                field.AddComponentParameter(29, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Name = value));
                field.CloseComponent();
            }));
            content.CloseComponent();
            content.CloseElement();

            content.OpenElement(31, "div");
            content.AddAttribute(32, "style", "width: 40%");
            content.OpenComponent<CfFormField>(33);
            content.AddAttribute(34, "ChildContent", (RenderFragment)(field => {
                field.OpenComponent<MudTextField<string>>(35);
                field.AddComponentParameter(36, "Label", LanguageCommon.Generic_words.DisplayName);
                field.AddComponentParameter(37, "Variant", Variant.Text);
                field.AddComponentParameter(38, "Immediate", true);
                // Shows the typed Name as a hint, matching OnAdd, which uses Name as the display
                // name when this field is left blank.
                field.AddComponentParameter(39, "Placeholder", Name.Length > 0 ? Name : "\u200B");
                field.AddComponentParameter(40, "MaxLength", 75);
                field.AddComponentParameter(41, "Value", DisplayName);
                field.AddComponentParameter(42, "ValueChanged", EventCallback.Factory.Create<string>(this, value => DisplayName = value));
                field.CloseComponent();
            }));
            content.CloseComponent();
            content.CloseElement();

            content.OpenComponent<MudButton>(44);
            content.AddComponentParameter(45, "Style", "margin: 15px auto;");
            content.AddComponentParameter(46, "Color", Color.Primary);
            // buttonEnabled mirrors NameIsValid, so the button stays disabled until the validator
            // has accepted a name.
            content.AddComponentParameter(47, "Disabled", !buttonEnabled);
            content.AddComponentParameter(48, "Variant", Variant.Filled);
            content.AddComponentParameter(49, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnAdd));
            content.AddAttribute(50, "ChildContent", (RenderFragment)(button => {
                button.AddContent(51, Language.Texts.Common.Buttons.Add);
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildTableHeader(RenderTreeBuilder builder) {
        AddHeaderCell(builder, 69, LanguageCommon.Generic_words.Name);
        AddHeaderCell(builder, 73, LanguageCommon.Generic_words.DisplayName);
        AddHeaderCell(builder, 77, LanguageAdminRFQ.Dialog.Custom_field.OverviewDialog.List.Columns.Index_up);
        AddHeaderCell(builder, 81, LanguageAdminRFQ.Dialog.Custom_field.OverviewDialog.List.Columns.Index_down);
        AddHeaderCell(builder, 85, LanguageCommon.Generic_words.Edit);
        AddHeaderCell(builder, 89, LanguageCommon.Generic_words.Delete);
    }

    /// <summary>
    /// Each header cell uses sequence, sequence+1 and sequence+2, so callers space their starting
    /// numbers 4 apart (69, 73, up to 89) to keep the ranges from overlapping.
    /// </summary>
    private static void AddHeaderCell(RenderTreeBuilder builder, int sequence, string text) {
        builder.OpenComponent<MudTh>(sequence);
        builder.AddAttribute(sequence + 1, "ChildContent", (RenderFragment)(cell => {
            cell.AddContent(sequence + 2, text);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each row renders Name and DisplayName as text, followed by four icon-button cells. The
    /// closures capture context, so each button acts on the CustomField of its own row.
    /// </summary>
    private RenderFragment BuildTableRow(CustomField context) => builder => {
        builder.OpenComponent<MudTd>(93);
        builder.AddAttribute(94, "ChildContent", (RenderFragment)(cell => {
            cell.AddContent(95, context.Name);
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(97);
        builder.AddAttribute(98, "ChildContent", (RenderFragment)(cell => {
            cell.AddContent(99, context.DisplayName);
        }));
        builder.CloseComponent();

        AddIconButtonCell(builder, 101, () => MoveUp(context),
            "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M4 12l1.41 1.41L11 7.83V20h2V7.83l5.58 5.59L20 12l-8-8-8 8z\"/>");
        AddIconButtonCell(builder, 107, () => MoveDown(context),
            "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M20 12l-1.41-1.41L13 16.17V4h-2v12.17l-5.58-5.59L4 12l8 8 8-8z\"/>");
        AddIconButtonCell(builder, 113, () => OnEdit(context),
            "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M3 17.25V21h3.75L17.81 9.94l-3.75-3.75L3 17.25zM20.71 7.04c.39-.39.39-1.02 0-1.41l-2.34-2.34c-.39-.39-1.02-.39-1.41 0l-1.83 1.83 3.75 3.75 1.83-1.83z\"/>");
        AddIconButtonCell(builder, 119, () => OnDelete(context),
            "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M6 19c0 1.1.9 2 2 2h8c1.1 0 2-.9 2-2V7H6v12zm2.46-7.12l1.41-1.41L12 12.59l2.12-2.12 1.41 1.41L13.41 14l2.12 2.12-1.41 1.41L12 15.41l-2.12 2.12-1.41-1.41L10.59 14l-2.13-2.12zM15.5 4l-1-1h-5l-1 1H5v2h14V4z\"/>");
    };

    /// <summary>
    /// Uses five consecutive sequence numbers starting at sequence, which is why the row passes
    /// starting values 6 apart (101, 107, 113, 119). The icon string is passed unchanged to
    /// MudIconButton's Icon parameter.
    /// </summary>
    private void AddIconButtonCell(RenderTreeBuilder builder, int sequence, Func<Task> onClick, string icon) {
        builder.OpenComponent<MudTd>(sequence);
        builder.AddAttribute(sequence + 1, "ChildContent", (RenderFragment)(cell => {
            cell.OpenComponent<MudIconButton>(sequence + 2);
            cell.AddComponentParameter(sequence + 3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            cell.AddComponentParameter(sequence + 4, "Icon", icon);
            cell.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Sequences here start at 125, after the range used by BuildDialogContent.
    /// </summary>
    private void BuildDialogActions(RenderTreeBuilder builder) {
        builder.OpenComponent<Space>(125);
        builder.AddComponentParameter(126, "Height", "15px");
        builder.CloseComponent();

        builder.OpenComponent<MudButton>(128);
        builder.AddComponentParameter(129, "Color", Color.Primary);
        builder.AddComponentParameter(130, "Variant", Variant.Filled);
        builder.AddComponentParameter(131, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnOk));
        builder.AddAttribute(132, "ChildContent", (RenderFragment)(button => {
            button.AddContent(133, Language.Texts.Common.Buttons.OK);
        }));
        builder.CloseComponent();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Loads the stored fields once, when the dialog initializes.
    /// </summary>
    protected override async Task OnInitializeDialogAsync() {
        await RefreshTable();
    }

    
    /// <summary>
    /// Opens the dialog and awaits its result, then casts Data to bool. Within this class the only
    /// Close call passes true, from OnOk.
    /// </summary>
    public static async Task<bool> ShowAsAsync(IDialogService dialogService, string title) {
        return (bool)(await dialogService.Show(
                typeof(RequestForQuoteCustomFieldDialog),
                title: title,
                options: GetDialogOptions()).Result).Data!;
    }

    public async Task RefreshTable() {
        // Set before the await so the table shows its loading state during the request. The
        // StateHasChanged call below re-renders once the flag is cleared.
        _loading = true;
        GetRequestForQuoteCustomFieldsResponse response = await AdminRFQApi.GetRequestForQuoteCustomFieldsAsync();
        // Clearing and then refilling replaces any local edits with the server's list, mapping
        // UniqueName to Name.
        elements.Clear();
        foreach (GetRequestForQuoteCustomFieldsResponse.CustomFieldDTO customField in response.CustomFields) {
            CustomField field = new CustomField { Name = customField.UniqueName, DisplayName = customField.DisplayName };
            elements.Add(field);
        }
        _loading = false;
        this.StateHasChanged();

    }
    /// <summary>
    /// Validate runs first so formIsValid reflects the current input before the list changes.
    /// Example: Name "size" with a blank DisplayName adds a row whose Name and DisplayName are both
    /// "size".
    /// </summary>
    private async void OnAdd() {
        await form.Validate();
        await LoadingOrSavingTask(async () => {
            if (formIsValid) {
                elements.Add(new CustomField() {
                    DisplayName = string.IsNullOrWhiteSpace(DisplayName) ? Name : DisplayName,
                    Name = Name
                });    
                // Clears both inputs and resets NameIsValid, which disables Add until a new name
                // passes validation.
                RefreshCustomField();
            }
        });
    }

    private void RefreshCustomField()
    {
        Name = "";
        DisplayName = "";
        NameIsValid = false;
    }

    private async void OnOk()
    {
        // The request lists the fields in the current elements order, so moves made in the table
        // decide the saved order.
        UpdateRequestForQuoteCustomFieldRequest request = new UpdateRequestForQuoteCustomFieldRequest();
        foreach (CustomField customField in elements)
        {
            request.CustomFields.Add(new UpdateRequestForQuoteCustomFieldRequest.CustomFieldDTO()
            {
                DisplayName = customField.DisplayName,
                UniqueName = customField.Name
            });
        }
        await LoadingOrSavingTask(async () =>
        {
            await AdminRFQApi.UpdateRequestForQuoteCustomFieldAsync(request);
            // Closes only after the update call returns. The true result is what ShowAsAsync
            // reads.
            MudDialog.Close(DialogResult.Ok(true));
        });
    }

    /// <summary>
    /// Turns off the close button and closing by backdrop click. Within this class the closing path
    /// is OnOk.
    /// </summary>
    private static DialogOptions GetDialogOptions() {
        return new DialogOptions() {
            CloseButton = false,
            Position = DialogPosition.Center,
            FullWidth = true,
            MaxWidth = MaxWidth.Large,
            BackdropClick = false,
        };
    }


    #region Valdators

    public bool NameIsValid { get; set; } = false;

    private bool buttonEnabled { get { return NameIsValid; } }

    private string? ValidateNameLengthUniqueName(string arg)
    {
        // Before the form has been touched, an empty value yields no message, so a freshly opened
        // dialog shows no error.
        if (!form.IsTouched && string.IsNullOrEmpty(arg)) return null;

        int min = 3;

        // Whitespace-only input fails as well. Example: "ab" fails because its length 2 is under
        // 3, while "abc" passes and sets NameIsValid.
        if (string.IsNullOrWhiteSpace(arg) || arg.Length < min)
        {
            NameIsValid = false;
            return Language.Texts.Common.Dialog.Validators.Minimum_length(Language.Texts.Common.Generic_words.Name, (min - 1).ToString());
            }

        NameIsValid = true;
        return null;
    }

    #endregion
    #region Edit 

    private async Task OnEdit(CustomField customField) {
        // Opens the edit dialog for this field. A null result leaves the list unchanged.
        CustomField? response = await RequestForQuoteCustomFieldEditDialog.ShowAsEdit(DialogService, LanguageAdminRFQ.Dialog.Custom_field.EditDialog.Title, customField);
        
        CustomField? responseValue = (response );
        
        if (elements == null || responseValue == null) return; // Sicherheitsüberprüfung, falls die Collection `null` ist

        // The returned field is matched back to the list by Name, and only its DisplayName is
        // copied. Name is therefore the key that links the edited copy to its list entry.
        var element = elements.FirstOrDefault(x => x.Name == responseValue.Name);
        element.DisplayName = responseValue.DisplayName;
    }

    #endregion
    #region MoveUp/MoveDown

    private async Task MoveUp(CustomField customField) {
        
        await LoadingOrSavingTask(async () => {
            //check if element is first
            if(!elements.First().Equals(customField)) {
                // Example: with [A, B, C], MoveUp(B) finds index 1 and swaps positions 1 and 0,
                // giving [B, A, C]. The first row is left where it is.
                int index = elements.FindIndex(a => { return a.Equals(customField); } );
                
                //swap place each other
                elements.Swap(index, index -1);
                this.StateHasChanged();    
                    
                
            }
        });
        
    }
    
    private async Task MoveDown(CustomField customField) {
        await LoadingOrSavingTask(async () => {
            //check if element is last
            if(!elements.Last().Equals(customField)) {
                // Example: with [A, B, C], MoveDown(B) finds index 1 and swaps positions 1 and 2,
                // giving [A, C, B]. The last row is not moved.
                int index = elements.FindIndex(a => { return a.Equals(customField); } );
                
                //swap place each other
                elements.Swap(index, index +1);
                    
                this.StateHasChanged();    
                    
                
            }
     
        });

    }
    
    #endregion
    
    private async Task OnDelete(CustomField customField) {
        await LoadingOrSavingTask(async () => {
            // Removes the field from the local list only. The server list changes when OnOk sends
            // the update.
            elements.Remove(customField);
            this.StateHasChanged();
        });
    }

    #endregion
    
}
