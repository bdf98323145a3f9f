/*
 * Renders a Blazor form for the settings of an assembly bitmap export: width, height, image
 * format, view orientation and background color. BuildRenderTree builds the whole UI in code, and
 * each input's ValueChanged callback writes straight into the private formState object, which
 * every render reads again. A host loads values with SetSettingsData or SetSettingsDefault, which
 * copy the settings into formState, revalidate and rerender, and reads them back with
 * GetSettingsData. The background color is stored as four channels in the settings and converted
 * to a MudColor on each access, and warnings for JPEG, BMP and GIF depend on its alpha.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using MudBlazor;
using MudBlazor.Utilities;

using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.FileTypeSettings;

using FileSettings = IxvoRa.Configurator.FileTypeSettings.FileTypeSettings_Assembly_Bitmap_v1;

namespace IxvoRa.Configurator.Client.Pages.Admin.FileTypes.FileTypeForms;

public class FileTypeForm_Assembly_Bitmap : ComponentBase, IFileTypeForm
{
    /// <summary>
    /// Reads the texts through the injected Language service on each access, so it only works once
    /// injection has happened, as during rendering.
    /// </summary>
    private IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IFiletypes LanguageFileTypes
    {
        get
        {
            return Language.Texts.Admin.Filetypes;
        }
    }

    [Parameter]
    public int FileTypeInstanceId { get; set; }

    /// <summary>
    /// Holds the Valid value together with its ValidChanged callback and starts as true, so the
    /// form counts as valid before any settings are loaded.
    /// </summary>
    private ParameterValue<bool> valid = new ParameterValue<bool>(true);
    [Parameter]
    public bool Valid
    {
        get
        {
            return valid.Value;
        }
        set
        {
            valid.Value = value;
        }
    }
    [Parameter]
    public EventCallback<bool> ValidChanged { get => valid.ValueChanged; set => valid.ValueChanged = value; }

    /// <summary>
    /// Starts with the defaults so the first render has values before any settings are loaded, and
    /// is replaced as a whole by ApplySettingsToForm.
    /// </summary>
    private FileSettings formState = FileSettings.GetDefault();

    #region Drop-down options

    /// <summary>
    /// Each (value, label) tuple becomes an option through conversion, and these labels are fixed
    /// English strings rather than texts from the language service.
    /// </summary>
    private static IReadOnlyList<CfSelectOption<FileSettings.Formats>> formatOptions = new List<CfSelectOption<FileSettings.Formats>> 
    {
        (FileSettings.Formats.PNG,  "PNG"),
        (FileSettings.Formats.JPEG, "JPEG"),
        (FileSettings.Formats.TIFF, "TIFF"),
        (FileSettings.Formats.BMP,  "BMP"),
        (FileSettings.Formats.GIF,  "GIF")
    };
    private static IReadOnlyList<CfSelectOption<FileSettings.ViewOrientations>> viewOrientationOptions = new List<CfSelectOption<FileSettings.ViewOrientations>>
    {
        (FileSettings.ViewOrientations.Top, "Top"),
        (FileSettings.ViewOrientations.Bottom, "Bottom"),
        (FileSettings.ViewOrientations.Left, "Left"),
        (FileSettings.ViewOrientations.Right, "Right"),
        (FileSettings.ViewOrientations.Front, "Front"),
        (FileSettings.ViewOrientations.Back, "Back"),
        (FileSettings.ViewOrientations.IsoTopRight, "Isometric - Top Right"),
        (FileSettings.ViewOrientations.IsoTopLeft, "Isometric - Top Left"),
        (FileSettings.ViewOrientations.IsoBottomRight, "Isometric - Bottom Right"),
        (FileSettings.ViewOrientations.IsoBottomLeft, "Isometric - Bottom Left"),
    };


    #endregion



    [Inject]
    private ILanguageService Language { get; set; } = null!;

    /// <summary>
    /// Set by the reference capture in BuildBackgroundColorField, so it is null until the picker
    /// has first rendered, hence the null-conditional call in the swatch click handler.
    /// </summary>
    MudColorPicker backgroundColorPicker = null!;


    #region Layout

    /// <summary>
    /// AddFormField uses sequence, sequence + 1 and sequence + 2, so the fields start at 0, 3, 6, 9
    /// and 12 to keep their numbers apart; the first four pass no label because their inner control
    /// shows its own caption.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FlexBox>(0);
        builder.AddComponentParameter(1, "Direction", FlexDirection.Column);
        builder.AddComponentParameter(2, "AlignItems", FlexAlignItems.Stretch);
        builder.AddComponentParameter(3, "JustifyContent", FlexJustifyContent.FlexStart);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(form =>
        {
            AddFormField(form, 0, null, field => AddNumericField(field, LanguageFileTypes.Assembly.Bitmap.Width, formState.Width, value => formState.Width = value));
            AddFormField(form, 3, null, field => AddNumericField(field, LanguageFileTypes.Assembly.Bitmap.Height, formState.Height, value => formState.Height = value));
            AddFormField(form, 6, null, field => AddSingleSelect(field, LanguageFileTypes.Assembly.Bitmap.Format, formatOptions, formState.Format, value => formState.Format = value));
            AddFormField(form, 9, null, field => AddSingleSelect(field, LanguageFileTypes.Assembly.Bitmap.View_Orientation, viewOrientationOptions, formState.ViewOrientation, value => formState.ViewOrientation = value));
            AddFormField(form, 12, LanguageFileTypes.Assembly.Bitmap.Background_Color, BuildBackgroundColorField);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// When the label is null, sequence + 1 is skipped rather than reused, so the content keeps the
    /// same sequence number with or without a label.
    /// </summary>
    private static void AddFormField(RenderTreeBuilder builder, int sequence, string? label, RenderFragment content)
    {
        builder.OpenComponent<CfFormField>(sequence);
        if (label != null)
        {
            builder.AddComponentParameter(sequence + 1, "Label", label);
        }
        builder.AddComponentParameter(sequence + 2, "ChildContent", content);
        builder.CloseComponent();
    }

    /// <summary>
    /// The zero-width space gives the field a label with no visible text, and the caption is shown
    /// as helper text under the field instead; values are bounded to 1 through 4000 pixels.
    /// </summary>
    private void AddNumericField(RenderTreeBuilder builder, string helperText, int value, Action<int> setValue)
    {
        builder.OpenComponent<MudNumericField<int>>(0);
        builder.AddComponentParameter(1, "Label", "\u200B");
        builder.AddComponentParameter(2, "AdornmentText", "px");
        builder.AddComponentParameter(3, "HelperText", helperText);
        builder.AddComponentParameter(4, "Min", 1);
        builder.AddComponentParameter(5, "Max", 4000);
        builder.AddComponentParameter(6, "Value", value);
        // Creating the callback with this as receiver makes the component render again after
        // setValue has written to formState.
        builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<int>(this, setValue));
        builder.CloseComponent();
    }

    private void AddSingleSelect<T>(RenderTreeBuilder builder, string label, IReadOnlyList<CfSelectOption<T>> options, T value, Action<T> setValue)
    {
        builder.OpenComponent<CfSingleSelect<T>>(0);
        builder.AddComponentParameter(1, "Label", label);
        builder.AddComponentParameter(2, "Options", options);
        builder.AddComponentParameter(3, "Value", value);
        builder.AddComponentParameter(4, "ValueChanged", EventCallback.Factory.Create<T>(this, setValue));
        builder.CloseComponent();
    }

    /// <summary>
    /// Clicking the colored div opens the picker through the captured reference. JPEG and BMP warn
    /// for any alpha below 255, while GIF warns only for partial alpha from 1 to 254: with alpha 0,
    /// JPEG and BMP warn but GIF does not.
    /// </summary>
    private void BuildBackgroundColorField(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MarginBox>(0);
        builder.AddComponentParameter(1, "Top", "-18px");
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(margin =>
        {
            margin.OpenComponent<FlexBox>(0);
            margin.AddComponentParameter(1, "AlignItems", FlexAlignItems.Center);
            margin.AddComponentParameter(2, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenElement(0, "div");
                row.AddAttribute(1, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { backgroundColorPicker?.OpenAsync(); }));
                row.AddAttribute(2, "style", "width: 30px; height: 30px;border: 1px solid black; border-radius: 4px; background-color:" + BackgroundColor.ToString(MudColorOutputFormats.Hex));
                row.CloseElement();
                row.OpenComponent<Space>(3);
                row.AddComponentParameter(4, "Width", "8px");
                row.CloseComponent();
                row.OpenComponent<MudColorPicker>(5);
                row.AddComponentParameter(6, "Text", BackgroundColorText);
                row.AddComponentParameter(7, "ShowToolbar", true);
                row.AddComponentParameter(8, "Value", BackgroundColor);
                row.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<MudBlazor.Utilities.MudColor>(this, value => BackgroundColor = value));
                row.AddComponentReferenceCapture(10, reference => backgroundColorPicker = (MudColorPicker)reference);
                row.CloseComponent();
            }));
            margin.CloseComponent();
        }));
        builder.CloseComponent();

        // The warnings go on the outer builder after the MarginBox at sequence 0; since Format
        // holds a single value, at most one block runs, so the ranges 3 to 8, 8 to 13 and 13 to 18
        // never meet in one render.
        byte alpha = BackgroundColor.A;
        if (formState.Format == FileSettings.Formats.JPEG && alpha < 255)
        {
            AddWarning(builder, 3, LanguageFileTypes.Assembly.Bitmap.Warnings.Jpeg_background_color);
        }
        if (formState.Format == FileSettings.Formats.BMP && alpha < 255)
        {
            AddWarning(builder, 8, LanguageFileTypes.Assembly.Bitmap.Warnings.Bmp_background_color);
        }
        if (formState.Format == FileSettings.Formats.GIF && alpha > 0 && alpha < 255)
        {
            AddWarning(builder, 13, LanguageFileTypes.Assembly.Bitmap.Warnings.Gif_background_color);
        }
    }

    /// <summary>
    /// Adds a 4px spacer and then a dense alert, using six sequence numbers from sequence through
    /// sequence + 5.
    /// </summary>
    private static void AddWarning(RenderTreeBuilder builder, int sequence, string text)
    {
        builder.OpenComponent<Space>(sequence);
        builder.AddComponentParameter(sequence + 1, "Height", "4px");
        builder.CloseComponent();
        builder.OpenComponent<MudAlert>(sequence + 2);
        builder.AddComponentParameter(sequence + 3, "Dense", true);
        builder.AddComponentParameter(sequence + 4, "Severity", Severity.Warning);
        builder.AddComponentParameter(sequence + 5, "ChildContent", (RenderFragment)(alert => alert.AddContent(0, text)));
        builder.CloseComponent();
    }

    #endregion


    #region Base form functions 

    /// <summary>
    /// Builds a new MudColor from the stored channels on every read, and the setter writes all four
    /// channels back, alpha included.
    /// </summary>
    private MudBlazor.Utilities.MudColor BackgroundColor
    {
        get
        {
            FileSettings.Color color = formState.BackgroundColor;
            return new MudBlazor.Utilities.MudColor(color.Red, color.Green, color.Blue, color.Alpha);
        }
        set
        {
            formState.BackgroundColor = new FileSettings.Color(value.R, value.G, value.B, value.A);
        }
    }

    /// <summary>
    /// Alpha 0 shows "Transparent"; otherwise the uppercase hex text is shown, and partial alpha
    /// appends the opacity: alpha 128 gives 128 / 2.55 = 50.196, shown as "(Opacity 50.2%)".
    /// </summary>
    private string BackgroundColorText
    {
        get
        {
            if (formState.BackgroundColor.Alpha == 0)
            {
                return "Transparent";
            }
            string text = BackgroundColor.ToString(MudColorOutputFormats.Hex).ToUpperInvariant();
            if (formState.BackgroundColor.Alpha < 255)
            {
                text += "" + $" (Opacity {BackgroundColor.A/2.55:F1}%)";
            }
            return text;
        }
    }

    private void ApplySettingsToForm(FileSettings settings)
    {
        // The serialize and deserialize round trip gives the form its own copy, so later edits
        // change formState and not the object the caller passed in; StateHasChanged is needed
        // because this runs from a host call rather than from a UI event.
        formState = System.Text.Json.JsonSerializer.Deserialize<FileSettings>(System.Text.Json.JsonSerializer.Serialize(settings))!;
        ValidateForm();
        StateHasChanged();
    }

    /// <summary>
    /// Sets Valid to true without checking any field, so the only bounds on width and height are
    /// the Min and Max of the numeric inputs.
    /// </summary>
    private void ValidateForm()
    {
        Valid = true;
    }

    public string GetSettingsData()
    {
        return FileTypeSettingsSerializer.Serialize(formState);
    }

    public void SetSettingsData(string settingsData)
    {
        // Only a result of the bitmap settings type is applied; null or any other type throws
        // InvalidOperationException and leaves formState as it was.
        if (FileTypeSettingsSerializer.Deserialize(settingsData) is FileSettings settings)
        {
            ApplySettingsToForm(settings);
        }
        else
        {
            throw new InvalidOperationException();
        }
    }

    /// <summary>
    /// Goes through the same copying path as SetSettingsData, so validation and rerendering happen
    /// here too.
    /// </summary>
    public void SetSettingsDefault()
    {
        ApplySettingsToForm(FileSettings.GetDefault());
    }

    #endregion
}
