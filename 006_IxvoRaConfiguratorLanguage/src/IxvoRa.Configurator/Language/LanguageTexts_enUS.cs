/*
 * Supplies the US English texts for the model administration screens as a tree of small private
 * classes, each implementing one nested ILanguageTexts interface. A caller walks from a parent
 * object to a child through read-only properties, and each of those properties returns the child
 * class's shared static Instance, so a lookup such as Versions.Dialog.Add_Version.Upload touches
 * only preallocated objects. Leaf properties return fixed literals, while the two model snackbar
 * methods build their message by handing a template, placeholder names and values to
 * LanguageTextsUtils.Format. The members here hold no changing state, so one object per class
 * serves every lookup.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_enUS : ILanguageTexts
{
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        /// <summary>
            /// One of the top menu items used to administrate the software.
            /// </summary>
        private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
        {
            private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
            {

                /// <summary>
                    /// This dialog is used to delete a model.
                    /// </summary>
                private partial class DeleteImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete
                {
                    /// <summary>
                        /// A snackbar message is displayed when a model is attempted to be deleted.
                        /// </summary>
                    private partial class SnackBarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar
                    {
                        /// <summary>
                        /// Shared instance for the delete dialog's snackbar texts; the static
                        /// readonly initializer runs once when the type is first used, so every
                        /// read of this field yields the same object.
                        /// </summary>
                        public static readonly SnackBarImpl Instance = new SnackBarImpl();
                    }
                }

                /// <summary>
                /// Texts for the dialog that edits a model. Its Snackbar property resolves
                /// SnackbarImpl to the class nested right here, not the same-named class under
                /// New_ModelImpl, because C# name lookup searches the innermost enclosing type
                /// first.
                /// </summary>
                private class Edit_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model
                {
                    ///<inheritdoc/>
                    public string AccessPolicyNone => "None (Administrators only)";
                    ///<inheritdoc/>
                    public string Title => "Edit model";

                    ///<inheritdoc/>
                    public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar Snackbar => SnackbarImpl.Instance;

                    /// <summary>
                    /// Single shared instance; the class carries no state, so one object serves
                    /// every lookup of the edit-model texts.
                    /// </summary>
                    public static readonly Edit_ModelImpl Instance = new Edit_ModelImpl();
                    
                    /// <summary>
                    /// Builds the confirmation message for a saved model edit.
                    /// Changes_to_model_saved passes the template plus two parallel arrays,
                    /// placeholder names and values, to LanguageTextsUtils.Format;
                    /// nameof(modelname) yields the text modelname at compile time, matching the
                    /// {modelname} token in the template, so renaming the parameter without editing
                    /// the template would split the two apart.
                    /// </summary>
                    private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar
                    {
                        ///<inheritdoc/>
                        public string Changes_to_model_saved(string modelname) => LanguageTextsUtils.Format("Changes to model {modelname} saved", new[] { nameof(modelname) }, new[] { modelname });
                        /// <summary>
                        /// Created once at type initialization and returned by
                        /// Edit_ModelImpl.Snackbar on every access.
                        /// </summary>
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();
                    }
                }

                /// <summary>
                /// Texts for the dialog that adds a model; like Edit_ModelImpl it nests its own
                /// SnackbarImpl, which the Snackbar property below picks over the edit dialog's
                /// class of the same name.
                /// </summary>
                private class New_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model
                {
                    ///<inheritdoc/>
                    public string Title => "Add model";

                    ///<inheritdoc/>
                    public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar Snackbar => SnackbarImpl.Instance;

                    /// <summary>
                    /// One shared, stateless instance for all lookups of the add-model texts.
                    /// </summary>
                    public static readonly New_ModelImpl Instance = new New_ModelImpl();
                    
                    /// <summary>
                    /// New_model_created fills the {modelname} token the same way as the edit
                    /// message: one name array and one value array of equal length, paired by
                    /// position, with the name taken from nameof so it tracks the parameter.
                    /// </summary>
                    private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar
                    {
                        ///<inheritdoc/>
                        public string New_model_created(string modelname) => LanguageTextsUtils.Format( "New model created: {modelname}", new[] { nameof(modelname) }, new[] { modelname });
                        /// <summary>
                        /// Returned by New_ModelImpl.Snackbar; initialized once, before its first
                        /// use.
                        /// </summary>
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();
                    }
                }
            }

            /// <summary>
            /// Texts for the model list view, split into column headers and tooltips. This class
            /// sits directly under ModelsImpl, so it is a different type from the ListImpl nested
            /// in ConfigurationsImpl even though both share the name.
            /// </summary>
            private class ListImpl : ILanguageTexts.IAdmin.IModels.IList
            {
                ///<inheritdoc/>
                public ILanguageTexts.IAdmin.IModels.IList.IColumns Columns => ColumnsImpl.Instance;
                ///<inheritdoc/>
                public ILanguageTexts.IAdmin.IModels.IList.ITooltip Tooltip => TooltipImpl.Instance;

                /// <summary>
                /// Shared instance of the model list texts; the properties above only forward to
                /// child singletons, so no objects are built per lookup.
                /// </summary>
                public static readonly ListImpl Instance = new ListImpl();
                
                /// <summary>
                /// Column header texts of the model list, separate from the configurations list's
                /// ColumnsImpl further down.
                /// </summary>
                private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IList.IColumns
                {
                    ///<inheritdoc/>
                    public string Operating_Version => "Operating version";
                    ///<inheritdoc/>
                    public string Preview => "Preview";

                    /// <summary>
                    /// Returned from ListImpl.Columns; one instance for all callers.
                    /// </summary>
                    public static readonly ColumnsImpl Instance = new ColumnsImpl();
                }

                /// <summary>
                /// Tooltip text for the preview image in the model list.
                /// </summary>
                private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IList.ITooltip
                {
                    ///<inheritdoc/>
                    public string ClickToPreview => "Click on the preview image to test the operating version of the model";

                    /// <summary>
                    /// Returned from ListImpl.Tooltip.
                    /// </summary>
                    public static readonly TooltipImpl Instance = new TooltipImpl();
                }
            }
            private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
            {
                ///<inheritdoc/>
                public string Title => "Versions";

                ///<inheritdoc/>
                public ILanguageTexts.IAdmin.IModels.IVersions.IButtons Buttons => ButtonsImpl.Instance;
                ///<inheritdoc/>
                public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations Configurations => ConfigurationsImpl.Instance;
                ///<inheritdoc/>
                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog Dialog => DialogImpl.Instance;
                ///<inheritdoc/>
                public ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox InfoBox => InfoBoxImpl.Instance;
                ///<inheritdoc/>
                public ILanguageTexts.IAdmin.IModels.IVersions.IList List => ListImpl.Instance;

                /// <summary>
                /// Shared instance for the versions screen. Inside VersionsImpl the name DialogImpl
                /// binds to the nested class declared below, which implements IVersions.IDialog,
                /// rather than the model DialogImpl one level up.
                /// </summary>
                public static readonly VersionsImpl Instance = new VersionsImpl();
                
                /// <summary>
                /// Button captions on the versions screen.
                /// </summary>
                private class ButtonsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IButtons
                {
                    ///<inheritdoc/>
                    public string Set_Operating => "Toggle Operating";

                    /// <summary>
                    /// Returned from VersionsImpl.Buttons.
                    /// </summary>
                    public static readonly ButtonsImpl Instance = new ButtonsImpl();
                }

                /// <summary>
                /// Texts for the configurations part of the versions screen, with its own nested
                /// list and column classes.
                /// </summary>
                private class ConfigurationsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations
                {
                    ///<inheritdoc/>
                    public string Title => "Configurations";
                    ///<inheritdoc/>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList List => ListImpl.Instance;
                    
                    /// <summary>
                    /// Single instance returned by VersionsImpl.Configurations.
                    /// </summary>
                    public static readonly ConfigurationsImpl Instance = new ConfigurationsImpl();

                    /// <summary>
                    /// List texts for configurations; its nested ColumnsImpl, not the model list's
                    /// ColumnsImpl, is what the Columns property returns, since lookup starts in
                    /// this class.
                    /// </summary>
                    private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList
                    {
                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns Columns => ColumnsImpl.Instance;

                        /// <summary>
                        /// Returned by ConfigurationsImpl.List.
                        /// </summary>
                        public static readonly ListImpl Instance = new ListImpl();
                        
                        /// <summary>
                        /// Column header texts for the configurations list.
                        /// </summary>
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns
                        {
                            ///<inheritdoc/>
                            public string LastUsageTime => "Last usage time";

                            /// <summary>
                            /// Returned from the configurations ListImpl.Columns.
                            /// </summary>
                            public static readonly ColumnsImpl Instance = new ColumnsImpl();
                        }
                    }
                }

                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
                {
                    ///<inheritdoc/>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version Add_Version => Add_VersionImpl.Instance;
                    ///<inheritdoc/>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version Edit_Version => Edit_VersionImpl.Instance;
                    ///<inheritdoc/>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels ExpansionPanels => ExpansionPanelsImpl.Instance;
                    ///<inheritdoc/>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels Labels => LabelsImpl.Instance;
                    ///<inheritdoc/>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions LogicEngineOptions => LogicEngineOptionsImpl.Instance;

                    /// <summary>
                    /// Shared instance for the version dialogs; each property above returns a
                    /// child's Instance, so adding a sub-dialog means adding both the interface
                    /// member and a nested class with its own static Instance.
                    /// </summary>
                    public static readonly DialogImpl Instance = new DialogImpl();

                    /// <summary>
                        /// Dialog, opened when this is selected in the menu items list, using local form name: `add_version`.
                        /// </summary>
                    private class Add_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version
                    {
                        ///<inheritdoc/>
                        public string Title => "Add version";

                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates ProcessingStates => ProcessingStatesImpl.Instance;

                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar Snackbar => SnackbarImpl.Instance;
                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload Upload => UploadImpl.Instance;
                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators Validators => ValidatorsImpl.Instance;

                        /// <summary>
                        /// Single shared instance of the add-version texts. Processing, snackbar,
                        /// upload and validator messages sit under separate child objects, each
                        /// behind its own interface.
                        /// </summary>
                        public static readonly Add_VersionImpl Instance = new Add_VersionImpl();

                        /// <summary>
                        /// Message used when an upload is refused because another version is still
                        /// being processed.
                        /// </summary>
                        private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates
                        {
                            ///<inheritdoc/>
                            public string Already_one_in_process => "Can not upload a new version, while another is being processed.";

                            /// <summary>
                            /// Returned by Add_VersionImpl.ProcessingStates.
                            /// </summary>
                            public static readonly ProcessingStatesImpl Instance = new ProcessingStatesImpl();
                            
                        }


                        /// <summary>
                        /// Confirmation text after a version is added; unlike the model snackbars
                        /// it takes no parameter and returns a fixed literal.
                        /// </summary>
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar
                        {
                            ///<inheritdoc/>
                            public string New_version_created => "New version created";

                            /// <summary>
                            /// Returned by Add_VersionImpl.Snackbar; a different type from the
                            /// model dialogs' SnackbarImpl classes despite the shared name.
                            /// </summary>
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                            
                        }

                        /// <summary>
                        /// Upload prompt and two failure messages: one for an uploaded file that
                        /// holds no usable documents and one for an archive that cannot be opened
                        /// at all.
                        /// </summary>
                        private class UploadImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload
                        {
                            ///<inheritdoc/>
                            public string Choose_ipt_or_zip => "Choose .ipt or .zip file to upload";

                            ///<inheritdoc/>
                            public string No_inventor_documents_present => "The uploaded file doesn't contain any Inventor documents";

                            ///<inheritdoc/>
                            public string The_uploaded_zip_file_could_not_be_opened => "The uploaded zip-file could not be opened.";

                            /// <summary>
                            /// Returned by Add_VersionImpl.Upload.
                            /// </summary>
                            public static readonly UploadImpl Instance = new UploadImpl();
                            
                        }

                        /// <summary>
                        /// Validator messages for the add-version dialog, grouped under one nested
                        /// object for the logic engine upload.
                        /// </summary>
                        private class ValidatorsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators
                        {
                            ///<inheritdoc/>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine LogicEngine => LogicEngineImpl.Instance;

                            /// <summary>
                            /// Returned by Add_VersionImpl.Validators.
                            /// </summary>
                            public static readonly ValidatorsImpl Instance = new ValidatorsImpl();

                            /// <summary>
                            /// Logic engine upload messages: a prompt to pick an archive or library
                            /// file and an error for when its .NET assemblies cannot be processed.
                            /// </summary>
                            private class LogicEngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine
                            {
                                ///<inheritdoc/>
                                public string Choose_file_or_dll => "Choose a zip- or .dll-file to upload";
                                ///<inheritdoc/>
                                public string Error_processing => "Error processing .NET assemblies";

                                /// <summary>
                                /// Returned by ValidatorsImpl.LogicEngine.
                                /// </summary>
                                public static readonly LogicEngineImpl Instance = new LogicEngineImpl();
                            }
                        }
                    }

                    /// <summary>
                        /// The dialog opened when this is selected in the menu items list, using local form name: `edit_version`.
                        /// </summary>
                    private class Edit_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version
                    {
                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates ProcessingStates => ProcessingStatesImpl.Instance;

                        /// <summary>
                        /// Shared instance of the edit-version texts; only processing-state
                        /// messages are grouped here.
                        /// </summary>
                        public static readonly Edit_VersionImpl Instance = new Edit_VersionImpl();
                        
                        /// <summary>
                        /// Two processing-state messages for an existing version, one for a failed
                        /// processing run and one while processing is still under way, kept as
                        /// separate properties so the caller chooses by state.
                        /// </summary>
                        private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates
                        {
                            ///<inheritdoc/>
                            public string Failed => "Processing of the uploaded file failed.";
                            ///<inheritdoc/>
                            public string InProcess => "This version is currently being processed and is not yet ready.";
                            
                            /// <summary>
                            /// Returned by Edit_VersionImpl.ProcessingStates.
                            /// </summary>
                            public static readonly ProcessingStatesImpl Instance = new ProcessingStatesImpl();
                        }
                    }

                    private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
                    {
                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model Inventor_Model => Inventor_ModelImpl.Instance;
                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine Logic_Engine => Logic_EngineImpl.Instance;
                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail Thumbnail => ThumbnailImpl.Instance;
                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer Viewer => ViewerImpl.Instance;
                        ///<inheritdoc/>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings Warnings => WarningsImpl.Instance;

                        /// <summary>
                        /// Shared instance for the expansion panels of the version dialog; its
                        /// Warnings property binds to the WarningsImpl nested directly in
                        /// ExpansionPanelsImpl, not to the viewer's WarningsImpl.
                        /// </summary>
                        public static readonly ExpansionPanelsImpl Instance = new ExpansionPanelsImpl();
                        
                        /// <summary>
                        /// Texts for the model panel; its Title returns a literal while the
                        /// document choice captions sit in SubMenus.
                        /// </summary>
                        private class Inventor_ModelImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model
                        {
                            ///<inheritdoc/>
                            public string Title => "";

                            ///<inheritdoc/>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus SubMenus => SubMenusImpl.Instance;

                            /// <summary>
                            /// Returned by ExpansionPanelsImpl.Inventor_Model.
                            /// </summary>
                            public static readonly Inventor_ModelImpl Instance = new Inventor_ModelImpl();

                            /// <summary>
                            /// Captions for choosing the main document, a separate parameters
                            /// document, or no separate parameters document, in which case the main
                            /// document supplies the parameters.
                            /// </summary>
                            private class SubMenusImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus
                            {
                                ///<inheritdoc/>
                                public string Main_document => "Main document";

                                ///<inheritdoc/>
                                public string Separate_parameters_document => "Separate parameters document";
                                ///<inheritdoc/>
                                public string SkeletonNoParameters => "None (Use main document for parameters)";

                                /// <summary>
                                /// Returned by Inventor_ModelImpl.SubMenus.
                                /// </summary>
                                public static readonly SubMenusImpl Instance = new SubMenusImpl();
                            }
                        }

                        /// <summary>
                        /// Title text for the logic engine panel.
                        /// </summary>
                        private class Logic_EngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine
                        {
                            ///<inheritdoc/>
                            public string Title => "Logic Engine";

                            /// <summary>
                            /// Returned by ExpansionPanelsImpl.Logic_Engine.
                            /// </summary>
                            public static readonly Logic_EngineImpl Instance = new Logic_EngineImpl();
                        }

                        /// <summary>
                        /// Title text for the thumbnail panel.
                        /// </summary>
                        private class ThumbnailImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail
                        {
                            ///<inheritdoc/>
                            public string Title => "Thumbnail";

                            /// <summary>
                            /// Returned by ExpansionPanelsImpl.Thumbnail.
                            /// </summary>
                            public static readonly ThumbnailImpl Instance = new ThumbnailImpl();
                        }

                        /// <summary>
                        /// Labels for the viewer panel, with the option captions for placement,
                        /// display mode and viewer type in child objects. Its Warnings property
                        /// returns the WarningsImpl nested inside ViewerImpl, since name lookup
                        /// finds that class before the panel-level one in ExpansionPanelsImpl.
                        /// </summary>
                        private class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
                        {
                            ///<inheritdoc/>
                            public string Background_color => "Background color";
                            ///<inheritdoc/>
                            public string Direction => "Direction";
                            ///<inheritdoc/>
                            public string Elevation => "Elevation";
                            ///<inheritdoc/>
                            public string Environment_Map => "Environment Map";
                            ///<inheritdoc/>
                            public string Initial_camera_orientation => "Initial camera orientation";
                            ///<inheritdoc/>
                            public string Inventor_model_placement => "Inventor model placement";
                            ///<inheritdoc/>
                            public string Model_display_mode => "Model display mode";
                            ///<inheritdoc/>
                            public string Show_ground_shadow => "Show ground shadow";
                            ///<inheritdoc/>
                            public string Title => "Viewer";

                            ///<inheritdoc/>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements InventorModelPlacements => InventorModelPlacementsImpl.Instance;
                            ///<inheritdoc/>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes ModelDisplayModes => ModelDisplayModesImpl.Instance;
                            ///<inheritdoc/>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes ViewerTypes => ViewerTypesImpl.Instance;
                            ///<inheritdoc/>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings Warnings => WarningsImpl.Instance;

                            /// <summary>
                            /// Returned by ExpansionPanelsImpl.Viewer.
                            /// </summary>
                            public static readonly ViewerImpl Instance = new ViewerImpl();

                            /// <summary>
                            /// Captions for four placement choices: ground plane settings, the
                            /// model's own coordinate system, the origin by bounding box, or the
                            /// ground by bounding box.
                            /// </summary>
                            private class InventorModelPlacementsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements
                            {
                                ///<inheritdoc/>
                                public string GroundPlaneSettings => "Use Inventor Ground Plane";
                                ///<inheritdoc/>
                                public string InventorCoordinateSystem => "Use Inventor's coordinate system";
                                ///<inheritdoc/>
                                public string PlaceAtOrigin => "Place at the origin using Inventor's bounding box";
                                ///<inheritdoc/>
                                public string PlaceOnGround => "Place on the ground using Inventor's bounding box";

                                /// <summary>
                                /// Returned by ViewerImpl.InventorModelPlacements.
                                /// </summary>
                                public static readonly InventorModelPlacementsImpl Instance = new InventorModelPlacementsImpl();
                            }

                            /// <summary>
                            /// Captions for the three display modes offered in the viewer panel.
                            /// </summary>
                            private class ModelDisplayModesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes
                            {
                                ///<inheritdoc/>
                                public string Hybrid => "Hybrid";
                                ///<inheritdoc/>
                                public string Inventor => "Inventor Model";
                                ///<inheritdoc/>
                                public string Sketch => "Sketch Model";

                                /// <summary>
                                /// Returned by ViewerImpl.ModelDisplayModes.
                                /// </summary>
                                public static readonly ModelDisplayModesImpl Instance = new ModelDisplayModesImpl();
                            }

                            /// <summary>
                            /// Captions for the two viewer choices.
                            /// </summary>
                            private class ViewerTypesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes
                            {
                                ///<inheritdoc/>
                                public string Configurator => "MELDERIA Viewer";
                                ///<inheritdoc/>
                                public string Forge => " Autodesk Platform Services Viewer";

                                /// <summary>
                                /// Returned by ViewerImpl.ViewerTypes.
                                /// </summary>
                                public static readonly ViewerTypesImpl Instance = new ViewerTypesImpl();
                            }

                            /// <summary>
                            /// Exactly2023 and Lessthan2023 are separate properties, so the caller
                            /// selects one text per case; both end with the same recommendation.
                            /// </summary>
                            private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings
                            {
                                ///<inheritdoc/>
                                public string Exactly2023 => "The orientation of the model may be incorrect when using Inventor Engine 2023. (2024+ is recommended)";
                                ///<inheritdoc/>
                                public string Lessthan2023 => "When using an Inventor model with Configurator Viewer, the Inventor Engine must be version 2023 or later. (2024+ is recommended)";

                                /// <summary>
                                /// Returned by ViewerImpl.Warnings; this is the viewer-level
                                /// warnings object, not the panel-level WarningsImpl declared after
                                /// ViewerImpl.
                                /// </summary>
                                public static readonly WarningsImpl Instance = new WarningsImpl();
                            }
                        }

                        private partial class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings
                        {
                            ///<inheritdoc/>
                            public string CustomLogicEngineIfNoEngine => "You must use 'Custom logic engine' when Inventor Engine is 'None', otherwise the model will not be usable.";
                            ///<inheritdoc/>
                            public string MELDERIAViewerIfNoEngine => "You must use the 'MELDERIA Viewer' when Inventor Engine is 'None', otherwise the model will not be visible.";
                        }
                    }
                }
            }
        }
    }
}
