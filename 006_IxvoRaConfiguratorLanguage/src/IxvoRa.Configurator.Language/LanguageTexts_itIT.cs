/*
 * Supplies the Italian user-interface texts for the ILanguageTexts interface as a tree of nested
 * private singleton classes, one class per interface section. A caller starts from
 * LanguageTexts_itIT.Instance and walks section properties, for example Admin, then Boms, then
 * Dialog, then Alert. Each of those properties returns the static Instance of the matching nested
 * class, until the walk reaches a string property. Every string property shown returns a fixed
 * literal, so lookups keep no state, need no call order and give the same text on each access.
 * Because the nested classes are private, other code reaches them only through the interface types
 * the properties return.
 */
namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_itIT : ILanguageTexts
{
    /// <summary>
    /// The static field initializer creates this object once, and the runtime runs it a single time
    /// per type. Callers share this object rather than constructing their own, and every nested
    /// Impl class below repeats the same pattern for its own section.
    /// </summary>
    public static readonly LanguageTexts_itIT Instance = new LanguageTexts_itIT();

    /// <summary>
    /// Each section property is expression-bodied, so it reads the nested singleton on every access
    /// instead of caching it. Because Instance is readonly, every read returns the same object.
    /// </summary>
    public ILanguageTexts.IAdmin Admin => AdminImpl.Instance;
    public ILanguageTexts.ICommon Common => CommonImpl.Instance;
    public ILanguageTexts.IConfigurator Configurator => ConfiguratorImpl.Instance;
    public ILanguageTexts.IMail Mail => MailImpl.Instance;

    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        /// <summary>
        /// Each nested class initializes its own Instance field independently of its enclosing
        /// class. Touching LanguageTexts_itIT.Instance therefore does not by itself require any
        /// admin section object to be created.
        /// </summary>
        public static readonly AdminImpl Instance = new AdminImpl();

        public string Title => "Amministrazione";

        /// <summary>
        /// These sub-section properties mirror the IAdmin interface one to one. Their declared
        /// types are the interfaces, so callers only see interface members and cannot depend on the
        /// private Impl classes.
        /// </summary>
        public ILanguageTexts.IAdmin.IApi_App_Registrations Api_App_Registrations => Api_App_RegistrationsImpl.Instance;
        public ILanguageTexts.IAdmin.IBoms Boms => BomsImpl.Instance;
        public ILanguageTexts.IAdmin.IEmbedding Embedding => EmbeddingImpl.Instance;
        public ILanguageTexts.IAdmin.IErrorLog ErrorLog => ErrorLogImpl.Instance;
        public ILanguageTexts.IAdmin.IFiletypes Filetypes => FiletypesImpl.Instance;
        public ILanguageTexts.IAdmin.IModel_Access_Policies Model_Access_Policies => Model_Access_PoliciesImpl.Instance;
        public ILanguageTexts.IAdmin.IModelFilterTags ModelFilterTags => ModelFilterTagsImpl.Instance;
        public ILanguageTexts.IAdmin.IModels Models => ModelsImpl.Instance;
        public ILanguageTexts.IAdmin.IRequest_For_Quote Request_For_Quote => Request_For_QuoteImpl.Instance;
        public ILanguageTexts.IAdmin.ISettings Settings => SettingsImpl.Instance;
        public ILanguageTexts.IAdmin.ISideMenu SideMenu => SideMenuImpl.Instance;
        public ILanguageTexts.IAdmin.ISites Sites => SitesImpl.Instance;
        public ILanguageTexts.IAdmin.IStatistics Statistics => StatisticsImpl.Instance;
        public ILanguageTexts.IAdmin.IUser_Groups User_Groups => User_GroupsImpl.Instance;
        public ILanguageTexts.IAdmin.IUsers Users => UsersImpl.Instance;

        private class Api_App_RegistrationsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations
        {
            public static readonly Api_App_RegistrationsImpl Instance = new Api_App_RegistrationsImpl();

            public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IAdmin.IApi_App_Registrations.IPage Page => PageImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();

                /// <summary>
                /// Adding and editing use separate title keys, so the two dialog modes can carry
                /// different headings while sharing the field labels below.
                /// </summary>
                public string Add_Title => "Aggiungi registrazione app API";
                public string Allowed_scopes => "Scopi consentiti";
                /// <summary>
                /// ClientId and ClientSecret are kept as the untranslated technical terms. The
                /// alert texts below use the same term "Client Secret", so changing the label here
                /// would leave them inconsistent.
                /// </summary>
                public string ClientId => "Client ID";
                public string ClientSecret => "Client Secret";
                public string Default_Authenticated_User => "Utente autenticato predefinito";
                public string Edit_Title => "Modifica della registrazione dell'app API";

                public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts Alerts => AlertsImpl.Instance;
                public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar Snackbar => SnackbarImpl.Instance;

                private class AlertsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts
                {
                    public static readonly AlertsImpl Instance = new AlertsImpl();

                    /// <summary>
                    /// Both parts are string constants, so the + is a constant expression and the
                    /// compiler joins them into a single literal. The embedded \n places a line
                    /// break between the two sentences.
                    /// </summary>
                    public string ClientSecretNeedsSave => "Le modifiche devono essere salvate affinché il nuovo Client Secret abbia effetto.\n" +
                                                           "In questo modo verrà bloccato l'accesso a tutti coloro che utilizzano il Client Secret attuale.";

                    /// <summary>
                    /// Unlike the alert above, the parts here are joined by a trailing space rather
                    /// than a newline, so the two sentences form one paragraph. Removing that space
                    /// would run the sentences together.
                    /// </summary>
                    public string RegenerateBeforeCopy => "Il Client Secret non può essere copiato da una registrazione app esistente. " +
                                                          "Rigenerare il Client Secret per consentire la copia.";

                    /// <summary>
                    /// The text tells the user to copy the secret before closing the dialog,
                    /// because it cannot be recovered afterwards. This is the message that pairs
                    /// with RegenerateBeforeCopy.
                    /// </summary>
                    public string RememberToCopy => "Ricordarsi di copiare il Client Secret in una destinazione sicura. " +
                                                    "Non sarà più possibile recuperarlo dopo aver chiuso questa finestra di dialogo.";
                }

                private class SnackbarImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar
                {
                    public static readonly SnackbarImpl Instance = new SnackbarImpl();

                    /// <summary>
                    /// Created and updated are separate keys, so the snackbar can report which of
                    /// the two outcomes happened.
                    /// </summary>
                    public string AppRegistrationCreated => "Registrazione app API creata";
                    public string AppRegistrationUpdated => "Registrazione app API aggiornata";
                }
            }

            private class PageImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IPage
            {
                public static readonly PageImpl Instance = new PageImpl();

                public string Title => "Registrazioni app API";
            }
        }

        private class BomsImpl : ILanguageTexts.IAdmin.IBoms
        {
            public static readonly BomsImpl Instance = new BomsImpl();

            /// <summary>
            /// Despite the key name, this text says that the order of the list sets the display
            /// order in the configurator Viewer. It says nothing specific to an empty list.
            /// </summary>
            public string Info_for_empty_list => "L'ordine di questo elenco determina l'ordine di visualizzazione nel Viewer del configuratore";
            public string Title => "Distinta dei materiali";

            public ILanguageTexts.IAdmin.IBoms.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IAdmin.IBoms.IList List => ListImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();

                public string Include_in_download => "Includi nel download";
                public string Include_in_viewer => "Includi nel Viewer";
                /// <summary>
                /// Holds the same literal as the section Title above. The two keys stay separate,
                /// so either one can change without affecting the other.
                /// </summary>
                public string Single_bom => "Distinta dei materiali";
                public string View_to_show => "Vista";

                public ILanguageTexts.IAdmin.IBoms.IDialog.IAlert Alert => AlertImpl.Instance;
                public ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews BomViews => BomViewsImpl.Instance;
                public ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog ColumnDialog => ColumnDialogImpl.Instance;

                private class AlertImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IAlert
                {
                    public static readonly AlertImpl Instance = new AlertImpl();

                    public string Cannot_change_default_bom => "La distinta pezzi predefinita non può essere modificata";
                }

                private class BomViewsImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews
                {
                    public static readonly BomViewsImpl Instance = new BomViewsImpl();

                    /// <summary>
                    /// The three labels name the choices for how deep a BOM view goes: all levels,
                    /// only the first level, or parts only.
                    /// </summary>
                    public string All_levels => "Tutti i livelli";
                    public string First_level_only => "Solo il primo livello";
                    public string Parts_only => "Solo parti";
                }

                private class ColumnDialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog
                {
                    public static readonly ColumnDialogImpl Instance = new ColumnDialogImpl();

                    /// <summary>
                    /// Labels the free-text name used when the wanted iProperty is not one of the
                    /// standard entries, as opposed to IProperty_name below.
                    /// </summary>
                    public string Custom_iProperty_name => "Nome iProperty personalizzato";
                    public string IProperty_name => "Nome iProperty";
                    public string IProperty_set => "Set iProperty";
                    /// <summary>
                    /// This is only a label. No limit on decimal count is enforced or stored in
                    /// this class.
                    /// </summary>
                    public string Maximum_decimal_count => "Massimo numero di decimali";
                }
            }

            private class ListImpl : ILanguageTexts.IAdmin.IBoms.IList
            {
                public static readonly ListImpl Instance = new ListImpl();

                public ILanguageTexts.IAdmin.IBoms.IList.IColumns Columns => ColumnsImpl.Instance;

                private class ColumnsImpl : ILanguageTexts.IAdmin.IBoms.IList.IColumns
                {
                    public static readonly ColumnsImpl Instance = new ColumnsImpl();

                    /// <summary>
                    /// Column header text. Whether a column is actually used for Word or Excel
                    /// templates is decided by whatever reads the setting, not here.
                    /// </summary>
                    public string UseForWordOrExcelTemplates => "Utilizzare per i modelli Word/Excel";
                }
            }
        }

        private class EmbeddingImpl : ILanguageTexts.IAdmin.IEmbedding
        {
            public static readonly EmbeddingImpl Instance = new EmbeddingImpl();

            public string Title => "Incorporamento";

            public ILanguageTexts.IAdmin.IEmbedding.IDialog Dialog => DialogImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();

                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain Add_domain => Add_domainImpl.Instance;
                /// <summary>
                /// AddEditCommon holds texts shared by the add and edit domain dialogs. Those
                /// dialogs keep only their differing titles, so a shared label is changed once
                /// here.
                /// </summary>
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon AddEditCommon => AddEditCommonImpl.Instance;
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain Delete_domain => Delete_domainImpl.Instance;
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain Edit_domain => Edit_domainImpl.Instance;

                private class Add_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain
                {
                    public static readonly Add_domainImpl Instance = new Add_domainImpl();

                    public string Title => "Aggiungi dominio";
                }

                private class AddEditCommonImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon
                {
                    public static readonly AddEditCommonImpl Instance = new AddEditCommonImpl();

                    /// <summary>
                    /// The example domain, including its scheme, is part of the literal itself.
                    /// Changing the expected input format means editing this text as well.
                    /// </summary>
                    public string Domain_name_text_field_example => "Nome del dominio (esempio: https://mywebpage.com)";
                }

                private class Delete_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain
                {
                    public static readonly Delete_domainImpl Instance = new Delete_domainImpl();

                    public ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar Snackbar => SnackbarImpl.Instance;

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();

                        /// <summary>
                        /// The slash forms cover both a single deleted domain and several, so one
                        /// text serves either count and the caller needs no plural choice.
                        /// </summary>
                        public string Deleted_domain_success => "Dominio/i cancellato/i";
                    }
                }

                private class Edit_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain
                {
                    public static readonly Edit_domainImpl Instance = new Edit_domainImpl();

                    public string Title => "Modifica dominio";
                }
            }
        }

        private class ErrorLogImpl : ILanguageTexts.IAdmin.IErrorLog
        {
            public static readonly ErrorLogImpl Instance = new ErrorLogImpl();

            public string NewErrors => "Sono comparsi nuovi errori";
            /// <summary>
            /// This list-level label is longer than Dialog.Error_Timestamp below, which names the
            /// same moment inside the error dialog.
            /// </summary>
            public string Timestamp => "Marca temporale creazione dell'errore";

            public ILanguageTexts.IAdmin.IErrorLog.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IAdmin.IErrorLog.IDropdown Dropdown => DropdownImpl.Instance;
            public ILanguageTexts.IAdmin.IErrorLog.IModelVersion ModelVersion => ModelVersionImpl.Instance;
            /// <summary>
            /// Inside ErrorLogImpl, this member named System hides the System namespace for
            /// simple-name lookup. Code added to this class that means the namespace would need to
            /// write global::System.
            /// </summary>
            public ILanguageTexts.IAdmin.IErrorLog.ISystem System => SystemImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IErrorLog.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();

                public string Error_Timestamp => "Errore creato";
                public string Link_To_Model => "Collegamento al modello";
                public string Model_TimeStamp => "Modello creato";
                public string Title => "Errore";
            }

            private class DropdownImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown
            {
                public static readonly DropdownImpl Instance = new DropdownImpl();

                public string Title => "Tipo di errore";

                public ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes Types => TypesImpl.Instance;

                private class TypesImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes
                {
                    public static readonly TypesImpl Instance = new TypesImpl();

                    /// <summary>
                    /// The two labels match the two error groups, whose own titles are
                    /// ModelVersion.Title and System.Title below.
                    /// </summary>
                    public string Model_view_errors => "Errori di visualizzazione del modello";
                    public string System_errors => "Errori di sistema";
                }
            }

            private class ModelVersionImpl : ILanguageTexts.IAdmin.IErrorLog.IModelVersion
            {
                public static readonly ModelVersionImpl Instance = new ModelVersionImpl();

                public string Model_Name => "Nome del modello";
                public string Model_Version => "Versione del modello";
                public string Operation => "Operazione";
                /// <summary>
                /// Heading for the per-model-version error list. Model_Name, Model_Version and
                /// Operation above serve as its column labels.
                /// </summary>
                public string Title => "Tutti gli errori della versione del modello";
            }

            private class SystemImpl : ILanguageTexts.IAdmin.IErrorLog.ISystem
            {
                public static readonly SystemImpl Instance = new SystemImpl();

                public string Message => "Messaggio";
                public string Title => "Tutti gli errori di sistema";
            }
        }

        private partial class FiletypesImpl : ILanguageTexts.IAdmin.IFiletypes
        {
            /// <summary>
            /// Same singleton pattern. Sections for output file types hang below it, and each
            /// assembly export format gets its own nested class.
            /// </summary>
            public static readonly FiletypesImpl Instance = new FiletypesImpl();

            public string Title => "Tipi di file";

            public ILanguageTexts.IAdmin.IFiletypes.IAssembly Assembly => AssemblyImpl.Instance;
            public ILanguageTexts.IAdmin.IFiletypes.IBOM BOM => BOMImpl.Instance;
            public ILanguageTexts.IAdmin.IFiletypes.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IAdmin.IFiletypes.IDrawings Drawings => DrawingsImpl.Instance;
            public ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates Microsoft_Excel_Templates => Microsoft_Excel_TemplatesImpl.Instance;
            public ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates Microsoft_Word_Templates => Microsoft_Word_TemplatesImpl.Instance;

            private class AssemblyImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly
            {
                public static readonly AssemblyImpl Instance = new AssemblyImpl();

                public string Title => "Modello";

                /// <summary>
                /// Bitmap and DXF_DWG each define their own Format label with the same literal.
                /// They stay separate because they implement different interfaces.
                /// </summary>
                public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap Bitmap => BitmapImpl.Instance;

                public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG DXF_DWG => DXF_DWGImpl.Instance;

                private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap
                {
                    public static readonly BitmapImpl Instance = new BitmapImpl();

                    public string Background_Color => "Colore di sfondo";
                    public string Format => "Formato";
                    public string Height => "Altezza";
                    public string View_Orientation => "Orientamento della vista";
                    public string Width => "Larghezza";

                    public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings Warnings => WarningsImpl.Instance;

                    private class WarningsImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings
                    {
                        public static readonly WarningsImpl Instance = new WarningsImpl();

                        /// <summary>
                        /// Each warning states the background-color limit of one image format. The
                        /// line break after =&gt; only wraps the source, and the literal is
                        /// unchanged.
                        /// </summary>
                        public string Bmp_background_color =>
                            "BMP supporta solo colori di sfondo pieni.";
                        /// <summary>
                        /// Unlike BMP and JPEG, GIF is described as also allowing a fully
                        /// transparent background, not only a solid one.
                        /// </summary>
                        public string Gif_background_color =>
                            "GIF supporta solo colori di sfondo pieni o completamente trasparenti.";
                        public string Jpeg_background_color =>
                            "JPEG supporta solo colori di sfondo pieni.";
                    }
                }
                private class DXF_DWGImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG
                {
                    public static readonly DXF_DWGImpl Instance = new DXF_DWGImpl();

                    public string Format => "Formato";
                }
            }

            private class BOMImpl : ILanguageTexts.IAdmin.IFiletypes.IBOM
            {
                public static readonly BOMImpl Instance = new BOMImpl();

                /// <summary>
                /// The literal is written in upper case. Nothing here changes case, so the title
                /// appears exactly as written.
                /// </summary>
                public string Title => "DISTINTA PEZZI";
            }

            private partial class DialogImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();

                /// <summary>
                /// AddEditFiletypeCommon gathers labels shared by the add and edit file-type
                /// dialogs, so they stay in one place. Delete has its own section.
                /// </summary>
                public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon AddEditFiletypeCommon => AddEditFiletypeCommonImpl.Instance;
                public ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete Delete => DeleteImpl.Instance;

                private partial class AddEditFiletypeCommonImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon
                {
                    public static readonly AddEditFiletypeCommonImpl Instance = new AddEditFiletypeCommonImpl();

                    /// <summary>
                    /// Labels shared by every file type in the add and edit dialogs. Per-format
                    /// labels live in the BMP, PDF and STEP sections below.
                    /// </summary>
                    public string Application_Protocol => "Protocollo di applicazione";
                    public string Author => "Autore";
                    public string Source => "Sorgente";

                    /// <summary>
                    /// Each format property returns its own singleton section, in the same way as
                    /// every other section property in this tree.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP BMP => BMPImpl.Instance;
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox Checkbox => CheckboxImpl.Instance;
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF PDF => PDFImpl.Instance;
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP STEP => STEPImpl.Instance;
                }
            }
        }
    }
}
