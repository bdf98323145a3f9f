/*
 * Builds a static tree of localization key names. Each nested class is a singleton reached through
 * a getter on its parent, and each string property returns a dotted key that the LanguageKey
 * attribute above it repeats word for word. Callers start at a static property on LanguageKeys and
 * walk down getters that return Instance objects. For example,
 * LanguageKeys.Admin.Boms.Dialog.Alert.Cannot_change_default_bom yields
 * "Admin.Boms.Dialog.Alert.Cannot change default bom". The dotted segments of each key follow the
 * chain of classes that holds it, and a space in the key usually appears as an underscore in the
 * member name. These classes do no lookup or translation; they only supply key strings.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Text.Json;

namespace IxvoRa.Configurator.Language;
public partial class LanguageKeys {

    /// <summary>
    /// The private constructor means code outside the class never creates LanguageKeys. It serves
    /// only as the static entry point and as the container for the nested key classes.
    /// </summary>
    private LanguageKeys() { }

    /// <summary>
    /// Each root getter returns the shared Instance of a nested class, so every read gives the same
    /// object and nothing is allocated per access. The Admin branch supplies the first segment,
    /// "Admin", of every key below it.
    /// </summary>
    public static LanguageKeys.AdminKeys Admin { get => LanguageKeys.AdminKeys.Instance; }
    public static LanguageKeys.CommonKeys Common { get => LanguageKeys.CommonKeys.Instance; }
    public static LanguageKeys.ConfiguratorKeys Configurator { get => LanguageKeys.ConfiguratorKeys.Instance; }
    public static LanguageKeys.MailKeys Mail { get => LanguageKeys.MailKeys.Instance; }

    public partial class AdminKeys {

        /// <summary>
        /// The static initializer creates this object once, before first use. Together with the
        /// private constructor it keeps a single AdminKeys object, which LanguageKeys.Admin hands
        /// out on every call.
        /// </summary>
        public static readonly LanguageKeys.AdminKeys Instance = new();

        /// <summary>
        /// This constructor is private, so AdminKeys can only be reached through LanguageKeys.Admin
        /// or Instance. Every key class below follows the same pattern.
        /// </summary>
        private AdminKeys() {
        }

        /// <summary>
        /// The key text appears twice, once as the attribute argument and once as the returned
        /// literal, and the two are identical. Edit them together so they stay equal.
        /// LanguageKeys.Admin.Title returns "Admin.Title".
        /// </summary>
        [LanguageKey("Admin.Title")]
        public string Title => "Admin.Title";

        /// <summary>
        /// Each sub-section getter returns the child class's shared Instance. The member name
        /// Api_App_Registrations stands for the key segment "Api App Registrations", with
        /// underscores in place of spaces.
        /// </summary>
        public LanguageKeys.AdminKeys.Api_App_RegistrationsKeys Api_App_Registrations { get => LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.Instance; }
        public LanguageKeys.AdminKeys.BomsKeys Boms { get => LanguageKeys.AdminKeys.BomsKeys.Instance; }
        public LanguageKeys.AdminKeys.EmbeddingKeys Embedding { get => LanguageKeys.AdminKeys.EmbeddingKeys.Instance; }
        public LanguageKeys.AdminKeys.ErrorLogKeys ErrorLog { get => LanguageKeys.AdminKeys.ErrorLogKeys.Instance; }
        public LanguageKeys.AdminKeys.FiletypesKeys Filetypes { get => LanguageKeys.AdminKeys.FiletypesKeys.Instance; }
        public LanguageKeys.AdminKeys.Model_Access_PoliciesKeys Model_Access_Policies { get => LanguageKeys.AdminKeys.Model_Access_PoliciesKeys.Instance; }
        public LanguageKeys.AdminKeys.ModelFilterTagsKeys ModelFilterTags { get => LanguageKeys.AdminKeys.ModelFilterTagsKeys.Instance; }
        public LanguageKeys.AdminKeys.ModelsKeys Models { get => LanguageKeys.AdminKeys.ModelsKeys.Instance; }
        public LanguageKeys.AdminKeys.Request_For_QuoteKeys Request_For_Quote { get => LanguageKeys.AdminKeys.Request_For_QuoteKeys.Instance; }
        public LanguageKeys.AdminKeys.SettingsKeys Settings { get => LanguageKeys.AdminKeys.SettingsKeys.Instance; }
        public LanguageKeys.AdminKeys.SideMenuKeys SideMenu { get => LanguageKeys.AdminKeys.SideMenuKeys.Instance; }
        public LanguageKeys.AdminKeys.SitesKeys Sites { get => LanguageKeys.AdminKeys.SitesKeys.Instance; }
        public LanguageKeys.AdminKeys.StatisticsKeys Statistics { get => LanguageKeys.AdminKeys.StatisticsKeys.Instance; }
        public LanguageKeys.AdminKeys.User_GroupsKeys User_Groups { get => LanguageKeys.AdminKeys.User_GroupsKeys.Instance; }
        public LanguageKeys.AdminKeys.UsersKeys Users { get => LanguageKeys.AdminKeys.UsersKeys.Instance; }

        /// <summary>
        /// This class has no leaf keys of its own. It only leads to the Dialog and Page branches
        /// under the "Admin.Api App Registrations" prefix.
        /// </summary>
        public class Api_App_RegistrationsKeys {

            /// <summary>
            /// This instance is created once and shared, so the Api_App_Registrations getter on
            /// AdminKeys always returns this same object.
            /// </summary>
            public static readonly LanguageKeys.AdminKeys.Api_App_RegistrationsKeys Instance = new();

            private Api_App_RegistrationsKeys() { }

            public LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.DialogKeys Dialog { get => LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.DialogKeys.Instance; }
            public LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.PageKeys Page { get => LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.PageKeys.Instance; }

            /// <summary>
            /// This class holds six leaf keys plus the Alerts and Snackbar branches. All of them
            /// start with "Admin.Api App Registrations.Dialog.".
            /// </summary>
            public class DialogKeys {

                public static readonly LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.DialogKeys Instance = new();

                private DialogKeys() { }

                /// <summary>
                /// A key path joins the segments of the class chain with dots. Admin, Api App
                /// Registrations, Dialog and Add_Title give the literal returned here. In this key
                /// the underscore in Add_Title belongs to the key itself; it does not replace a
                /// space.
                /// </summary>
                [LanguageKey("Admin.Api App Registrations.Dialog.Add_Title")]
                public string Add_Title => "Admin.Api App Registrations.Dialog.Add_Title";
                
                /// <summary>
                /// Here the key keeps the space in "Allowed scopes", and the member name replaces
                /// that space with an underscore.
                /// </summary>
                [LanguageKey("Admin.Api App Registrations.Dialog.Allowed scopes")]
                public string Allowed_scopes => "Admin.Api App Registrations.Dialog.Allowed scopes";
                
                [LanguageKey("Admin.Api App Registrations.Dialog.ClientId")]
                public string ClientId => "Admin.Api App Registrations.Dialog.ClientId";
                
                [LanguageKey("Admin.Api App Registrations.Dialog.ClientSecret")]
                public string ClientSecret => "Admin.Api App Registrations.Dialog.ClientSecret";
                
                [LanguageKey("Admin.Api App Registrations.Dialog.Default Authenticated User")]
                public string Default_Authenticated_User => "Admin.Api App Registrations.Dialog.Default Authenticated User";
                
                [LanguageKey("Admin.Api App Registrations.Dialog.Edit_Title")]
                public string Edit_Title => "Admin.Api App Registrations.Dialog.Edit_Title";
                

                /// <summary>
                /// Branch getters come after the leaf keys. Each returns the nested class's
                /// Instance, one level deeper in the key path.
                /// </summary>
                public LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.DialogKeys.AlertsKeys Alerts { get => LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.DialogKeys.AlertsKeys.Instance; }
                public LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.DialogKeys.SnackbarKeys Snackbar { get => LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.DialogKeys.SnackbarKeys.Instance; }

                /// <summary>
                /// Three keys sit under the Alerts segment. Their last segments contain no spaces,
                /// so each member name equals its final key segment exactly.
                /// </summary>
                public class AlertsKeys {

                    public static readonly LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.DialogKeys.AlertsKeys Instance = new();

                    private AlertsKeys() { }

                    /// <summary>
                    /// Full path: Admin, Api App Registrations, Dialog, Alerts,
                    /// ClientSecretNeedsSave, joined with dots.
                    /// </summary>
                    [LanguageKey("Admin.Api App Registrations.Dialog.Alerts.ClientSecretNeedsSave")]
                    public string ClientSecretNeedsSave => "Admin.Api App Registrations.Dialog.Alerts.ClientSecretNeedsSave";
                    
                    [LanguageKey("Admin.Api App Registrations.Dialog.Alerts.RegenerateBeforeCopy")]
                    public string RegenerateBeforeCopy => "Admin.Api App Registrations.Dialog.Alerts.RegenerateBeforeCopy";
                    
                    [LanguageKey("Admin.Api App Registrations.Dialog.Alerts.RememberToCopy")]
                    public string RememberToCopy => "Admin.Api App Registrations.Dialog.Alerts.RememberToCopy";
                } // AlertsKeys

                /// <summary>
                /// Two keys sit under the Snackbar segment of the app-registration dialog path.
                /// </summary>
                public class SnackbarKeys {

                    public static readonly LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.DialogKeys.SnackbarKeys Instance = new();

                    private SnackbarKeys() { }

                    [LanguageKey("Admin.Api App Registrations.Dialog.Snackbar.AppRegistrationCreated")]
                    public string AppRegistrationCreated => "Admin.Api App Registrations.Dialog.Snackbar.AppRegistrationCreated";
                    
                    [LanguageKey("Admin.Api App Registrations.Dialog.Snackbar.AppRegistrationUpdated")]
                    public string AppRegistrationUpdated => "Admin.Api App Registrations.Dialog.Snackbar.AppRegistrationUpdated";
                } // SnackbarKeys
            } // DialogKeys

            /// <summary>
            /// This class has a single leaf, Title, which returns "Admin.Api App
            /// Registrations.Page.Title".
            /// </summary>
            public class PageKeys {

                public static readonly LanguageKeys.AdminKeys.Api_App_RegistrationsKeys.PageKeys Instance = new();

                private PageKeys() { }

                [LanguageKey("Admin.Api App Registrations.Page.Title")]
                public string Title => "Admin.Api App Registrations.Page.Title";
            } // PageKeys
        } // Api_App_RegistrationsKeys

        /// <summary>
        /// This class mixes two leaf keys directly under "Admin.Boms" with the Dialog and List
        /// branches.
        /// </summary>
        public class BomsKeys {

            public static readonly LanguageKeys.AdminKeys.BomsKeys Instance = new();

            private BomsKeys() { }

            /// <summary>
            /// The multi-word segment "Info for empty list" becomes Info_for_empty_list. Words in
            /// lower case keep their case in the member name.
            /// </summary>
            [LanguageKey("Admin.Boms.Info for empty list")]
            public string Info_for_empty_list => "Admin.Boms.Info for empty list";
            
            [LanguageKey("Admin.Boms.Title")]
            public string Title => "Admin.Boms.Title";
            

            /// <summary>
            /// Dialog and List each return a singleton, so LanguageKeys.Admin.Boms.List always
            /// gives the same ListKeys object.
            /// </summary>
            public LanguageKeys.AdminKeys.BomsKeys.DialogKeys Dialog { get => LanguageKeys.AdminKeys.BomsKeys.DialogKeys.Instance; }
            public LanguageKeys.AdminKeys.BomsKeys.ListKeys List { get => LanguageKeys.AdminKeys.BomsKeys.ListKeys.Instance; }

            /// <summary>
            /// This class holds four leaf keys under "Admin.Boms.Dialog" plus the Alert, BomViews
            /// and ColumnDialog branches.
            /// </summary>
            public class DialogKeys {

                public static readonly LanguageKeys.AdminKeys.BomsKeys.DialogKeys Instance = new();

                private DialogKeys() { }

                [LanguageKey("Admin.Boms.Dialog.Include in download")]
                public string Include_in_download => "Admin.Boms.Dialog.Include in download";
                
                [LanguageKey("Admin.Boms.Dialog.Include in viewer")]
                public string Include_in_viewer => "Admin.Boms.Dialog.Include in viewer";
                
                [LanguageKey("Admin.Boms.Dialog.Single bom")]
                public string Single_bom => "Admin.Boms.Dialog.Single bom";
                
                [LanguageKey("Admin.Boms.Dialog.View to show")]
                public string View_to_show => "Admin.Boms.Dialog.View to show";
                

                /// <summary>
                /// This branch is named Alert, singular, so its key segment is "Alert". The
                /// app-registration dialog uses "Alerts". Use each name exactly as declared.
                /// </summary>
                public LanguageKeys.AdminKeys.BomsKeys.DialogKeys.AlertKeys Alert { get => LanguageKeys.AdminKeys.BomsKeys.DialogKeys.AlertKeys.Instance; }
                public LanguageKeys.AdminKeys.BomsKeys.DialogKeys.BomViewsKeys BomViews { get => LanguageKeys.AdminKeys.BomsKeys.DialogKeys.BomViewsKeys.Instance; }
                public LanguageKeys.AdminKeys.BomsKeys.DialogKeys.ColumnDialogKeys ColumnDialog { get => LanguageKeys.AdminKeys.BomsKeys.DialogKeys.ColumnDialogKeys.Instance; }

                /// <summary>
                /// The only key here returns "Admin.Boms.Dialog.Alert.Cannot change default bom".
                /// </summary>
                public class AlertKeys {

                    public static readonly LanguageKeys.AdminKeys.BomsKeys.DialogKeys.AlertKeys Instance = new();

                    private AlertKeys() { }

                    [LanguageKey("Admin.Boms.Dialog.Alert.Cannot change default bom")]
                    public string Cannot_change_default_bom => "Admin.Boms.Dialog.Alert.Cannot change default bom";
                } // AlertKeys

                /// <summary>
                /// Three keys sit under "Admin.Boms.Dialog.BomViews". For example, All_levels
                /// returns "Admin.Boms.Dialog.BomViews.All levels".
                /// </summary>
                public class BomViewsKeys {

                    public static readonly LanguageKeys.AdminKeys.BomsKeys.DialogKeys.BomViewsKeys Instance = new();

                    private BomViewsKeys() { }

                    /// <summary>
                    /// The two-word segment "All levels" turns into the member name All_levels. The
                    /// key string keeps the space.
                    /// </summary>
                    [LanguageKey("Admin.Boms.Dialog.BomViews.All levels")]
                    public string All_levels => "Admin.Boms.Dialog.BomViews.All levels";
                    
                    [LanguageKey("Admin.Boms.Dialog.BomViews.First level only")]
                    public string First_level_only => "Admin.Boms.Dialog.BomViews.First level only";
                    
                    [LanguageKey("Admin.Boms.Dialog.BomViews.Parts only")]
                    public string Parts_only => "Admin.Boms.Dialog.BomViews.Parts only";
                } // BomViewsKeys

                /// <summary>
                /// This class holds four keys under "Admin.Boms.Dialog.ColumnDialog". Two of them
                /// start their last segment with a lower-case "iProperty".
                /// </summary>
                public class ColumnDialogKeys {

                    public static readonly LanguageKeys.AdminKeys.BomsKeys.DialogKeys.ColumnDialogKeys Instance = new();

                    private ColumnDialogKeys() { }

                    /// <summary>
                    /// Here "iProperty" sits mid-name, so the member Custom_iProperty_name keeps
                    /// the lower-case i exactly as in the key.
                    /// </summary>
                    [LanguageKey("Admin.Boms.Dialog.ColumnDialog.Custom iProperty name")]
                    public string Custom_iProperty_name => "Admin.Boms.Dialog.ColumnDialog.Custom iProperty name";
                    
                    /// <summary>
                    /// The member starts with an upper-case I, but the key it returns keeps the
                    /// lower-case i: "Admin.Boms.Dialog.ColumnDialog.iProperty name". Build keys
                    /// from the returned string, not from the member name.
                    /// </summary>
                    [LanguageKey("Admin.Boms.Dialog.ColumnDialog.iProperty name")]
                    public string IProperty_name => "Admin.Boms.Dialog.ColumnDialog.iProperty name";
                    
                    [LanguageKey("Admin.Boms.Dialog.ColumnDialog.iProperty set")]
                    public string IProperty_set => "Admin.Boms.Dialog.ColumnDialog.iProperty set";
                    
                    [LanguageKey("Admin.Boms.Dialog.ColumnDialog.Maximum decimal count")]
                    public string Maximum_decimal_count => "Admin.Boms.Dialog.ColumnDialog.Maximum decimal count";
                } // ColumnDialogKeys
            } // DialogKeys

            /// <summary>
            /// This class has no leaf keys of its own. It only leads to Columns, giving the path
            /// prefix "Admin.Boms.List.Columns".
            /// </summary>
            public class ListKeys {

                public static readonly LanguageKeys.AdminKeys.BomsKeys.ListKeys Instance = new();

                private ListKeys() { }

                public LanguageKeys.AdminKeys.BomsKeys.ListKeys.ColumnsKeys Columns { get => LanguageKeys.AdminKeys.BomsKeys.ListKeys.ColumnsKeys.Instance; }

                /// <summary>
                /// One key sits four segments below Admin, at Boms, List, Columns.
                /// </summary>
                public class ColumnsKeys {

                    public static readonly LanguageKeys.AdminKeys.BomsKeys.ListKeys.ColumnsKeys Instance = new();

                    private ColumnsKeys() { }

                    /// <summary>
                    /// The final segment is camel case without spaces, so the member name and the
                    /// last segment match exactly.
                    /// </summary>
                    [LanguageKey("Admin.Boms.List.Columns.UseForWordOrExcelTemplates")]
                    public string UseForWordOrExcelTemplates => "Admin.Boms.List.Columns.UseForWordOrExcelTemplates";
                } // ColumnsKeys
            } // ListKeys
        } // BomsKeys

        /// <summary>
        /// This class holds one Title leaf and a Dialog branch. That Dialog branch has no leaf keys
        /// itself, only four sub-branches.
        /// </summary>
        public class EmbeddingKeys {

            public static readonly LanguageKeys.AdminKeys.EmbeddingKeys Instance = new();

            private EmbeddingKeys() { }

            [LanguageKey("Admin.Embedding.Title")]
            public string Title => "Admin.Embedding.Title";
            

            public LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys Dialog { get => LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Instance; }

            public class DialogKeys {

                public static readonly LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys Instance = new();

                private DialogKeys() { }

                /// <summary>
                /// Add_domain maps to the key segment "Add domain". AddEditCommon has no space, so
                /// it is used unchanged as a segment.
                /// </summary>
                public LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Add_domainKeys Add_domain { get => LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Add_domainKeys.Instance; }
                public LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.AddEditCommonKeys AddEditCommon { get => LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.AddEditCommonKeys.Instance; }
                public LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Delete_domainKeys Delete_domain { get => LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Delete_domainKeys.Instance; }
                public LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Edit_domainKeys Edit_domain { get => LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Edit_domainKeys.Instance; }

                /// <summary>
                /// The single Title key returns "Admin.Embedding.Dialog.Add domain.Title".
                /// </summary>
                public class Add_domainKeys {

                    public static readonly LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Add_domainKeys Instance = new();

                    private Add_domainKeys() { }

                    [LanguageKey("Admin.Embedding.Dialog.Add domain.Title")]
                    public string Title => "Admin.Embedding.Dialog.Add domain.Title";
                } // Add_domainKeys

                /// <summary>
                /// One key sits under the "AddEditCommon" segment of the embedding dialog path.
                /// </summary>
                public class AddEditCommonKeys {

                    public static readonly LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.AddEditCommonKeys Instance = new();

                    private AddEditCommonKeys() { }

                    /// <summary>
                    /// This single key has a five-word last segment, so the member name has four
                    /// underscores, one for each space.
                    /// </summary>
                    [LanguageKey("Admin.Embedding.Dialog.AddEditCommon.Domain name text field example")]
                    public string Domain_name_text_field_example => "Admin.Embedding.Dialog.AddEditCommon.Domain name text field example";
                } // AddEditCommonKeys

                /// <summary>
                /// This class has no leaf keys. It only leads to Snackbar, one level deeper.
                /// </summary>
                public class Delete_domainKeys {

                    public static readonly LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Delete_domainKeys Instance = new();

                    private Delete_domainKeys() { }

                    public LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Delete_domainKeys.SnackbarKeys Snackbar { get => LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Delete_domainKeys.SnackbarKeys.Instance; }

                    /// <summary>
                    /// This is the deepest branch under Embedding: Admin, Embedding, Dialog, Delete
                    /// domain, Snackbar, then the leaf.
                    /// </summary>
                    public class SnackbarKeys {

                        public static readonly LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Delete_domainKeys.SnackbarKeys Instance = new();

                        private SnackbarKeys() { }

                        /// <summary>
                        /// This key returns "Admin.Embedding.Dialog.Delete domain.Snackbar.Deleted
                        /// domain success".
                        /// </summary>
                        [LanguageKey("Admin.Embedding.Dialog.Delete domain.Snackbar.Deleted domain success")]
                        public string Deleted_domain_success => "Admin.Embedding.Dialog.Delete domain.Snackbar.Deleted domain success";
                    } // SnackbarKeys
                } // Delete_domainKeys

                /// <summary>
                /// This class matches Add_domainKeys in shape. Its one Title key differs only in
                /// the "Edit domain" segment.
                /// </summary>
                public class Edit_domainKeys {

                    public static readonly LanguageKeys.AdminKeys.EmbeddingKeys.DialogKeys.Edit_domainKeys Instance = new();

                    private Edit_domainKeys() { }

                    [LanguageKey("Admin.Embedding.Dialog.Edit domain.Title")]
                    public string Title => "Admin.Embedding.Dialog.Edit domain.Title";
                } // Edit_domainKeys
            } // DialogKeys
        } // EmbeddingKeys

        /// <summary>
        /// This class holds two leaf keys directly under "Admin.ErrorLog" plus four branches:
        /// Dialog, Dropdown, ModelVersion and System.
        /// </summary>
        public class ErrorLogKeys {

            public static readonly LanguageKeys.AdminKeys.ErrorLogKeys Instance = new();

            private ErrorLogKeys() { }

            /// <summary>
            /// The key segment "NewErrors" has no space, so the member name repeats it unchanged.
            /// </summary>
            [LanguageKey("Admin.ErrorLog.NewErrors")]
            public string NewErrors => "Admin.ErrorLog.NewErrors";
            
            [LanguageKey("Admin.ErrorLog.Timestamp")]
            public string Timestamp => "Admin.ErrorLog.Timestamp";
            

            public LanguageKeys.AdminKeys.ErrorLogKeys.DialogKeys Dialog { get => LanguageKeys.AdminKeys.ErrorLogKeys.DialogKeys.Instance; }
            public LanguageKeys.AdminKeys.ErrorLogKeys.DropdownKeys Dropdown { get => LanguageKeys.AdminKeys.ErrorLogKeys.DropdownKeys.Instance; }
            public LanguageKeys.AdminKeys.ErrorLogKeys.ModelVersionKeys ModelVersion { get => LanguageKeys.AdminKeys.ErrorLogKeys.ModelVersionKeys.Instance; }
            /// <summary>
            /// In expressions inside ErrorLogKeys and its nested classes, a bare System names this
            /// property, not the System namespace. Write global::System there to reach the
            /// namespace.
            /// </summary>
            public LanguageKeys.AdminKeys.ErrorLogKeys.SystemKeys System { get => LanguageKeys.AdminKeys.ErrorLogKeys.SystemKeys.Instance; }

            /// <summary>
            /// This class holds four leaf keys under "Admin.ErrorLog.Dialog" and has no branches.
            /// </summary>
            public class DialogKeys {

                public static readonly LanguageKeys.AdminKeys.ErrorLogKeys.DialogKeys Instance = new();

                private DialogKeys() { }

                [LanguageKey("Admin.ErrorLog.Dialog.Error Timestamp")]
                public string Error_Timestamp => "Admin.ErrorLog.Dialog.Error Timestamp";
                
                [LanguageKey("Admin.ErrorLog.Dialog.Link To Model")]
                public string Link_To_Model => "Admin.ErrorLog.Dialog.Link To Model";
                
                /// <summary>
                /// This key uses "TimeStamp" with a capital S, while Error_Timestamp uses
                /// "Timestamp". Each property returns its text exactly as written, including that
                /// casing.
                /// </summary>
                [LanguageKey("Admin.ErrorLog.Dialog.Model TimeStamp")]
                public string Model_TimeStamp => "Admin.ErrorLog.Dialog.Model TimeStamp";
                
                [LanguageKey("Admin.ErrorLog.Dialog.Title")]
                public string Title => "Admin.ErrorLog.Dialog.Title";
                
            } // DialogKeys

            /// <summary>
            /// This class holds one Title leaf under "Admin.ErrorLog.Dropdown" plus the Types
            /// branch.
            /// </summary>
            public class DropdownKeys {

                public static readonly LanguageKeys.AdminKeys.ErrorLogKeys.DropdownKeys Instance = new();

                private DropdownKeys() { }

                [LanguageKey("Admin.ErrorLog.Dropdown.Title")]
                public string Title => "Admin.ErrorLog.Dropdown.Title";
                

                public LanguageKeys.AdminKeys.ErrorLogKeys.DropdownKeys.TypesKeys Types { get => LanguageKeys.AdminKeys.ErrorLogKeys.DropdownKeys.TypesKeys.Instance; }

                /// <summary>
                /// Two keys sit under "Admin.ErrorLog.Dropdown.Types". For example, System_errors
                /// returns "Admin.ErrorLog.Dropdown.Types.System errors".
                /// </summary>
                public class TypesKeys {

                    public static readonly LanguageKeys.AdminKeys.ErrorLogKeys.DropdownKeys.TypesKeys Instance = new();

                    private TypesKeys() { }

                    [LanguageKey("Admin.ErrorLog.Dropdown.Types.Model view errors")]
                    public string Model_view_errors => "Admin.ErrorLog.Dropdown.Types.Model view errors";
                    
                    [LanguageKey("Admin.ErrorLog.Dropdown.Types.System errors")]
                    public string System_errors => "Admin.ErrorLog.Dropdown.Types.System errors";
                } // TypesKeys
            } // DropdownKeys

            /// <summary>
            /// This class holds four leaf keys under "Admin.ErrorLog.ModelVersion". Model_Name and
            /// Model_Version each replace a space with an underscore.
            /// </summary>
            public class ModelVersionKeys {

                public static readonly LanguageKeys.AdminKeys.ErrorLogKeys.ModelVersionKeys Instance = new();

                private ModelVersionKeys() { }

                [LanguageKey("Admin.ErrorLog.ModelVersion.Model Name")]
                public string Model_Name => "Admin.ErrorLog.ModelVersion.Model Name";
                
                [LanguageKey("Admin.ErrorLog.ModelVersion.Model Version")]
                public string Model_Version => "Admin.ErrorLog.ModelVersion.Model Version";
                
                [LanguageKey("Admin.ErrorLog.ModelVersion.Operation")]
                public string Operation => "Admin.ErrorLog.ModelVersion.Operation";
                
                [LanguageKey("Admin.ErrorLog.ModelVersion.Title")]
                public string Title => "Admin.ErrorLog.ModelVersion.Title";
                
            } // ModelVersionKeys

            /// <summary>
            /// Two keys sit under the "System" segment. The class itself is reached through the
            /// System property of ErrorLogKeys.
            /// </summary>
            public class SystemKeys {

                public static readonly LanguageKeys.AdminKeys.ErrorLogKeys.SystemKeys Instance = new();

                private SystemKeys() { }

                [LanguageKey("Admin.ErrorLog.System.Message")]
                public string Message => "Admin.ErrorLog.System.Message";
                
                [LanguageKey("Admin.ErrorLog.System.Title")]
                public string Title => "Admin.ErrorLog.System.Title";
                
            } // SystemKeys
        } // ErrorLogKeys

        public partial class FiletypesKeys {

            /// <summary>
            /// This uses the same once-created shared instance as the other key classes.
            /// FiletypesKeys.Instance backs the Filetypes getter on AdminKeys.
            /// </summary>
            public static readonly LanguageKeys.AdminKeys.FiletypesKeys Instance = new();

            private FiletypesKeys() { }

            /// <summary>
            /// This key returns "Admin.Filetypes.Title", the only leaf directly under Filetypes
            /// here.
            /// </summary>
            [LanguageKey("Admin.Filetypes.Title")]
            public string Title => "Admin.Filetypes.Title";
            

            /// <summary>
            /// In expressions inside FiletypesKeys, a bare Assembly names this property, not
            /// System.Reflection.Assembly. Fully qualify the reflection type in code placed there.
            /// </summary>
            public LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys Assembly { get => LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys.Instance; }
            public LanguageKeys.AdminKeys.FiletypesKeys.BOMKeys BOM { get => LanguageKeys.AdminKeys.FiletypesKeys.BOMKeys.Instance; }
            public LanguageKeys.AdminKeys.FiletypesKeys.DialogKeys Dialog { get => LanguageKeys.AdminKeys.FiletypesKeys.DialogKeys.Instance; }
            public LanguageKeys.AdminKeys.FiletypesKeys.DrawingsKeys Drawings { get => LanguageKeys.AdminKeys.FiletypesKeys.DrawingsKeys.Instance; }
            public LanguageKeys.AdminKeys.FiletypesKeys.Microsoft_Excel_TemplatesKeys Microsoft_Excel_Templates { get => LanguageKeys.AdminKeys.FiletypesKeys.Microsoft_Excel_TemplatesKeys.Instance; }
            public LanguageKeys.AdminKeys.FiletypesKeys.Microsoft_Word_TemplatesKeys Microsoft_Word_Templates { get => LanguageKeys.AdminKeys.FiletypesKeys.Microsoft_Word_TemplatesKeys.Instance; }

            public partial class AssemblyKeys {

                /// <summary>
                /// This shared AssemblyKeys instance is what the Assembly getter of FiletypesKeys
                /// returns.
                /// </summary>
                public static readonly LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys Instance = new();

                private AssemblyKeys() { }

                [LanguageKey("Admin.Filetypes.Assembly.Title")]
                public string Title => "Admin.Filetypes.Assembly.Title";
                

                /// <summary>
                /// This class has two branches, Bitmap and DXF_DWG, next to its own Title key under
                /// "Admin.Filetypes.Assembly".
                /// </summary>
                public LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys.BitmapKeys Bitmap { get => LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys.BitmapKeys.Instance; }
                public LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys.DXF_DWGKeys DXF_DWG { get => LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys.DXF_DWGKeys.Instance; }

                /// <summary>
                /// This class holds five leaf keys under "Admin.Filetypes.Assembly.Bitmap" plus the
                /// Warnings branch.
                /// </summary>
                public class BitmapKeys {

                    public static readonly LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys.BitmapKeys Instance = new();

                    private BitmapKeys() { }

                    /// <summary>
                    /// "Background Color" keeps both capitals in the key, and the member name
                    /// Background_Color keeps them too.
                    /// </summary>
                    [LanguageKey("Admin.Filetypes.Assembly.Bitmap.Background Color")]
                    public string Background_Color => "Admin.Filetypes.Assembly.Bitmap.Background Color";
                    
                    [LanguageKey("Admin.Filetypes.Assembly.Bitmap.Format")]
                    public string Format => "Admin.Filetypes.Assembly.Bitmap.Format";
                    
                    [LanguageKey("Admin.Filetypes.Assembly.Bitmap.Height")]
                    public string Height => "Admin.Filetypes.Assembly.Bitmap.Height";
                    
                    [LanguageKey("Admin.Filetypes.Assembly.Bitmap.View Orientation")]
                    public string View_Orientation => "Admin.Filetypes.Assembly.Bitmap.View Orientation";
                    
                    [LanguageKey("Admin.Filetypes.Assembly.Bitmap.Width")]
                    public string Width => "Admin.Filetypes.Assembly.Bitmap.Width";
                    

                    /// <summary>
                    /// The Warnings getter returns the shared WarningsKeys instance, one level
                    /// below Bitmap.
                    /// </summary>
                    public LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys.BitmapKeys.WarningsKeys Warnings { get => LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys.BitmapKeys.WarningsKeys.Instance; }

                    /// <summary>
                    /// Three keys sit under Warnings, one per image format named in the final
                    /// segment.
                    /// </summary>
                    public class WarningsKeys {

                        public static readonly LanguageKeys.AdminKeys.FiletypesKeys.AssemblyKeys.BitmapKeys.WarningsKeys Instance = new();

                        private WarningsKeys() { }

                        /// <summary>
                        /// This path has six segments: Admin, Filetypes, Assembly, Bitmap,
                        /// Warnings, Bmp background color.
                        /// </summary>
                        [LanguageKey("Admin.Filetypes.Assembly.Bitmap.Warnings.Bmp background color")]
                        public string Bmp_background_color => "Admin.Filetypes.Assembly.Bitmap.Warnings.Bmp background color";
                        
                        [LanguageKey("Admin.Filetypes.Assembly.Bitmap.Warnings.Gif background color")]
                        public string Gif_background_color => "Admin.Filetypes.Assembly.Bitmap.Warnings.Gif background color";
                        
                        [LanguageKey("Admin.Filetypes.Assembly.Bitmap.Warnings.Jpeg background color")]
                        public string Jpeg_background_color => "Admin.Filetypes.Assembly.Bitmap.Warnings.Jpeg background color";
                    } // WarningsKeys
                } // BitmapKeys

                public partial class DXF_DWGKeys {

                    /// <summary>
                    /// The constructor is private, so only code inside DXF_DWGKeys can create it,
                    /// as with every other key class here.
                    /// </summary>
                    private DXF_DWGKeys() { }
                } // DXF_DWGKeys
            } // AssemblyKeys
        } // FiletypesKeys
    } // AdminKeys
}
