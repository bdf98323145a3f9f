/*
 * Builds the dialog for creating a model version or editing one, writing its render tree by hand
 * with RenderTreeBuilder. A VersionId of zero selects create mode. OnInitializeDialogAsync asks
 * ModelsApi for the engine choices and, when editing, loads the stored version into the private
 * state fields. Assembly, custom logic and thumbnail uploads each go through a FileUploadButton
 * and then a ModelsApi call, whose response fills the document lists and form-class options.
 * SaveEnabled combines all that state to gate the Save button, and OnSave sends either a full
 * CreateVersionRequest or an update that carries only the note, the operating flag, the viewer
 * settings and the thumbnail key.
 */
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.Models;
using IxvoRa.Configurator.Server.Api.Admin.FileUpload;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using MELDERIA.Configurator.DataFormats.Config.Models;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using LanguageTexts = IxvoRa.Configurator.Language.ILanguageTexts;

namespace IxvoRa.Configurator.Client.Pages.Admin.Models
{
    /// <summary>
    /// Keeps all form state in plain fields. Each handler created with
    /// EventCallback.Factory.Create(this, ...) re-renders this component after it runs, so the
    /// Build methods read the fields afresh on every render and no other binding is needed.
    /// </summary>
    public class VersionDialog : DialogBase
    {
        /// <summary>
        /// Cascaded dialog instance. OnSave closes it after a successful API call and OnCancel
        /// cancels it after deleting pending uploads.
        /// </summary>
        [CascadingParameter]
        private MudDialogInstance MudDialog { get; set; }

        /// <summary>
        /// Used only in CreateVersionRequest. The edit path identifies the version by VersionId
        /// alone.
        /// </summary>
        [Parameter]
        public int ModelId { get; set; }

        /// <summary>
        /// Zero means a new version; ShowNew passes 0 explicitly. Any other value is loaded through
        /// ModelsApi.GetVersion and locks the engine and document controls.
        /// </summary>
        [Parameter]
        public int VersionId { get; set; }

        /// <summary>
        /// Receives the handles returned by the two download calls and starts the browser download.
        /// </summary>
        [Inject]
        private IDownloadService DownloadService { get; set; }

        /// <summary>
        /// Turns a stored image key into a URL that the thumbnail preview can display.
        /// </summary>
        [Inject]
        private IWebImageResourceApi WebImageResourceApi { get; set; }

        /// <summary>
        /// Used only to show the custom logic error details in a message dialog.
        /// </summary>
        [Inject]
        private IDialogService DialogService { get; set; }

        /// <summary>
        /// Used only to delete an upload that is replaced by a newer one or abandoned on Cancel.
        /// </summary>
        [Inject]
        private IAdminFileUploadApi FileUploadApi { get; set; }

        /// <summary>
        /// Every server round trip of the dialog goes through this API: the initial options,
        /// version load, upload processing, save and downloads.
        /// </summary>
        [Inject]
        private IAdminModelsApi ModelsApi { get; set; }

        #region Consts

        /// <summary>
        /// SVG markup returned as the status icon, with Color.Error, by AssemblyFileStatus and
        /// LogicEngineFileStatus.
        /// </summary>
        private const string ErrorIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm1 15h-2v-2h2v2zm0-4h-2V7h2v6z\"/>";
        /// <summary>
        /// SVG markup used as the StartIcon of both download buttons.
        /// </summary>
        private const string DownloadIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><path d=\"M5,20h14v-2H5V20z M19,9h-4V3H9v6H5l7,7L19,9z\"/></g>";

        #endregion

        #region State

        /// <summary>
        /// Starts empty for a new version and is overwritten with the stored note when editing.
        /// </summary>
        private string note = "";
        /// <summary>
        /// Filled by SetData during initialization, read by GetData on save, and its CanSave flag
        /// feeds SaveEnabled. UpdateViewerSettingsVM adjusts its display modes whenever an engine
        /// choice changes.
        /// </summary>
        private readonly ViewerSettingsViewModel viewerSettings = new();

        /// <summary>
        /// Two-way bound to the thumbnail upload button. In edit mode, while it is true,
        /// SaveEnabled falls through to the full create-mode checks.
        /// </summary>
        private bool thumbnailImageUploadActive;
        /// <summary>
        /// Derived from thumbnailImageKey for display only; the preview is shown only while this is
        /// non-empty.
        /// </summary>
        private string thumbnailImageUrl;
        /// <summary>
        /// Image resource key that the update request saves as PreviewWebImageResourceId.
        /// </summary>
        private string thumbnailImageKey;

        /// <summary>
        /// Read only in edit mode, where it picks the info or error alert at the top of the form.
        /// </summary>
        private ProcessingStates processingState;
        /// <summary>
        /// Sent in both the create and the update request, edited through the shared checkbox.
        /// </summary>
        private bool operatingWhenReady;

        /// <summary>
        /// Null stands for the "None" option. Initialization overwrites this starting value with
        /// the server default, or with the stored engine when editing. Whether it is null decides
        /// whether an assembly is required, which warnings appear and which viewer modes are
        /// allowed.
        /// </summary>
        private string inventorEngine = "2023";
        /// <summary>
        /// Built during initialization with a leading null "None" entry followed by one entry per
        /// engine the server reports.
        /// </summary>
        private List<CfSelectOption<string>> inventorEngineOptions;
        /// <summary>
        /// Holds the enum default until the user picks a value or the stored version is loaded.
        /// </summary>
        private LogicEngines logicEngine;
        /// <summary>
        /// Cleared and refilled during initialization with exactly the Default and Custom choices.
        /// </summary>
        private readonly List<CfSelectOption<LogicEngines>> logicEngineOptions = new();

        /// <summary>
        /// Non-null while an assembly upload exists on the server. That upload is deleted when it
        /// is replaced or when the dialog is cancelled.
        /// </summary>
        private string assemblyUploadId;
        /// <summary>
        /// Original file name of the assembly upload. Extension checks use it, and the status line
        /// shows it.
        /// </summary>
        private string assemblyUploadFileName;
        /// <summary>
        /// Set when the server could not handle the assembly upload. It hides the document selects
        /// and blocks Save.
        /// </summary>
        private bool assemblyUploadZipError;
        /// <summary>
        /// Two-way bound to the assembly upload button. While it is true the form is blocked and
        /// both Save and Cancel are disabled.
        /// </summary>
        private bool assemblyUploadActive;
        /// <summary>
        /// Must be one of the .iam or .ipt entries of assemblyUploadEntries; chosen automatically
        /// after each successful upload.
        /// </summary>
        private string mainDocument;
        /// <summary>
        /// Null means the "no parameters" option that ParametersDocumentOptions puts first.
        /// </summary>
        private string parametersDocument;

        /// <summary>
        /// Selected assembly and type pair for a custom logic engine. In Custom mode a null value
        /// keeps Save disabled.
        /// </summary>
        private CustomLogicType customLogicType;
        /// <summary>
        /// Non-null while a logic engine upload exists on the server; deleted on replacement or
        /// Cancel.
        /// </summary>
        private string customLogicUploadId;
        private string customLogicUploadFileName;
        /// <summary>
        /// True only while HandleLogicEngineUpload is running; it hides the form-class select
        /// during that time.
        /// </summary>
        private bool customLogicProcessing;
        /// <summary>
        /// Set when the server rejected the logic upload. It shows the error status and blocks
        /// Save.
        /// </summary>
        private bool customLogicProcessingError;
        /// <summary>
        /// Short error text from the server. The status line falls back to a generic text when it
        /// is null.
        /// </summary>
        private string customLogicUploadErrorMessage;
        /// <summary>
        /// Longer error text. The details link appears only when this is non-empty and an error is
        /// set.
        /// </summary>
        private string customLogicUploadErrorDetails;
        /// <summary>
        /// Two-way bound to the logic upload button; blocks the form and both buttons while true.
        /// </summary>
        private bool customLogicUploadActive;

        /// <summary>
        /// For a new version this holds the file list returned for the assembly upload. When
        /// editing it holds only the stored main and skeleton names, so the disabled selects have
        /// matching options.
        /// </summary>
        private readonly List<string> assemblyUploadEntries = new List<string>();
        /// <summary>
        /// Form-class options. When editing there is one option rebuilt from the stored version;
        /// otherwise one option per type the upload response reports.
        /// </summary>
        private readonly List<CfSelectOption<CustomLogicType>> customLogicTypes = new();
        /// <summary>
        /// As a record it compares by value, so two instances with the same assembly and type are
        /// equal.
        /// </summary>
        private record CustomLogicType(string Assembly, string Type);
        #endregion

        /// <summary>
        /// Shortcuts into the language texts, so the Build methods can stay short.
        /// </summary>
        private LanguageTexts.IAdmin.IModels.IVersions.IDialog LanguageDialog => Language.Texts.Admin.Models.Versions.Dialog;

        private LanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version LanguageDialogAdd => Language.Texts.Admin.Models.Versions.Dialog.Add_Version;
        private LanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version LanguageDialogEdit => Language.Texts.Admin.Models.Versions.Dialog.Edit_Version;

        private LanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

        #region Rendering

        /// <summary>
        /// Each sequence number is a literal constant tied to its place in the source, and Blazor's
        /// diffing relies on that. Numbers may skip values, as 185 does here, but must never be
        /// computed or reused within one builder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudBlazor.MudDialog>(0);
            builder.AddAttribute(1, "Gutters", false);
            builder.AddAttribute(2, "DialogContent", (RenderFragment)BuildDialogContent);
            builder.AddAttribute(185, "DialogActions", (RenderFragment)BuildDialogActions);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps the form in a progress overlay. The spinner and ghosting appear only while loading
        /// or saving, but any running upload also blocks the form, so fields cannot change
        /// mid-upload.
        /// </summary>
        private void BuildDialogContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ProgressContainer>(3);
            builder.AddAttribute(4, "Progress", LoadingOrSaving);
            builder.AddAttribute(5, "Blocked", LoadingOrSaving || assemblyUploadActive || customLogicUploadActive);
            builder.AddAttribute(6, "GhostWhenBlocked", LoadingOrSaving);
            builder.AddAttribute(7, "SpacingBeforeContent", true);
            builder.AddAttribute(8, "ChildContent", (RenderFragment)(progressContent =>
            {
                progressContent.OpenComponent<ScrollPanel>(9);
                // Leaves 300px of the viewport height outside the scrolling area, so a long form
                // scrolls inside the dialog instead of pushing the buttons off screen.
                progressContent.AddAttribute(10, "MaxHeight", "calc(100vh - 300px)");
                progressContent.AddAttribute(11, "ChildContent", (RenderFragment)(scrollContent =>
                {
                    scrollContent.OpenComponent<MarginBox>(12);
                    scrollContent.AddAttribute(13, "Left", "20px");
                    scrollContent.AddAttribute(14, "Right", "20px");
                    scrollContent.AddAttribute(15, "Top", "10px");
                    scrollContent.AddAttribute(16, "Bottom", "10px");
                    scrollContent.AddAttribute(17, "ChildContent", (RenderFragment)BuildFormContent);
                    scrollContent.CloseComponent();
                }));
                progressContent.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The top of the form depends on the mode. A new version shows the operating checkbox. An
        /// edited version shows an info alert plus the checkbox while processing, only an error
        /// alert when processing failed, and neither otherwise. The expansion panels follow in
        /// every case.
        /// </summary>
        private void BuildFormContent(RenderTreeBuilder builder)
        {
            if (IsNewVersion())
            {
                builder.OpenComponent<CfFormField>(18);
                builder.AddAttribute(19, "ChildContent", (RenderFragment)BuildOperatingWhenReadyCheckBox);
                builder.CloseComponent();
            }
            else if (processingState == ProcessingStates.Processing)
            {
                // Shown in edit mode while the server is still processing the version, above the
                // operating checkbox.
                builder.OpenComponent<CfFormField>(26);
                builder.AddAttribute(27, "ChildContent", (RenderFragment)(field =>
                {
                    field.OpenComponent<MudAlert>(28);
                    field.AddAttribute(29, "Severity", Severity.Info);
                    field.AddAttribute(30, "ChildContent", (RenderFragment)(alert => alert.AddContent(31, LanguageDialogEdit.ProcessingStates.InProcess)));
                    field.CloseComponent();
                }));
                builder.CloseComponent();

                builder.OpenComponent<CfFormField>(33);
                builder.AddAttribute(34, "ChildContent", (RenderFragment)BuildOperatingWhenReadyCheckBox);
                builder.CloseComponent();
            }
            else if (processingState == ProcessingStates.ProcessingFailed)
            {
                // When processing failed the checkbox is not shown, yet the loaded
                // operatingWhenReady value is still sent unchanged on save.
                builder.OpenComponent<CfFormField>(41);
                builder.AddAttribute(42, "ChildContent", (RenderFragment)(field =>
                {
                    field.OpenComponent<MudAlert>(43);
                    field.AddAttribute(44, "Severity", Severity.Error);
                    field.AddAttribute(45, "ChildContent", (RenderFragment)(alert => alert.AddContent(46, LanguageDialogEdit.ProcessingStates.Failed)));
                    field.CloseComponent();
                }));
                builder.CloseComponent();
            }

            // MultiExpansion lets several panels stay open together, and each panel starts
            // expanded.
            builder.OpenComponent<MudExpansionPanels>(47);
            builder.AddAttribute(48, "MultiExpansion", true);
            builder.AddAttribute(49, "ChildContent", (RenderFragment)(panels =>
            {
                BuildInventorModelPanel(panels);
                BuildLogicEnginePanel(panels);
                BuildViewerPanel(panels);
                // Only the update request carries a thumbnail key, so the thumbnail panel appears
                // only for existing versions.
                if (IsExistingVersion())
                    BuildThumbnailPanel(panels);
                BuildNotePanel(panels);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shared by the new-version branch and the processing branch; both render it inside their
        /// own CfFormField.
        /// </summary>
        private void BuildOperatingWhenReadyCheckBox(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudCheckBox<bool>>(20);
            builder.AddMultipleAttributes(21, CypressUtils.AddId("VersionDialog-setoperating"));
            builder.AddAttribute(22, "Dense", true);
            builder.AddAttribute(23, "Label", LanguageDialog.Labels.Set_operating_when_ready);
            builder.AddAttribute(24, "Value", operatingWhenReady);
            builder.AddAttribute(25, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => operatingWhenReady = value));
            builder.CloseComponent();
        }

        /// <summary>
        /// The engine select is always shown. With no engine chosen, the upload, document selects
        /// and download button are all hidden.
        /// </summary>
        private void BuildInventorModelPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudExpansionPanel>(50);
            builder.AddAttribute(51, "Text", LanguageDialog.ExpansionPanels.Inventor_Model.Title);
            builder.AddAttribute(52, "Expanded", true);
            builder.AddAttribute(53, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<CfFormField>(54);
                panel.AddAttribute(55, "ChildContent", (RenderFragment)(field =>
                {
                    field.OpenComponent<CfSingleSelect<string>>(56);
                    field.AddAttribute(57, "Label", LanguageDialog.Labels.InventorEngine);
                    field.AddAttribute(58, "Options", inventorEngineOptions);
                    field.AddAttribute(59, "Disabled", IsExistingVersion());
                    field.AddAttribute(60, "Value", inventorEngine);
                    // A different engine changes which viewer display modes are allowed, so the
                    // viewer model is updated at once.
                    field.AddAttribute(61, "ValueChanged", EventCallback.Factory.Create<string>(this, value =>
                    {
                        inventorEngine = value;
                        UpdateViewerSettingsVM();
                    }));
                    field.CloseComponent();
                }));
                panel.CloseComponent();

                // A null engine means no Inventor model. OnSave then sends the assembly id and
                // document names as null.
                if (inventorEngine != null)
                {
                    // Uploading is possible only while creating; an existing version's assembly
                    // can only be downloaded.
                    if (IsNewVersion())
                    {
                        panel.OpenComponent<CfFormField>(62);
                        panel.AddAttribute(63, "ChildContent", (RenderFragment)(field =>
                        {
                            field.OpenComponent<FileUploadButton>(64);
                            // The button reports a (file name, upload id) pair, which
                            // OnAssemblyUploadSuccess stores and sends to the server for
                            // processing.
                            field.AddAttribute(65, "OnUploadSuccess", EventCallback.Factory.Create<(string, string)>(this, OnAssemblyUploadSuccess));
                            field.AddAttribute(66, "AcceptExtensions", (IReadOnlyList<string>)AllowedAssemblyFileExtensions());
                            // Recomputed on every render, so the status line follows the latest
                            // upload result.
                            field.AddAttribute(67, "Status", AssemblyFileStatus());
                            field.AddAttribute(68, "Uploading", assemblyUploadActive);
                            field.AddAttribute(69, "UploadingChanged", EventCallback.Factory.Create<bool>(this, value => assemblyUploadActive = value));
                            field.CloseComponent();
                        }));
                        panel.CloseComponent();
                    }

                    // The document selects appear when editing, where they are disabled and show
                    // the stored names, or after an upload with an id, an allowed extension and no
                    // zip error. An upload with no Inventor documents still shows empty selects
                    // here, while the status line reports the problem.
                    if (IsExistingVersion() || (assemblyUploadId != null && UploadedFileIsValidExtension() && !assemblyUploadZipError))
                    {
                        panel.OpenComponent<CfFormField>(70);
                        panel.AddAttribute(71, "ChildContent", (RenderFragment)(field =>
                        {
                            field.OpenComponent<CfSingleSelect<string>>(72);
                            field.AddAttribute(73, "Label", LanguageDialog.ExpansionPanels.Inventor_Model.SubMenus.Main_document);
                            // Rebuilt from assemblyUploadEntries on each render, so a new upload
                            // replaces the choices.
                            field.AddAttribute(74, "Options", MainDocumentOptions());
                            field.AddAttribute(75, "Disabled", IsExistingVersion());
                            field.AddAttribute(76, "Value", mainDocument);
                            field.AddAttribute(77, "ValueChanged", EventCallback.Factory.Create<string>(this, value => mainDocument = value));
                            field.CloseComponent();
                        }));
                        panel.CloseComponent();

                        panel.OpenComponent<CfFormField>(79);
                        panel.AddAttribute(80, "ChildContent", (RenderFragment)(field =>
                        {
                            field.OpenComponent<CfSingleSelect<string>>(81);
                            field.AddAttribute(82, "Label", LanguageDialog.ExpansionPanels.Inventor_Model.SubMenus.Separate_parameters_document);
                            // Same files as the main document, with a leading null option for "no
                            // parameters document".
                            field.AddAttribute(83, "Options", ParametersDocumentOptions());
                            field.AddAttribute(84, "Disabled", IsExistingVersion());
                            field.AddAttribute(85, "Value", parametersDocument);
                            field.AddAttribute(86, "ValueChanged", EventCallback.Factory.Create<string>(this, value => parametersDocument = value));
                            field.CloseComponent();
                        }));
                        panel.CloseComponent();
                    }

                    // Download is offered only for existing versions, where VersionId identifies
                    // the stored assembly.
                    if (IsExistingVersion())
                    {
                        panel.OpenComponent<MudButton>(87);
                        panel.AddAttribute(88, "StartIcon", DownloadIcon);
                        panel.AddAttribute(89, "Color", Color.Primary);
                        panel.AddAttribute(90, "Variant", Variant.Filled);
                        panel.AddAttribute(91, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDownloadAssembly));
                        panel.AddAttribute(92, "ChildContent", (RenderFragment)(button => button.AddContent(93, "Download")));
                        panel.CloseComponent();
                    }
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The radio choice between the default and a custom logic engine. Custom adds an upload, a
        /// form-class select and, when editing, a download button.
        /// </summary>
        private void BuildLogicEnginePanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudExpansionPanel>(95);
            builder.AddAttribute(96, "Text", LanguageDialog.ExpansionPanels.Logic_Engine.Title);
            builder.AddAttribute(97, "Expanded", true);
            builder.AddAttribute(98, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<CfFormField>(99);
                // In Custom mode a fixed-height Space follows instead, so the field's own trailing
                // space is turned off there.
                panel.AddAttribute(100, "SpaceAfter", logicEngine != LogicEngines.Custom);
                panel.AddAttribute(101, "ChildContent", (RenderFragment)(field =>
                {
                    field.OpenComponent<CfRadioSelect<LogicEngines>>(102);
                    field.AddAttribute(103, "Options", logicEngineOptions);
                    field.AddAttribute(104, "Disabled", IsExistingVersion());
                    field.AddAttribute(105, "Value", logicEngine);
                    field.AddAttribute(106, "ValueChanged", EventCallback.Factory.Create<LogicEngines>(this, value =>
                    {
                        logicEngine = value;
                        UpdateViewerSettingsVM();
                    }));
                    field.CloseComponent();
                }));
                panel.CloseComponent();

                // Mirrors SaveEnabled: with no Inventor engine only a custom logic engine can be
                // saved, so this warning explains why Save stays disabled.
                if (inventorEngine == null && logicEngine != LogicEngines.Custom)
                {
                    panel.OpenComponent<MudAlert>(107);
                    panel.AddAttribute(108, "Severity", Severity.Error);
                    panel.AddAttribute(109, "Dense", true);
                    panel.AddAttribute(110, "ChildContent", (RenderFragment)(alert => alert.AddContent(111, LanguageDialog.ExpansionPanels.Warnings.CustomLogicEngineIfNoEngine)));
                    panel.CloseComponent();
                }

                if (logicEngine == LogicEngines.Custom)
                {
                    panel.OpenComponent<Space>(112);
                    panel.AddAttribute(113, "Height", "8px");
                    panel.CloseComponent();

                    // As with the assembly, a logic engine can only be uploaded while creating the
                    // version.
                    if (IsNewVersion())
                    {
                        panel.OpenComponent<CfFormField>(114);
                        panel.AddAttribute(115, "ChildContent", (RenderFragment)(field =>
                        {
                            field.OpenComponent<FileUploadButton>(116);
                            field.AddAttribute(117, "OnUploadSuccess", EventCallback.Factory.Create<(string, string)>(this, OnLogicEngineUploadSuccess));
                            // Accepts either an archive or a single library; the server decides in
                            // HandleLogicEngineUpload whether it contains usable form types.
                            field.AddAttribute(118, "AcceptExtensions", (IReadOnlyList<string>)new[] { ".zip", ".dll" });
                            field.AddAttribute(119, "Status", LogicEngineFileStatus());
                            // The link appears only when there is something more to show than the
                            // status line.
                            field.AddAttribute(120, "DetailsLinkVisible", customLogicProcessingError && !string.IsNullOrEmpty(customLogicUploadErrorDetails));
                            field.AddAttribute(121, "OnShowDetails", EventCallback.Factory.Create(this, OnLogicEngineShowErrorDetails));
                            field.AddAttribute(122, "Uploading", customLogicUploadActive);
                            field.AddAttribute(123, "UploadingChanged", EventCallback.Factory.Create<bool>(this, value => customLogicUploadActive = value));
                            field.CloseComponent();
                        }));
                        panel.CloseComponent();
                    }

                    // When creating, the form-class select waits until an upload exists,
                    // processing has finished and no error was reported.
                    if (IsExistingVersion() || (customLogicUploadId != null && !customLogicProcessingError && !customLogicProcessing))
                    {
                        panel.OpenComponent<CfFormField>(124);
                        panel.AddAttribute(125, "ChildContent", (RenderFragment)(field =>
                        {
                            // This label is a literal string, not a language text.
                            field.OpenComponent<CfSingleSelect<CustomLogicType>>(126);
                            field.AddAttribute(127, "Label", "Form class");
                            field.AddAttribute(128, "Options", customLogicTypes);
                            field.AddAttribute(129, "Disabled", IsExistingVersion());
                            field.AddAttribute(130, "Value", customLogicType);
                            field.AddAttribute(131, "ValueChanged", EventCallback.Factory.Create<CustomLogicType>(this, value => customLogicType = value));
                            field.CloseComponent();
                        }));
                        panel.CloseComponent();
                    }

                    // Downloads the stored custom logic engine of an existing version.
                    if (IsExistingVersion())
                    {
                        panel.OpenComponent<MudButton>(132);
                        panel.AddAttribute(133, "StartIcon", DownloadIcon);
                        panel.AddAttribute(134, "Color", Color.Primary);
                        panel.AddAttribute(135, "Variant", Variant.Filled);
                        panel.AddAttribute(136, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDownloadForm));
                        panel.AddAttribute(137, "ChildContent", (RenderFragment)(button => button.AddContent(138, "Download")));
                        panel.CloseComponent();
                    }
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The viewer settings control edits viewerSettings directly; its PropertyChanged event
        /// re-renders this dialog.
        /// </summary>
        private void BuildViewerPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudExpansionPanel>(140);
            builder.AddAttribute(141, "Text", LanguageDialog.ExpansionPanels.Viewer.Title);
            builder.AddAttribute(142, "Expanded", true);
            builder.AddAttribute(143, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<ViewerSettingsControl>(144);
                panel.AddAttribute(145, "ViewModel", viewerSettings);
                panel.CloseComponent();

                // Mirrors SaveEnabled: without an Inventor engine only the Configurator viewer
                // type is accepted, so this warning explains the disabled Save.
                if (inventorEngine == null && viewerSettings.ViewerType != ViewerSettings_1_0_0.ViewerTypes.Configurator)
                {
                    panel.OpenComponent<MudAlert>(146);
                    panel.AddAttribute(147, "Severity", Severity.Error);
                    panel.AddAttribute(148, "Dense", true);
                    panel.AddAttribute(149, "ChildContent", (RenderFragment)(alert => alert.AddContent(150, LanguageDialog.ExpansionPanels.Warnings.MELDERIAViewerIfNoEngine)));
                    panel.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shows the current preview, if any, next to an upload button that replaces it.
        /// </summary>
        private void BuildThumbnailPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudExpansionPanel>(151);
            builder.AddAttribute(152, "Text", LanguageDialog.ExpansionPanels.Thumbnail.Title);
            builder.AddAttribute(153, "Expanded", true);
            builder.AddAttribute(154, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<FlexBox>(155);
                panel.AddAttribute(156, "Direction", FlexDirection.Row);
                panel.AddAttribute(157, "FlexGap", "10px");
                panel.AddAttribute(158, "AlignContent", FlexAlignContent.Center);
                panel.AddAttribute(159, "AlignItems", FlexAlignItems.Center);
                panel.AddAttribute(160, "ChildContent", (RenderFragment)(flex =>
                {
                    // The preview and its spacer appear only once a URL exists, either loaded from
                    // the stored key or set after an upload.
                    if (!string.IsNullOrEmpty(thumbnailImageUrl))
                    {
                        flex.OpenComponent<MudPaper>(161);
                        flex.AddAttribute(162, "Elevation", 5);
                        flex.AddAttribute(163, "MaxHeight", "52px");
                        flex.AddAttribute(164, "ChildContent", (RenderFragment)(paper =>
                        {
                            paper.OpenElement(165, "img");
                            paper.AddAttribute(166, "src", thumbnailImageUrl);
                            // A 50px image with a 1px border on top and bottom and content-box
                            // sizing is 52px tall, which matches the paper's MaxHeight.
                            paper.AddAttribute(167, "style", "height: 50px; border: 1px solid gray; box-sizing: content-box");
                            paper.CloseElement();
                        }));
                        flex.CloseComponent();

                        flex.OpenComponent<Space>(169);
                        flex.AddAttribute(170, "Width", "7px");
                        flex.CloseComponent();
                    }

                    flex.OpenComponent<FileUploadButton>(171);
                    flex.AddAttribute(172, "OnUploadSuccess", EventCallback.Factory.Create<(string, string)>(this, OnThumbnailUploadSuccess));
                    flex.AddAttribute(173, "Uploading", thumbnailImageUploadActive);
                    flex.AddAttribute(174, "UploadingChanged", EventCallback.Factory.Create<bool>(this, value => thumbnailImageUploadActive = value));
                    flex.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Free-text note, bound two-way through ValueChanged and sent in both request types.
        /// </summary>
        private void BuildNotePanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudExpansionPanel>(175);
            builder.AddAttribute(176, "Text", LanguageCommon.Generic_words.Note);
            builder.AddAttribute(177, "Expanded", true);
            builder.AddAttribute(178, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<MudTextField<string>>(179);
                panel.AddMultipleAttributes(180, CypressUtils.AddId("VersionDialog-note"));
                panel.AddAttribute(181, "Variant", Variant.Outlined);
                panel.AddAttribute(182, "Lines", 2);
                panel.AddAttribute(183, "Value", note);
                panel.AddAttribute(184, "ValueChanged", EventCallback.Factory.Create<string>(this, value => note = value));
                panel.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Both Disabled flags are recomputed on every render, so the buttons follow upload and
        /// save state without extra bookkeeping.
        /// </summary>
        private void BuildDialogActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudButton>(186);
            builder.AddAttribute(187, "UserAttributes", CypressUtils.AddId("VersionDialog-save"));
            builder.AddAttribute(188, "Color", Color.Primary);
            builder.AddAttribute(189, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSave));
            builder.AddAttribute(190, "Disabled", !SaveEnabled());
            builder.AddAttribute(191, "Variant", Variant.Filled);
            builder.AddAttribute(192, "ChildContent", (RenderFragment)(button => button.AddContent(193, LanguageCommon.Buttons.Save)));
            builder.CloseComponent();

            builder.OpenComponent<MudButton>(195);
            builder.AddAttribute(196, "UserAttributes", CypressUtils.AddId("VersionDialog-cancel"));
            builder.AddAttribute(197, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancel));
            builder.AddAttribute(198, "Disabled", !CancelEnabled());
            builder.AddAttribute(199, "Variant", Variant.Filled);
            builder.AddAttribute(200, "ChildContent", (RenderFragment)(button => button.AddContent(201, LanguageCommon.Buttons.Cancel)));
            builder.CloseComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The create/edit switch used throughout rendering, validation and saving.
        /// </summary>
        private bool IsNewVersion() => VersionId == 0;
        private bool IsExistingVersion() => VersionId != 0;

        /// <summary>
        /// Each Inventor document found in the upload becomes an option whose value and text are
        /// the same entry name.
        /// </summary>
        private IReadOnlyList<CfSelectOption<string>> MainDocumentOptions()
        {
            // .iam, .ipt
            return DocumentFilesInUpload()
                .Select(f => new CfSelectOption<string>(f, f))
                .ToList();
        }
        /// <summary>
        /// The null first option lets the user save without a separate parameters file;
        /// OnAssemblyUploadSuccess resets to it after each upload.
        /// </summary>
        private IReadOnlyList<CfSelectOption<string>> ParametersDocumentOptions()
        {
            // .iam, .ipt
            List<CfSelectOption<string>> options = new();
            options.Add(new CfSelectOption<string>(null, LanguageDialog.ExpansionPanels.Inventor_Model.SubMenus.SkeletonNoParameters));
            foreach (var possibleFile in DocumentFilesInUpload())
            {
                options.Add(new CfSelectOption<string>(possibleFile, possibleFile));
            }
            return options;
        }
        /// <summary>
        /// The match ignores case, so "Parts/Bracket.IPT" counts and "readme.txt" does not. The
        /// order of the upload response is kept.
        /// </summary>
        private IReadOnlyList<string> DocumentFilesInUpload()
        {
            return assemblyUploadEntries.Where(f => f.EndsWith(".iam", true, CultureInfo.InvariantCulture) || f.EndsWith(".ipt", true, CultureInfo.InvariantCulture)).ToList();
        }
        /// <summary>
        /// A single list serves both as the upload button's file filter and as the extension check
        /// in UploadedFileIsValidExtension.
        /// </summary>
        private static string[] AllowedAssemblyFileExtensions() => new[] { ".ipt", ".zip" };
        private bool UploadedFileIsZip() => UploadedFileIs(".zip");
        /// <summary>
        /// A null file name, meaning no upload yet, yields false instead of throwing.
        /// </summary>
        private bool UploadedFileIs(string extension)
        {
            return assemblyUploadFileName?.EndsWith(extension, true, CultureInfo.InvariantCulture) ?? false;
        }

        /// <summary>
        /// True when the upload name ends, ignoring case, in any allowed extension; a null name is
        /// false.
        /// </summary>
        private bool UploadedFileIsValidExtension()
        {
            return AllowedAssemblyFileExtensions().Any(ext => assemblyUploadFileName?.EndsWith(ext, true, CultureInfo.InvariantCulture) ?? false);
        }
        /// <summary>
        /// An assembly counts as usable only when it was uploaded, the server could read it and it
        /// holds at least one .iam or .ipt entry. The extension is not rechecked here.
        /// </summary>
        private bool AssemblyUploadValid()
        {
            if (assemblyUploadId is null) return false;
            if (assemblyUploadZipError) return false;

            if (!DocumentFilesInUpload().Any()) return false;

            return true;
        }
        /// <summary>
        /// Internal display modes are offered only with both an Inventor engine and a custom logic
        /// engine. Otherwise the mode is forced: engine "X" with Default logic gives Inventor, and
        /// no engine with Custom gives Sketch. With no engine and Default logic the mode is left as
        /// it was.
        /// </summary>
        private void UpdateViewerSettingsVM()
        {
            bool internalViewerPossible = inventorEngine != null && logicEngine == LogicEngines.Custom;
            viewerSettings.EnableModelDisplayModes = internalViewerPossible;
            viewerSettings.InventorEngine = inventorEngine;

            if (!internalViewerPossible)
            {
                if (inventorEngine is not null)
                    viewerSettings.ModelDisplayMode = ViewerSettings_1_0_0.ModelDisplayModes.Inventor;

                if (logicEngine == LogicEngines.Custom)
                    viewerSettings.ModelDisplayMode = ViewerSettings_1_0_0.ModelDisplayModes.Sketch;
            }
        }

        /// <summary>
        /// The checks run in order of priority: zip error first, then no Inventor documents, then
        /// the plain file name. With no upload it shows a prompt for an ipt or zip file. Every
        /// branch returns a value.
        /// </summary>
        private (string Status, string Icon, Color Color)? AssemblyFileStatus()
        {
            if (assemblyUploadId != null)
            {
                if (assemblyUploadZipError)
                    return (LanguageDialogAdd.Upload.The_uploaded_zip_file_could_not_be_opened, ErrorIcon, Color.Error);
                else if(!DocumentFilesInUpload().Any())
                    return (LanguageDialogAdd.Upload.No_inventor_documents_present, ErrorIcon, Color.Error);

                return (assemblyUploadFileName, null, Color.Default);
            }
            else
                return (LanguageDialogAdd.Upload.Choose_ipt_or_zip, null, Color.Default);
        }
        /// <summary>
        /// A processing error shows the server's message, or a generic text when there is none. A
        /// successful upload shows its file name, and no upload shows a prompt.
        /// </summary>
        private (string Status, string Icon, Color Color)? LogicEngineFileStatus()
        {
            if (customLogicUploadId is not null)
            {
                if (customLogicProcessingError)
                    return (customLogicUploadErrorMessage ?? Language.Texts.Admin.Models.Versions.Dialog.Add_Version.Validators.LogicEngine.Error_processing, ErrorIcon, Color.Error);

                return (customLogicUploadFileName, null, Color.Default);
            }
            else
                return (Language.Texts.Admin.Models.Versions.Dialog.Add_Version.Validators.LogicEngine.Choose_file_or_dll, null, Color.Default);

        }
        /// <summary>
        /// In edit mode with no thumbnail upload running, this returns true at once. Otherwise the
        /// create-mode checks below decide. For example, a new version with an engine, a readable
        /// upload containing a.iam, Default logic and savable viewer settings reaches the final
        /// line and is enabled when nothing is loading or uploading.
        /// </summary>
        private bool SaveEnabled()
        {
            if (IsExistingVersion() && !thumbnailImageUploadActive)
                return true;

            if (!viewerSettings.CanSave) return false;

            // An Inventor engine requires a usable assembly. Without an engine, only the Custom
            // logic engine passes this step.
            if (inventorEngine is not null)
            {
                if (!AssemblyUploadValid()) return false;
            }
            else if (logicEngine != LogicEngines.Custom)
                return false;

            // Without an Inventor engine the viewer type must also be Configurator, matching the
            // warning shown in the viewer panel.
            if (inventorEngine is null)
            {
                if (viewerSettings.ViewerType != ViewerSettings_1_0_0.ViewerTypes.Configurator) return false;
            }

            // Custom logic requires a successful upload and a chosen form class. A failed upload
            // or an empty form-type list leaves customLogicType null, which fails here.
            if (logicEngine == LogicEngines.Custom)
            {
                if (customLogicProcessingError)
                    return false;

                if (customLogicType is null)
                    return false;
            }

            // Even a valid form cannot be saved while a load, save or either file upload is still
            // running.
            return !LoadingOrSaving && !assemblyUploadActive && !customLogicUploadActive;
        }

        /// <summary>
        /// Cancel is blocked during uploads, so the upload ids are settled before OnCancel deletes
        /// them.
        /// </summary>
        private bool CancelEnabled()
        {
            return !LoadingOrSaving && !assemblyUploadActive && !customLogicUploadActive;
        }

        /// <summary>
        /// Opens the dialog in create mode and waits until it closes. With no close button and
        /// backdrop clicks turned off, those two routes cannot dismiss the dialog; Save and Cancel
        /// are its own ways out.
        /// </summary>
        public static async Task ShowNew(IDialogService dialogService, int modelId, string title)
        {
            DialogParameters parameters = new DialogParameters();
            parameters["ModelId"] = modelId;
            parameters["VersionId"] = 0;

            DialogOptions options = new DialogOptions()
            {
                CloseButton = false,
                Position = DialogPosition.Center,
                FullWidth = true,
                MaxWidth = MaxWidth.Medium,
                BackdropClick = false
            };

            var dialog = await dialogService.ShowAsync<VersionDialog>(title, parameters, options);
            var result = await dialog.Result;
        }

        /// <summary>
        /// Opens the dialog for an existing version, which initialization loads by versionId.
        /// </summary>
        public static async Task ShowExisting(IDialogService dialogService, int modelId, int versionId, string title)
        {
            DialogParameters parameters = new DialogParameters();
            parameters["ModelId"] = modelId;
            parameters["VersionId"] = versionId;

            DialogOptions options = new DialogOptions()
            {
                CloseButton = false,
                Position = DialogPosition.Center,
                FullWidth = true,
                MaxWidth = MaxWidth.Medium,
                BackdropClick = false
            };

            var dialog = await dialogService.ShowAsync<VersionDialog>(title, parameters, options);
            var result = await dialog.Result;
        }
        /// <summary>
        /// The order matters. The option lists and the default engine come from CreateVersionBegin
        /// first, and the edit branch then overwrites the engine and the other fields with the
        /// stored values.
        /// </summary>
        protected override async Task OnInitializeDialogAsync()
        {
            // Changes made inside the viewer settings control do not pass through this component's
            // event callbacks, so this handler triggers the re-render instead.
            viewerSettings.PropertyChanged += (s, e) => StateHasChanged();

            logicEngineOptions.Clear();
            logicEngineOptions.Add((LogicEngines.Default, LanguageDialog.LogicEngineOptions.Default));
            logicEngineOptions.Add((LogicEngines.Custom, LanguageDialog.LogicEngineOptions.Custom));

            List<(string Name, int Id)> customEnvironmentMaps = new();

            // Called in both modes, because it supplies the engine list and the custom environment
            // maps that SetData needs.
            var createVersionBeginResponse = await ModelsApi.CreateVersionBegin();
            // Each tuple becomes a select option; the null value stands for "None", meaning no
            // Inventor model.
            inventorEngineOptions = new List<CfSelectOption<string>>()
            {
                (null, "None")
            };
            foreach (var engine in createVersionBeginResponse.AvailableInventorEngines)
            {
                inventorEngineOptions.Add((engine, $"Inventor {engine}"));
            }

            // The default for a new version. In edit mode it is replaced below by the stored
            // engine.
            inventorEngine = createVersionBeginResponse.DefaultInventorEngine;
            foreach (var map in createVersionBeginResponse.CustomEnvironmentMaps)
                customEnvironmentMaps.Add((map.Name, map.Id));

            if (VersionId != 0)
            {
                var apiResult = await ModelsApi.GetVersion(VersionId);

                processingState = apiResult.Processing;
                operatingWhenReady = apiResult.OperatingWhenReady;
                note = apiResult.Note;
                mainDocument = apiResult.AssemblyFile;
                parametersDocument = apiResult.SkeletonFile;
                inventorEngine = apiResult.InventorEngine;
                logicEngine = apiResult.LogicEngine;
                thumbnailImageKey = apiResult.PreviewWebImageResourceId;

                // Seeds the entries with the stored file names, so the disabled document selects
                // find their values among the options.
                assemblyUploadEntries.Clear();
                if (apiResult.AssemblyFile != null)
                    assemblyUploadEntries.Add(apiResult.AssemblyFile);
                if (apiResult.SkeletonFile != null)
                    assemblyUploadEntries.Add(apiResult.SkeletonFile);

                if (logicEngine == LogicEngines.Custom)
                {
                    // Rebuilds a single option from the stored assembly and type, so the disabled
                    // form-class select can show the current choice.
                    customLogicTypes.Add(new CfSelectOption<CustomLogicType>(new (apiResult.CustomLogicEngineAssembly, apiResult.CustomLogicEngineType), apiResult.CustomLogicEngineType));
                    customLogicType = customLogicTypes.FirstOrDefault()?.Value;
                }

                // Loads the stored viewer settings together with the environment maps from the
                // earlier call.
                viewerSettings.SetData(apiResult.ViewerSettings, customEnvironmentMaps);

                // The preview URL is derived only when a thumbnail key is stored.
                if (thumbnailImageKey != null)
                    thumbnailImageUrl = WebImageResourceApi.GetImageUrl(thumbnailImageKey);
            }
            else
            {
                // Initialize version
                ViewerSettings_1_0_0 viewerSettingsObj = new()
                {
                    ViewerType = ViewerSettings_1_0_0.ViewerTypes.Forge
                };
                // A new version starts from a fresh settings object with its viewer type preset.
                viewerSettings.SetData(viewerSettingsObj, customEnvironmentMaps);
            }

            // Re-renders once all options and loaded values are in place.
            StateHasChanged();
        }

        /// <summary>
        /// Removes the server copy of the logic upload and forgets its id, so a second call does
        /// nothing.
        /// </summary>
        private void DeleteLogicEngineUpload()
        {
            if (customLogicUploadId != null)
            {
                FileUploadApi.Delete(customLogicUploadId);
                customLogicUploadId = null;
            }
        }

        /// <summary>
        /// Removes the server copy of the assembly upload and clears its id, so a second call does
        /// nothing.
        /// </summary>
        private void DeleteAssemblyUpload()
        {
            if (assemblyUploadId != null)
            {
                FileUploadApi.Delete(assemblyUploadId);
                assemblyUploadId = null;
            }
        }

        /// <summary>
        /// Deletes both pending uploads before closing. When editing, both ids stay null, so
        /// nothing is deleted.
        /// </summary>
        private void OnCancel()
        {
            DeleteLogicEngineUpload();
            DeleteAssemblyUpload();

            MudDialog.Cancel();
        }

        /// <summary>
        /// Branches on the mode. Create sends the full request and edit sends only the editable
        /// fields. In both cases the dialog closes and a snackbar appears only after the API call
        /// returns.
        /// </summary>
        private async void OnSave()
        {
            if (VersionId == 0)
            {
                await LoadingOrSavingTask(async () =>
                {
                    // Without an Inventor engine, the assembly id and document names are sent as
                    // null even if an upload was made earlier. The custom logic fields are taken
                    // from the current selection and upload id.
                    CreateVersionRequest request = new()
                    {
                        ModelId = ModelId,
                        OperatingWhenReady = operatingWhenReady,
                        Note = note,
                        InventorEngine = inventorEngine,
                        AssemblyUploadId = inventorEngine == null ? null : assemblyUploadId,
                        AssemblyFile = inventorEngine == null ? null : mainDocument,
                        SkeletonFile = inventorEngine == null ? null : parametersDocument,
                        LogicEngine = logicEngine,
                        CustomLogicEngineAssembly = customLogicType?.Assembly,
                        CustomLogicEngineType = customLogicType?.Type,
                        CustomLogicEngineUploadId = customLogicUploadId,
                        ViewerSettings = viewerSettings.GetData()
                    };

                    await ModelsApi.CreateModelVersion(request);
                    MudDialog.Close();
                    Snackbar.Add(LanguageDialog.Add_Version.Snackbar.New_version_created, Severity.Success);
                });
            }
            else
            {
                await LoadingOrSavingTask(async () =>
                {
                    // Engines, documents and logic cannot be changed after creation, which matches
                    // the disabled controls in edit mode, so only these four fields are sent.
                    await ModelsApi.UpdateVersion(VersionId,
                        new()
                        {
                            Note = note,
                            OperatingWhenReady = operatingWhenReady,
                            ViewerSettings = viewerSettings.GetData(),
                            PreviewWebImageResourceId = thumbnailImageKey
                        }
                    );

                    MudDialog.Close();
                    Snackbar.Add("Changes to version saved", Severity.Success);
                });
            }
        }

        /// <summary>
        /// Handles a finished assembly upload. The previous upload is deleted before the new ids
        /// are stored, because the delete reads assemblyUploadId and would otherwise remove the new
        /// file. The server then reports the archive's entries.
        /// </summary>
        private async Task OnAssemblyUploadSuccess((string FileName, string UploadId) args)
        {
            await LoadingOrSavingTask(async () =>
            {
                DeleteAssemblyUpload();

                (string assemblyFileName, string uploadId) = args;
                assemblyUploadId = uploadId;
                assemblyUploadFileName = assemblyFileName;

                var response = await ModelsApi.HandleAssemblyUpload(assemblyUploadId);
                if (response.Success)
                {
                    assemblyUploadZipError = false;
                    assemblyUploadEntries.Clear();
                    assemblyUploadEntries.AddRange(response.ZipFileEntries);
                    // Prefers the first assembly over the first part. For entries [a.ipt, b.iam]
                    // this picks b.iam, and with no match it stays null.
                    mainDocument = assemblyUploadEntries.FirstOrDefault(f => f.EndsWith(".iam", true, CultureInfo.InvariantCulture))
                        ?? assemblyUploadEntries.FirstOrDefault(f => f.EndsWith(".ipt", true, CultureInfo.InvariantCulture));
                    // A new upload clears the parameters choice, since the earlier file may not
                    // exist in it.
                    parametersDocument = null;
                }
                else
                {
                    // The upload id is kept, so the status line shows the zip error and Cancel or
                    // the next upload still deletes the file.
                    assemblyUploadZipError = true;

                    assemblyUploadEntries.Clear();
                    mainDocument = null;
                    parametersDocument = null;
                }
            });
        }

        /// <summary>
        /// Handles a finished logic engine upload the same way: delete the old upload, store the
        /// new ids, clear the old form classes, then let the server inspect the file.
        /// </summary>
        private async Task OnLogicEngineUploadSuccess((string FileName, string UploadId) args)
        {
            await LoadingOrSavingTask(async () =>
            {
                DeleteLogicEngineUpload();

                (string assemblyFileName, string uploadId) = args;
                customLogicUploadId = uploadId;
                customLogicUploadFileName = assemblyFileName;
                customLogicTypes.Clear();
                customLogicType = null;

                // Hides the form-class select while the server works. The finally block clears the
                // flag even if the call throws.
                customLogicProcessing = true;
                LogicEngineUploadResponse response;
                try
                {
                    response = await ModelsApi.HandleLogicEngineUpload(customLogicUploadId);
                }
                finally
                {
                    customLogicProcessing = false;
                }

                if (response.Success)
                {
                    customLogicProcessingError = false;
                    customLogicUploadErrorDetails = null;
                    customLogicUploadErrorMessage = null;
                    foreach (var logicType in response.FormTypes)
                    {
                        string displayText = logicType.DisplayName ?? logicType.TypeName;
                        // Long names keep only their end. A 60-character name becomes "..." plus
                        // its last 50 characters, 53 in total.
                        if (displayText.Length > 53)
                            displayText = "..." + displayText.Substring(displayText.Length - (53 - 3));

                        customLogicTypes.Add(new CfSelectOption<CustomLogicType>(new(logicType.AssemblyName, logicType.TypeName), displayText));
                        // After the loop the first option is selected. If FormTypes is empty it
                        // stays null from the reset above, which keeps Save disabled.
                        customLogicType = customLogicTypes.FirstOrDefault()?.Value;
                    }
                }
                else
                {
                    // The upload id is kept so the error status shows, and the stored details feed
                    // the details link.
                    customLogicProcessingError = true;
                    customLogicUploadErrorMessage = response.ErrorMessage;
                    customLogicUploadErrorDetails = response.ErrorDetails;
                }
            });
        }

        /// <summary>
        /// Turns the uploaded file into an image resource. The key is saved later by the update
        /// request, and the URL refreshes the preview at once.
        /// </summary>
        private async Task OnThumbnailUploadSuccess((string FileName, string UploadId) args)
        {
            await LoadingOrSavingTask(async () =>
            {
                (string assemblyFileName, string uploadId) = args;

                var imageKey = await ModelsApi.UploadToImage(uploadId);
                thumbnailImageKey = imageKey;
                thumbnailImageUrl = WebImageResourceApi.GetImageUrl(thumbnailImageKey);

            });
        }
        /// <summary>
        /// Falls back to "Unknown error" when the server gave no details.
        /// </summary>
        private async Task OnLogicEngineShowErrorDetails()
        {
            await StandardDialogHelpers.ShowMessage(DialogService, Language, this.customLogicUploadErrorDetails ?? "Unknown error");
        }
        /// <summary>
        /// Requests a download handle for the stored assembly of this version and hands it to the
        /// download service.
        /// </summary>
        private async Task OnDownloadAssembly()
        {
            await LoadingOrSavingTask(async () =>
            {
                var handle = await ModelsApi.DownloadAssemblyZip(VersionId);
                DownloadService.DownloadByHandle(handle);
            });
        }

        /// <summary>
        /// Same as the assembly download, but for the stored custom logic engine.
        /// </summary>
        private async Task OnDownloadForm()
        {
            await LoadingOrSavingTask(async () =>
            {
                var handle = await ModelsApi.DownloadCustomLogicEngineZip(VersionId);
                DownloadService.DownloadByHandle(handle);
            });
        }

        #endregion
    }
}
