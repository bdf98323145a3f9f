/*
 * Supplies the Spanish (Spain) wording for the admin screens that manage models and their
 * versions. It does this through a tree of nested private classes, each implementing one node of
 * the ILanguageTexts interface hierarchy. Each node class that declares an Instance field holds
 * its single object in that static readonly field. Parent properties return the child's Instance,
 * so a caller walks a path such as Models → Versions → Dialog → Add_Version → Upload →
 * Choose_ipt_or_zip and gets back a literal string. Nothing here holds mutable state, so texts can
 * be read in any order. Two methods build sentences by filling a {modelname} placeholder through
 * LanguageTextsUtils.Format.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_esES : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
                {
                    /// <summary>
                    /// Node for the text of the delete-models dialog; its one string lives a level
                    /// down, under SnackBar.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete
                    {
                        /// <summary>
                        /// Shared object built once by the static initializer; every parent
                        /// property hands out this same reference instead of allocating a new node
                        /// per lookup.
                        /// </summary>
                        public static readonly DeleteImpl Instance = new();

                        /// <summary>
                        /// Returns the nested singleton rather than a new object, so repeated reads
                        /// of SnackBar give the same instance.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new();

                            /// <summary>
                            /// Plural wording, since the delete dialog acts on the models selected
                            /// in the list, which may be several at once.
                            /// </summary>
                            public string Success => "Los modelos seleccionados se han borrado";
                        }
                    }

                    /// <summary>
                    /// Texts for the edit-model dialog: its title, the label for the empty
                    /// access-policy choice, and the confirmation shown after saving.
                    /// </summary>
                    private class Edit_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model
                    {
                        public static readonly Edit_ModelImpl Instance = new();

                        /// <summary>
                        /// Label for the case where no access policy is picked; the text tells the
                        /// admin that only administrators keep access in that case.
                        /// </summary>
                        public string AccessPolicyNone => "Ninguno (solo Administradores)";

                        public string Title => "Editar modelo";

                        /// <summary>
                        /// Note the casing: this interface node is Snackbar, while the delete
                        /// dialog's node above is SnackBar; each must match the member name its
                        /// interface declares.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();

                            /// <summary>
                            /// Builds the saved message from a template plus two parallel arrays,
                            /// one key and one value at matching positions. The token in braces is
                            /// spelled exactly like the key "modelname"; renaming either one alone
                            /// breaks the pairing that connects the template token to the argument.
                            /// </summary>
                            public string Changes_to_model_saved(string modelname) =>
                                LanguageTextsUtils.Format("Los cambios en el modelo {modelname} se han guardado",
                                    new string[] { "modelname" }, new string[] { modelname });
                        }
                    }

                    /// <summary>
                    /// Texts for the add-model dialog; it has the same Title-plus-Snackbar shape as
                    /// the edit dialog, but its snackbar message takes the new model's name.
                    /// </summary>
                    private class New_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model
                    {
                        public static readonly New_ModelImpl Instance = new();

                        public string Title => "Añadir modelo";

                        public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();

                            /// <summary>
                            /// Same substitution scheme as the edit dialog's message: one key array
                            /// and one value array of equal length, with the key matching the
                            /// braced token in the Spanish template.
                            /// </summary>
                            public string New_model_created(string modelname) =>
                                LanguageTextsUtils.Format("Nuevo modelo creado: {modelname}",
                                    new string[] { "modelname" }, new string[] { modelname });
                        }
                    }
                }

                /// <summary>
                /// Texts for the model list view: column headers and the tooltip on the preview
                /// image.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.IModels.IList
                {
                    public static readonly ListImpl Instance = new();

                    /// <summary>
                    /// Each property below returns a child singleton, so the list node owns no
                    /// strings directly.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IList.IColumns Columns => ColumnsImpl.Instance;

                    public ILanguageTexts.IAdmin.IModels.IList.ITooltip Tooltip => TooltipImpl.Instance;

                    private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IList.IColumns
                    {
                        public static readonly ColumnsImpl Instance = new();

                        /// <summary>
                        /// Header for the column showing which version of a model is the operating
                        /// one.
                        /// </summary>
                        public string Operating_Version => "Versión operativa";

                        public string Preview => "Vista previa";
                    }

                    private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IList.ITooltip
                    {
                        public static readonly TooltipImpl Instance = new();

                        /// <summary>
                        /// Tooltip that ties the two columns together: clicking the preview image
                        /// opens the model's operating version for testing.
                        /// </summary>
                        public string ClickToPreview => "Haga clic en la imagen de vista previa para probar la versión operativa del modelo";
                    }
                }

                private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
                {
                    /// <summary>
                    /// Root of the versions subtree; from here the properties fan out into buttons,
                    /// configurations, dialogs, an info box and a list.
                    /// </summary>
                    public static readonly VersionsImpl Instance = new();

                    public string Title => "Versiones";

                    /// <summary>
                    /// These three properties are written without blank lines between them but
                    /// behave like the others: each returns a nested singleton.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IButtons Buttons => ButtonsImpl.Instance;
                    public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations Configurations => ConfigurationsImpl.Instance;
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog Dialog => DialogImpl.Instance;

                    public ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox InfoBox => InfoBoxImpl.Instance;

                    public ILanguageTexts.IAdmin.IModels.IVersions.IList List => ListImpl.Instance;

                    /// <summary>
                    /// Single-string node for the button that switches a version to operating
                    /// status.
                    /// </summary>
                    private class ButtonsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IButtons
                    {
                        public static readonly ButtonsImpl Instance = new();

                        public string Set_Operating => "Alternar a Operativo";
                    }

                    /// <summary>
                    /// Texts for the configurations shown under a version, with a title and a
                    /// nested list whose columns have their own node.
                    /// </summary>
                    private class ConfigurationsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations
                    {
                        public static readonly ConfigurationsImpl Instance = new();

                        public string Title => "Configuraciones";

                        /// <summary>
                        /// Refers to the ListImpl nested inside ConfigurationsImpl, not the
                        /// models-level ListImpl; C# resolves the name to the innermost enclosing
                        /// class, which is why both can share the name.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList List => ListImpl.Instance;

                        private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList
                        {
                            public static readonly ListImpl Instance = new();

                            /// <summary>
                            /// Same name-resolution rule applies here: ColumnsImpl resolves to the
                            /// class nested just below, separate from the models-list ColumnsImpl.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns Columns => ColumnsImpl.Instance;

                            private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new();

                                /// <summary>
                                /// Header for the column showing when a configuration was last
                                /// used.
                                /// </summary>
                                public string LastUsageTime => "Última vez de uso";
                            }
                        }
                    }

                    private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
                    {
                        /// <summary>
                        /// Dialog root for version handling; its five properties split the texts by
                        /// dialog and by panel.
                        /// </summary>
                        public static readonly DialogImpl Instance = new();

                        /// <summary>
                        /// Each of these properties points to the singleton of a nested class of
                        /// the same name plus Impl, so adding a dialog needs both a property and a
                        /// class.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version Add_Version => Add_VersionImpl.Instance;

                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version Edit_Version => Edit_VersionImpl.Instance;

                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels ExpansionPanels => ExpansionPanelsImpl.Instance;

                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels Labels => LabelsImpl.Instance;

                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions LogicEngineOptions => LogicEngineOptionsImpl.Instance;


                        /// <summary>
                        /// Texts for uploading a new version: the title, the busy-state notice, the
                        /// success message, upload prompts and validation errors.
                        /// </summary>
                        private class Add_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version
                        {
                            public static readonly Add_VersionImpl Instance = new();

                            public string Title => "Añadir versión";

                            /// <summary>
                            /// The four properties group the strings by when they appear: while
                            /// processing, after success, during file choice, and on validation.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates ProcessingStates => ProcessingStatesImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar Snackbar => SnackbarImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload Upload => UploadImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators Validators => ValidatorsImpl.Instance;

                            /// <summary>
                            /// Message shown when an upload is refused because another version is
                            /// still being processed, so only one runs at a time from the user's
                            /// view.
                            /// </summary>
                            private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates
                            {
                                public static readonly ProcessingStatesImpl Instance = new();

                                /// <summary>
                                /// The text states the rule the dialog enforces: no new upload
                                /// while an earlier one is still in progress.
                                /// </summary>
                                public string Already_one_in_process => "No se puede cargar una nueva versión mientras se está procesando otra.";
                            }

                            private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar
                            {
                                public static readonly SnackbarImpl Instance = new();

                                public string New_version_created => "Nueva versión creada";
                            }

                            /// <summary>
                            /// Upload prompts and errors for the model file: choosing a file, an
                            /// archive with no usable documents, and an archive that cannot be
                            /// opened.
                            /// </summary>
                            private class UploadImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload
                            {
                                public static readonly UploadImpl Instance = new();

                                /// <summary>
                                /// Prompt names both accepted file types, .ipt and .zip; if the
                                /// accepted types change, this text must change with them.
                                /// </summary>
                                public string Choose_ipt_or_zip => "Elija el archivo .ipt o .zip para cargar";

                                public string No_inventor_documents_present => "El archivo cargado no contiene ningún documento de Inventor";

                                public string The_uploaded_zip_file_could_not_be_opened => "No se ha podido abrir el archivo zip cargado.";
                            }

                            /// <summary>
                            /// Validation messages, currently grouped under a single LogicEngine
                            /// node.
                            /// </summary>
                            private class ValidatorsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators
                            {
                                public static readonly ValidatorsImpl Instance = new();

                                /// <summary>
                                /// Returns the logic-engine validator texts, which cover the
                                /// separate .zip or .dll upload.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine LogicEngine => LogicEngineImpl.Instance;

                                private class LogicEngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine
                                {
                                    public static readonly LogicEngineImpl Instance = new();

                                    /// <summary>
                                    /// Prompt for the logic-engine upload; it accepts different
                                    /// file types than the model upload prompt above.
                                    /// </summary>
                                    public string Choose_file_or_dll => "Elija un archivo .zip o .dll para cargar";

                                    public string Error_processing => "Error al procesar conjunto .NET";
                                }
                            }
                        }

                        /// <summary>
                        /// Texts for editing an existing version; only its processing-state
                        /// messages sit here.
                        /// </summary>
                        private class Edit_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version
                        {
                            public static readonly Edit_VersionImpl Instance = new();

                            /// <summary>
                            /// Status messages shown while a version's uploaded file is still being
                            /// worked on or has failed.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates ProcessingStates => ProcessingStatesImpl.Instance;

                            private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates
                            {
                                public static readonly ProcessingStatesImpl Instance = new();

                                /// <summary>
                                /// Shown when processing of the uploaded file ended in failure.
                                /// </summary>
                                public string Failed => "Se ha producido un fallo al procesar el archivo cargado.";

                                public string InProcess => "Esta versión se está procesando actualmente y aún no está lista.";
                            }
                        }

                        private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
                        {
                            /// <summary>
                            /// Singleton for the panel group inside the version dialog; each panel
                            /// below is reached through one property.
                            /// </summary>
                            public static readonly ExpansionPanelsImpl Instance = new();

                            /// <summary>
                            /// Five panel properties follow, one per collapsible section of the
                            /// version dialog.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model Inventor_Model => Inventor_ModelImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine Logic_Engine => Logic_EngineImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail Thumbnail => ThumbnailImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer Viewer => ViewerImpl.Instance;

                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings Warnings => WarningsImpl.Instance;

                            /// <summary>
                            /// Panel node for the model-document settings; its choices for main and
                            /// parameter documents sit in SubMenus.
                            /// </summary>
                            private class Inventor_ModelImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model
                            {
                                public static readonly Inventor_ModelImpl Instance = new();

                                public string Title => "";

                                /// <summary>
                                /// Returns the option labels for selecting which document supplies
                                /// the model's parameters.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus SubMenus => SubMenusImpl.Instance;

                                private class SubMenusImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus
                                {
                                    public static readonly SubMenusImpl Instance = new();

                                    public string Main_document => "Documento principal";

                                    public string Separate_parameters_document => "Documento de parámetros separado";

                                    /// <summary>
                                    /// Option meaning no separate parameter document is used, so
                                    /// parameters are read from the main document instead.
                                    /// </summary>
                                    public string SkeletonNoParameters => "Ninguno (usar documento principal para parámetros)";
                                }
                            }

                            /// <summary>
                            /// Panel whose title is kept as the same phrase used in the interface
                            /// names rather than translated.
                            /// </summary>
                            private class Logic_EngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine
                            {
                                public static readonly Logic_EngineImpl Instance = new();

                                public string Title => "Logic Engine";
                            }

                            /// <summary>
                            /// Panel node for the version's thumbnail image, holding just its
                            /// title.
                            /// </summary>
                            private class ThumbnailImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail
                            {
                                public static readonly ThumbnailImpl Instance = new();

                                public string Title => "Miniatura";
                            }

                            private partial class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
                            {
                                /// <summary>
                                /// Viewer panel texts: plain labels for its settings plus four
                                /// child nodes for choice lists and warnings.
                                /// </summary>
                                public static readonly ViewerImpl Instance = new();

                                public string Background_color => "Color de fondo";

                                public string Direction => "Dirección";

                                public string Elevation => "Elevación";

                                public string Environment_Map => "Mapa de entorno";

                                public string Initial_camera_orientation => "Orientación inicial de cámara";

                                public string Inventor_model_placement => "Colocación de modelo Inventor";

                                public string Model_display_mode => "Modo de visualización de modelo";

                                public string Show_ground_shadow => "Mostrar sombra de base";

                                public string Title => "Visor";

                                /// <summary>
                                /// Each of these four properties returns the label set for one
                                /// dropdown or warning group in the viewer panel.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements InventorModelPlacements => InventorModelPlacementsImpl.Instance;

                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes ModelDisplayModes => ModelDisplayModesImpl.Instance;

                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes ViewerTypes => ViewerTypesImpl.Instance;

                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings Warnings => WarningsImpl.Instance;

                                /// <summary>
                                /// Labels for the four ways the model can be placed in the viewer
                                /// scene.
                                /// </summary>
                                private class InventorModelPlacementsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements
                                {
                                    public static readonly InventorModelPlacementsImpl Instance = new();

                                    /// <summary>
                                    /// Placement that reuses the ground-plane settings taken from
                                    /// the model itself.
                                    /// </summary>
                                    public string GroundPlaneSettings => "Usar plano base Inventor";

                                    public string InventorCoordinateSystem => "Usar sistema de coordenadas de Inventor";

                                    public string PlaceAtOrigin => "Colocar en el origen usando el cuadro delimitador de Inventor";

                                    public string PlaceOnGround => "Colocar sobre la base usando el cuadro delimitador de Inventor";
                                }

                                /// <summary>
                                /// Labels for the three display modes, including a hybrid of the
                                /// other two.
                                /// </summary>
                                private class ModelDisplayModesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes
                                {
                                    public static readonly ModelDisplayModesImpl Instance = new();

                                    public string Hybrid => "Híbrido";

                                    public string Inventor => "Modelo Inventor";

                                    public string Sketch => "Modelo de boceto";
                                }

                                /// <summary>
                                /// Labels for the two viewer types the viewer panel offers.
                                /// </summary>
                                private class ViewerTypesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes
                                {
                                    public static readonly ViewerTypesImpl Instance = new();

                                    /// <summary>
                                    /// Label for the configurator's own viewer; the Forge property
                                    /// below labels the other choice.
                                    /// </summary>
                                    public string Configurator => "Visor MELDERIA";

                                    public string Forge => " Visor de Autodesk Platform Services";
                                }

                                private partial class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings
                                {
                                    /// <summary>
                                    /// Warning shown when the selected engine version is exactly
                                    /// 2023; the text still allows it but notes that orientation
                                    /// may be off.
                                    /// </summary>
                                    public string Exactly2023 => "La orientación del modelo puede ser incorrecta al usar el Inventor Engine 2023 (se recomienda 2024+).";

                                    /// <summary>
                                    /// Stronger warning for versions below 2023: with the
                                    /// configurator viewer the engine must be 2023 or later.
                                    /// </summary>
                                    public string Lessthan2023 => "Al usar un modelo Inventor con el visor del Configurator, el Inventor Engine debe ser versión 2023 o posterior (se recomienda 2024+).";
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
