/*
 * Supplies the French texts for a model's version pages in the administration area. These cover
 * buttons, the configurations list, the add and edit version dialogs with their upload, validation
 * and processing messages, and the viewer settings panels. Each node of the
 * ILanguageTexts.IAdmin.IModels.IVersions tree is a nested class with a static readonly Instance.
 * Each non-leaf getter returns its child's Instance, so a lookup such as
 * Dialog.ExpansionPanels.Viewer.Title walks down from VersionsImpl.Instance to a constant string.
 * Every text member is a read-only string or getter, so the tree holds no mutable state and needs
 * no call order.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_frFR
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
                {
                    public VersionsImpl() { }
                    /// <summary>
                    /// Being static readonly, the field is assigned once when VersionsImpl
                    /// initializes and cannot be reassigned, so every holder sees the same object.
                    /// </summary>
                    public static readonly VersionsImpl Instance = new VersionsImpl();
                    public string Title => "Versions";
                    /// <summary>
                    /// Each of these getters returns a cached singleton rather than a new object,
                    /// so reading Buttons twice yields the same reference without allocating.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IButtons Buttons { get { return ButtonsImpl.Instance; } }
                    public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations Configurations { get { return ConfigurationsImpl.Instance; } }
                    /// <summary>
                    /// DialogImpl here resolves to the class nested in VersionsImpl, not to the
                    /// same-named model dialog class one level out. C# searches nested types from
                    /// the innermost enclosing class outward.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog Dialog { get { return DialogImpl.Instance; } }
                    public ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox InfoBox { get { return InfoBoxImpl.Instance; } }
                    public ILanguageTexts.IAdmin.IModels.IVersions.IList List { get { return ListImpl.Instance; } }

                    private class ButtonsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IButtons
                    {
                        public ButtonsImpl() { }
                        public static readonly ButtonsImpl Instance = new ButtonsImpl();
                        /// <summary>
                        /// A plain constant with no state, so the caption reads the same whether or
                        /// not a version is already operating.
                        /// </summary>
                        public string Set_Operating => "Activer En fonctionnement";
                    }

                    private class ConfigurationsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations
                    {
                        public ConfigurationsImpl() { }
                        public static readonly ConfigurationsImpl Instance = new ConfigurationsImpl();
                        public string Title => "Configurations";
                        /// <summary>
                        /// ListImpl resolves to the class declared just below inside
                        /// ConfigurationsImpl, which implements the configurations list interface,
                        /// rather than to any ListImpl further out.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList List { get { return ListImpl.Instance; } }

                        private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList
                        {
                            public ListImpl() { }
                            public static readonly ListImpl Instance = new ListImpl();
                            /// <summary>
                            /// Same innermost-first lookup: ColumnsImpl here is the class nested in
                            /// this ListImpl, distinct from the model list's ColumnsImpl.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns Columns { get { return ColumnsImpl.Instance; } }

                            private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns
                            {
                                public ColumnsImpl() { }
                                public static readonly ColumnsImpl Instance = new ColumnsImpl();
                                /// <summary>
                                /// Sole column header of the configurations list; the one column
                                /// covers both the date and the time of last use.
                                /// </summary>
                                public string LastUsageTime => "Date et heure de dernière utilisation";
                            }
                        }
                    }

                    private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
                    {
                        public DialogImpl() { }
                        public static readonly DialogImpl Instance = new DialogImpl();
                        /// <summary>
                        /// Each of the five getters returns one child singleton. Adding a text
                        /// group to IDialog means adding a getter here and a nested class with its
                        /// own Instance.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version Add_Version { get { return Add_VersionImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version Edit_Version { get { return Edit_VersionImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels ExpansionPanels { get { return ExpansionPanelsImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels Labels { get { return LabelsImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions LogicEngineOptions { get { return LogicEngineOptionsImpl.Instance; } }

                        private class Add_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version
                        {
                            public Add_VersionImpl() { }
                            public static readonly Add_VersionImpl Instance = new Add_VersionImpl();
                            public string Title => "Ajouter une version";
                            /// <summary>
                            /// Add_Version groups four kinds of text: processing-state notices, the
                            /// success snackbar, upload prompts and errors, and validator messages.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates ProcessingStates { get { return ProcessingStatesImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload Upload { get { return UploadImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators Validators { get { return ValidatorsImpl.Instance; } }

                            private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates
                            {
                                public ProcessingStatesImpl() { }
                                public static readonly ProcessingStatesImpl Instance = new ProcessingStatesImpl();
                                /// <summary>
                                /// Refusal text for a second upload while another is still
                                /// processing. The class only returns the string and keeps no
                                /// record of uploads.
                                /// </summary>
                                public string Already_one_in_process => "Impossible de transférer une nouvelle version alors qu’une autre est en cours de traitement.";
                            }

                            private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar
                            {
                                public SnackbarImpl() { }
                                public static readonly SnackbarImpl Instance = new SnackbarImpl();
                                /// <summary>
                                /// Unlike the model dialog snackbars, this message takes no model
                                /// name, so it is a property rather than a method calling
                                /// LanguageTextsUtils.Format.
                                /// </summary>
                                public string New_version_created => "Nouvelle version créée";
                            }

                            private class UploadImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload
                            {
                                public UploadImpl() { }
                                public static readonly UploadImpl Instance = new UploadImpl();
                                /// <summary>
                                /// Upload prompt naming the two accepted extensions, .ipt and .zip.
                                /// The next two strings cover an upload without the expected
                                /// documents and a .zip that cannot be opened.
                                /// </summary>
                                public string Choose_ipt_or_zip => "Choisir un fichier .ipt ou .zip à transférer";
                                public string No_inventor_documents_present => "Le fichier transféré ne contient aucun document Inventor";
                                public string The_uploaded_zip_file_could_not_be_opened => "Impossible d’ouvrir le fichier .zip transféré.";
                            }

                            private class ValidatorsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators
                            {
                                public ValidatorsImpl() { }
                                public static readonly ValidatorsImpl Instance = new ValidatorsImpl();
                                /// <summary>
                                /// Validator texts sit one level deeper, under LogicEngine, so
                                /// callers reach them as Validators.LogicEngine.Choose_file_or_dll.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine LogicEngine { get { return LogicEngineImpl.Instance; } }

                                private class LogicEngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine
                                {
                                    public LogicEngineImpl() { }
                                    public static readonly LogicEngineImpl Instance = new LogicEngineImpl();
                                    /// <summary>
                                    /// Lists .zip and .dll as the accepted logic engine uploads,
                                    /// separate from the .ipt or .zip prompt of the model upload
                                    /// above.
                                    /// </summary>
                                    public string Choose_file_or_dll => "Choisir un fichier .zip ou .dll à transférer";
                                    /// <summary>
                                    /// A fixed string without parameters, so it cannot say which
                                    /// assembly failed.
                                    /// </summary>
                                    public string Error_processing => "Erreur lors du traitement des ensembles .NET";
                                }
                            }
                        }

                        private class Edit_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version
                        {
                            public Edit_VersionImpl() { }
                            public static readonly Edit_VersionImpl Instance = new Edit_VersionImpl();
                            /// <summary>
                            /// Unlike Add_Version, this class exposes only processing-state texts,
                            /// with no title, snackbar or upload group.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates ProcessingStates { get { return ProcessingStatesImpl.Instance; } }

                            private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates
                            {
                                public ProcessingStatesImpl() { }
                                public static readonly ProcessingStatesImpl Instance = new ProcessingStatesImpl();
                                /// <summary>
                                /// The two states a version being edited can show: Failed once
                                /// processing of the uploaded file has failed, and InProcess while
                                /// processing runs and the version is not yet ready.
                                /// </summary>
                                public string Failed => "Le traitement du fichier transféré a échoué.";
                                public string InProcess => "Cette version est en cours de traitement, elle n’est pas encore prête.";
                            }
                        }

                        private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
                        {
                            public ExpansionPanelsImpl() { }
                            public static readonly ExpansionPanelsImpl Instance = new ExpansionPanelsImpl();
                            /// <summary>
                            /// Five panel groups hang off this node. Each getter returns its
                            /// panel's singleton, so all readers share the same panel texts.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model Inventor_Model { get { return Inventor_ModelImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine Logic_Engine { get { return Logic_EngineImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail Thumbnail { get { return ThumbnailImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer Viewer { get { return ViewerImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings Warnings { get { return WarningsImpl.Instance; } }

                            private class Inventor_ModelImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model
                            {
                                public Inventor_ModelImpl() { }
                                public static readonly Inventor_ModelImpl Instance = new Inventor_ModelImpl();
                                public string Title => "";
                                /// <summary>
                                /// SubMenus holds the labels for picking the main document and an
                                /// optional separate parameters document.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus SubMenus { get { return SubMenusImpl.Instance; } }

                                private class SubMenusImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus
                                {
                                    public SubMenusImpl() { }
                                    public static readonly SubMenusImpl Instance = new SubMenusImpl();
                                    public string Main_document => "Document principal";
                                    public string Separate_parameters_document => "Document séparé pour les paramètres";
                                    /// <summary>
                                    /// Label for choosing no separate parameters document; the text
                                    /// says the main document then supplies the parameters, which
                                    /// ties it to Main_document above.
                                    /// </summary>
                                    public string SkeletonNoParameters => "Aucun (utiliser le document principal pour les paramètres)";
                                }
                            }

                            private class Logic_EngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine
                            {
                                public Logic_EngineImpl() { }
                                public static readonly Logic_EngineImpl Instance = new Logic_EngineImpl();
                                /// <summary>
                                /// Panel titles such as this one are plain constants; changing the
                                /// French wording means editing only the string.
                                /// </summary>
                                public string Title => "Moteur logique";
                            }

                            private class ThumbnailImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail
                            {
                                public ThumbnailImpl() { }
                                public static readonly ThumbnailImpl Instance = new ThumbnailImpl();
                                public string Title => "Vignette";
                            }

                            private partial class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
                            {
                                public ViewerImpl() { }
                                public static readonly ViewerImpl Instance = new ViewerImpl();
                                /// <summary>
                                /// The viewer panel texts split in two: these string properties are
                                /// field labels, while the four getters below lead to option lists
                                /// and warnings.
                                /// </summary>
                                public string Background_color => "Couleur d’arrière-plan";
                                public string Direction => "Direction";
                                public string Elevation => "Élévation";
                                public string Environment_Map => "Correspondance d’environnement";
                                public string Initial_camera_orientation => "Orientation initiale de la caméra";
                                public string Inventor_model_placement => "Positionnement du modèle Inventor";
                                public string Model_display_mode => "Mode d’affichage du modèle";
                                public string Show_ground_shadow => "Afficher les ombres portées";
                                public string Title => "Viewer";
                                /// <summary>
                                /// InventorModelPlacements and ModelDisplayModes return the
                                /// singletons of the classes declared just below inside ViewerImpl.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements InventorModelPlacements { get { return InventorModelPlacementsImpl.Instance; } }
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes ModelDisplayModes { get { return ModelDisplayModesImpl.Instance; } }
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes ViewerTypes { get { return ViewerTypesImpl.Instance; } }
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings Warnings { get { return WarningsImpl.Instance; } }

                                private class InventorModelPlacementsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements
                                {
                                    public InventorModelPlacementsImpl() { }
                                    public static readonly InventorModelPlacementsImpl Instance = new InventorModelPlacementsImpl();
                                    /// <summary>
                                    /// Four placement choices: keep the source ground plane, keep
                                    /// its coordinate system, or use its bounding box to move the
                                    /// model either to the origin or onto the ground.
                                    /// </summary>
                                    public string GroundPlaneSettings => "Utiliser le plan de sol d’Inventor";
                                    public string InventorCoordinateSystem => "Utiliser le système de coordonnées d’Inventor";
                                    public string PlaceAtOrigin => "Se placer à l’origine à l’aide de la zone de délimitation d’Inventor";
                                    public string PlaceOnGround => "Se placer sur le sol à l’aide de la zone de délimitation d’Inventor";
                                }

                                private class ModelDisplayModesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes
                                {
                                    public ModelDisplayModesImpl() { }
                                    public static readonly ModelDisplayModesImpl Instance = new ModelDisplayModesImpl();
                                    /// <summary>
                                    /// Three display modes: a hybrid, the full source model and the
                                    /// sketch model.
                                    /// </summary>
                                    public string Hybrid => "Hybride";
                                    public string Inventor => "Modèle Inventor";
                                    public string Sketch => "Modèle d’esquisse";
                                }

                                private partial class ViewerTypesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes
                                {
                                    /// <summary>
                                    /// Like its siblings, the class has a public parameterless
                                    /// constructor and holds no state; its two strings label the
                                    /// viewer kinds.
                                    /// </summary>
                                    public ViewerTypesImpl() { }
                                    /// <summary>
                                    /// Configurator maps to a viewer product name left untranslated
                                    /// rather than a French phrase.
                                    /// </summary>
                                    public string Configurator => "MELDERIA Viewer";
                                    public string Forge => " Autodesk Platform Services Viewer";
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
