/*
 * Supplies the Brazilian Portuguese wording for the configurator's user interface as a tree of
 * objects that mirrors the nested ILanguageTexts interfaces. The root object exposes four
 * sections, and each section, page, dialog or list node is a private nested class with its own
 * static readonly Instance. A property that leads to a deeper node reads that child's Instance,
 * while a leaf property returns a fixed string literal. A caller walks the tree with chained
 * reads, such as Admin.Boms.Dialog.BomViews.All_levels. Nothing here holds changing state, so the
 * reads can happen in any order and repeat freely.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_ptBR : ILanguageTexts
    {
        /// <summary>
        /// The object callers hold for this language; its four section properties below hand out
        /// the nested singletons, so this one reference reaches every text in the tree.
        /// </summary>
        public static readonly LanguageTexts_ptBR Instance = new LanguageTexts_ptBR();
        /// <summary>
        /// Each section property is expression-bodied, so it reads the child's static Instance on
        /// every access instead of copying it into a field of this object; the result is the same
        /// object each time because that Instance field is readonly.
        /// </summary>
        public ILanguageTexts.IAdmin Admin => AdminImpl.Instance;
        public ILanguageTexts.ICommon Common => CommonImpl.Instance;
        public ILanguageTexts.IConfigurator Configurator => ConfiguratorImpl.Instance;
        public ILanguageTexts.IMail Mail => MailImpl.Instance;

        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            /// <summary>
            /// The class is private, so outside code can reach this object only through the root's
            /// Admin property, typed as the interface.
            /// </summary>
            public static readonly AdminImpl Instance = new AdminImpl();
            
            /// <summary>
            /// Heading for the administration area as a whole; the fifteen properties that follow
            /// each lead to the node for one admin page or feature.
            /// </summary>
            public string Title => "Administração";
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
            /// <summary>
            /// Texts for managing API app registrations, split into the add/edit dialog and the
            /// page heading.
            /// </summary>
            private class Api_App_RegistrationsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations
            {
                public static readonly Api_App_RegistrationsImpl Instance = new Api_App_RegistrationsImpl();

                public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.IApi_App_Registrations.IPage Page => PageImpl.Instance;
                private class DialogImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog
                {
                    public static readonly DialogImpl Instance = new DialogImpl();

                    /// <summary>
                    /// Add_Title and Edit_Title are separate entries, so the dialog heading can
                    /// differ between creating a registration and changing one.
                    /// </summary>
                    public string Add_Title => "Adicionar registro de App de API";
                    public string Allowed_scopes => "Escopos permitidos";
                    public string ClientId => "ID Cliente";
                    /// <summary>
                    /// The label keeps the English term Client Secret, the same term the three
                    /// alert texts below use, so the field and its warnings match.
                    /// </summary>
                    public string ClientSecret => "Client Secret";
                    public string Default_Authenticated_User => "Usuário autenticado por padrão";
                    public string Edit_Title => "Editar registro do App API";
                    public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts Alerts => AlertsImpl.Instance;
                    public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar Snackbar => SnackbarImpl.Instance;
                    private class AlertsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts
                    {
                        public static readonly AlertsImpl Instance = new AlertsImpl();

                        /// <summary>
                        /// The \n escape puts a line break between the two sentences; whether it
                        /// shows as a break depends on how the alert renders whitespace.
                        /// </summary>
                        public string ClientSecretNeedsSave => "As alterações devem ser salvas para que o novo Client Secret entre em vigor.\nFazer isso irá bloquear o acesso para todos que usam o Client Secret atual.";
                        /// <summary>
                        /// These alerts are wording only; nothing in this class checks or enforces
                        /// the copy rule they describe.
                        /// </summary>
                        public string RegenerateBeforeCopy => "O Client Secret não pode ser copiado de um registro de App existente. Regenere o Client Secret para permitir a cópia.";
                        public string RememberToCopy => "Lembre-se de copiar o Client Secret para um local seguro. Não será possível recuperá-lo novamente após fechar este quadro de diálogo.";
                    }
                    private class SnackbarImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();

                        /// <summary>
                        /// The two confirmation texts pair with Add_Title and Edit_Title above: one
                        /// for a created registration, one for an updated one.
                        /// </summary>
                        public string AppRegistrationCreated => "Registro de API App criado";
                        public string AppRegistrationUpdated => "Registro de API App atualizado";
                    }
                }
                private class PageImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IPage
                {
                    public static readonly PageImpl Instance = new PageImpl();

                    public string Title => "Registro de API app";
                }
            }
            /// <summary>
            /// Texts for the bill of materials pages: a title, an informational line, and the nodes
            /// for the edit dialog and the list.
            /// </summary>
            private class BomsImpl : ILanguageTexts.IAdmin.IBoms
            {
                public static readonly BomsImpl Instance = new BomsImpl();

                /// <summary>
                /// The text tells the user that the order of this list sets the display order in
                /// the configurator viewer.
                /// </summary>
                public string Info_for_empty_list => "A ordem desta lista determina a ordem de exibição no visualizador do configurador";
                public string Title => "Lista de materiais";
                public ILanguageTexts.IAdmin.IBoms.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.IBoms.IList List => ListImpl.Instance;
                private class DialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog
                {
                    public static readonly DialogImpl Instance = new DialogImpl();

                    public string Include_in_download => "Incluir no download";
                    public string Include_in_viewer => "Incluir no visualizador";
                    /// <summary>
                    /// Same wording as Title above and as the BOM file-type title further down, but
                    /// each is its own literal, so one can be reworded without touching the others.
                    /// </summary>
                    public string Single_bom => "Lista de materiais";
                    /// <summary>
                    /// A shorter label than the property name suggests, just the word for view.
                    /// </summary>
                    public string View_to_show => "Vista";
                    public ILanguageTexts.IAdmin.IBoms.IDialog.IAlert Alert => AlertImpl.Instance;
                    public ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews BomViews => BomViewsImpl.Instance;
                    public ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog ColumnDialog => ColumnDialogImpl.Instance;
                    private class AlertImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IAlert
                    {
                        public static readonly AlertImpl Instance = new AlertImpl();

                        /// <summary>
                        /// Message for an attempt to change the default bill of materials.
                        /// </summary>
                        public string Cannot_change_default_bom => "A Lista de Materiais padrão não pode ser alterada";
                    }
                    private class BomViewsImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews
                    {
                        public static readonly BomViewsImpl Instance = new BomViewsImpl();

                        /// <summary>
                        /// Labels for three view choices: every level, the first level only, or
                        /// parts only.
                        /// </summary>
                        public string All_levels => "Todos os níveis";
                        public string First_level_only => "Primeiro nível somente";
                        public string Parts_only => "Somente peças";
                    }
                    private class ColumnDialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog
                    {
                        public static readonly ColumnDialogImpl Instance = new ColumnDialogImpl();

                        /// <summary>
                        /// The term iProperty is left untranslated in all three iProperty labels.
                        /// </summary>
                        public string Custom_iProperty_name => "Nome de iProperty personalizado";
                        public string IProperty_name => "Nome de iProperty";
                        public string IProperty_set => "Definir iProperty";
                        /// <summary>
                        /// Label for the setting that limits how many decimal places a column
                        /// shows.
                        /// </summary>
                        public string Maximum_decimal_count => "Contagem decimal máxima";
                    }
                }
                private class ListImpl : ILanguageTexts.IAdmin.IBoms.IList
                {
                    /// <summary>
                    /// The list node has no text of its own; it only leads to the column labels.
                    /// </summary>
                    public static readonly ListImpl Instance = new ListImpl();
                    public ILanguageTexts.IAdmin.IBoms.IList.IColumns Columns => ColumnsImpl.Instance;
                    private class ColumnsImpl : ILanguageTexts.IAdmin.IBoms.IList.IColumns
                    {
                        public static readonly ColumnsImpl Instance = new ColumnsImpl();
                        /// <summary>
                        /// Label for a column that marks an entry for use in Word or Excel
                        /// templates.
                        /// </summary>
                        public string UseForWordOrExcelTemplates => "Usar para modelos Word/Excel";
                    }
                }
            }
            /// <summary>
            /// Texts for embedding the configurator in other web pages: a page title and the domain
            /// dialogs.
            /// </summary>
            private class EmbeddingImpl : ILanguageTexts.IAdmin.IEmbedding
            {
                public static readonly EmbeddingImpl Instance = new EmbeddingImpl();

                public string Title => "Incorporar";
                public ILanguageTexts.IAdmin.IEmbedding.IDialog Dialog => DialogImpl.Instance;

                private class DialogImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog
                {
                    public static readonly DialogImpl Instance = new DialogImpl();

                    /// <summary>
                    /// Add, edit and delete each have a node, and AddEditCommon holds text that
                    /// both the add and edit dialogs show, so it is translated once.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain Add_domain => Add_domainImpl.Instance;
                    public ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon AddEditCommon => AddEditCommonImpl.Instance;
                    public ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain Delete_domain => Delete_domainImpl.Instance;
                    public ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain Edit_domain => Edit_domainImpl.Instance;
                    private class Add_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain
                    {
                        public static readonly Add_domainImpl Instance = new Add_domainImpl();

                        public string Title => "Adicionar domínio";
                    }
                    private class AddEditCommonImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon
                    {
                        public static readonly AddEditCommonImpl Instance = new AddEditCommonImpl();

                        /// <summary>
                        /// The example address inside the string is shown to the user as-is and is
                        /// not translated.
                        /// </summary>
                        public string Domain_name_text_field_example => "Nome do domínio (exemplo: https://mywebpage.com)";
                    }
                    private class Delete_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain
                    {
                        public static readonly Delete_domainImpl Instance = new Delete_domainImpl();

                        public ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar Snackbar => SnackbarImpl.Instance;
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();

                            /// <summary>
                            /// The (s) endings let one fixed string cover deleting one domain or
                            /// several, since the interface offers no count-based variant.
                            /// </summary>
                            public string Deleted_domain_success => "Domínio(s) excluído(s)";
                        }
                    }
                    private class Edit_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain
                    {
                        public static readonly Edit_domainImpl Instance = new Edit_domainImpl();

                        public string Title => "Editar domínio";
                    }
                }
            }
            /// <summary>
            /// Texts for the error log: a notice, a timestamp label, the detail dialog, the type
            /// dropdown and the two error lists.
            /// </summary>
            private class ErrorLogImpl : ILanguageTexts.IAdmin.IErrorLog
            {
                public static readonly ErrorLogImpl Instance = new ErrorLogImpl();

                /// <summary>
                /// Like the domain message, the (s) and (ram) endings cover singular and plural in
                /// one fixed string.
                /// </summary>
                public string NewErrors => "Novo(s) erro(s) apareceu(ram)";
                /// <summary>
                /// The longer timestamp label; the detail dialog uses its own shorter
                /// Error_Timestamp text.
                /// </summary>
                public string Timestamp => "Carimbo de tempo de criação de erro";
                public ILanguageTexts.IAdmin.IErrorLog.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.IErrorLog.IDropdown Dropdown => DropdownImpl.Instance;
                public ILanguageTexts.IAdmin.IErrorLog.IModelVersion ModelVersion => ModelVersionImpl.Instance;
                public ILanguageTexts.IAdmin.IErrorLog.ISystem System => SystemImpl.Instance;
                private class DialogImpl : ILanguageTexts.IAdmin.IErrorLog.IDialog
                {
                    public static readonly DialogImpl Instance = new DialogImpl();

                    public string Error_Timestamp => "Erro criado";
                    public string Link_To_Model => "Link para o modelo";
                    public string Model_TimeStamp => "Modelo criado";
                    public string Title => "Erro";
                }
                private class DropdownImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown
                {
                    public static readonly DropdownImpl Instance = new DropdownImpl();

                    /// <summary>
                    /// Heading for the dropdown that picks which kind of errors to list.
                    /// </summary>
                    public string Title => "Tipo de erro";
                    public ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes Types => TypesImpl.Instance;
                    /// <summary>
                    /// Two options for the dropdown; the ModelVersion and System nodes below carry
                    /// the titles and column labels for the matching lists.
                    /// </summary>
                    private class TypesImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes
                    {
                        public static readonly TypesImpl Instance = new TypesImpl();

                        public string Model_view_errors => "Erros de visualização do modelo";
                        public string System_errors => "Erros de sistema";
                    }
                }
                private class ModelVersionImpl : ILanguageTexts.IAdmin.IErrorLog.IModelVersion
                {
                    public static readonly ModelVersionImpl Instance = new ModelVersionImpl();

                    /// <summary>
                    /// Column labels for the model version error list, naming the model, its
                    /// version and the operation involved.
                    /// </summary>
                    public string Model_Name => "Nome do modelo";
                    public string Model_Version => "Versão do modelo";
                    public string Operation => "Operação";
                    public string Title => "Todos os erros de versão do modelo";
                }
                private class SystemImpl : ILanguageTexts.IAdmin.IErrorLog.ISystem
                {
                    public static readonly SystemImpl Instance = new SystemImpl();

                    /// <summary>
                    /// The system error list needs only a message column label and a title.
                    /// </summary>
                    public string Message => "Mensagem";
                    public string Title => "Todos os erros de sistema";
                }
            }
            private partial class FiletypesImpl : ILanguageTexts.IAdmin.IFiletypes
            {
                /// <summary>
                /// Texts for the file types area, with six nodes beneath it for assemblies, bills
                /// of materials, the dialog, drawings and the Excel and Word templates.
                /// </summary>
                public static readonly FiletypesImpl Instance = new FiletypesImpl();

                public string Title => "Tipos de arquivos";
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
                    /// The assembly section's title uses the word for model.
                    /// </summary>
                    public string Title => "Modelo";
                    public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap Bitmap => BitmapImpl.Instance;
                    public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG DXF_DWG => DXF_DWGImpl.Instance;
                    /// <summary>
                    /// Labels for bitmap output settings: size, background color, format and view
                    /// orientation.
                    /// </summary>
                    private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap
                    {
                        public static readonly BitmapImpl Instance = new BitmapImpl();

                        public string Background_Color => "Cor de fundo";
                        public string Format => "Formato";
                        public string Height => "Altura";
                        public string View_Orientation => "Orientação da vista";
                        public string Width => "Largura";
                        public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings Warnings => WarningsImpl.Instance;
                        private class WarningsImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings
                        {
                            public static readonly WarningsImpl Instance = new WarningsImpl();

                            /// <summary>
                            /// One warning per format about background color: BMP and JPEG accept
                            /// only solid colors, while GIF also accepts a fully transparent
                            /// background.
                            /// </summary>
                            public string Bmp_background_color => "O BMP suporta apenas cores de fundo sólidas";
                            public string Gif_background_color => "O GIF suporta apenas cores de fundo sólidas ou totalmente transparentes.";
                            public string Jpeg_background_color => "JPEG suporta apenas cores de fundo sólidas.";
                        }
                    }
                    private class DXF_DWGImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG
                    {
                        public static readonly DXF_DWGImpl Instance = new DXF_DWGImpl();

                        /// <summary>
                        /// Same word as the bitmap Format label, kept as a separate entry so the
                        /// two can differ.
                        /// </summary>
                        public string Format => "Formato";
                    }
                }
                private class BOMImpl : ILanguageTexts.IAdmin.IFiletypes.IBOM
                {
                    public static readonly BOMImpl Instance = new BOMImpl();
                    /// <summary>
                    /// Same wording as the bill of materials page title, kept as its own literal.
                    /// </summary>
                    public string Title => "Lista de materiais";
                }
                private partial class DialogImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog
                {
                    public static readonly DialogImpl Instance = new DialogImpl();

                    /// <summary>
                    /// Text shared by the add and edit file-type dialogs sits under
                    /// AddEditFiletypeCommon, apart from the delete dialog's node.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon AddEditFiletypeCommon => AddEditFiletypeCommonImpl.Instance;

                    public ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete Delete => DeleteImpl.Instance;
                    private partial class AddEditFiletypeCommonImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon
                    {
                        /// <summary>
                        /// Field labels that both the add and edit file-type dialogs show.
                        /// </summary>
                        public string Application_Protocol => "Protocolo de aplicação";
                        public string Author => "Autor";
                        public string Source => "Origem";
                        /// <summary>
                        /// The four properties after the shared labels lead to nodes for BMP, PDF
                        /// and STEP output and for checkbox texts.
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
}
