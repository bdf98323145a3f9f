/*
 * Supplies the Italian user-interface texts for the admin screens that manage models, their
 * versions and the version dialog. The private nested classes follow the same tree as the nested
 * ILanguageTexts interfaces. Each node keeps one shared instance in a static readonly Instance
 * field. A caller walks from a parent getter down to a leaf getter, and every leaf returns a fixed
 * literal. The only exceptions are two snackbar methods, which pass a model name to
 * LanguageTextsUtils.Format. No class holds per-call state, so the order of calls doesn't matter,
 * and repeated reads give the same objects and strings.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace IxvoRa.Configurator.Language
{
    /// <summary>
    /// lingua: ItalianItaly
    /// </summary>
    public partial class LanguageTexts_itIT : ILanguageTexts
    {
        //  @@END_AUTO_GENERATED_CODE
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            //  @@BEGIN_USER_CODE Admin
            //  @@END_USER_CODE Admin



            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                //  @@BEGIN_USER_CODE Models
                //  @@END_USER_CODE Models



                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
                {

                    /// <summary>
                    /// The single shared instance of the dialog texts under IModels. The static
                    /// initializer creates it once, when the type is first used. Inside
                    /// VersionsImpl the name DialogImpl refers to that class's own nested
                    /// DialogImpl, so this instance is not the one reached from Versions.Dialog.
                    /// </summary>
                    public static readonly DialogImpl Instance = new DialogImpl();

                    //  @@BEGIN_USER_CODE Dialog
                    //  @@END_USER_CODE Dialog
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete
                    {
                        /// <summary>
                        /// Hands out the one SnackBarImpl instance instead of building a new object
                        /// on each read, so two reads return the same reference.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar SnackBar { get { return SnackBarImpl.Instance; } }





                        /// <summary>
                        /// Empty public constructor. The class is private and nested, so only code
                        /// inside the enclosing classes can call it, and the Instance field below
                        /// is the only call shown.
                        /// </summary>
                        public DeleteImpl() { }

                        /// <summary>
                        /// Created during DeleteImpl's type initialization. It holds no fields, so
                        /// one object serves every caller of the Delete branch.
                        /// </summary>
                        public static readonly DeleteImpl Instance = new DeleteImpl();

                        //  @@BEGIN_USER_CODE Delete
                        //  @@END_USER_CODE Delete
                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar
                        {
                            /// <summary>
                            /// Takes no count and no names, so the same sentence covers one or
                            /// several models. It reads "the selected models have been deleted".
                            /// </summary>
                            public string Success { get { return "I modelli selezionati sono stati eliminati"; } }




                            /// <summary>
                            /// Does nothing, so creating the instance cannot fail during type
                            /// initialization.
                            /// </summary>
                            public SnackBarImpl() { }

                            /// <summary>
                            /// The static readonly field can't be reassigned after initialization,
                            /// so SnackBar always returns this one object.
                            /// </summary>
                            public static readonly SnackBarImpl Instance = new SnackBarImpl();

                            //  @@BEGIN_USER_CODE SnackBar
                            //  @@END_USER_CODE SnackBar
                        }
                    }
                    /// <summary>
                    /// Edit-model texts. Its snackbar formats the model name into "Modifiche al
                    /// modello {modelname} salvate". It does this by handing
                    /// LanguageTextsUtils.Format the template, the key array { "modelname" } and
                    /// the value array { modelname }. The arrays pair up by index, so for a model
                    /// named Sedia, key 0 "modelname" goes with value 0 "Sedia".
                    /// </summary>
                    private class Edit_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model
                    {
                        /// <summary>
                        /// Label for the access-policy choice that gives no access, marked in the
                        /// text as for administrators only.
                        /// </summary>
                        public string AccessPolicyNone { get { return "Nessuno (solo per gli amministratori)"; } }
                        /// <summary>
                        /// Dialog heading meaning "Edit model". It is the same literal on every
                        /// read.
                        /// </summary>
                        public string Title { get { return "Modifica modello"; } }
                        /// <summary>
                        /// The name SnackbarImpl resolves to the class nested in Edit_ModelImpl,
                        /// because the nearest enclosing scope wins. New_ModelImpl has a class with
                        /// the same name that exposes a different method.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }





                        /// <summary>
                        /// Empty constructor. The Instance field below is the only caller shown.
                        /// </summary>
                        public Edit_ModelImpl() { }

                        /// <summary>
                        /// Shared Edit_Model node, returned from the dialog interface by whatever
                        /// getter exposes it.
                        /// </summary>
                        public static readonly Edit_ModelImpl Instance = new Edit_ModelImpl();

                        //  @@BEGIN_USER_CODE Edit_Model
                        //  @@END_USER_CODE Edit_Model
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar
                        {
                            //  @@BEGIN_USER_CODE SnackbarImpl
                            //  @@END_USER_CODE SnackbarImpl

                            public string Changes_to_model_saved(string modelname) { return LanguageTextsUtils.Format("Modifiche al modello {modelname} salvate", new string[] { "modelname" }, new string[] { modelname }); }
                            /// <summary>
                            /// The constructor body holds only marker comments, so creating the
                            /// instance does no work. Each call to the formatting method builds two
                            /// new one-element string arrays.
                            /// </summary>
                            public SnackbarImpl()
                            {
                                //  @@BEGIN_USER_CODE SnackbarImpl.Constructor
                                //  @@END_USER_CODE SnackbarImpl.Constructor
                            }
                            /// <summary>
                            /// Initialized once. The formatting method reads no fields, so a single
                            /// instance can answer any number of calls with different names.
                            /// </summary>
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();

                        }
                    }
                    /// <summary>
                    /// New-model texts. Its snackbar method fills the placeholder in "Nuovo modello
                    /// creato: {modelname}" through LanguageTextsUtils.Format, using the same
                    /// single key "modelname" and a one-element value array built from the
                    /// argument.
                    /// </summary>
                    private class New_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model
                    {
                        /// <summary>
                        /// Heading meaning "Add model".
                        /// </summary>
                        public string Title { get { return "Aggiungi modello"; } }
                        /// <summary>
                        /// Resolves to New_ModelImpl's own nested SnackbarImpl, not the class of
                        /// the same name under Edit_ModelImpl, so each dialog gets its own message.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }





                        /// <summary>
                        /// Empty constructor, called once by the field below.
                        /// </summary>
                        public New_ModelImpl() { }

                        /// <summary>
                        /// One shared node for the new-model dialog texts.
                        /// </summary>
                        public static readonly New_ModelImpl Instance = new New_ModelImpl();

                        //  @@BEGIN_USER_CODE New_Model
                        //  @@END_USER_CODE New_Model
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar
                        {
                            //  @@BEGIN_USER_CODE SnackbarImpl
                            //  @@END_USER_CODE SnackbarImpl

                            public string New_model_created(string modelname) { return LanguageTextsUtils.Format("Nuovo modello creato: {modelname}", new string[] { "modelname" }, new string[] { modelname }); }
                            /// <summary>
                            /// No setup, so the static initializer that runs this constructor does
                            /// nothing beyond allocating the object.
                            /// </summary>
                            public SnackbarImpl()
                            {
                                //  @@BEGIN_USER_CODE SnackbarImpl.Constructor
                                //  @@END_USER_CODE SnackbarImpl.Constructor
                            }
                            /// <summary>
                            /// Kept in a static readonly field, so every read of
                            /// New_ModelImpl.Snackbar gets this same object.
                            /// </summary>
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();

                        }
                    }
                }
                /// <summary>
                /// Texts for the models list. Both getters return singletons, for the column
                /// headers and for the tooltip.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.IModels.IList
                {
                    /// <summary>
                    /// Inside ListImpl this ColumnsImpl is the class nested here. A different
                    /// ColumnsImpl lives under the version configurations list.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IList.IColumns Columns { get { return ColumnsImpl.Instance; } }
                    /// <summary>
                    /// Returns the one TooltipImpl instance.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IList.ITooltip Tooltip { get { return TooltipImpl.Instance; } }





                    /// <summary>
                    /// Empty constructor, called only by the Instance initializer below.
                    /// </summary>
                    public ListImpl() { }

                    /// <summary>
                    /// The single node for the models list texts.
                    /// </summary>
                    public static readonly ListImpl Instance = new ListImpl();

                    //  @@BEGIN_USER_CODE List
                    //  @@END_USER_CODE List
                    private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IList.IColumns
                    {
                        /// <summary>
                        /// Column header meaning "Operating version".
                        /// </summary>
                        public string Operating_Version { get { return "Versione operativa"; } }
                        /// <summary>
                        /// Column header meaning "Preview".
                        /// </summary>
                        public string Preview { get { return "Anteprima"; } }




                        /// <summary>
                        /// Does nothing, so creating the instance can't throw.
                        /// </summary>
                        public ColumnsImpl() { }

                        /// <summary>
                        /// One shared header set for the models list.
                        /// </summary>
                        public static readonly ColumnsImpl Instance = new ColumnsImpl();

                        //  @@BEGIN_USER_CODE Columns
                        //  @@END_USER_CODE Columns
                    }
                    /// <summary>
                    /// Tooltip texts for the models list.
                    /// </summary>
                    private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IList.ITooltip
                    {
                        /// <summary>
                        /// One sentence that tells the user to click the preview image to check the
                        /// model's operating version. It ties together the two column headers
                        /// above.
                        /// </summary>
                        public string ClickToPreview { get { return "Fare clic sull'immagine di anteprima per verificare la versione operativa del modello"; } }




                        /// <summary>
                        /// Empty constructor, called once.
                        /// </summary>
                        public TooltipImpl() { }

                        /// <summary>
                        /// Shared tooltip node.
                        /// </summary>
                        public static readonly TooltipImpl Instance = new TooltipImpl();

                        //  @@BEGIN_USER_CODE Tooltip
                        //  @@END_USER_CODE Tooltip
                    }
                }
                private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
                {
                    /// <summary>
                    /// Section title meaning "Versions".
                    /// </summary>
                    public string Title { get { return "Versioni"; } }
                    /// <summary>
                    /// Returns ButtonsImpl.Instance, the class nested in VersionsImpl.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IButtons Buttons { get { return ButtonsImpl.Instance; } }
                    /// <summary>
                    /// Returns the configurations node, which leads on to its own nested list and
                    /// columns.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations Configurations { get { return ConfigurationsImpl.Instance; } }
                    /// <summary>
                    /// The name DialogImpl resolves to VersionsImpl's nested DialogImpl, not to the
                    /// models DialogImpl declared earlier. Without that nearer class, the return
                    /// type would not match IVersions.IDialog.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IDialog Dialog { get { return DialogImpl.Instance; } }
                    /// <summary>
                    /// Returns InfoBoxImpl.Instance as that name resolves inside VersionsImpl. For
                    /// this to compile, it must implement IVersions.IInfoBox.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox InfoBox { get { return InfoBoxImpl.Instance; } }
                    /// <summary>
                    /// Resolves ListImpl from inside VersionsImpl, where a nearer declaration takes
                    /// precedence over ModelsImpl.ListImpl. The class it finds must implement
                    /// IVersions.IList.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IVersions.IList List { get { return ListImpl.Instance; } }





                    /// <summary>
                    /// Empty constructor, called by the field below.
                    /// </summary>
                    public VersionsImpl() { }

                    /// <summary>
                    /// The single Versions node, which is the root of every version-related text
                    /// below.
                    /// </summary>
                    public static readonly VersionsImpl Instance = new VersionsImpl();

                    //  @@BEGIN_USER_CODE Versions
                    //  @@END_USER_CODE Versions
                    private class ButtonsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IButtons
                    {
                        /// <summary>
                        /// Button label for switching which version is the operating one.
                        /// </summary>
                        public string Set_Operating { get { return "Commuta versione operativa"; } }




                        /// <summary>
                        /// Does nothing.
                        /// </summary>
                        public ButtonsImpl() { }

                        /// <summary>
                        /// One shared buttons node.
                        /// </summary>
                        public static readonly ButtonsImpl Instance = new ButtonsImpl();

                        //  @@BEGIN_USER_CODE Buttons
                        //  @@END_USER_CODE Buttons
                    }
                    /// <summary>
                    /// Texts for the configurations made from a version. It has a title and a
                    /// nested list.
                    /// </summary>
                    private class ConfigurationsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations
                    {
                        /// <summary>
                        /// Heading meaning "Configurations".
                        /// </summary>
                        public string Title { get { return "Configurazioni"; } }
                        /// <summary>
                        /// The name ListImpl here means the class nested inside ConfigurationsImpl.
                        /// That is the one that implements IConfigurations.IList.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList List { get { return ListImpl.Instance; } }




                        /// <summary>
                        /// Empty constructor.
                        /// </summary>
                        public ConfigurationsImpl() { }

                        /// <summary>
                        /// One shared configurations node.
                        /// </summary>
                        public static readonly ConfigurationsImpl Instance = new ConfigurationsImpl();

                        //  @@BEGIN_USER_CODE Configurations
                        //  @@END_USER_CODE Configurations
                        private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList
                        {
                            /// <summary>
                            /// Resolves to the ColumnsImpl nested in this ListImpl. That class has
                            /// only a last-usage column, unlike the models list's columns.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns Columns { get { return ColumnsImpl.Instance; } }





                            /// <summary>
                            /// Empty constructor.
                            /// </summary>
                            public ListImpl() { }

                            /// <summary>
                            /// Shared configurations list node.
                            /// </summary>
                            public static readonly ListImpl Instance = new ListImpl();

                            //  @@BEGIN_USER_CODE List
                            //  @@END_USER_CODE List
                            private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns
                            {
                                /// <summary>
                                /// Column header meaning "Time of last use".
                                /// </summary>
                                public string LastUsageTime { get { return "Ora dell'ultimo utilizzo"; } }




                                /// <summary>
                                /// Empty constructor.
                                /// </summary>
                                public ColumnsImpl() { }

                                /// <summary>
                                /// Shared column node for the configurations list.
                                /// </summary>
                                public static readonly ColumnsImpl Instance = new ColumnsImpl();

                                //  @@BEGIN_USER_CODE Columns
                                //  @@END_USER_CODE Columns
                            }
                        }
                    }
                    private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
                    {
                        /// <summary>
                        /// The five getters below each return a nested singleton, so reading any of
                        /// them creates no object after type initialization.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version Add_Version { get { return Add_VersionImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version Edit_Version { get { return Edit_VersionImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels ExpansionPanels { get { return ExpansionPanelsImpl.Instance; } }
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels Labels { get { return LabelsImpl.Instance; } }
                        /// <summary>
                        /// Returns LogicEngineOptionsImpl.Instance as that name resolves within
                        /// this DialogImpl. It must implement IDialog.ILogicEngineOptions.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions LogicEngineOptions { get { return LogicEngineOptionsImpl.Instance; } }





                        /// <summary>
                        /// Empty constructor.
                        /// </summary>
                        public DialogImpl() { }

                        /// <summary>
                        /// The version dialog node reached through Versions.Dialog.
                        /// </summary>
                        public static readonly DialogImpl Instance = new DialogImpl();

                        //  @@BEGIN_USER_CODE Dialog
                        //  @@END_USER_CODE Dialog
                        private class Add_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version
                        {
                            /// <summary>
                            /// Heading meaning "Add version".
                            /// </summary>
                            public string Title { get { return "Aggiungi versione"; } }
                            /// <summary>
                            /// Returns the processing-state texts for adding a version.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates ProcessingStates { get { return ProcessingStatesImpl.Instance; } }
                            /// <summary>
                            /// Returns a snackbar with a fixed message, unlike the model snackbars,
                            /// which format a name.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }
                            /// <summary>
                            /// Returns the upload texts, which hold one prompt and two failure
                            /// messages.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload Upload { get { return UploadImpl.Instance; } }
                            /// <summary>
                            /// Returns the validators, which lead to the logic-engine messages.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators Validators { get { return ValidatorsImpl.Instance; } }





                            /// <summary>
                            /// Empty constructor.
                            /// </summary>
                            public Add_VersionImpl() { }

                            /// <summary>
                            /// Shared add-version node.
                            /// </summary>
                            public static readonly Add_VersionImpl Instance = new Add_VersionImpl();

                            private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates
                            {
                                /// <summary>
                                /// Message saying a new version can't be uploaded while another one
                                /// is still being processed.
                                /// </summary>
                                public string Already_one_in_process { get { return "Non è possibile caricare una nuova versione mentre un'altra è in fase di elaborazione."; } }




                                public ProcessingStatesImpl() { }

                                /// <summary>
                                /// One shared instance, used by ProcessingStates.
                                /// </summary>
                                public static readonly ProcessingStatesImpl Instance = new ProcessingStatesImpl();

                                //  @@BEGIN_USER_CODE ProcessingStates
                                //  @@END_USER_CODE ProcessingStates
                            }
                            private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar
                            {
                                /// <summary>
                                /// Plain property, with no model or version name placed into the
                                /// text.
                                /// </summary>
                                public string New_version_created { get { return "Nuova versione creata"; } }




                                /// <summary>
                                /// Empty constructor.
                                /// </summary>
                                public SnackbarImpl() { }

                                public static readonly SnackbarImpl Instance = new SnackbarImpl();

                                //  @@BEGIN_USER_CODE Snackbar
                                //  @@END_USER_CODE Snackbar
                            }
                            private class UploadImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload
                            {
                                /// <summary>
                                /// Upload prompt naming the two accepted file extensions, .ipt and
                                /// .zip.
                                /// </summary>
                                public string Choose_ipt_or_zip { get { return "Scegli il file .ipt o .zip da caricare"; } }
                                /// <summary>
                                /// Error text for an upload that contains no usable documents.
                                /// </summary>
                                public string No_inventor_documents_present { get { return "Il file caricato non contiene documenti di Inventor"; } }
                                /// <summary>
                                /// Error text for a zip upload that could not be opened.
                                /// </summary>
                                public string The_uploaded_zip_file_could_not_be_opened { get { return "Non è stato possibile aprire il file zip caricato."; } }
                                /// <summary>
                                /// Empty constructor.
                                /// </summary>
                                public UploadImpl() { }

                                /// <summary>
                                /// Shared upload texts.
                                /// </summary>
                                public static readonly UploadImpl Instance = new UploadImpl();

                                //  @@BEGIN_USER_CODE Upload
                                //  @@END_USER_CODE Upload
                            }
                            private class ValidatorsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators
                            {
                                /// <summary>
                                /// Returns the one LogicEngineImpl under the validators.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine LogicEngine { get { return LogicEngineImpl.Instance; } }





                                /// <summary>
                                /// Empty constructor.
                                /// </summary>
                                public ValidatorsImpl() { }

                                /// <summary>
                                /// Shared validators node.
                                /// </summary>
                                public static readonly ValidatorsImpl Instance = new ValidatorsImpl();

                                private class LogicEngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine
                                {
                                    /// <summary>
                                    /// Prompt naming .zip or .dll as the accepted logic-engine
                                    /// uploads. This differs from the .ipt or .zip pair used for
                                    /// the model upload.
                                    /// </summary>
                                    public string Choose_file_or_dll { get { return "Seleziona un file .zip o .dll da caricare"; } }
                                    /// <summary>
                                    /// Error text for a failure while processing .NET assemblies.
                                    /// </summary>
                                    public string Error_processing { get { return "Errore nell'elaborazione dei gruppi .NET"; } }




                                    /// <summary>
                                    /// Empty constructor.
                                    /// </summary>
                                    public LogicEngineImpl() { }

                                    /// <summary>
                                    /// Shared logic-engine validator texts.
                                    /// </summary>
                                    public static readonly LogicEngineImpl Instance = new LogicEngineImpl();

                                    //  @@BEGIN_USER_CODE LogicEngine
                                    //  @@END_USER_CODE LogicEngine
                                }
                            }
                        }
                        /// <summary>
                        /// Edit-version texts. It exposes only processing states.
                        /// </summary>
                        private class Edit_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version
                        {
                            /// <summary>
                            /// Returns the ProcessingStatesImpl nested in Edit_VersionImpl, not the
                            /// add-version class of the same name.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates ProcessingStates { get { return ProcessingStatesImpl.Instance; } }





                            /// <summary>
                            /// Empty constructor.
                            /// </summary>
                            public Edit_VersionImpl() { }

                            /// <summary>
                            /// Shared edit-version node.
                            /// </summary>
                            public static readonly Edit_VersionImpl Instance = new Edit_VersionImpl();

                            private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates
                            {
                                /// <summary>
                                /// Message for an upload whose processing failed.
                                /// </summary>
                                public string Failed { get { return "L'elaborazione del file caricato non è riuscita."; } }
                                /// <summary>
                                /// Message for a version still in processing and not yet ready.
                                /// </summary>
                                public string InProcess { get { return "Questa versione è in fase di elaborazione e non è ancora pronta."; } }



                                /// <summary>
                                /// Empty constructor.
                                /// </summary>
                                public ProcessingStatesImpl() { }

                                /// <summary>
                                /// Shared processing-state texts for editing.
                                /// </summary>
                                public static readonly ProcessingStatesImpl Instance = new ProcessingStatesImpl();

                                //  @@BEGIN_USER_CODE ProcessingStates
                                //  @@END_USER_CODE ProcessingStates
                            }
                        }
                        private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
                        {
                            /// <summary>
                            /// The panel getters return singletons. The Warnings getter at the end
                            /// resolves within ExpansionPanelsImpl, so it must implement
                            /// IExpansionPanels.IWarnings.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model Inventor_Model { get { return Inventor_ModelImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine Logic_Engine { get { return Logic_EngineImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail Thumbnail { get { return ThumbnailImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer Viewer { get { return ViewerImpl.Instance; } }
                            public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings Warnings { get { return WarningsImpl.Instance; } }





                            /// <summary>
                            /// Empty constructor.
                            /// </summary>
                            public ExpansionPanelsImpl() { }

                            /// <summary>
                            /// Shared expansion-panels node.
                            /// </summary>
                            public static readonly ExpansionPanelsImpl Instance = new ExpansionPanelsImpl();

                            //  @@BEGIN_USER_CODE ExpansionPanels
                            //  @@END_USER_CODE ExpansionPanels
                            private class Inventor_ModelImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model
                            {
                                public string Title { get { return ""; } }
                                /// <summary>
                                /// Returns the submenu texts for choosing the main document and the
                                /// parameters document.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus SubMenus { get { return SubMenusImpl.Instance; } }




                                public Inventor_ModelImpl() { }

                                public static readonly Inventor_ModelImpl Instance = new Inventor_ModelImpl();

                                //  @@BEGIN_USER_CODE Inventor_Model
                                //  @@END_USER_CODE Inventor_Model
                                private class SubMenusImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus
                                {
                                    /// <summary>
                                    /// Label for the main document choice.
                                    /// </summary>
                                    public string Main_document { get { return "Documento principale"; } }
                                    /// <summary>
                                    /// Label for a separate parameters document.
                                    /// </summary>
                                    public string Separate_parameters_document { get { return "Documento parametri separato"; } }
                                    /// <summary>
                                    /// Label for the option that uses no skeleton and takes
                                    /// parameters from the main document instead.
                                    /// </summary>
                                    public string SkeletonNoParameters { get { return "Nessuno (utilizzare il documento principale per i parametri)"; } }




                                    /// <summary>
                                    /// Empty constructor.
                                    /// </summary>
                                    public SubMenusImpl() { }

                                    /// <summary>
                                    /// Shared submenu texts.
                                    /// </summary>
                                    public static readonly SubMenusImpl Instance = new SubMenusImpl();

                                    //  @@BEGIN_USER_CODE SubMenus
                                    //  @@END_USER_CODE SubMenus
                                }
                            }
                            private class Logic_EngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine
                            {
                                /// <summary>
                                /// Panel title meaning "Logic engine".
                                /// </summary>
                                public string Title { get { return "Motore logico"; } }



                                public Logic_EngineImpl() { }

                                /// <summary>
                                /// Shared logic-engine panel node.
                                /// </summary>
                                public static readonly Logic_EngineImpl Instance = new Logic_EngineImpl();

                                //  @@BEGIN_USER_CODE Logic_Engine
                                //  @@END_USER_CODE Logic_Engine
                            }
                            private class ThumbnailImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail
                            {
                                /// <summary>
                                /// Panel title meaning "Thumbnail".
                                /// </summary>
                                public string Title { get { return "Miniatura"; } }



                                public ThumbnailImpl() { }

                                /// <summary>
                                /// Shared thumbnail panel node.
                                /// </summary>
                                public static readonly ThumbnailImpl Instance = new ThumbnailImpl();

                                //  @@BEGIN_USER_CODE Thumbnail
                                //  @@END_USER_CODE Thumbnail
                            }
                            private partial class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
                            {
                                /// <summary>
                                /// The labels from here to Title are plain literals. The four
                                /// getters after Title return nested option sets.
                                /// </summary>
                                public string Background_color { get { return "Colore di sfondo"; } }
                                public string Direction { get { return "Direzione"; } }
                                public string Elevation { get { return "Altezza"; } }
                                public string Environment_Map { get { return "Mappa dell'ambiente"; } }
                                public string Initial_camera_orientation { get { return "Orientamento iniziale della telecamera"; } }
                                public string Inventor_model_placement { get { return "Posizionamento del modello di Inventor"; } }
                                /// <summary>
                                /// Label for the display-mode choice whose options come from
                                /// ModelDisplayModes.
                                /// </summary>
                                public string Model_display_mode { get { return "Modalità di visualizzazione del modello"; } }
                                public string Show_ground_shadow { get { return "Mostra ombra terra"; } }
                                /// <summary>
                                /// Returns the literal "Viewer" as written.
                                /// </summary>
                                public string Title { get { return "Viewer"; } }
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements InventorModelPlacements { get { return InventorModelPlacementsImpl.Instance; } }
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes ModelDisplayModes { get { return ModelDisplayModesImpl.Instance; } }
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes ViewerTypes { get { return ViewerTypesImpl.Instance; } }
                                /// <summary>
                                /// Returns WarningsImpl.Instance as resolved inside ViewerImpl.
                                /// This is a different scope from the panels' Warnings getter, and
                                /// the type must implement IViewer.IWarnings.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings Warnings { get { return WarningsImpl.Instance; } }





                                /// <summary>
                                /// Empty constructor.
                                /// </summary>
                                public ViewerImpl() { }

                                /// <summary>
                                /// Shared viewer panel node.
                                /// </summary>
                                public static readonly ViewerImpl Instance = new ViewerImpl();

                                //  @@BEGIN_USER_CODE Viewer
                                //  @@END_USER_CODE Viewer
                                private class InventorModelPlacementsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements
                                {
                                    /// <summary>
                                    /// The four placement options cover using the model's ground
                                    /// plane, using its coordinate system, placing it at the
                                    /// origin, and placing it on the ground. The last two use the
                                    /// model's bounding box.
                                    /// </summary>
                                    public string GroundPlaneSettings { get { return "Utilizza piano di massa Inventor"; } }
                                    public string InventorCoordinateSystem { get { return "Utilizza sistema di coordinate Inventor"; } }
                                    public string PlaceAtOrigin { get { return "Posiziona all'origine utilizzando il riquadro di delimitazione di Inventor"; } }
                                    public string PlaceOnGround { get { return "Posiziona a terra utilizzando il riquadro di delimitazione di Inventor"; } }
                                    /// <summary>
                                    /// Empty constructor.
                                    /// </summary>
                                    public InventorModelPlacementsImpl() { }

                                    /// <summary>
                                    /// Shared placement option texts.
                                    /// </summary>
                                    public static readonly InventorModelPlacementsImpl Instance = new InventorModelPlacementsImpl();

                                    //  @@BEGIN_USER_CODE InventorModelPlacements
                                    //  @@END_USER_CODE InventorModelPlacements
                                }
                                private class ModelDisplayModesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes
                                {
                                    /// <summary>
                                    /// Display mode meaning "Hybrid". The other two options name
                                    /// the full model and a sketch model.
                                    /// </summary>
                                    public string Hybrid { get { return "Ibrido"; } }
                                    public string Inventor { get { return "Modello di Inventor"; } }
                                    public string Sketch { get { return "Modello di schizzo"; } }
                                    /// <summary>
                                    /// Empty constructor.
                                    /// </summary>
                                    public ModelDisplayModesImpl() { }

                                    /// <summary>
                                    /// Shared display mode texts.
                                    /// </summary>
                                    public static readonly ModelDisplayModesImpl Instance = new ModelDisplayModesImpl();

                                    //  @@BEGIN_USER_CODE ModelDisplayModes
                                    //  @@END_USER_CODE ModelDisplayModes
                                }
                                /// <summary>
                                /// Labels for the two viewer types, which are returned exactly as
                                /// written.
                                /// </summary>
                                private class ViewerTypesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes
                                {
                                    public string Configurator { get { return "MELDERIA Viewer"; } }
                                    public string Forge { get { return " Viewer dei servizi della piattaforma Autodesk"; } }

                                    /// <summary>
                                    /// Empty constructor.
                                    /// </summary>
                                    public ViewerTypesImpl() { }

                                    /// <summary>
                                    /// Shared viewer-type texts. This is the last singleton in the
                                    /// tree.
                                    /// </summary>
                                    public static readonly ViewerTypesImpl Instance = new ViewerTypesImpl();

                                    //  @@BEGIN_USER_CODE ViewerTypes
                                    //  @@END_USER_CODE ViewerTypes
                                }
                            }
                        }
                    }
                }
            }
        }
    }//  @@BEGIN_USER_CODE


}//  @@END_USER_CODE 
