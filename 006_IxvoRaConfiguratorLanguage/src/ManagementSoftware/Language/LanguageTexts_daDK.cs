/*
 * Supplies the Danish user-interface strings for the model administration screens: the delete,
 * new-model and edit-model dialogs, the model list, and the versions area with its configuration
 * list, add and edit version dialogs and viewer settings panel. Each nested class implements one
 * node of the nested ILanguageTexts interface tree and exposes the leaves of that node as
 * expression-bodied string properties. Child nodes are reached through properties that return the
 * child class's static Instance, so a caller walks a chain such as Dialog, then ExpansionPanels,
 * then Viewer, then ModelDisplayModes and gets the same objects on every walk. The two messages
 * that carry a model name build their text through LanguageTextsUtils.Format rather than returning
 * a constant.
 */
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_daDK : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
                {
                    /// <summary>
                    /// Texts for the model delete dialog; its one leaf sits a level further down,
                    /// under the SnackBar child.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete
                    {
                        /// <summary>
                        /// Spelled SnackBar with a capital B because that is the member IDelete
                        /// declares, while the edit and new dialogs use Snackbar; renaming either
                        /// one would stop the class from implementing its interface.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar SnackBar =>
                          SnackBarImpl.Instance;

                        /// <summary>
                        /// One shared instance per class: the static readonly field is set once
                        /// when the type is initialized, and every read of a parent property
                        /// returns this same object, so looking up a text allocates nothing. The
                        /// same pattern repeats in every Impl class below.
                        /// </summary>
                        public static readonly DeleteImpl Instance = new DeleteImpl();

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar
                        {
                          /// <summary>
                          /// Takes no count or names, so the same wording is shown whatever number
                          /// of models was deleted.
                          /// </summary>
                          public string Success => "Valgte modeller blev slettet";

                          public static readonly SnackBarImpl Instance = new SnackBarImpl();
                        }
                    }

                    private class Edit_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model
                    {
                        /// <summary>
                        /// Option label for the access-policy choice that sets no policy; the
                        /// wording itself tells the user that administrators keep access.
                        /// </summary>
                        public string AccessPolicyNone => "Ingen (kun administratorer)";

                        public string Title => "Rediger model";

                        public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar Snackbar =>
                          SnackbarImpl.Instance;

                        public static readonly Edit_ModelImpl Instance = new Edit_ModelImpl();

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar
                        {
                            /// <summary>
                            /// Hands LanguageTextsUtils.Format the template plus two parallel
                            /// one-element arrays: the placeholder key "modelname", written without
                            /// braces, and its value. The key has to match the braced name in the
                            /// template and sit at the same index as its value; adding a second
                            /// placeholder means adding an entry to both arrays in the same
                            /// position. For modelname "Bord" the call receives keys ["modelname"]
                            /// and values ["Bord"].
                            /// </summary>
                            public string Changes_to_model_saved(string modelname) =>
                              LanguageTextsUtils.Format("Ændringer af model {modelname} gemt", new string[] { "modelname" }, new string[] { modelname });

                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                        }
                    }
                    private class New_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model
                    {
                        /// <summary>
                        /// Literals like this one contain Danish letters such as æ and ø, so the
                        /// source file must stay in an encoding the compiler reads as Unicode or
                        /// the texts will appear garbled on screen.
                        /// </summary>
                        public string Title => "Tilføj model";

                        public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar Snackbar =>
                          SnackbarImpl.Instance;

                        public static readonly New_ModelImpl Instance = new New_ModelImpl();

                        /// <summary>
                        /// Shares its name with the SnackbarImpl inside Edit_ModelImpl; each is
                        /// nested in its own dialog class, so each dialog's Snackbar property binds
                        /// to the type nested beside it and the two never mix.
                        /// </summary>
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar
                        {
                            /// <summary>
                            /// Same parallel-array call as the edit dialog's snackbar, except that
                            /// the placeholder ends the template, so the model name follows the
                            /// colon.
                            /// </summary>
                            public string New_model_created(string modelname) =>
                              LanguageTextsUtils.Format("Ny model oprettet:  {modelname}", new string[] { "modelname" }, new string[] { modelname });

                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                        }
                    }
                }
                /// <summary>
                /// Texts for the model overview list: column headers and a tooltip, each kept
                /// behind its own singleton child.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.IModels.IList
                {

                    /// <summary>
                    /// Children are exposed through their interface types, so callers only see the
                    /// IColumns and ITooltip contracts and never the private Impl classes that back
                    /// them.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IList.IColumns Columns => ColumnsImpl.Instance;
                    public ILanguageTexts.IAdmin.IModels.IList.ITooltip Tooltip => TooltipImpl.Instance;

                    public static readonly ListImpl Instance = new ListImpl();

                    private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IList.IColumns
                    {
                        public string Operating_Version => "Driftsversion";
                        public string Preview => "Eksempel";

                        public static readonly ColumnsImpl Instance = new ColumnsImpl();
                    }
                    private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IList.ITooltip
                    {
                        /// <summary>
                        /// Tooltip for the preview image in the list; it refers to the operating
                        /// version, matching the Operating_Version column header, so the two texts
                        /// should change together.
                        /// </summary>
                        public string ClickToPreview => "Klik på billedet for at teste driftsversionen af modellen";

                        public static readonly TooltipImpl Instance = new TooltipImpl();
                    }
                }
                private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
                {
                    /// <summary>
                    /// Heading for the versions area; the properties below fan out to its buttons,
                    /// configuration list, dialogs, info box and version list.
                    /// </summary>
                    public string Title => "Versioner";

                    public ILanguageTexts.IAdmin.IModels.IVersions.IButtons Buttons => ButtonsImpl.Instance;

                    public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations Configurations => ConfigurationsImpl.Instance;

                    /// <summary>
                    /// Binds to the DialogImpl nested inside VersionsImpl rather than the one in
                    /// ModelsImpl, because name lookup picks the innermost declaration; the two
                    /// classes implement different interfaces despite sharing a name.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog Dialog => DialogImpl.Instance;

                    public ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox InfoBox => InfoBoxImpl.Instance;

                    public ILanguageTexts.IAdmin.IModels.IVersions.IList List => ListImpl.Instance;

                    public static readonly VersionsImpl Instance = new VersionsImpl();

                    private class ButtonsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IButtons
                    {
                        public string Set_Operating => "Skift Drift status";

                        public static readonly ButtonsImpl Instance = new ButtonsImpl();
                    }
                    private class ConfigurationsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations
                    {
                        public string Title => "Konfigurationer";

                        /// <summary>
                        /// Inside ConfigurationsImpl the simple name ListImpl binds to the nested
                        /// class declared just below, which hides ModelsImpl.ListImpl, so this
                        /// property returns the configuration list texts and not the model list
                        /// texts.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList List => ListImpl.Instance;

                        public static readonly ConfigurationsImpl Instance = new ConfigurationsImpl();

                        private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList
                        {
                            public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns Columns => ColumnsImpl.Instance;

                            public static readonly ListImpl Instance = new ListImpl();

                            /// <summary>
                            /// Also shares its name with the model list's ColumnsImpl, but holds
                            /// only the configuration list's header for the time of last use.
                            /// </summary>
                            private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns
                            {
                                public string LastUsageTime => "Tidspunkt for sidste anvendelse";

                                public static readonly ColumnsImpl Instance = new ColumnsImpl();
                            }
                        }
                    }

                    private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
                    {
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version Add_Version => Add_VersionImpl.Instance;

                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version Edit_Version => Edit_VersionImpl.Instance;

                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels ExpansionPanels => ExpansionPanelsImpl.Instance;

                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels Labels => LabelsImpl.Instance;

                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions LogicEngineOptions => LogicEngineOptionsImpl.Instance;

                        public static readonly DialogImpl Instance = new DialogImpl();

                        /// <summary>
                        /// Add-version dialog texts, grouped into processing-state, snackbar,
                        /// upload and validator children, each a separate singleton.
                        /// </summary>
                        private class Add_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version
                        {
                            public string Title => "Tilføj ny version";

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates ProcessingStates => ProcessingStatesImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar Snackbar => SnackbarImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload Upload => UploadImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators Validators => ValidatorsImpl.Instance;

                            public static readonly Add_VersionImpl Instance = new Add_VersionImpl();

                            private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates
                            {
                                /// <summary>
                                /// Fixed message for refusing an upload while another version is
                                /// still being processed; it names no version, so callers pass
                                /// nothing.
                                /// </summary>
                                public string Already_one_in_process => "Kan ikke uploade ny version, mens en anden behandles.";

                                public static readonly ProcessingStatesImpl Instance = new ProcessingStatesImpl();
                            }

                            private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar
                            {
                                public string New_version_created => "Ny version oprettet";

                                public static readonly SnackbarImpl Instance = new SnackbarImpl();
                            }

                            private class UploadImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload
                            {
                                /// <summary>
                                /// Prompt and errors for the model file upload: one text names the
                                /// two accepted extensions, the others cover an upload with no
                                /// usable documents and a zip archive that cannot be opened.
                                /// </summary>
                                public string Choose_ipt_or_zip => "Vælg .ipt- eller .zip-fil for at uploade";
                                public string No_inventor_documents_present => "Den uploadede fil indeholder ingen Inventor-dokumenter";
                                public string The_uploaded_zip_file_could_not_be_opened => "Den overførte zip-fil kunne ikke åbnes.";

                                public static readonly UploadImpl Instance = new UploadImpl();
                            }

                            private class ValidatorsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators
                            {
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine LogicEngine => LogicEngineImpl.Instance;

                                public static readonly ValidatorsImpl Instance = new ValidatorsImpl();

                                private class LogicEngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine
                                {
                                    /// <summary>
                                    /// The logic engine validator texts accept a zip or .dll file,
                                    /// unlike the model upload above, which names .ipt or .zip;
                                    /// keep each prompt in step with the file types its upload
                                    /// really accepts.
                                    /// </summary>
                                    public string Choose_file_or_dll => "Vælg en zip- eller .dll-fil for at overføre";
                                    public string Error_processing => "Fejl ved behandling af .NET-samlinger";

                                    public static readonly LogicEngineImpl Instance = new LogicEngineImpl();
                                }
                            }
                        }

                        private class Edit_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version
                        {
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates ProcessingStates => ProcessingStatesImpl.Instance;

                            public static readonly Edit_VersionImpl Instance = new Edit_VersionImpl();

                            /// <summary>
                            /// Two processing states for the edit dialog, a failed run and a run
                            /// still in progress; both are plain constants, so deciding which one
                            /// applies to a version is left to the caller.
                            /// </summary>
                            private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates
                            {
                                public string Failed => "Behandlingen af den uploadede fil mislykkedes.";
                                public string InProcess => "Denne version er i øjeblikket under behandling og er endnu ikke klar.";

                                public static readonly ProcessingStatesImpl Instance = new ProcessingStatesImpl();
                            }
                        }

                        private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
                        {
                            /// <summary>
                            /// One child per panel of the version dialog; each property is
                            /// read-only and returns the child's singleton.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model Inventor_Model => Inventor_ModelImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine Logic_Engine => Logic_EngineImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail Thumbnail => ThumbnailImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer Viewer => ViewerImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings Warnings => WarningsImpl.Instance;

                            public static readonly ExpansionPanelsImpl Instance = new ExpansionPanelsImpl();

                            private class Inventor_ModelImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model
                            {
                                public string Title => "";

                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus SubMenus => SubMenusImpl.Instance;

                                public static readonly Inventor_ModelImpl Instance = new Inventor_ModelImpl();

                                /// <summary>
                                /// Choices for where a version takes its parameters from: the main
                                /// document, a separate parameters document, or none, in which case
                                /// the main document is used for parameters.
                                /// </summary>
                                private class SubMenusImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus
                                {
                                    public string Main_document => "Hoveddokument";
                                    public string Separate_parameters_document => "Dokument med separate parametre";
                                    public string SkeletonNoParameters => "Ingen (Brug hoveddokumentet til parametre)";

                                    public static readonly SubMenusImpl Instance = new SubMenusImpl();
                                }
                            }

                            private class Logic_EngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine
                            {
                                /// <summary>
                                /// The panel title keeps the term Logic Engine as written rather
                                /// than translating it.
                                /// </summary>
                                public string Title => "Logic Engine";

                                public static readonly Logic_EngineImpl Instance = new Logic_EngineImpl();
                            }

                            private class ThumbnailImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail
                            {
                                public string Title => "Miniaturebillede";

                                public static readonly ThumbnailImpl Instance = new ThumbnailImpl();
                            }

                            private partial class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
                            {
                                /// <summary>
                                /// Labels for the viewer settings panel; the matching option texts
                                /// live in the child nodes below, so a settings form pairs a label
                                /// here with its option group there, for example Model_display_mode
                                /// with ModelDisplayModes.
                                /// </summary>
                                public string Background_color => "Baggrundsfarve";
                                public string Direction => "Retning";
                                public string Elevation => "Højde";
                                public string Environment_Map => "Miljøkort";
                                public string Initial_camera_orientation => "Indledende kameraretning";
                                public string Inventor_model_placement => "Placering af opfindermodel";
                                public string Model_display_mode => "Model visningstilstand";
                                public string Show_ground_shadow => "Vis jordskygge";
                                public string Title => "Viewer";

                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements InventorModelPlacements => InventorModelPlacementsImpl.Instance;

                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes ModelDisplayModes => ModelDisplayModesImpl.Instance;

                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes ViewerTypes => ViewerTypesImpl.Instance;

                                /// <summary>
                                /// Within ViewerImpl the name WarningsImpl binds to the class
                                /// nested at the bottom of ViewerImpl, so this property returns the
                                /// viewer's own engine-version warnings.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings Warnings => WarningsImpl.Instance;

                                public static readonly ViewerImpl Instance = new ViewerImpl();

                                /// <summary>
                                /// Four placement choices: two reuse the ground plane or coordinate
                                /// system of the model's own program, and two compute placement
                                /// from its bounding box, either at the origin or on the ground.
                                /// </summary>
                                private class InventorModelPlacementsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements
                                {
                                    public string GroundPlaneSettings => "Brug Inventor Ground Plane";
                                    public string InventorCoordinateSystem => "Brug Inventors koordinatsystem";
                                    public string PlaceAtOrigin => "Placer ved oprindelsen ved hjælp af opfinderens afgrænsningsramme";
                                    public string PlaceOnGround => "Placer på jorden ved hjælp af Inventors afgrænsningsramme";

                                    public static readonly InventorModelPlacementsImpl Instance = new InventorModelPlacementsImpl();
                                }
                                /// <summary>
                                /// Option texts for the Model_display_mode selector, one property
                                /// per display mode the interface declares.
                                /// </summary>
                                private class ModelDisplayModesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes
                                {
                                    public string Hybrid => "Hybrid";
                                    public string Inventor => "Inventor model";
                                    public string Sketch => "Skitse model";

                                    public static readonly ModelDisplayModesImpl Instance = new ModelDisplayModesImpl();
                                }

                                /// <summary>
                                /// Option texts for choosing which viewer renders the model;
                                /// Configurator and Forge are the two members, one per viewer type.
                                /// </summary>
                                private class ViewerTypesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes
                                {
                                    public string Configurator => "MELDERIA Viewer";
                                    public string Forge => " Autodesk Platform Services Viewer";

                                    public static readonly ViewerTypesImpl Instance = new ViewerTypesImpl();
                                }

                                private partial class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings
                                {
                                    /// <summary>
                                    /// Exactly2023 and Lessthan2023 are separate constant warnings;
                                    /// the class only holds the strings, so which one fits the
                                    /// selected engine version is decided by the code that reads
                                    /// them.
                                    /// </summary>
                                    public string Exactly2023 => "Modellens retning kan være forkert, når du bruger Inventor Engine 2023. (2024+ anbefales)";
                                    public string Lessthan2023 => "Når du bruger en Inventor-model med Configurator Viewer, skal Inventor Engine være version 2023 eller nyere. (2024+ anbefales)";
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
