/*
 * A MudBlazor dialog that creates or edits one BOM column definition. The static ShowAsAdd and
 * ShowAsEdit methods open it with an optional starting column and the names of the other columns,
 * then await its result, returning null on cancel. On initialization the starting column, or a set
 * of defaults, is copied into private fields that the markup binds to. Saving trims and validates
 * the name, then closes the dialog with a new column built from those fields, keeping a property
 * set and property name only when the source type is Property.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Server.Api.Admin.Boms;
using static IxvoRa.Configurator.Server.Api.Admin.Boms.BomSettings;
using BomColumn = IxvoRa.Configurator.Server.Api.Admin.Boms.BomSettings.Column;
using LanguageTypes = IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IBoms.IDialog;
using IxvoRa.Configurator.Client.Shared;
using MELDERIA.Configurator.Common.Blazor;

namespace IxvoRa.Configurator.Client.Pages.Admin.Bom;

public partial class AdminBomColumnDialog : DialogBase
{
    [Inject]
    private IAdminBomsApi BomsApi { get; set; } = default!;

    [Inject]
    private Services.IClipboardService ClipboardService { get; set; } = default!;

    [Inject]
    private ISnackbar Snackbar { get; set; } = default!;

    [Inject]
    private IDialogService DialogService { get; set; } = default!;

    [CascadingParameter]
    MudDialogInstance MudDialog { get; set; } = default!;

    [Parameter]
    public BomColumn InitialColumnSettings { get; set; } = default!;
    /// <summary>
    /// Names the edited name must not match; SaveColumn compares them ignoring case.
    /// </summary>
    [Parameter]
    public IReadOnlyList<string> OtherColumnNames { get; set; } = default!;


    private string name = "";
    private string? nameError;
    private string displayName = "";
    private Column.SourceTypes sourceType = Column.SourceTypes.FileName;
    private bool includeInViewer = true;
    private bool includeInDownload = true;
    private Guid propertySet = BomConstants.DesignTrackingPropertiesId;
    private string propertyName = "";
    /// <summary>
    /// Free-text property name used in place of propertyName when the user-defined set is chosen,
    /// because PropertyNameOptions offers no fixed names for that set.
    /// </summary>
    private string userDefinedPropertyName = "";
    private int? maxDecimalCount;
    /// <summary>
    /// Static choices for the property set picker, each pairing a set id with its title.
    /// </summary>
    private static readonly List<CfSelectOption<Guid>> propertySetOptions =
    [
        (BomConstants.SummaryInformationId, BomConstants.SummaryInformationTitle),
        (BomConstants.DocumentSummaryInformationId, BomConstants.DocumentSummaryInformationTitle),
        (BomConstants.DesignTrackingPropertiesId, BomConstants.DesignTrackingPropertiesTitle),
        (BomConstants.UserDefinedPropertiesId, BomConstants.UserDefinedPropertiesTitle)
    ];

    private async Task OnSave()
    {
        await LoadingOrSavingTask(SaveColumn);
    }

    private async Task SaveColumn()
    {
        nameError = null;
        // Trimming happens before validation, and the re-render shows the trimmed text in the
        // inputs even when validation then fails.
        name = name?.Trim();
        displayName = displayName?.Trim();
        userDefinedPropertyName = userDefinedPropertyName?.Trim();
        StateHasChanged();

        // Don't allow missing names
        if (string.IsNullOrEmpty(name))
        {
            nameError = "Invalid column name";
            StateHasChanged();
            return;
        }

        // Don't allow duplicate names
        if (OtherColumnNames.Any(n => n.Equals(name, StringComparison.OrdinalIgnoreCase)))
        {
            nameError = "Column name already in use";
            StateHasChanged();
            return;
        }

        // Validation passed
        MudDialog.Close(DialogResult.Ok(new BomColumn()
        {
            Name = name,
            DisplayName = string.IsNullOrEmpty(displayName) ? null : displayName,
            SourceType = sourceType,
            PropertySet = sourceType == Column.SourceTypes.Property ? propertySet : null,
            PropertyName = sourceType == Column.SourceTypes.Property ? (IsUserDefinedPropertySet() ? userDefinedPropertyName : propertyName) : null,
            IncludeInViewer = includeInViewer,
            IncludeInDownload = includeInDownload,
            MaxDecimalCount = maxDecimalCount
        }));
    }

    private void OnCancel()
    {
        MudDialog.Close(DialogResult.Cancel());
    }
    /// <summary>
    /// Decides whether the free-text name or the drop-down name is used, both when saving and when
    /// checking options.
    /// </summary>
    private bool IsUserDefinedPropertySet()
    {
        return propertySet == BomConstants.UserDefinedPropertiesId;
    }
    private LanguageTypes LanguageDialog => Language.Texts.Admin.Boms.Dialog;
    private IxvoRa.Configurator.Language.ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

    /// <summary>
    /// Returns the fixed property names for the chosen set; the user-defined set, or any unknown
    /// id, gets an empty list.
    /// </summary>
    private List<CfSelectOption<string>> PropertyNameOptions()
    {
        if (propertySet == BomConstants.SummaryInformationId)
        {
            return BomConstants.SummaryInformationOptions;
        }
        if (propertySet == BomConstants.DocumentSummaryInformationId)
        {
            return BomConstants.DocumentSummaryInformationOptions;
        }
        if (propertySet == BomConstants.DesignTrackingPropertiesId)
        {
            return BomConstants.DesignTrackingPropertiesOptions;
        }
        return new List<CfSelectOption<string>>();
    }

    protected override async Task OnInitializeDialogAsync()
    {
        // Input control values
        if (InitialColumnSettings is not null)
        {
            name = InitialColumnSettings.Name ?? "";
            nameError = null;
            displayName = InitialColumnSettings.DisplayName ?? "";
            sourceType = InitialColumnSettings.SourceType;
            includeInViewer = InitialColumnSettings.IncludeInViewer;
            includeInDownload = InitialColumnSettings.IncludeInDownload;
            // A column without a property set starts on the design-tracking set, which is also the
            // default for new columns.
            propertySet = InitialColumnSettings.PropertySet ?? BomConstants.DesignTrackingPropertiesId;
            propertyName = InitialColumnSettings.PropertyName;
            // The free-text name is filled only for user-defined columns, so an edited column from
            // a fixed set starts with an empty free-text box.
            userDefinedPropertyName = propertySet == BomConstants.UserDefinedPropertiesId ? InitialColumnSettings.PropertyName : "";
            maxDecimalCount = InitialColumnSettings.MaxDecimalCount;
        }
        else
        {
            name = "";
            nameError = null;
            displayName = "";
            sourceType = Column.SourceTypes.FileName;
            includeInViewer = true;
            includeInDownload = true;
            propertySet = BomConstants.DesignTrackingPropertiesId;
            propertyName = "";
            userDefinedPropertyName = "";
            maxDecimalCount = null;
        }

        // Update property name for any drop-downs bound to current options
        EnsurePropertyNameFromCurrentOptions();
    }

    /// <summary>
    /// Keeps the drop-down valid: for example, a Property column whose stored name is not among its
    /// set's options is switched to the first option, or to an empty string if the set has none.
    /// Columns with another source type, and user-defined sets, are left unchanged.
    /// </summary>
    private void EnsurePropertyNameFromCurrentOptions()
    {
        if (sourceType == Column.SourceTypes.Property && !IsUserDefinedPropertySet())
        {
            var options = PropertyNameOptions();
            if (options.All(o => o.Value != propertyName))
            {
                propertyName = options.Count > 0 ? options[0].Value : "";
                StateHasChanged();
            }
        }
    }

    /// <summary>
    /// Passing null as the starting column makes OnInitializeDialogAsync use the defaults.
    /// </summary>
    public static async Task<Column?> ShowAsAdd(IDialogService dialogService, string title, IReadOnlyList<string> otherColumnNames)
    {
        return await ShowAsEdit(dialogService, title, null, otherColumnNames);
    }

    public static async Task<Column?> ShowAsEdit(IDialogService dialogService, string title, Column? columnSettings, IReadOnlyList<string> otherColumnNames)
    {
        // The parameter keys match the names of the [Parameter] properties, which is how MudBlazor
        // binds them.
        var dialogRef = await dialogService.ShowAsync<AdminBomColumnDialog>(title, new DialogParameters()
        {
            ["InitialColumnSettings"] = columnSettings,
            ["OtherColumnNames"] = otherColumnNames
        }, GetDialogOptions());

        // Waits until the dialog is closed by SaveColumn or OnCancel.
        var result = await dialogRef.Result;

        if (result.Canceled)
        {
            return null;
        }
        
        // Data is the column given to DialogResult.Ok in SaveColumn.
        return (BomColumn?)result.Data;
    }

    /// <summary>
    /// With no close button and backdrop clicks ignored, the dialog is closed through its Save and
    /// Cancel actions.
    /// </summary>
    private static DialogOptions GetDialogOptions()
    {
        return new DialogOptions()
        {
            CloseButton = false,
            Position = DialogPosition.Center,
            FullWidth = true,
            MaxWidth = MaxWidth.Small,
            BackdropClick = false
        };
    }
}
