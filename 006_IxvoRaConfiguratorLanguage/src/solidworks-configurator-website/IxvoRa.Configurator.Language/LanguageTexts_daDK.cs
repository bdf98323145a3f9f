/*
 * Supplies the Danish (da-DK) user-interface texts of the configurator as a tree of singleton
 * objects whose shape follows the nested ILanguageTexts interfaces. The root object exposes the
 * Admin, Common, Configurator and Mail sections. Each section property returns the static Instance
 * of a private nested class, which in turn offers leaf string properties and further section
 * properties. A caller reaches a text by chaining property reads, for example
 * Instance.Admin.Boms.Dialog.Single_bom, which yields "Stykliste". No shown member changes state
 * after construction: every node is a static readonly instance and every leaf getter returns a
 * constant literal, so repeated lookups return the same object or string.
 */
namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_daDK : ILanguageTexts
{
    /// <summary>
    /// Entry point for the Danish texts; code that works against ILanguageTexts can be handed this
    /// object. The static initializer has run before any outside read of the field, so Instance is
    /// not null when read from another type.
    /// </summary>
    public static readonly LanguageTexts_daDK Instance = new LanguageTexts_daDK();

    /// <summary>
    /// The section getters are expression-bodied and hold no field of their own, so each read
    /// returns the nested class's static Instance, the same object every time. The nested type's
    /// static initializer runs no later than that type's first use.
    /// </summary>
    public ILanguageTexts.IAdmin Admin => AdminImpl.Instance;
    public ILanguageTexts.ICommon Common => CommonImpl.Instance;
    public ILanguageTexts.IConfigurator Configurator => ConfiguratorImpl.Instance;
    public ILanguageTexts.IMail Mail => MailImpl.Instance;

    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        /// <summary>
        /// Node for the Admin section. It mixes one leaf string, Title, with one property per admin
        /// page, and each of those properties returns that page's own singleton in the same way the
        /// root returns its sections.
        /// </summary>
        public static readonly AdminImpl Instance = new AdminImpl();

        /// <summary>
        /// Each leaf text is a getter around a string literal, so the value is fixed when the code
        /// is built. Changing a translation means editing only the literal; the property name must
        /// stay exactly as the interface declares it.
        /// </summary>
        public string Title { get => "Administration"; }
        /// <summary>
        /// The underscores in names such as Api_App_Registrations come from the interface members
        /// being implemented. Renaming one here without changing the interface leaves that member
        /// unimplemented, and the build fails.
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
            /// <summary>
            /// Groups the texts of the API app registration page and of its add and edit dialog.
            /// Its two children sit one level below, and each has its own Instance.
            /// </summary>
            public static readonly Api_App_RegistrationsImpl Instance = new Api_App_RegistrationsImpl();

            public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IAdmin.IApi_App_Registrations.IPage Page => PageImpl.Instance;

            /// <summary>
            /// Several sections declare their own private DialogImpl, SnackbarImpl and so on. Name
            /// lookup inside each parent class finds that parent's nested class first, so
            /// Api_App_Registrations.Dialog and Boms.Dialog return different objects even though
            /// the class names are the same.
            /// </summary>
            private class DialogImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();

                /// <summary>
                /// Add_Title and Edit_Title are separate members, so the same dialog can show a
                /// different heading when it creates an entry and when it changes one.
                /// </summary>
                public string Add_Title { get => "Tilføj API App-registrering"; }
                public string Allowed_scopes { get => "Tilladte scopes"; }
                /// <summary>
                /// These two labels keep the English terms instead of Danish words. The alert texts
                /// below use the same terms, so the wording stays the same across the dialog.
                /// </summary>
                public string ClientId { get => "Client ID"; }
                public string ClientSecret { get => "Client Secret"; }
                public string Default_Authenticated_User { get => "Standardgodkendt bruger"; }
                public string Edit_Title { get => "Rediger API App-registrering"; }
                public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts Alerts => AlertsImpl.Instance;
                public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar Snackbar => SnackbarImpl.Instance;

                private class AlertsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts
                {
                    public static readonly AlertsImpl Instance = new AlertsImpl();

                    /// <summary>
                    /// The \n escape is part of the returned value, so this string carries an
                    /// embedded newline between its two sentences. The first sentence says a new
                    /// secret takes effect only after saving; the second warns that saving cuts off
                    /// everyone who uses the current secret.
                    /// </summary>
                    public string ClientSecretNeedsSave { get => "Ændringer skal gemmes for at den nye Client Secret kan træde i kraft.\nHvis du gør det, blokeres adgangen for alle, der bruger den aktuelle Client Secret."; }
                    /// <summary>
                    /// Together with RememberToCopy, this text says that a secret can be copied
                    /// only right after it is generated. For an existing registration, the text
                    /// tells the user to regenerate the secret before copying.
                    /// </summary>
                    public string RegenerateBeforeCopy { get => "Client Secret kan ikke kopieres fra en eksisterende appregistrering. Gendan Client Secret for at tillade kopiering."; }
                    public string RememberToCopy { get => "Husk at kopiere Client Secret til et sikkert sted. Det vil ikke være muligt at hente det igen efter at have lukket denne dialog."; }
                }

                private class SnackbarImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar
                {
                    public static readonly SnackbarImpl Instance = new SnackbarImpl();

                    /// <summary>
                    /// The snackbar messages keep the English noun phrase and add a Danish verb,
                    /// "oprettet" for creation and "opdateret" for an update. Each outcome
                    /// therefore has its own member instead of one shared text.
                    /// </summary>
                    public string AppRegistrationCreated { get => "API App Registration oprettet"; }
                    public string AppRegistrationUpdated { get => "API App Registration opdateret"; }
                }
            }

            private class PageImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IPage
            {
                public static readonly PageImpl Instance = new PageImpl();

                public string Title { get => "API app registreringer"; }
            }
        }

        private class BomsImpl : ILanguageTexts.IAdmin.IBoms
        {
            public static readonly BomsImpl Instance = new BomsImpl();

            /// <summary>
            /// The text explains that the order of the BOM list sets the order in which BOMs are
            /// shown in the configurator viewer.
            /// </summary>
            public string Info_for_empty_list { get => "Rækkefølgen af denne liste bestemmer visningsrækkefølgen i konfiguratorfremviseren"; }
            public string Title { get => "Styklister"; }
            /// <summary>
            /// BomsImpl holds both leaf strings and subsections. The interface decides which
            /// members are texts and which are further nodes, and this class follows that split.
            /// </summary>
            public ILanguageTexts.IAdmin.IBoms.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IAdmin.IBoms.IList List => ListImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();

                public string Include_in_download { get => "Inkluder i download"; }
                public string Include_in_viewer { get => "Inkluder i fremviser"; }
                public string Single_bom { get => "Stykliste"; }
                public string View_to_show { get => "Visning"; }
                /// <summary>
                /// The Alert, BomViews and ColumnDialog subsections are nested inside DialogImpl,
                /// so their texts are reached as Boms.Dialog.Alert and so on, not directly from
                /// Boms.
                /// </summary>
                public ILanguageTexts.IAdmin.IBoms.IDialog.IAlert Alert => AlertImpl.Instance;
                public ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews BomViews => BomViewsImpl.Instance;
                public ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog ColumnDialog => ColumnDialogImpl.Instance;

                private class AlertImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IAlert
                {
                    public static readonly AlertImpl Instance = new AlertImpl();

                    public string Cannot_change_default_bom { get => "Standardstyklisten kan ikke ændres"; }
                }

                private class BomViewsImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews
                {
                    public static readonly BomViewsImpl Instance = new BomViewsImpl();

                    /// <summary>
                    /// The three view options are listed from the widest to the narrowest: all
                    /// levels, only the first level, only parts.
                    /// </summary>
                    public string All_levels { get => "Alle niveauer"; }
                    public string First_level_only { get => "Kun første niveau"; }
                    public string Parts_only { get => "Kun dele"; }
                }

                private class ColumnDialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog
                {
                    public static readonly ColumnDialogImpl Instance = new ColumnDialogImpl();

                    /// <summary>
                    /// "iProperty" is kept untranslated in all three labels, and only the
                    /// surrounding words are Danish, so the term matches the name used elsewhere in
                    /// the product.
                    /// </summary>
                    public string Custom_iProperty_name { get => "Brugerdefineret iProperty-navn"; }
                    public string IProperty_name { get => "iProperty navn"; }
                    public string IProperty_set { get => "iProperty sæt"; }
                    public string Maximum_decimal_count { get => "Maksimalt antal decimaler"; }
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
                    /// This column label is the only member of the Columns node, so
                    /// Boms.List.Columns exists just to hold this one text.
                    /// </summary>
                    public string UseForWordOrExcelTemplates { get => "Bruges til Word/Excel skabeloner"; }
                }
            }
        }

        private class EmbeddingImpl : ILanguageTexts.IAdmin.IEmbedding
        {
            public static readonly EmbeddingImpl Instance = new EmbeddingImpl();

            public string Title { get => "Indlejring"; }
            public ILanguageTexts.IAdmin.IEmbedding.IDialog Dialog => DialogImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();

                /// <summary>
                /// Add_domain and Edit_domain carry only their own titles. The text field label the
                /// two dialogs share is in AddEditCommon, so it is defined once.
                /// </summary>
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain Add_domain => Add_domainImpl.Instance;
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon AddEditCommon => AddEditCommonImpl.Instance;
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain Delete_domain => Delete_domainImpl.Instance;
                public ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain Edit_domain => Edit_domainImpl.Instance;

                private class Add_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain
                {
                    public static readonly Add_domainImpl Instance = new Add_domainImpl();

                    public string Title { get => "Tilføj domæne"; }
                }

                private class AddEditCommonImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon
                {
                    public static readonly AddEditCommonImpl Instance = new AddEditCommonImpl();

                    /// <summary>
                    /// The label includes a sample web address, with its https scheme, inside the
                    /// translated string, so the example is shown exactly as written here.
                    /// </summary>
                    public string Domain_name_text_field_example { get => "Domænenavn (eksempel: https://mywebpage.com)"; }
                }

                private class Delete_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain
                {
                    public static readonly Delete_domainImpl Instance = new Delete_domainImpl();

                    public ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar Snackbar => SnackbarImpl.Instance;

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();

                        /// <summary>
                        /// "(r)" covers both singular and plural, so one message serves whether one
                        /// domain or several were deleted, and no count is inserted.
                        /// </summary>
                        public string Deleted_domain_success { get => "Domæne(r) slettet"; }
                    }
                }

                private class Edit_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain
                {
                    public static readonly Edit_domainImpl Instance = new Edit_domainImpl();

                    public string Title { get => "Rediger domæne"; }
                }
            }
        }

        private class ErrorLogImpl : ILanguageTexts.IAdmin.IErrorLog
        {
            public static readonly ErrorLogImpl Instance = new ErrorLogImpl();

            /// <summary>
            /// These two texts sit directly on the error log page. Dialog, Dropdown, ModelVersion
            /// and System each group the texts of one view of that log.
            /// </summary>
            public string NewErrors { get => "Nye fejl er opstået"; }
            public string Timestamp { get => "Fejl oprettelse tidsstempel"; }
            public ILanguageTexts.IAdmin.IErrorLog.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IAdmin.IErrorLog.IDropdown Dropdown => DropdownImpl.Instance;
            public ILanguageTexts.IAdmin.IErrorLog.IModelVersion ModelVersion => ModelVersionImpl.Instance;
            public ILanguageTexts.IAdmin.IErrorLog.ISystem System => SystemImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IErrorLog.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();

                /// <summary>
                /// The dialog has two timestamps: when the error was created and when the related
                /// model was created. Each needs its own label so the two are not confused.
                /// </summary>
                public string Error_Timestamp { get => "Fejl skabt"; }
                public string Link_To_Model { get => "Link til model"; }
                public string Model_TimeStamp { get => "Model skabt"; }
                public string Title { get => "Fejl"; }
            }

            private class DropdownImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown
            {
                public static readonly DropdownImpl Instance = new DropdownImpl();

                /// <summary>
                /// Dropdown.Title labels the error type selector. Its two choices, model view
                /// errors and system errors, come from the Types child below.
                /// </summary>
                public string Title { get => "Fejl type"; }
                public ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes Types => TypesImpl.Instance;

                private class TypesImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes
                {
                    public static readonly TypesImpl Instance = new TypesImpl();

                    public string Model_view_errors { get => "Modelvisnings fejl"; }
                    public string System_errors { get => "System fejl"; }
                }
            }

            private class ModelVersionImpl : ILanguageTexts.IAdmin.IErrorLog.IModelVersion
            {
                public static readonly ModelVersionImpl Instance = new ModelVersionImpl();

                public string Model_Name { get => "Model navn"; }
                public string Model_Version { get => "Model version"; }
                public string Operation { get => "Handling"; }
                /// <summary>
                /// The title speaks of the errors of all model versions. Model_Name, Model_Version
                /// and Operation are the matching column labels.
                /// </summary>
                public string Title { get => "Alle modelversioners fejl"; }
            }

            private class SystemImpl : ILanguageTexts.IAdmin.IErrorLog.ISystem
            {
                public static readonly SystemImpl Instance = new SystemImpl();

                public string Message { get => "Besked"; }
                /// <summary>
                /// The system error view needs only a message label and a title. It has no model
                /// columns, unlike ModelVersionImpl.
                /// </summary>
                public string Title { get => "Alle system fejl"; }
            }
        }

        private partial class FiletypesImpl : ILanguageTexts.IAdmin.IFiletypes
        {
            /// <summary>
            /// Entry node for the file type settings. It exposes one section per kind of output,
            /// namely assembly, BOM, drawings and Office templates, along with the shared dialog
            /// texts.
            /// </summary>
            public static readonly FiletypesImpl Instance = new FiletypesImpl();
            public string Title { get => "Filtyper"; }
            public ILanguageTexts.IAdmin.IFiletypes.IAssembly Assembly => AssemblyImpl.Instance;
            public ILanguageTexts.IAdmin.IFiletypes.IBOM BOM => BOMImpl.Instance;
            public ILanguageTexts.IAdmin.IFiletypes.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IAdmin.IFiletypes.IDrawings Drawings => DrawingsImpl.Instance;
            public ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates Microsoft_Excel_Templates => Microsoft_Excel_TemplatesImpl.Instance;
            public ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates Microsoft_Word_Templates => Microsoft_Word_TemplatesImpl.Instance;

            private class AssemblyImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly
            {
                public static readonly AssemblyImpl Instance = new AssemblyImpl();

                /// <summary>
                /// The Assembly section is titled with the Danish word for model, not assembly, so
                /// the displayed heading differs from the member name.
                /// </summary>
                public string Title { get => "Model"; }
                public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap Bitmap => BitmapImpl.Instance;
                public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG DXF_DWG => DXF_DWGImpl.Instance;

                private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap
                {
                    public static readonly BitmapImpl Instance = new BitmapImpl();

                    public string Background_Color { get => "Baggrundsfarve"; }
                    public string Format { get => "Format"; }
                    public string Height { get => "Højde"; }
                    public string View_Orientation { get => "Visningsretning"; }
                    public string Width { get => "Bredde"; }
                    /// <summary>
                    /// The warnings belong to the bitmap settings because each one limits which
                    /// background colours a given image format can hold.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings Warnings => WarningsImpl.Instance;

                    private class WarningsImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings
                    {
                        public static readonly WarningsImpl Instance = new WarningsImpl();

                        /// <summary>
                        /// Each format has its own warning: BMP allows only solid colours, GIF
                        /// allows solid or fully transparent ones, and JPEG only opaque ones.
                        /// </summary>
                        public string Bmp_background_color { get => "BMP understøtter kun solide baggrundsfarver."; }
                        public string Gif_background_color { get => "GIF understøtter kun solide eller fuldt gennemsigtige baggrundsfarver."; }
                        public string Jpeg_background_color { get => "JPEG understøtter kun dækkende baggrundsfarver."; }
                    }
                }

                private class DXF_DWGImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG
                {
                    public static readonly DXF_DWGImpl Instance = new DXF_DWGImpl();

                    /// <summary>
                    /// This is the same literal as Bitmap.Format. Each interface requires its own
                    /// member, so the text is repeated instead of shared.
                    /// </summary>
                    public string Format { get => "Format"; }
                }
            }

            private class BOMImpl : ILanguageTexts.IAdmin.IFiletypes.IBOM
            {
                public static readonly BOMImpl Instance = new BOMImpl();

                /// <summary>
                /// This title keeps the abbreviation "BOM", while the Boms admin page uses the
                /// Danish word "Styklister". The two sections therefore show different headings.
                /// </summary>
                public string Title { get => "BOM"; }
            }

            private partial class DialogImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog
            {
                /// <summary>
                /// This is the file types dialog node. It separates the texts shared by the add and
                /// edit dialogs from those of the delete dialog.
                /// </summary>
                public static readonly DialogImpl Instance = new DialogImpl();

                public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon AddEditFiletypeCommon => AddEditFiletypeCommonImpl.Instance;
                public ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete Delete => DeleteImpl.Instance;

                private partial class AddEditFiletypeCommonImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon
                {
                    /// <summary>
                    /// Texts used by both the add and edit file type dialogs. Next to three plain
                    /// labels, it exposes one subsection per output format and one for checkboxes.
                    /// </summary>
                    public static readonly AddEditFiletypeCommonImpl Instance = new AddEditFiletypeCommonImpl();

                    /// <summary>
                    /// Application_Protocol, Author and Source are plain labels that apply to every
                    /// file type. The format-specific texts sit in the BMP, PDF and STEP
                    /// subsections.
                    /// </summary>
                    public string Application_Protocol { get => "Applikationsprotokol"; }
                    public string Author { get => "Forfatter"; }
                    public string Source { get => "Kilde"; }
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP BMP => BMPImpl.Instance;
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox Checkbox => CheckboxImpl.Instance;
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF PDF => PDFImpl.Instance;
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP STEP => STEPImpl.Instance;
                }
            }
        }
    }
}
