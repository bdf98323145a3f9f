/*
 * Supplies the German texts for the administration screens that manage models, their versions,
 * their configurations and the version dialogs. It does this by implementing the nested
 * ILanguageTexts interfaces with one private class per interface. Each class exposes a single
 * static Instance that is created once when the class is initialized. A parent's property for a
 * sub-group returns that child's Instance, so a caller can walk from the models group down through
 * versions, dialog, add version and upload to a string without creating any object on the way.
 * Leaf properties return fixed German literals, and the two snackbar methods that take a model
 * name pass a template with parallel name and value arrays to LanguageTextsUtils.Format. None of
 * these objects hold mutable state, so one shared instance per group serves every caller.
 */
namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_deDE : ILanguageTexts
{
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
        {
            private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
            {
                /// <summary>
                /// Shared instance for the models dialog group; the class has no fields, so one
                /// object serves all callers.
                /// </summary>
                new public static readonly DialogImpl Instance = new();
                /// <summary>
                /// Texts for deleting models. This group only leads to its snackbar sub-group, and
                /// the property is spelled SnackBar, unlike Snackbar in the edit and new groups,
                /// because each name must match its own interface member exactly.
                /// </summary>
                private class DeleteImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete
                {
                    new public static readonly DeleteImpl Instance = new();
                    private class SnackBarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar
                    {
                        new public static readonly SnackBarImpl Instance = new();
                        /// <summary>
                        /// Confirmation shown after deletion; the wording is plural, so it fits a
                        /// selection of one or more models without a count being passed in.
                        /// </summary>
                        public string Success { get { return "Die ausgewählten Modelle wurden gelöscht"; } }
                    }

                    public ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar SnackBar { get { return SnackBarImpl.Instance; } }
                }
                private class Edit_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model
                {
                    new public static readonly Edit_ModelImpl Instance = new();
                    private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar
                    {
                        new public static readonly SnackbarImpl Instance = new();
                        /// <summary>
                        /// Builds the save confirmation for one model. The template holds a
                        /// {modelname} placeholder, and the names array ["modelname"] and values
                        /// array [modelname] are passed in matching positions to
                        /// LanguageTextsUtils.Format. When editing, keep the key inside the braces
                        /// and the first names entry identical. The text is formatted anew on each
                        /// call rather than cached, because it depends on the argument.
                        /// </summary>
                        public string Changes_to_model_saved(string modelname)
                        {
                            return LanguageTextsUtils.Format("Änderungen am Modell {modelname} gespeichert", ["modelname"], [modelname]);
                        }
                    }

                    /// <summary>
                    /// Label for the access policy option meaning no policy; the wording tells the
                    /// user that administrators are then the only ones left with access.
                    /// </summary>
                    public string AccessPolicyNone { get { return "Keine (nur Administratoren)"; } }
                    public string Title { get { return "Modell bearbeiten"; } }
                    public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }
                }
                private class New_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model
                {
                    new public static readonly New_ModelImpl Instance = new();
                    private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar
                    {
                        new public static readonly SnackbarImpl Instance = new();
                        /// <summary>
                        /// Follows the same Format pattern as the edit snackbar: the template
                        /// first, then the names, then the values, paired by position. Here the
                        /// placeholder sits after a colon at the end of the sentence, which shows
                        /// that its place in the template is free.
                        /// </summary>
                        public string New_model_created(string modelname)
                        {
                            return LanguageTextsUtils.Format("Neues Modell erstellt: {modelname}", ["modelname"], [modelname]);
                        }
                    }

                    public string Title { get { return "Modell hinzufügen"; } }
                    public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }
                }

                public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model Edit_Model { get { return Edit_ModelImpl.Instance; } }
                public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model New_Model { get { return New_ModelImpl.Instance; } }
            }
            private class ListImpl : ILanguageTexts.IAdmin.IModels.IList
            {
                /// <summary>
                /// Shared instance for the model list texts, which lead to the column headers and
                /// the tooltip group.
                /// </summary>
                new public static readonly ListImpl Instance = new();
                private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IList.IColumns
                {
                    new public static readonly ColumnsImpl Instance = new();
                    /// <summary>
                    /// Header for the model list column that shows the operating version; its
                    /// wording pairs with the Set_Operating button text in the versions group.
                    /// </summary>
                    public string Operating_Version { get { return "Betriebsversion"; } }
                    public string Preview { get { return "Vorschau"; } }
                }
                private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IList.ITooltip
                {
                    new public static readonly TooltipImpl Instance = new();
                    /// <summary>
                    /// Tooltip telling the user that clicking the preview thumbnail tests the
                    /// model's operating version.
                    /// </summary>
                    public string ClickToPreview { get { return "Klicken Sie auf das Vorschaubild, um die Betriebsversion des Modells zu testen"; } }
                }

                public ILanguageTexts.IAdmin.IModels.IList.IColumns Columns { get { return ColumnsImpl.Instance; } }
                public ILanguageTexts.IAdmin.IModels.IList.ITooltip Tooltip { get { return TooltipImpl.Instance; } }
            }
            private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
            {
                /// <summary>
                /// Root of the versions texts; the properties at the end of this class return one
                /// singleton per sub-group, for the buttons, configurations, dialog, info box and
                /// list.
                /// </summary>
                new public static readonly VersionsImpl Instance = new();
                private class ButtonsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IButtons
                {
                    new public static readonly ButtonsImpl Instance = new();

                    /// <summary>
                    /// Button caption for switching a version into operation.
                    /// </summary>
                    public string Set_Operating { get { return "Umschalten Betrieb"; } }
                }
                private class ConfigurationsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations
                {
                    new public static readonly ConfigurationsImpl Instance = new();
                    /// <summary>
                    /// This ListImpl is nested in ConfigurationsImpl, so inside this class the name
                    /// resolves to it and not to the model list's ListImpl. That is why List below
                    /// returns the configurations list typed as IConfigurations.IList.
                    /// </summary>
                    private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList
                    {
                        new public static readonly ListImpl Instance = new();
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns
                        {
                            new public static readonly ColumnsImpl Instance = new();
                            /// <summary>
                            /// Header for the column showing when a configuration was last used.
                            /// </summary>
                            public string LastUsageTime { get { return "Letzte Verwendungszeit"; } }
                        }

                        public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns Columns { get { return ColumnsImpl.Instance; } }
                    }

                    public string Title { get { return "Konfigurationen"; } }
                    /// <summary>
                    /// Resolves to the ListImpl nested in this class, whose Columns property leads
                    /// to LastUsageTime.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList List { get { return ListImpl.Instance; } }
                }
                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
                {
                    /// <summary>
                    /// Shared instance for the version dialogs, reached through the Dialog property
                    /// of the versions group.
                    /// </summary>
                    new public static readonly DialogImpl Instance = new();
                    private class Add_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version
                    {
                        new public static readonly Add_VersionImpl Instance = new();
                        /// <summary>
                        /// Messages about upload processing while a version is being added.
                        /// </summary>
                        private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates
                        {
                            new public static readonly ProcessingStatesImpl Instance = new();
                            public string Already_one_in_process
                            {
                                get
                                {
                                    // Shown when adding a version is refused because another
                                    // upload is still being processed; the text only states this
                                    // rule, and nothing in this class enforces it.
                                    return "Eine neue Version kann nicht hochgeladen werden, während eine andere verarbeitet wird.";
                                }
                            }
                        }
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar
                        {
                            new public static readonly SnackbarImpl Instance = new();
                            public string New_version_created { get { return "Neue Version erstellt"; } }
                        }
                        private class UploadImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload
                        {
                            new public static readonly UploadImpl Instance = new();
                            /// <summary>
                            /// Upload prompts and errors for adding a version: which file types may
                            /// be chosen (.ipt or .zip), an upload that holds no documents of the
                            /// expected kind, and a ZIP archive that cannot be opened.
                            /// </summary>
                            public string Choose_ipt_or_zip
                            {
                                get
                                {
                                    return ".ipt- oder .zip-Datei zum Hochladen auswählen";
                                }
                            }
                            public string No_inventor_documents_present { get { return "Die hochgeladene Datei enthält keine Inventor-Dokumente"; } }
                            public string The_uploaded_zip_file_could_not_be_opened { get { return "Die hochgeladene ZIP-Datei konnte nicht geöffnet werden."; } }
                        }
                        private class ValidatorsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators
                        {
                            new public static readonly ValidatorsImpl Instance = new();
                            /// <summary>
                            /// Validation texts for the logic engine upload: a prompt to choose a
                            /// ZIP or DLL file, and an error for when processing its .NET
                            /// assemblies fails.
                            /// </summary>
                            private class LogicEngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine
                            {
                                new public static readonly LogicEngineImpl Instance = new();
                                public string Choose_file_or_dll { get { return "Wählen Sie eine ZIP- oder DLL-Datei zum Hochladen aus"; } }
                                public string Error_processing { get { return "Fehler bei der Verarbeitung von .NET Baugruppen"; } }

                            }

                            /// <summary>
                            /// The validators group has no texts of its own and only leads to the
                            /// logic engine group.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine LogicEngine { get { return LogicEngineImpl.Instance; } }
                        }

                        public string Title { get { return "Version hinzufügen"; } }
                        /// <summary>
                        /// Each property returns the singleton of the nested class with the
                        /// matching name. For example, Add_Version.Upload.Choose_ipt_or_zip reaches
                        /// its string with three property reads starting from the dialog group.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates ProcessingStates { get { return ProcessingStatesImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload Upload { get { return UploadImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators Validators { get { return ValidatorsImpl.Instance; } }
                    }
                    private class Edit_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version
                    {
                        new public static readonly Edit_VersionImpl Instance = new();
                        /// <summary>
                        /// Status texts for an existing version: Failed when processing the
                        /// uploaded file did not succeed, and InProcess while processing still runs
                        /// and the version is not ready.
                        /// </summary>
                        private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates
                        {
                            new public static readonly ProcessingStatesImpl Instance = new();
                            public string Failed { get { return "Verarbeitung der hochgeladenen Datei fehlgeschlagen"; } }
                            public string InProcess { get { return "Diese Version wird derzeit verarbeitet und ist noch nicht bereit."; } }
                        }

                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates ProcessingStates { get { return ProcessingStatesImpl.Instance; } }
                    }
                    private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
                    {
                        new public static readonly ExpansionPanelsImpl Instance = new();
                        /// <summary>
                        /// Panel texts for the main model document. The sub-menu strings name the
                        /// choices for where parameters come from: the main document, a separate
                        /// parameters document, or none, in which case the main document supplies
                        /// them.
                        /// </summary>
                        private class Inventor_ModelImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model
                        {
                            new public static readonly Inventor_ModelImpl Instance = new();
                            private class SubMenusImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus
                            {
                                new public static readonly SubMenusImpl Instance = new();
                                public string Main_document { get { return "Hauptdokument"; } }
                                public string Separate_parameters_document { get { return "Separates Parameterdokument"; } }
                                public string SkeletonNoParameters { get { return "Keine (Hauptdokument für Parameter verwenden)"; } }

                            }

                            public string Title { get { return ""; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus SubMenus { get { return SubMenusImpl.Instance; } }
                        }
                        /// <summary>
                        /// Title of the logic engine panel.
                        /// </summary>
                        private class Logic_EngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine
                        {
                            new public static readonly Logic_EngineImpl Instance = new();
                            public string Title { get { return "Logikengine"; } }
                        }
                        /// <summary>
                        /// Title of the thumbnail panel.
                        /// </summary>
                        private class ThumbnailImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail
                        {
                            new public static readonly ThumbnailImpl Instance = new();
                            public string Title { get { return "Miniaturansicht"; } }
                        }
                        private partial class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
                        {
                            new public static readonly ViewerImpl Instance = new();
                            /// <summary>
                            /// Choices for placing the model in the viewer: keep the model's own
                            /// ground plane or coordinate system, or use its bounding box to place
                            /// it at the origin or to set it on the ground.
                            /// </summary>
                            private class InventorModelPlacementsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements
                            {
                                new public static readonly InventorModelPlacementsImpl Instance = new();
                                public string GroundPlaneSettings { get { return "Inventor-Grundebene verwenden"; } }
                                public string InventorCoordinateSystem { get { return "Inventor-Koordinatensystem verwenden"; } }
                                public string PlaceAtOrigin { get { return "Mithilfe der Inventor Bounding Box  am Anfang platzieren"; } }
                                public string PlaceOnGround { get { return "Mithilfe der Inventor Bounding Box auf dem Boden platzieren"; } }

                            }
                            /// <summary>
                            /// Display mode choices: the full model, a sketch model, or Hybrid, a
                            /// word that stays the same in German.
                            /// </summary>
                            private class ModelDisplayModesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes
                            {
                                new public static readonly ModelDisplayModesImpl Instance = new();
                                public string Hybrid { get { return "Hybrid"; } }
                                public string Inventor { get { return "Inventor-Modell"; } }
                                public string Sketch { get { return "Skizzenmodell"; } }

                            }
                            private partial class ViewerTypesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes
                            {
                                /// <summary>
                                /// Captions for the two viewer types behind the Configurator and
                                /// Forge properties.
                                /// </summary>
                                public string Configurator { get { return "MELDERIA-Viewer"; } }
                                public string Forge { get { return " Autodesk Platform Services Viewer"; } }

                            }

                            /// <summary>
                            /// Labels for the viewer panel's settings: background colour, direction
                            /// and elevation for the initial camera orientation, environment map,
                            /// model placement, display mode and ground shadow, plus the panel
                            /// title.
                            /// </summary>
                            public string Background_color { get { return "Hintergrundfarbe"; } }
                            public string Direction { get { return "Richtung"; } }
                            public string Elevation { get { return "Ansicht"; } }
                            public string Environment_Map { get { return "Umgebungskarte"; } }
                            public string Initial_camera_orientation { get { return "Anfängliche Kameraausrichtung"; } }
                            public string Inventor_model_placement { get { return "Platzierung des Inventor-Modells"; } }
                            public string Model_display_mode { get { return "Modellanzeigemodus"; } }
                            public string Show_ground_shadow { get { return "Bodenschatten anzeigen"; } }
                            public string Title { get { return "Anzeigender Benutzer (Viewer)"; } }
                            /// <summary>
                            /// The sub-group properties of the viewer panel each read a static
                            /// field, so placement, display mode, viewer type and warnings texts
                            /// come back as the same object on every call.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements InventorModelPlacements { get { return InventorModelPlacementsImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes ModelDisplayModes { get { return ModelDisplayModesImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes ViewerTypes { get { return ViewerTypesImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings Warnings { get { return WarningsImpl.Instance; } }
                        }

                        /// <summary>
                        /// Entry points to the panel groups of the version dialog. Each property
                        /// returns a static instance, so callers may hold on to the result or fetch
                        /// it again and get the same object.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model Inventor_Model { get { return Inventor_ModelImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine Logic_Engine { get { return Logic_EngineImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail Thumbnail { get { return ThumbnailImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer Viewer { get { return ViewerImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings Warnings { get { return WarningsImpl.Instance; } }
                    }

                    /// <summary>
                    /// Entry points from the version dialog into the texts for adding and editing
                    /// versions, the expansion panels, the labels and the logic engine options,
                    /// each returning one shared instance.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version Add_Version { get { return Add_VersionImpl.Instance; } }
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version Edit_Version { get { return Edit_VersionImpl.Instance; } }
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels ExpansionPanels { get { return ExpansionPanelsImpl.Instance; } }
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels Labels { get { return LabelsImpl.Instance; } }
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions LogicEngineOptions { get { return LogicEngineOptionsImpl.Instance; } }
                }

                /// <summary>
                /// Heading of the versions section.
                /// </summary>
                public string Title { get { return "Versionen"; } }
                /// <summary>
                /// Sub-group properties of the versions root; like every group in this tree, each
                /// returns the one instance of its class instead of building a new object.
                /// </summary>
                public ILanguageTexts.IAdmin.IModels.IVersions.IButtons Buttons { get { return ButtonsImpl.Instance; } }
                public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations Configurations { get { return ConfigurationsImpl.Instance; } }
                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog Dialog { get { return DialogImpl.Instance; } }
                public ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox InfoBox { get { return InfoBoxImpl.Instance; } }
                public ILanguageTexts.IAdmin.IModels.IVersions.IList List { get { return ListImpl.Instance; } }
            }
        }
    }
}
