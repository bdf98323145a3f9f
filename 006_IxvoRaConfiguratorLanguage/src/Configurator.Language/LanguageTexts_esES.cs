/*
 * Supplies the Spanish texts for the ILanguageTexts tree. A public root object exposes the
 * sections (Admin, Common, Configurator, Mail), sections expose sub-sections, and the leaves are
 * string properties that return fixed Spanish literals. Below the root, the nodes are private
 * nested classes that implement their interfaces explicitly and are reached through a shared
 * static Instance. Callers therefore get a text by walking interface properties from
 * LanguageTexts_esES.Instance, for example Instance.Admin.Boms.Dialog.Include_in_viewer. No class
 * here keeps mutable state, so no call order is needed, and repeated reads return the same objects
 * and strings.
 */
namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_esES : ILanguageTexts
{
    /// <summary>
    /// Entry point for the Spanish texts. The section properties return shared nested singletons
    /// rather than fields of this object, so any LanguageTexts_esES object hands out the same
    /// section objects.
    /// </summary>
    public static readonly LanguageTexts_esES Instance = new();

    /// <summary>
    /// These four section properties are public members, not explicit implementations, so they can
    /// be called on LanguageTexts_esES directly as well as through ILanguageTexts. The nested
    /// classes implement their interfaces explicitly, so their members are reachable only through
    /// the interface type.
    /// </summary>
    public ILanguageTexts.IAdmin Admin => AdminImpl.Instance;

    public ILanguageTexts.ICommon Common => CommonImpl.Instance;

    public ILanguageTexts.IConfigurator Configurator => ConfiguratorImpl.Instance;

    public ILanguageTexts.IMail Mail => MailImpl.Instance;

    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        /// <summary>
        /// Created once by the static initializer and returned by the Admin property on every
        /// access, so each caller shares one stateless object.
        /// </summary>
        public static readonly AdminImpl Instance = new();

        /// <summary>
        /// Title is the only leaf text on this node; the other members route to sub-section
        /// singletons. Because of explicit implementation, every member added to
        /// ILanguageTexts.IAdmin must also get a matching member here, or the class fails to
        /// compile.
        /// </summary>
        string ILanguageTexts.IAdmin.Title => "Administración";

        ILanguageTexts.IAdmin.IApi_App_Registrations ILanguageTexts.IAdmin.Api_App_Registrations => Api_App_RegistrationsImpl.Instance;

        ILanguageTexts.IAdmin.IBoms ILanguageTexts.IAdmin.Boms => BomsImpl.Instance;

        ILanguageTexts.IAdmin.IEmbedding ILanguageTexts.IAdmin.Embedding => EmbeddingImpl.Instance;

        ILanguageTexts.IAdmin.IErrorLog ILanguageTexts.IAdmin.ErrorLog => ErrorLogImpl.Instance;

        ILanguageTexts.IAdmin.IFiletypes ILanguageTexts.IAdmin.Filetypes => FiletypesImpl.Instance;

        ILanguageTexts.IAdmin.IModel_Access_Policies ILanguageTexts.IAdmin.Model_Access_Policies => Model_Access_PoliciesImpl.Instance;

        ILanguageTexts.IAdmin.IModelFilterTags ILanguageTexts.IAdmin.ModelFilterTags => ModelFilterTagsImpl.Instance;

        ILanguageTexts.IAdmin.IModels ILanguageTexts.IAdmin.Models => ModelsImpl.Instance;

        ILanguageTexts.IAdmin.IRequest_For_Quote ILanguageTexts.IAdmin.Request_For_Quote => Request_For_QuoteImpl.Instance;

        ILanguageTexts.IAdmin.ISettings ILanguageTexts.IAdmin.Settings => SettingsImpl.Instance;

        ILanguageTexts.IAdmin.ISideMenu ILanguageTexts.IAdmin.SideMenu => SideMenuImpl.Instance;

        ILanguageTexts.IAdmin.ISites ILanguageTexts.IAdmin.Sites => SitesImpl.Instance;

        ILanguageTexts.IAdmin.IStatistics ILanguageTexts.IAdmin.Statistics => StatisticsImpl.Instance;

        ILanguageTexts.IAdmin.IUser_Groups ILanguageTexts.IAdmin.User_Groups => User_GroupsImpl.Instance;

        ILanguageTexts.IAdmin.IUsers ILanguageTexts.IAdmin.Users => UsersImpl.Instance;

        /// <summary>
        /// Splits the API app registration texts into a dialog group and a page group. Each group
        /// is its own singleton, reached only through the two routing properties below.
        /// </summary>
        private class Api_App_RegistrationsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations
        {
            public static readonly Api_App_RegistrationsImpl Instance = new();

            ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog ILanguageTexts.IAdmin.IApi_App_Registrations.Dialog => DialogImpl.Instance;

            ILanguageTexts.IAdmin.IApi_App_Registrations.IPage ILanguageTexts.IAdmin.IApi_App_Registrations.Page => PageImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog
            {
                public static readonly DialogImpl Instance = new();

                /// <summary>
                /// The add and edit titles are separate literals, so the dialog can show different
                /// wording per mode without string formatting.
                /// </summary>
                string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.Add_Title => "Añadir registro app API";

                string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.Allowed_scopes => "Alcances permitidos";

                string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ClientId => "ID cliente";

                string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ClientSecret => "Secreto de cliente";

                string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.Default_Authenticated_User => "Usuario autentificado por defecto";

                string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.Edit_Title => "Editar registro app API";

                ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.Alerts => AlertsImpl.Instance;

                ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.Snackbar => SnackbarImpl.Instance;

                /// <summary>
                /// Alert texts about the client secret. The three messages cover an unsaved
                /// regenerated secret, copying from an existing registration, and copying before
                /// the dialog closes.
                /// </summary>
                private class AlertsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts
                {
                    public static readonly AlertsImpl Instance = new();

                    /// <summary>
                    /// The \n is a real line break inside the literal. The two sentences appear on
                    /// separate lines only where the display keeps newlines, so keep the escape
                    /// when editing the text.
                    /// </summary>
                    string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts.ClientSecretNeedsSave => "Los cambios se deben guardar para que el Secreto de cliente se haga efectivo.\nDe este modo se bloqueará el acceso para todos los que usan el Secreto de cliente actual.";

                    string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts.RegenerateBeforeCopy => "El Secreto de cliente no se puede copiar desde un registro de app existente. Regenerar el Secreto de cliente para permitir el copiado.";

                    string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts.RememberToCopy => "Recuerde copiar el Secreto de cliente a una ubicación segura. No será posible recuperarlo de nuevo después de cerrar este diálogo.";
                }

                /// <summary>
                /// Confirmation texts for creating and for updating a registration. They are two
                /// fixed strings rather than one string with a placeholder.
                /// </summary>
                private class SnackbarImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar
                {
                    public static readonly SnackbarImpl Instance = new();

                    string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar.AppRegistrationCreated => "Registro de app API creado";

                    string ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar.AppRegistrationUpdated => "Registro de app API actualizado";
                }
            }

            private class PageImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IPage
            {
                public static readonly PageImpl Instance = new();

                string ILanguageTexts.IAdmin.IApi_App_Registrations.IPage.Title => "Registros de app API";
            }
        }

        /// <summary>
        /// Holds the BOM admin texts. It has two direct leaves plus routes to the dialog and list
        /// groups.
        /// </summary>
        private class BomsImpl : ILanguageTexts.IAdmin.IBoms
        {
            public static readonly BomsImpl Instance = new();

            /// <summary>
            /// The text explains that the order of the list sets the display order in the viewer.
            /// It is a plain sentence with no count or name filled in.
            /// </summary>
            string ILanguageTexts.IAdmin.IBoms.Info_for_empty_list => "El orden de esta lista determina el orden de visualización en el visor del Configurator.";

            string ILanguageTexts.IAdmin.IBoms.Title => "Lista de materiales";

            ILanguageTexts.IAdmin.IBoms.IDialog ILanguageTexts.IAdmin.IBoms.Dialog => DialogImpl.Instance;

            ILanguageTexts.IAdmin.IBoms.IList ILanguageTexts.IAdmin.IBoms.List => ListImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog
            {
                public static readonly DialogImpl Instance = new();

                string ILanguageTexts.IAdmin.IBoms.IDialog.Include_in_download => "Incluir en descarga";

                string ILanguageTexts.IAdmin.IBoms.IDialog.Include_in_viewer => "Incluir en visor";

                /// <summary>
                /// This is the same literal as the Boms Title above, but the two are separate
                /// members. Changing one leaves the other unchanged.
                /// </summary>
                string ILanguageTexts.IAdmin.IBoms.IDialog.Single_bom => "Lista de materiales";

                string ILanguageTexts.IAdmin.IBoms.IDialog.View_to_show => "Vista";

                ILanguageTexts.IAdmin.IBoms.IDialog.IAlert ILanguageTexts.IAdmin.IBoms.IDialog.Alert => AlertImpl.Instance;

                ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews ILanguageTexts.IAdmin.IBoms.IDialog.BomViews => BomViewsImpl.Instance;

                ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog ILanguageTexts.IAdmin.IBoms.IDialog.ColumnDialog => ColumnDialogImpl.Instance;

                private class AlertImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IAlert
                {
                    public static readonly AlertImpl Instance = new();

                    string ILanguageTexts.IAdmin.IBoms.IDialog.IAlert.Cannot_change_default_bom => "La lista de materiales no se puede cambiar";
                }

                /// <summary>
                /// Labels for the three ways a BOM view can be limited: all levels, first level
                /// only, or parts only.
                /// </summary>
                private class BomViewsImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews
                {
                    public static readonly BomViewsImpl Instance = new();

                    string ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews.All_levels => "Todos los niveles";

                    string ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews.First_level_only => "Primer nivel solo";

                    string ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews.Parts_only => "Piezas solo";
                }

                private class ColumnDialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog
                {
                    public static readonly ColumnDialogImpl Instance = new();

                    /// <summary>
                    /// The term iProperty is kept untranslated in all three column labels, so it
                    /// matches the property names the user types.
                    /// </summary>
                    string ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog.Custom_iProperty_name => "Nombre de iProperty personalizado";

                    string ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog.IProperty_name => "Nombre de iProperty";

                    string ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog.IProperty_set => "Conjunto iProperty";

                    /// <summary>
                    /// Label for the field that caps how many decimals a column shows.
                    /// </summary>
                    string ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog.Maximum_decimal_count => "Conteo decimal máximo";
                }
            }

            /// <summary>
            /// Only routes to the column texts; the list node has no leaf strings of its own.
            /// </summary>
            private class ListImpl : ILanguageTexts.IAdmin.IBoms.IList
            {
                public static readonly ListImpl Instance = new();

                ILanguageTexts.IAdmin.IBoms.IList.IColumns ILanguageTexts.IAdmin.IBoms.IList.Columns => ColumnsImpl.Instance;

                private class ColumnsImpl : ILanguageTexts.IAdmin.IBoms.IList.IColumns
                {
                    public static readonly ColumnsImpl Instance = new();

                    /// <summary>
                    /// The slash joins both template kinds into one label, so one flag covers Word
                    /// and Excel templates alike.
                    /// </summary>
                    string ILanguageTexts.IAdmin.IBoms.IList.IColumns.UseForWordOrExcelTemplates => "Usar para plantillas Word/Excel";
                }
            }
        }

        /// <summary>
        /// Embedding texts. The page title is a leaf here, and all the domain dialogs sit under
        /// Dialog.
        /// </summary>
        private class EmbeddingImpl : ILanguageTexts.IAdmin.IEmbedding
        {
            public static readonly EmbeddingImpl Instance = new();

            string ILanguageTexts.IAdmin.IEmbedding.Title => "Incrustación";

            ILanguageTexts.IAdmin.IEmbedding.IDialog ILanguageTexts.IAdmin.IEmbedding.Dialog => DialogImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog
            {
                public static readonly DialogImpl Instance = new();

                ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain ILanguageTexts.IAdmin.IEmbedding.IDialog.Add_domain => Add_domainImpl.Instance;

                /// <summary>
                /// Holds text not tied to either the add or the edit dialog. The Add_domain and
                /// Edit_domain nodes below carry only their titles.
                /// </summary>
                ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon ILanguageTexts.IAdmin.IEmbedding.IDialog.AddEditCommon => AddEditCommonImpl.Instance;

                ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain ILanguageTexts.IAdmin.IEmbedding.IDialog.Delete_domain => Delete_domainImpl.Instance;

                ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain ILanguageTexts.IAdmin.IEmbedding.IDialog.Edit_domain => Edit_domainImpl.Instance;

                private class Add_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain
                {
                    public static readonly Add_domainImpl Instance = new();

                    string ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain.Title => "Añadir dominio";
                }

                private class AddEditCommonImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon
                {
                    public static readonly AddEditCommonImpl Instance = new();

                    string ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon.Domain_name_text_field_example => "Nombre de dominio (ejemplo: https://mywebpage.com)";
                }

                private class Delete_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain
                {
                    public static readonly Delete_domainImpl Instance = new();

                    ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.Snackbar => SnackbarImpl.Instance;

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();

                        /// <summary>
                        /// The (s) forms let one fixed string cover deleting one domain or several,
                        /// since no count is filled into the text.
                        /// </summary>
                        string ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar.Deleted_domain_success => "Dominio(s) borrado(s)";
                    }
                }

                private class Edit_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain
                {
                    public static readonly Edit_domainImpl Instance = new();

                    string ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain.Title => "Editar dominio";
                }
            }
        }

        private class ErrorLogImpl : ILanguageTexts.IAdmin.IErrorLog
        {
            public static readonly ErrorLogImpl Instance = new();

            /// <summary>
            /// Uses the same (s) pattern, so a single literal reads correctly for one new error or
            /// many.
            /// </summary>
            string ILanguageTexts.IAdmin.IErrorLog.NewErrors => "Ha(n) aparecido nuevo(s) error(es)";

            /// <summary>
            /// The list column says error creation timestamp. The dialog's Error_Timestamp below
            /// uses the shorter "Error creado", so the same value gets different wording in the two
            /// places.
            /// </summary>
            string ILanguageTexts.IAdmin.IErrorLog.Timestamp => "Sello de tiempo de creación de error";

            ILanguageTexts.IAdmin.IErrorLog.IDialog ILanguageTexts.IAdmin.IErrorLog.Dialog => DialogImpl.Instance;

            ILanguageTexts.IAdmin.IErrorLog.IDropdown ILanguageTexts.IAdmin.IErrorLog.Dropdown => DropdownImpl.Instance;

            /// <summary>
            /// The ModelVersion and System groups parallel the two type texts in the dropdown,
            /// model view errors and system errors, each with its own title and columns.
            /// </summary>
            ILanguageTexts.IAdmin.IErrorLog.IModelVersion ILanguageTexts.IAdmin.IErrorLog.ModelVersion => ModelVersionImpl.Instance;

            ILanguageTexts.IAdmin.IErrorLog.ISystem ILanguageTexts.IAdmin.IErrorLog.System => SystemImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IErrorLog.IDialog
            {
                public static readonly DialogImpl Instance = new();

                /// <summary>
                /// The error time and the model time are labelled separately, so the dialog can
                /// show both creation moments side by side.
                /// </summary>
                string ILanguageTexts.IAdmin.IErrorLog.IDialog.Error_Timestamp => "Error creado";

                string ILanguageTexts.IAdmin.IErrorLog.IDialog.Link_To_Model => "Enlace a modelo";

                string ILanguageTexts.IAdmin.IErrorLog.IDialog.Model_TimeStamp => "Modelo creado";

                string ILanguageTexts.IAdmin.IErrorLog.IDialog.Title => "Error";
            }

            private class DropdownImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown
            {
                public static readonly DropdownImpl Instance = new();

                /// <summary>
                /// The dropdown title is a leaf next to the Types route, so the label and its
                /// options live in one node.
                /// </summary>
                string ILanguageTexts.IAdmin.IErrorLog.IDropdown.Title => "Tipo de error";

                ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes ILanguageTexts.IAdmin.IErrorLog.IDropdown.Types => TypesImpl.Instance;

                private class TypesImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes
                {
                    public static readonly TypesImpl Instance = new();

                    string ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes.Model_view_errors => "Errores de vista de modelo";

                    string ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes.System_errors => "Errores de sistema";
                }
            }

            private class ModelVersionImpl : ILanguageTexts.IAdmin.IErrorLog.IModelVersion
            {
                public static readonly ModelVersionImpl Instance = new();

                /// <summary>
                /// Column labels for model version errors. They name the model, its version and the
                /// operation involved.
                /// </summary>
                string ILanguageTexts.IAdmin.IErrorLog.IModelVersion.Model_Name => "Nombre de modelo";

                string ILanguageTexts.IAdmin.IErrorLog.IModelVersion.Model_Version => "Versión de modelo";

                string ILanguageTexts.IAdmin.IErrorLog.IModelVersion.Operation => "Operación";

                string ILanguageTexts.IAdmin.IErrorLog.IModelVersion.Title => "Todos los errores de versión de modelo";
            }

            private class SystemImpl : ILanguageTexts.IAdmin.IErrorLog.ISystem
            {
                public static readonly SystemImpl Instance = new();

                /// <summary>
                /// The system error group has just a message column and a title, fewer than the
                /// model version group.
                /// </summary>
                string ILanguageTexts.IAdmin.IErrorLog.ISystem.Message => "Mensaje";

                string ILanguageTexts.IAdmin.IErrorLog.ISystem.Title => "Todos los errores de sistema";
            }
        }

        private partial class FiletypesImpl : ILanguageTexts.IAdmin.IFiletypes
        {
            /// <summary>
            /// Shared singleton for the file type texts. It routes to one group per file kind plus
            /// a dialog group.
            /// </summary>
            public static readonly FiletypesImpl Instance = new();

            string ILanguageTexts.IAdmin.IFiletypes.Title => "Tipos de archivo";

            ILanguageTexts.IAdmin.IFiletypes.IAssembly ILanguageTexts.IAdmin.IFiletypes.Assembly => AssemblyImpl.Instance;

            ILanguageTexts.IAdmin.IFiletypes.IBOM ILanguageTexts.IAdmin.IFiletypes.BOM => BOMImpl.Instance;

            ILanguageTexts.IAdmin.IFiletypes.IDialog ILanguageTexts.IAdmin.IFiletypes.Dialog => DialogImpl.Instance;

            ILanguageTexts.IAdmin.IFiletypes.IDrawings ILanguageTexts.IAdmin.IFiletypes.Drawings => DrawingsImpl.Instance;

            ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates ILanguageTexts.IAdmin.IFiletypes.Microsoft_Excel_Templates => Microsoft_Excel_TemplatesImpl.Instance;

            ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates ILanguageTexts.IAdmin.IFiletypes.Microsoft_Word_Templates => Microsoft_Word_TemplatesImpl.Instance;

            private class AssemblyImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly
            {
                public static readonly AssemblyImpl Instance = new();

                /// <summary>
                /// The Assembly group is titled "Modelo" (model), not a literal rendering of the
                /// member name.
                /// </summary>
                string ILanguageTexts.IAdmin.IFiletypes.IAssembly.Title => "Modelo";

                ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap ILanguageTexts.IAdmin.IFiletypes.IAssembly.Bitmap => BitmapImpl.Instance;

                ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG ILanguageTexts.IAdmin.IFiletypes.IAssembly.DXF_DWG => DXF_DWGImpl.Instance;

                private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap
                {
                    public static readonly BitmapImpl Instance = new();

                    /// <summary>
                    /// Labels for the bitmap export settings: background colour, format, height,
                    /// view orientation and width.
                    /// </summary>
                    string ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.Background_Color => "Color de fondo";

                    string ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.Format => "Formato";

                    string ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.Height=> "Altura";

                    string ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.View_Orientation => "Orientación de vista";

                    string ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.Width => "Ancho";

                    /// <summary>
                    /// Routes to the format-specific warnings about which background colours each
                    /// image format can carry.
                    /// </summary>
                    ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.Warnings => WarningsImpl.Instance;

                    private class WarningsImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings
                    {
                        public static readonly WarningsImpl Instance = new();

                        /// <summary>
                        /// BMP and JPEG accept only solid backgrounds, while GIF also accepts a
                        /// fully transparent one. Each limit is a separate fixed sentence.
                        /// </summary>
                        string ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings.Bmp_background_color => "BMP solo es compatible con colores de fondo sólidos.";

                        string ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings.Gif_background_color => "GIF solo es compatible con colores de fondo sólidos o totalmente transparentes.";

                        string ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings.Jpeg_background_color => "JPEG solo es compatible con colores de fondo sólidos.";
                    }
                }

                private class DXF_DWGImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG
                {
                    public static readonly DXF_DWGImpl Instance = new();

                    /// <summary>
                    /// Shares the literal "Formato" with the bitmap Format, but it is a separate
                    /// member, so the two can differ.
                    /// </summary>
                    string ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG.Format => "Formato";
                }
            }

            private class BOMImpl : ILanguageTexts.IAdmin.IFiletypes.IBOM
            {
                public static readonly BOMImpl Instance = new();

                /// <summary>
                /// The BOM file type title is plural ("Listas"), while the Boms admin title above
                /// is singular.
                /// </summary>
                string ILanguageTexts.IAdmin.IFiletypes.IBOM.Title => "Listas de materiales";
            }

            private partial class DialogImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog
            {
                /// <summary>
                /// Shared singleton for the file type dialogs. It routes to the texts shared by add
                /// and edit and to the delete texts.
                /// </summary>
                public static readonly DialogImpl Instance = new();

                ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon ILanguageTexts.IAdmin.IFiletypes.IDialog.AddEditFiletypeCommon => AddEditFiletypeCommonImpl.Instance;

                ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete ILanguageTexts.IAdmin.IFiletypes.IDialog.Delete => DeleteImpl.Instance;

                private partial class AddEditFiletypeCommonImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon
                {
                    public static readonly AddEditFiletypeCommonImpl Instance = new();

                    /// <summary>
                    /// Three general field labels used for any file type in the add and edit
                    /// dialogs.
                    /// </summary>
                    string ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.Application_Protocol => "Protocolo de aplicación";

                    string ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.Author => "Autor";

                    string ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.Source => "Origen";

                    /// <summary>
                    /// The BMP, Checkbox, PDF and STEP members each route to their own sub-node, so
                    /// each format keeps its own set of labels.
                    /// </summary>
                    ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.BMP => BMPImpl.Instance;

                    ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.Checkbox => CheckboxImpl.Instance;

                    ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.PDF => PDFImpl.Instance;

                    ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.STEP => STEPImpl.Instance;

                    private partial class BMPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP
                    {
                        /// <summary>
                        /// DPI stays untranslated as a unit abbreviation, and only the verb is in
                        /// Spanish.
                        /// </summary>
                        string ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP.Rasterize_DPI => "Rasterizar DPI";
                    }
                }
            }
        }
    }
}
