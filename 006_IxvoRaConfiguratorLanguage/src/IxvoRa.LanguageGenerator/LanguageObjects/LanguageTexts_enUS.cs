/*
 * Supplies the US English interface texts for the configurator as a tree of stateless singleton
 * objects. LanguageTexts_enUS.Instance is the root, and each section property returns the static
 * Instance of a private nested class. Each nested class either hands out further sections or
 * returns a fixed string literal, so Instance.Admin.Boms.Dialog.Single_bom passes through
 * AdminImpl, BomsImpl and its DialogImpl before yielding "Bill of Materials". Below the root,
 * members are explicit interface implementations, so they are reached only through the
 * ILanguageTexts interface types. The using static directive lets those nested interfaces be
 * written as IAdmin and the like without qualifying them.
 */
using static IxvoRa.Configurator.Language.ILanguageTexts;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_enUS : ILanguageTexts
    {
        /// <summary>
        /// The root singleton, created once during type initialization; its members here only
        /// forward to other singletons, so every caller can share this one object instead of
        /// constructing copies.
        /// </summary>
        public static readonly LanguageTexts_enUS Instance = new();
        /// <summary>
        /// These section properties are public, implicit implementations, so they can be called on
        /// LanguageTexts_enUS directly as well as through ILanguageTexts; Admin hands back
        /// AdminImpl.Instance typed as IAdmin, which is what makes the explicit members further
        /// down reachable.
        /// </summary>
        public IAdmin Admin => AdminImpl.Instance;
        public ICommon Common => CommonImpl.Instance;
        public IConfigurator Configurator => ConfiguratorImpl.Instance;
        public IMail Mail => MailImpl.Instance;

        private partial class AdminImpl : IAdmin
        {
            /// <summary>
            /// AdminImpl's singleton; because every member below is an explicit IAdmin
            /// implementation, the object is usable only through the IAdmin reference the Admin
            /// property returns.
            /// </summary>
            public static readonly AdminImpl Instance = new();
            /// <summary>
            /// Each section getter returns the Instance of the class of the same name nested inside
            /// AdminImpl; nested class names are scoped to their container, so the DialogImpl
            /// classes under Api_App_Registrations, Boms, Embedding, ErrorLog and Filetypes are
            /// distinct types, and moving one changes which singleton a getter resolves to.
            /// </summary>
            IAdmin.IApi_App_Registrations IAdmin.Api_App_Registrations => Api_App_RegistrationsImpl.Instance;
            IAdmin.IBoms IAdmin.Boms => BomsImpl.Instance;
            IAdmin.IEmbedding IAdmin.Embedding => EmbeddingImpl.Instance;
            IAdmin.IErrorLog IAdmin.ErrorLog => ErrorLogImpl.Instance;
            IAdmin.IFiletypes IAdmin.Filetypes => FiletypesImpl.Instance;
            IAdmin.IModel_Access_Policies IAdmin.Model_Access_Policies => Model_Access_PoliciesImpl.Instance;
            IAdmin.IModelFilterTags IAdmin.ModelFilterTags => ModelFilterTagsImpl.Instance;
            IAdmin.IModels IAdmin.Models => ModelsImpl.Instance;
            IAdmin.IRequest_For_Quote IAdmin.Request_For_Quote => Request_For_QuoteImpl.Instance;
            IAdmin.ISettings IAdmin.Settings => SettingsImpl.Instance;
            IAdmin.ISideMenu IAdmin.SideMenu => SideMenuImpl.Instance;
            IAdmin.ISites IAdmin.Sites => SitesImpl.Instance;
            IAdmin.IStatistics IAdmin.Statistics => StatisticsImpl.Instance;
            IAdmin.IUser_Groups IAdmin.User_Groups => User_GroupsImpl.Instance;
            IAdmin.IUsers IAdmin.Users => UsersImpl.Instance;
            string IAdmin.Title => "Administration";
            private class Api_App_RegistrationsImpl : IAdmin.IApi_App_Registrations
            {
                /// <summary>
                /// Same pattern one level down: a stateless singleton whose two getters select the
                /// Dialog and Page sub-sections.
                /// </summary>
                public static readonly Api_App_RegistrationsImpl Instance = new();
                IAdmin.IApi_App_Registrations.IDialog IAdmin.IApi_App_Registrations.Dialog => DialogImpl.Instance;
                IAdmin.IApi_App_Registrations.IPage IAdmin.IApi_App_Registrations.Page => PageImpl.Instance;
                private class DialogImpl : IAdmin.IApi_App_Registrations.IDialog
                {
                    public static readonly DialogImpl Instance = new();
                    /// <summary>
                    /// Alerts and Snackbar resolve to the AlertsImpl and SnackbarImpl nested in
                    /// this DialogImpl, not to like-named classes elsewhere in the tree such as the
                    /// SnackbarImpl under Embedding's Delete_domain.
                    /// </summary>
                    IAdmin.IApi_App_Registrations.IDialog.IAlerts IAdmin.IApi_App_Registrations.IDialog.Alerts => AlertsImpl.Instance;
                    IAdmin.IApi_App_Registrations.IDialog.ISnackbar IAdmin.IApi_App_Registrations.IDialog.Snackbar => SnackbarImpl.Instance;
                    /// <summary>
                    /// Add_Title and Edit_Title are separate keys, so one dialog can show a
                    /// different heading when creating a registration than when editing one.
                    /// </summary>
                    string IAdmin.IApi_App_Registrations.IDialog.Add_Title => "Add API App Registration";
                    string IAdmin.IApi_App_Registrations.IDialog.Allowed_scopes => "Allowed scopes";
                    string IAdmin.IApi_App_Registrations.IDialog.ClientId => "Client ID";
                    string IAdmin.IApi_App_Registrations.IDialog.ClientSecret => "Client Secret";
                    string IAdmin.IApi_App_Registrations.IDialog.Default_Authenticated_User => "Default Authenticated User";
                    string IAdmin.IApi_App_Registrations.IDialog.Edit_Title => "Edit API App Registration";
                    private class AlertsImpl : IAdmin.IApi_App_Registrations.IDialog.IAlerts
                    {
                        /// <summary>
                        /// Together these three alerts describe the secret's lifecycle in the
                        /// dialog: readable only when freshly created, not copyable from an
                        /// existing registration until regenerated, and effective only once saved.
                        /// </summary>
                        public static readonly AlertsImpl Instance = new();
                        /// <summary>
                        /// The literal embeds a \n, so it renders as two lines only where the
                        /// display honours newline characters; the second line warns that saving
                        /// cuts off everyone still using the current secret.
                        /// </summary>
                        string IAdmin.IApi_App_Registrations.IDialog.IAlerts.ClientSecretNeedsSave => "Changes must be saved for the new Client Secret to take affect.\nDoing so will block access for everyone using the current Client Secret.";
                        string IAdmin.IApi_App_Registrations.IDialog.IAlerts.RegenerateBeforeCopy => "The Client Secret can not be copied from an existing App Registration. Regenerate the Client Secret to allow copying.";
                        string IAdmin.IApi_App_Registrations.IDialog.IAlerts.RememberToCopy => "Remember to copy the Client Secret to a secure location. It will not be possible to retrieve it again after closing this dialog.";
                    }
                    private class SnackbarImpl : IAdmin.IApi_App_Registrations.IDialog.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();
                        /// <summary>
                        /// Created and Updated are distinct confirmation messages, pairing with the
                        /// Add and Edit titles of the same dialog.
                        /// </summary>
                        string IAdmin.IApi_App_Registrations.IDialog.ISnackbar.AppRegistrationCreated => "API App Registration created";
                        string IAdmin.IApi_App_Registrations.IDialog.ISnackbar.AppRegistrationUpdated => "API App Registration updated";
                    }
                }
                private class PageImpl : IAdmin.IApi_App_Registrations.IPage
                {
                    public static readonly PageImpl Instance = new();
                    /// <summary>
                    /// This page title is an independent literal from the dialog titles, so
                    /// changing its wording or capitalisation leaves the dialog texts untouched.
                    /// </summary>
                    string IAdmin.IApi_App_Registrations.IPage.Title => "API app registrations";
                }
            }
            private class BomsImpl : IAdmin.IBoms
            {
                public static readonly BomsImpl Instance = new();
                IAdmin.IBoms.IDialog IAdmin.IBoms.Dialog => DialogImpl.Instance;
                IAdmin.IBoms.IList IAdmin.IBoms.List => ListImpl.Instance;
                /// <summary>
                /// Callers bind to the key Info_for_empty_list, not to its wording; the text itself
                /// states that the order of the list sets the display order in the configurator
                /// viewer.
                /// </summary>
                string IAdmin.IBoms.Info_for_empty_list => "The order of this list determines the display order in the configurator viewer";
                string IAdmin.IBoms.Title => "Bill of Materials";
                private class DialogImpl : IAdmin.IBoms.IDialog
                {
                    public static readonly DialogImpl Instance = new();
                    IAdmin.IBoms.IDialog.IAlert IAdmin.IBoms.IDialog.Alert => AlertImpl.Instance;
                    IAdmin.IBoms.IDialog.IBomViews IAdmin.IBoms.IDialog.BomViews => BomViewsImpl.Instance;
                    IAdmin.IBoms.IDialog.IColumnDialog IAdmin.IBoms.IDialog.ColumnDialog => ColumnDialogImpl.Instance;
                    string IAdmin.IBoms.IDialog.Include_in_download => "Include in download";
                    string IAdmin.IBoms.IDialog.Include_in_viewer => "Include in viewer";
                    /// <summary>
                    /// Single_bom returns the same literal as the section's Title, but they are
                    /// separate keys, so editing one does not change the other.
                    /// </summary>
                    string IAdmin.IBoms.IDialog.Single_bom => "Bill of Materials";
                    string IAdmin.IBoms.IDialog.View_to_show => "View";
                    private class AlertImpl : IAdmin.IBoms.IDialog.IAlert
                    {
                        public static readonly AlertImpl Instance = new();
                        string IAdmin.IBoms.IDialog.IAlert.Cannot_change_default_bom => "The Default BOM can not be changed";
                    }
                    private class BomViewsImpl : IAdmin.IBoms.IDialog.IBomViews
                    {
                        /// <summary>
                        /// Every property here implements a member of IBomViews; if the interface
                        /// gains a member that this class does not implement, the assembly no
                        /// longer compiles, so interface and texts must change together.
                        /// </summary>
                        public static readonly BomViewsImpl Instance = new();
                        string IAdmin.IBoms.IDialog.IBomViews.All_levels => "All levels";
                        string IAdmin.IBoms.IDialog.IBomViews.First_level_only => "First level only";
                        string IAdmin.IBoms.IDialog.IBomViews.Parts_only => "Parts only";
                    }
                    private class ColumnDialogImpl : IAdmin.IBoms.IDialog.IColumnDialog
                    {
                        /// <summary>
                        /// Labels for configuring one BOM column from an iProperty; the product
                        /// term iProperty is kept verbatim in each label.
                        /// </summary>
                        public static readonly ColumnDialogImpl Instance = new();
                        string IAdmin.IBoms.IDialog.IColumnDialog.Custom_iProperty_name => "Custom iProperty name";
                        string IAdmin.IBoms.IDialog.IColumnDialog.IProperty_name => "iProperty name";
                        string IAdmin.IBoms.IDialog.IColumnDialog.IProperty_set => "iProperty set";
                        string IAdmin.IBoms.IDialog.IColumnDialog.Maximum_decimal_count => "Maximum decimal count";
                    }
                }
                private class ListImpl : IAdmin.IBoms.IList
                {
                    public static readonly ListImpl Instance = new();
                    /// <summary>
                    /// ListImpl carries no strings of its own and only mirrors the interface's
                    /// nesting, so the full lookup path is
                    /// Boms.List.Columns.UseForWordOrExcelTemplates.
                    /// </summary>
                    IAdmin.IBoms.IList.IColumns IAdmin.IBoms.IList.Columns => ColumnsImpl.Instance;
                    private class ColumnsImpl : IAdmin.IBoms.IList.IColumns
                    {
                        public static readonly ColumnsImpl Instance = new();
                        string IAdmin.IBoms.IList.IColumns.UseForWordOrExcelTemplates => "Use for Word/Excel templates";
                    }
                }
            }
            private class EmbeddingImpl : IAdmin.IEmbedding
            {
                public static readonly EmbeddingImpl Instance = new();
                IAdmin.IEmbedding.IDialog IAdmin.IEmbedding.Dialog => DialogImpl.Instance;
                string IAdmin.IEmbedding.Title => "Embedding";
                private class DialogImpl : IAdmin.IEmbedding.IDialog
                {
                    public static readonly DialogImpl Instance = new();
                    /// <summary>
                    /// Each of the four domain dialog sections gets its own singleton;
                    /// AddEditCommon holds the field label shared by the Add and Edit domain
                    /// dialogs, so it is defined once instead of in both.
                    /// </summary>
                    IAdmin.IEmbedding.IDialog.IAdd_domain IAdmin.IEmbedding.IDialog.Add_domain => Add_domainImpl.Instance;
                    IAdmin.IEmbedding.IDialog.IAddEditCommon IAdmin.IEmbedding.IDialog.AddEditCommon => AddEditCommonImpl.Instance;
                    IAdmin.IEmbedding.IDialog.IDelete_domain IAdmin.IEmbedding.IDialog.Delete_domain => Delete_domainImpl.Instance;
                    IAdmin.IEmbedding.IDialog.IEdit_domain IAdmin.IEmbedding.IDialog.Edit_domain => Edit_domainImpl.Instance;
                    private class Add_domainImpl : IAdmin.IEmbedding.IDialog.IAdd_domain
                    {
                        public static readonly Add_domainImpl Instance = new();
                        string IAdmin.IEmbedding.IDialog.IAdd_domain.Title => "Add domain";
                    }
                    private class AddEditCommonImpl : IAdmin.IEmbedding.IDialog.IAddEditCommon
                    {
                        public static readonly AddEditCommonImpl Instance = new();
                        /// <summary>
                        /// The example domain is part of the label text itself, so it appears in
                        /// the UI exactly as written and any other example must be edited here.
                        /// </summary>
                        string IAdmin.IEmbedding.IDialog.IAddEditCommon.Domain_name_text_field_example => "Domain name (example: https://mywebpage.com)";
                    }
                    private class Delete_domainImpl : IAdmin.IEmbedding.IDialog.IDelete_domain
                    {
                        public static readonly Delete_domainImpl Instance = new();
                        /// <summary>
                        /// Delete_domain exposes no title here, only the snackbar shown after a
                        /// deletion.
                        /// </summary>
                        IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar IAdmin.IEmbedding.IDialog.IDelete_domain.Snackbar => SnackbarImpl.Instance;
                        private class SnackbarImpl : IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();
                            /// <summary>
                            /// The "(s)" lets one message cover deleting one or several domains,
                            /// since no count is inserted into the text.
                            /// </summary>
                            string IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar.Deleted_domain_success => "Domain(s) deleted";
                        }
                    }
                    private class Edit_domainImpl : IAdmin.IEmbedding.IDialog.IEdit_domain
                    {
                        public static readonly Edit_domainImpl Instance = new();
                        string IAdmin.IEmbedding.IDialog.IEdit_domain.Title => "Edit domain";
                    }
                }
            }
            private class ErrorLogImpl : IAdmin.IErrorLog
            {
                public static readonly ErrorLogImpl Instance = new();
                IAdmin.IErrorLog.IDialog IAdmin.IErrorLog.Dialog => DialogImpl.Instance;
                IAdmin.IErrorLog.IDropdown IAdmin.IErrorLog.Dropdown => DropdownImpl.Instance;
                IAdmin.IErrorLog.IModelVersion IAdmin.IErrorLog.ModelVersion => ModelVersionImpl.Instance;
                IAdmin.IErrorLog.ISystem IAdmin.IErrorLog.System => SystemImpl.Instance;
                /// <summary>
                /// Plain text with no placeholder, so the notice does not say how many errors
                /// arrived.
                /// </summary>
                string IAdmin.IErrorLog.NewErrors => "New error(s) have appeared";
                /// <summary>
                /// The list's Timestamp label and the dialog's Error_Timestamp label are separate
                /// keys with different wording for the same kind of value.
                /// </summary>
                string IAdmin.IErrorLog.Timestamp => "Error creation timestamp";
                private class DialogImpl : IAdmin.IErrorLog.IDialog
                {
                    public static readonly DialogImpl Instance = new();
                    string IAdmin.IErrorLog.IDialog.Error_Timestamp => "Error created";
                    string IAdmin.IErrorLog.IDialog.Link_To_Model => "Link to model";
                    string IAdmin.IErrorLog.IDialog.Model_TimeStamp => "Model created";
                    string IAdmin.IErrorLog.IDialog.Title => "Error";
                }
                private class DropdownImpl : IAdmin.IErrorLog.IDropdown
                {
                    public static readonly DropdownImpl Instance = new();
                    string IAdmin.IErrorLog.IDropdown.Title => "Error type";
                    /// <summary>
                    /// Types supplies the dropdown's two option labels; member order in the class
                    /// has no effect, since each getter is independent.
                    /// </summary>
                    IAdmin.IErrorLog.IDropdown.ITypes IAdmin.IErrorLog.IDropdown.Types => TypesImpl.Instance;
                    private class TypesImpl : IAdmin.IErrorLog.IDropdown.ITypes
                    {
                        public static readonly TypesImpl Instance = new();
                        string IAdmin.IErrorLog.IDropdown.ITypes.Model_view_errors => "Model view errors";
                        string IAdmin.IErrorLog.IDropdown.ITypes.System_errors => "System errors";
                    }
                }
                private class ModelVersionImpl : IAdmin.IErrorLog.IModelVersion
                {
                    /// <summary>
                    /// Labels for the model version error view: three column headings plus the
                    /// section title, each a separate key.
                    /// </summary>
                    public static readonly ModelVersionImpl Instance = new();
                    string IAdmin.IErrorLog.IModelVersion.Model_Name => "Model name";
                    string IAdmin.IErrorLog.IModelVersion.Model_Version => "Model version";
                    string IAdmin.IErrorLog.IModelVersion.Operation => "Operation";
                    string IAdmin.IErrorLog.IModelVersion.Title => "All model version errors";
                }
                private class SystemImpl : IAdmin.IErrorLog.ISystem
                {
                    /// <summary>
                    /// The system error view needs only a message heading and a title, fewer labels
                    /// than the model version view.
                    /// </summary>
                    public static readonly SystemImpl Instance = new();
                    string IAdmin.IErrorLog.ISystem.Message => "Message";
                    string IAdmin.IErrorLog.ISystem.Title => "All system errors";
                }
            }
            private partial class FiletypesImpl : IAdmin.IFiletypes
            {
                /// <summary>
                /// The file types section fans out into six sub-sections, each resolving to its own
                /// nested singleton.
                /// </summary>
                public static readonly FiletypesImpl Instance = new();
                IAdmin.IFiletypes.IAssembly IAdmin.IFiletypes.Assembly => AssemblyImpl.Instance;
                IAdmin.IFiletypes.IBOM IAdmin.IFiletypes.BOM => BOMImpl.Instance;
                IAdmin.IFiletypes.IDialog IAdmin.IFiletypes.Dialog => DialogImpl.Instance;
                IAdmin.IFiletypes.IDrawings IAdmin.IFiletypes.Drawings => DrawingsImpl.Instance;
                IAdmin.IFiletypes.IMicrosoft_Excel_Templates IAdmin.IFiletypes.Microsoft_Excel_Templates => Microsoft_Excel_TemplatesImpl.Instance;
                IAdmin.IFiletypes.IMicrosoft_Word_Templates IAdmin.IFiletypes.Microsoft_Word_Templates => Microsoft_Word_TemplatesImpl.Instance;
                string IAdmin.IFiletypes.Title => "File types";
                private class AssemblyImpl : IAdmin.IFiletypes.IAssembly
                {
                    public static readonly AssemblyImpl Instance = new();
                    IAdmin.IFiletypes.IAssembly.IBitmap IAdmin.IFiletypes.IAssembly.Bitmap => BitmapImpl.Instance;
                    IAdmin.IFiletypes.IAssembly.IDXF_DWG IAdmin.IFiletypes.IAssembly.DXF_DWG => DXF_DWGImpl.Instance;
                    /// <summary>
                    /// The Assembly section is shown to users as "Model"; lookups go through the
                    /// key Assembly, so this label can differ from the key.
                    /// </summary>
                    string IAdmin.IFiletypes.IAssembly.Title => "Model";
                    private class BitmapImpl : IAdmin.IFiletypes.IAssembly.IBitmap
                    {
                        public static readonly BitmapImpl Instance = new();
                        string IAdmin.IFiletypes.IAssembly.IBitmap.Background_Color => "Background Color";
                        string IAdmin.IFiletypes.IAssembly.IBitmap.Format => "Format";
                        string IAdmin.IFiletypes.IAssembly.IBitmap.Height => "Height";
                        string IAdmin.IFiletypes.IAssembly.IBitmap.View_Orientation => "View Orientation";
                        string IAdmin.IFiletypes.IAssembly.IBitmap.Width => "Width";
                        /// <summary>
                        /// Warnings resolves to the WarningsImpl nested in this BitmapImpl,
                        /// grouping the per-format background colour messages.
                        /// </summary>
                        IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings IAdmin.IFiletypes.IAssembly.IBitmap.Warnings => WarningsImpl.Instance;
                        private class WarningsImpl : IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings
                        {
                            public static readonly WarningsImpl Instance = new();
                            /// <summary>
                            /// One warning per format that limits backgrounds: BMP and JPEG accept
                            /// only solid colours, while GIF also accepts full transparency, so
                            /// each message covers backgrounds its format cannot store.
                            /// </summary>
                            string IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings.Bmp_background_color => "BMP only supports solid background colors.";
                            string IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings.Gif_background_color => "GIF only supports solid or fully transparent background colors.";
                            string IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings.Jpeg_background_color => "JPEG only supports solid background colors.";
                        }
                    }
                    private class DXF_DWGImpl : IAdmin.IFiletypes.IAssembly.IDXF_DWG
                    {
                        public static readonly DXF_DWGImpl Instance = new();
                        /// <summary>
                        /// Same text as the bitmap Format label but a separate key under DXF_DWG,
                        /// so the two can be reworded independently.
                        /// </summary>
                        string IAdmin.IFiletypes.IAssembly.IDXF_DWG.Format => "Format";
                    }
                }
                private class BOMImpl : IAdmin.IFiletypes.IBOM
                {
                    public static readonly BOMImpl Instance = new();
                    string IAdmin.IFiletypes.IBOM.Title => "BOM";
                }
                private partial class DialogImpl : IAdmin.IFiletypes.IDialog
                {
                    /// <summary>
                    /// Groups the filetype dialog texts into a part shared by add and edit and a
                    /// part for deletion, each returned as its own singleton.
                    /// </summary>
                    public static readonly DialogImpl Instance = new();
                    IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon IAdmin.IFiletypes.IDialog.AddEditFiletypeCommon => AddEditFiletypeCommonImpl.Instance;
                    IAdmin.IFiletypes.IDialog.IDelete IAdmin.IFiletypes.IDialog.Delete => DeleteImpl.Instance;
                    private partial class AddEditFiletypeCommonImpl : IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon
                    {
                        public static readonly AddEditFiletypeCommonImpl Instance = new();
                        /// <summary>
                        /// Plain field labels shared by adding and editing a file type, returned
                        /// unchanged on every access.
                        /// </summary>
                        string IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.Application_Protocol => "Application Protocol";
                        string IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.Author => "Author";
                        string IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.Source => "Source";
                        /// <summary>
                        /// Format-specific and checkbox sub-sections each return their own nested
                        /// Instance; BMPImpl below is one of them.
                        /// </summary>
                        IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.BMP => BMPImpl.Instance;
                        IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.Checkbox => CheckboxImpl.Instance;
                        IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.PDF => PDFImpl.Instance;
                        IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.STEP => STEPImpl.Instance;
                        private class BMPImpl : IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP
                        {
                            public static readonly BMPImpl Instance = new();
                            /// <summary>
                            /// Label for the resolution setting used when output is rasterized for
                            /// BMP.
                            /// </summary>
                            string IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP.Rasterize_DPI => "Rasterize DPI";
                        }
                    }
                }
            }
        }
    }
}
