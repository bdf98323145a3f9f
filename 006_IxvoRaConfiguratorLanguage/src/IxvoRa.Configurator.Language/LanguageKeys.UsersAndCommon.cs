/*
 * Builds a tree of singleton objects whose string properties each return a dot-separated key under
 * "Admin.User Groups", "Admin.Users" or "Common". Each string property carries a LanguageKey
 * attribute with the same text it returns. Each nested class has a static readonly Instance, and
 * parent classes return their children's Instance through get-only properties. So a caller walks a
 * chain such as LanguageKeys.CommonKeys.Instance.Buttons.Fileupload.Title and gets
 * "Common.Buttons.Fileupload.Title". Class nesting follows the key's segments: spaces in a segment
 * become underscores in type and property names, and type names get "Keys" appended. Every getter
 * returns either a string literal or a static readonly instance, so nothing changes after the
 * static fields are set.
 */
namespace IxvoRa.Configurator.Language;

public partial class LanguageKeys
{
    #region AdminKeys
    public partial class AdminKeys
    {
        public partial class User_GroupsKeys
        {
            public partial class DialogKeys
            {
                public partial class AddEditGroupCommonKeys
                {
                    /// <summary>
                    /// The one shared object that parent key classes hand out. As a static readonly
                    /// field it is assigned once, when the type is initialized, so repeated
                    /// navigation returns the same object instead of allocating a new one.
                    /// </summary>
                    public static readonly AddEditGroupCommonKeys Instance = new();

                    /// <summary>
                    /// The attribute argument and the returned string are identical, as they are
                    /// for every key in this document. The property name is the last segment with
                    /// spaces replaced by underscores, so "Member Groups" becomes Member_Groups.
                    /// When renaming a key, edit both strings together.
                    /// </summary>
                    [LanguageKey("Admin.User Groups.Dialog.AddEditGroupCommon.Member Groups")]
                    public string Member_Groups => "Admin.User Groups.Dialog.AddEditGroupCommon.Member Groups";

                    [LanguageKey("Admin.User Groups.Dialog.AddEditGroupCommon.Member Users")]
                    public string Member_Users => "Admin.User Groups.Dialog.AddEditGroupCommon.Member Users";

                    /// <summary>
                    /// This dialog key says "Memberships of other groups" in the plural. The list
                    /// column key under Admin.User Groups.List.Columns says "Membership" in the
                    /// singular, so the two are different strings and one cannot stand in for the
                    /// other.
                    /// </summary>
                    [LanguageKey("Admin.User Groups.Dialog.AddEditGroupCommon.Memberships of other groups")]
                    public string Memberships_of_other_groups => "Admin.User Groups.Dialog.AddEditGroupCommon.Memberships of other groups";

                    /// <summary>
                    /// This navigation getter returns the nested singleton rather than a new
                    /// object. That lets callers chain
                    /// AddEditGroupCommonKeys.Instance.ChecklistBoxDialog.Title to reach the key
                    /// one level down.
                    /// </summary>
                    public ChecklistBoxDialogKeys ChecklistBoxDialog => ChecklistBoxDialogKeys.Instance;

                    public class ChecklistBoxDialogKeys
                    {
                        /// <summary>
                        /// The private constructor leaves Instance on the next line as the only
                        /// object of this type. The static field initializer can still call it
                        /// because the initializer runs inside the class.
                        /// </summary>
                        private ChecklistBoxDialogKeys() { }
                        public static readonly ChecklistBoxDialogKeys Instance = new();

                        /// <summary>
                        /// The key path adds a ChecklistBoxDialog segment after AddEditGroupCommon,
                        /// matching where this class is nested.
                        /// </summary>
                        [LanguageKey("Admin.User Groups.Dialog.AddEditGroupCommon.ChecklistBoxDialog.Title")]
                        public string Title => "Admin.User Groups.Dialog.AddEditGroupCommon.ChecklistBoxDialog.Title";
                    }
                }
                /// <summary>
                /// Holds keys under Admin.User Groups.Dialog.Delete. Like its siblings, it is
                /// reached through its own static Instance.
                /// </summary>
                public class DeleteKeys
                {
                    private DeleteKeys() { }
                    public static readonly DeleteKeys Instance = new();
                    public SnackBarKeys SnackBar => SnackBarKeys.Instance;
                    /// <summary>
                    /// This type is spelled "SnackBar" with a capital B, matching the key segment
                    /// "SnackBar". The Admin.Users branch uses "Snackbar" for both its types and
                    /// its keys, so take the casing from the branch being edited.
                    /// </summary>
                    public class SnackBarKeys
                    {
                        private SnackBarKeys() { }
                        public static readonly SnackBarKeys Instance = new();

                        [LanguageKey("Admin.User Groups.Dialog.Delete.SnackBar.Success")]
                        public string Success => "Admin.User Groups.Dialog.Delete.SnackBar.Success";

                    }
                }
                /// <summary>
                /// Edit_GroupKeys maps to the key segment "Edit Group": the space becomes an
                /// underscore and "Keys" is appended to the type name.
                /// </summary>
                public class Edit_GroupKeys
                {
                    private Edit_GroupKeys() { }
                    public static readonly Edit_GroupKeys Instance = new();

                    [LanguageKey("Admin.User Groups.Dialog.Edit Group.Title")]
                    public string Title => "Admin.User Groups.Dialog.Edit Group.Title";
                }
            }
            /// <summary>
            /// Keys for the user-group list. The Columns getter leads to one key per column.
            /// </summary>
            public class ListKeys
            {
                private ListKeys() { }
                public static readonly ListKeys Instance = new();

                public ColumnsKeys Columns => ColumnsKeys.Instance;
                public class ColumnsKeys
                {
                    private ColumnsKeys() { }
                    public static readonly ColumnsKeys Instance = new();

                    /// <summary>
                    /// These column keys reuse last segments that also appear in
                    /// AddEditGroupCommonKeys, but they sit under List.Columns. Member_Groups here
                    /// returns "Admin.User Groups.List.Columns.Member Groups", not the dialog
                    /// string.
                    /// </summary>
                    [LanguageKey("Admin.User Groups.List.Columns.Member Groups")]
                    public string Member_Groups => "Admin.User Groups.List.Columns.Member Groups";

                    [LanguageKey("Admin.User Groups.List.Columns.Member Users")]
                    public string Member_Users => "Admin.User Groups.List.Columns.Member Users";

                    [LanguageKey("Admin.User Groups.List.Columns.Membership of other groups")]
                    public string Membership_of_other_groups => "Admin.User Groups.List.Columns.Membership of other groups";

                }
            }
        }
        /// <summary>
        /// Root of the Admin.Users branch. It holds two keys directly and four getters leading to
        /// the ActivateMessages, Common, Dialog and List children.
        /// </summary>
        public class UsersKeys
        {
            private UsersKeys() { }
            public static readonly UsersKeys Instance = new();

            [LanguageKey("Admin.Users.ShowInactive")]
            public string ShowInactive => "Admin.Users.ShowInactive";

            [LanguageKey("Admin.Users.Title")]
            public string Title => "Admin.Users.Title";

            /// <summary>
            /// Each getter here returns the Instance of a class nested inside UsersKeys. Names such
            /// as CommonKeys, DialogKeys and ListKeys are declared elsewhere in this document too,
            /// but those are distinct types; inside UsersKeys the simple name resolves to the
            /// nested one first.
            /// </summary>
            public ActivateMessagesKeys ActivateMessages => ActivateMessagesKeys.Instance;
            public CommonKeys Common => CommonKeys.Instance;
            public DialogKeys Dialog => DialogKeys.Instance;
            public ListKeys List => ListKeys.Instance;

            public class ActivateMessagesKeys
            {
                private ActivateMessagesKeys() { }
                public static readonly ActivateMessagesKeys Instance = new();

                [LanguageKey("Admin.Users.ActivateMessages.ErrorIsSelf")]
                public string ErrorIsSelf => "Admin.Users.ActivateMessages.ErrorIsSelf";
            }
            /// <summary>
            /// UsersKeys.CommonKeys is separate from LanguageKeys.CommonKeys further down. Code
            /// outside UsersKeys must qualify this one as
            /// LanguageKeys.AdminKeys.UsersKeys.CommonKeys to reach it.
            /// </summary>
            public class CommonKeys
            {
                private CommonKeys() { }
                public static readonly CommonKeys Instance = new();

                public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                public class SnackbarKeys
                {
                    private SnackbarKeys() { }
                    public static readonly SnackbarKeys Instance = new();

                    /// <summary>
                    /// Trace: UsersKeys.Instance.Common.Snackbar.OneTimePasswordForUserMessage goes
                    /// UsersKeys, then CommonKeys, then SnackbarKeys, and returns
                    /// "Admin.Users.Common.Snackbar.OneTimePasswordForUserMessage".
                    /// </summary>
                    [LanguageKey("Admin.Users.Common.Snackbar.OneTimePasswordForUserMessage")]
                    public string OneTimePasswordForUserMessage => "Admin.Users.Common.Snackbar.OneTimePasswordForUserMessage";

                    [LanguageKey("Admin.Users.Common.Snackbar.PasswordCopyFailedMessage")]
                    public string PasswordCopyFailedMessage => "Admin.Users.Common.Snackbar.PasswordCopyFailedMessage";

                    [LanguageKey("Admin.Users.Common.Snackbar.PasswordCopySuccessMessage")]
                    public string PasswordCopySuccessMessage => "Admin.Users.Common.Snackbar.PasswordCopySuccessMessage";
                }
            }
            public class DialogKeys
            {
                private DialogKeys() { }
                public static readonly DialogKeys Instance = new();

                /// <summary>
                /// Three dialog branches: AddEditUserCommon, plus Edit_User and New_User. The
                /// latter two map to the key segments "Edit User" and "New User".
                /// </summary>
                public AddEditUserCommonKeys AddEditUserCommon => AddEditUserCommonKeys.Instance;
                public Edit_UserKeys Edit_User => Edit_UserKeys.Instance;
                public New_UserKeys New_User => New_UserKeys.Instance;

                public class AddEditUserCommonKeys
                {
                    private AddEditUserCommonKeys() { }
                    public static readonly AddEditUserCommonKeys Instance = new();

                    [LanguageKey("Admin.Users.Dialog.AddEditUserCommon.Enable login dialog")]
                    public string Enable_login_dialog => "Admin.Users.Dialog.AddEditUserCommon.Enable login dialog";

                    [LanguageKey("Admin.Users.Dialog.AddEditUserCommon.Group memberships")]
                    public string Group_memberships => "Admin.Users.Dialog.AddEditUserCommon.Group memberships";

                    /// <summary>
                    /// This SnackbarKeys is nested in AddEditUserCommonKeys. It is a different type
                    /// from the SnackbarKeys classes in Edit_UserKeys, New_UserKeys,
                    /// UsersKeys.CommonKeys and UsersKeys.ListKeys, and each of them has its own
                    /// Instance.
                    /// </summary>
                    public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                    public class SnackbarKeys
                    {
                        private SnackbarKeys() { }
                        public static readonly SnackbarKeys Instance = new();

                        [LanguageKey("Admin.Users.Dialog.AddEditUserCommon.Snackbar.Email already exists")]
                        public string Email_already_exists => "Admin.Users.Dialog.AddEditUserCommon.Snackbar.Email already exists";
                    }
                    /// <summary>
                    /// Validator message keys for the user dialog live in this class, apart from
                    /// the Common.Dialog.Validators keys further down.
                    /// </summary>
                    public ValidatorsKeys Validators => ValidatorsKeys.Instance;

                    public class ValidatorsKeys
                    {
                        private ValidatorsKeys() { }
                        public static readonly ValidatorsKeys Instance = new();

                        [LanguageKey("Admin.Users.Dialog.AddEditUserCommon.Validators.Email is not valid")]
                        public string Email_is_not_valid => "Admin.Users.Dialog.AddEditUserCommon.Validators.Email is not valid";
                    }
                }
                public class Edit_UserKeys
                {
                    private Edit_UserKeys() { }
                    public static readonly Edit_UserKeys Instance = new();

                    /// <summary>
                    /// The segment "Edit User" contains a space, which becomes the underscore in
                    /// Edit_UserKeys, while the property Title keeps the segment unchanged.
                    /// </summary>
                    [LanguageKey("Admin.Users.Dialog.Edit User.Title")]
                    public string Title => "Admin.Users.Dialog.Edit User.Title";

                    public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                    public class SnackbarKeys
                    {
                        private SnackbarKeys() { }
                        public static readonly SnackbarKeys Instance = new();

                        /// <summary>
                        /// Reached as
                        /// UsersKeys.Instance.Dialog.Edit_User.Snackbar.ErrorRemoveSelfAsAdmin,
                        /// four steps from UsersKeys down to the string.
                        /// </summary>
                        [LanguageKey("Admin.Users.Dialog.Edit User.Snackbar.ErrorRemoveSelfAsAdmin")]
                        public string ErrorRemoveSelfAsAdmin => "Admin.Users.Dialog.Edit User.Snackbar.ErrorRemoveSelfAsAdmin";

                        [LanguageKey("Admin.Users.Dialog.Edit User.Snackbar.SaveSuccess")]
                        public string SaveSuccess => "Admin.Users.Dialog.Edit User.Snackbar.SaveSuccess";
                    }

                }
                public class New_UserKeys
                {
                    private New_UserKeys() { }
                    public static readonly New_UserKeys Instance = new();

                    [LanguageKey("Admin.Users.Dialog.New User.Title")]
                  public string Title => "Admin.Users.Dialog.New User.Title";

                    public InfoboxKeys Infobox => InfoboxKeys.Instance;

                    public class InfoboxKeys
                    {
                        private InfoboxKeys() { }
                        public static readonly InfoboxKeys Instance = new();

                        /// <summary>
                        /// The property name is the whole sentence segment with each space turned
                        /// into an underscore and its first letter capitalized; the key text itself
                        /// keeps its spaces.
                        /// </summary>
                        [LanguageKey("Admin.Users.Dialog.New User.Infobox.Remember to give the user the password")]
                        public string Remember_to_give_the_user_the_password => "Admin.Users.Dialog.New User.Infobox.Remember to give the user the password";
                    }

                    public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                    public class SnackbarKeys
                    {
                        private SnackbarKeys() { }
                        public static readonly SnackbarKeys Instance = new();

                        /// <summary>
                        /// The key segment starts lowercase ("user has been created") while the
                        /// property starts uppercase, so the property name alone cannot rebuild the
                        /// key; read the string itself.
                        /// </summary>
                        [LanguageKey("Admin.Users.Dialog.New User.Snackbar.user has been created")]
                        public string User_has_been_created => "Admin.Users.Dialog.New User.Snackbar.user has been created";
                    }
                }
            }
            /// <summary>
            /// UsersKeys.ListKeys has two children, Columns and Snackbar, each returned as its
            /// singleton.
            /// </summary>
            public class ListKeys
            {
                private ListKeys() { }
                public static readonly ListKeys Instance = new();

                public ColumnsKeys Columns => ColumnsKeys.Instance;
                public SnackbarKeys Snackbar => SnackbarKeys.Instance;

                public class ColumnsKeys
                {
                    private ColumnsKeys() { }
                    public static readonly ColumnsKeys Instance = new();

                    /// <summary>
                    /// Trace: UsersKeys.Instance.List.Columns.Renew_password returns
                    /// "Admin.Users.List.Columns.Renew password", with the underscore turned back
                    /// into a space in the key.
                    /// </summary>
                    [LanguageKey("Admin.Users.List.Columns.Renew password")]
                    public string Renew_password => "Admin.Users.List.Columns.Renew password";

                }
                public class SnackbarKeys
                {
                    private SnackbarKeys() { }
                    public static readonly SnackbarKeys Instance = new();

                    [LanguageKey("Admin.Users.List.Snackbar.ConfirmResetOnUserMessage")]
                    public string ConfirmResetOnUserMessage => "Admin.Users.List.Snackbar.ConfirmResetOnUserMessage";

                    [LanguageKey("Admin.Users.List.Snackbar.DenyResetOnAdminMessage")]
                    public string DenyResetOnAdminMessage => "Admin.Users.List.Snackbar.DenyResetOnAdminMessage";
                }
            }
        }
    }
    #endregion

    #region CommonKeys
    public partial class CommonKeys
    {
        /// <summary>
        /// Root of the shared "Common" keys. Unlike the Admin classes, it is nested directly in
        /// LanguageKeys, so it is reached as LanguageKeys.CommonKeys.Instance.
        /// </summary>
        private CommonKeys() { }
        public static readonly CommonKeys Instance = new();

        /// <summary>
        /// Eight navigation getters. Each returns the static Instance of the type with that name,
        /// which lookup finds first among CommonKeys' own nested types.
        /// </summary>
        public ButtonsKeys Buttons => ButtonsKeys.Instance;
        public ClipboardKeys Clipboard => ClipboardKeys.Instance;
        public DialogKeys Dialog => DialogKeys.Instance;
        public Generic_SentencesKeys Generic_Sentences => Generic_SentencesKeys.Instance;
        public Generic_wordsKeys Generic_words => Generic_wordsKeys.Instance;
        public LanguageKeys Language => LanguageKeys.Instance;
        public ListKeys List => ListKeys.Instance;
        public SnackbarKeys Snackbar => SnackbarKeys.Instance;

        /// <summary>
        /// Button label keys, one per action, all directly under Common.Buttons, plus a Fileupload
        /// child holding a single Title key.
        /// </summary>
        public class ButtonsKeys
        {
            private ButtonsKeys() { }
            public static readonly ButtonsKeys Instance = new();

            [LanguageKey("Common.Buttons.Activate")]
            public string Activate => "Common.Buttons.Activate";

            [LanguageKey("Common.Buttons.Add")]
            public string Add => "Common.Buttons.Add";

            [LanguageKey("Common.Buttons.Cancel")]
            public string Cancel => "Common.Buttons.Cancel";

            [LanguageKey("Common.Buttons.Close")]
            public string Close => "Common.Buttons.Close";

            [LanguageKey("Common.Buttons.Deactivate")]
            public string Deactivate => "Common.Buttons.Deactivate";

            [LanguageKey("Common.Buttons.Delete")]
            public string Delete => "Common.Buttons.Delete";

            [LanguageKey("Common.Buttons.No")]
            public string No => "Common.Buttons.No";

            [LanguageKey("Common.Buttons.OK")]
            public string OK => "Common.Buttons.OK";

            [LanguageKey("Common.Buttons.Refresh")]
            public string Refresh => "Common.Buttons.Refresh";

            [LanguageKey("Common.Buttons.Rename")]
            public string Rename => "Common.Buttons.Rename";

            [LanguageKey("Common.Buttons.Save")]
            public string Save => "Common.Buttons.Save";

            [LanguageKey("Common.Buttons.Send")]
            public string Send => "Common.Buttons.Send";

            [LanguageKey("Common.Buttons.Yes")]
            public string Yes => "Common.Buttons.Yes";

            /// <summary>
            /// Trace: LanguageKeys.CommonKeys.Instance.Buttons.Fileupload.Title returns
            /// "Common.Buttons.Fileupload.Title", one class level per key segment after Common.
            /// </summary>
            public FileuploadKeys Fileupload => FileuploadKeys.Instance;
            public class FileuploadKeys
            {
                private FileuploadKeys() { }
                public static readonly FileuploadKeys Instance = new();

                [LanguageKey("Common.Buttons.Fileupload.Title")]
                public string Title => "Common.Buttons.Fileupload.Title";
            }
        }
        /// <summary>
        /// Holds two keys: "Copied to clipboard" and "Could not copy to clipboard".
        /// </summary>
        public class ClipboardKeys
        {
            private ClipboardKeys() { }
            public static readonly ClipboardKeys Instance = new();
            [LanguageKey("Common.Clipboard.Copied to clipboard")]
            public string Copied_to_clipboard => "Common.Clipboard.Copied to clipboard";

            [LanguageKey("Common.Clipboard.Could not copy to clipboard")]
            public string Could_not_copy_to_clipboard => "Common.Clipboard.Could not copy to clipboard";
        }
        public class DialogKeys
        {
            private DialogKeys() { }
            public static readonly DialogKeys Instance = new();

            /// <summary>
            /// CheckListBoxDialogKeys here, with a capital L, is a different type from
            /// ChecklistBoxDialogKeys under the user-group dialog. Its keys start with
            /// Common.Dialog instead of Admin.User Groups.
            /// </summary>
            public CheckListBoxDialogKeys CheckListBoxDialog => CheckListBoxDialogKeys.Instance;
            public FileTypesKeys FileTypes => FileTypesKeys.Instance;
            public ValidatorsKeys Validators => ValidatorsKeys.Instance;

            public class CheckListBoxDialogKeys
            {
                private CheckListBoxDialogKeys() { }
                public static readonly CheckListBoxDialogKeys Instance = new();

                public CheckboxKeys Checkbox => CheckboxKeys.Instance;
                public class CheckboxKeys
                {
                    private CheckboxKeys() { }
                    public static readonly CheckboxKeys Instance = new();

                    /// <summary>
                    /// Trace: Common.Dialog.CheckListBoxDialog.Checkbox.OnlyShowSelected, four
                    /// getters deep from CommonKeys.Instance.
                    /// </summary>
                    [LanguageKey("Common.Dialog.CheckListBoxDialog.Checkbox.OnlyShowSelected")]
                    public string OnlyShowSelected => "Common.Dialog.CheckListBoxDialog.Checkbox.OnlyShowSelected";

                }
            }
            /// <summary>
            /// FileTypes has one child, StatusInformation, which holds three keys.
            /// </summary>
            public class FileTypesKeys
            {
                private FileTypesKeys() { }
                public static readonly FileTypesKeys Instance = new();

                public StatusInformationKeys StatusInformation => StatusInformationKeys.Instance;

                public class StatusInformationKeys
                {
                    private StatusInformationKeys() { }
                    public static readonly StatusInformationKeys Instance = new();

                    [LanguageKey("Common.Dialog.FileTypes.StatusInformation.No instances created")]
                    public string No_instances_created => "Common.Dialog.FileTypes.StatusInformation.No instances created";

                    [LanguageKey("Common.Dialog.FileTypes.StatusInformation.Only default available")]
                    public string Only_default_available => "Common.Dialog.FileTypes.StatusInformation.Only default available";

                    [LanguageKey("Common.Dialog.FileTypes.StatusInformation.Selected")]
                    public string Selected => "Common.Dialog.FileTypes.StatusInformation.Selected";
                }
            }
            /// <summary>
            /// Validation message keys under Common.Dialog.Validators; for example, the segment
            /// "Minimum length" maps to the property Minimum_length.
            /// </summary>
            public class ValidatorsKeys
            {
                private ValidatorsKeys() { }
                public static readonly ValidatorsKeys Instance = new();

                [LanguageKey("Common.Dialog.Validators.InvalidName")]
                public string InvalidName => "Common.Dialog.Validators.InvalidName";

                [LanguageKey("Common.Dialog.Validators.Minimum length")]
                public string Minimum_length => "Common.Dialog.Validators.Minimum length";

                [LanguageKey("Common.Dialog.Validators.Name already exists")]
                public string Name_already_exists => "Common.Dialog.Validators.Name already exists";

                [LanguageKey("Common.Dialog.Validators.Name is required")]
                public string Name_is_required => "Common.Dialog.Validators.Name is required";
            }
        }
        /// <summary>
        /// The key segment "Generic Sentences" uses a capital S, while its sibling "Generic words"
        /// uses a lowercase w. The class names Generic_SentencesKeys and Generic_wordsKeys keep
        /// each spelling.
        /// </summary>
        public class Generic_SentencesKeys
        {
            private Generic_SentencesKeys() { }
            public static readonly Generic_SentencesKeys Instance = new();

            [LanguageKey("Common.Generic Sentences.None Only Administrators")]
            public string None_Only_Administrators => "Common.Generic Sentences.None Only Administrators";

        }
        public partial class Generic_wordsKeys
        {
            /// <summary>
            /// The private constructor keeps outside code from creating this class. Callers reach
            /// it through CommonKeys.Generic_words, which returns Generic_wordsKeys.Instance.
            /// </summary>
            private Generic_wordsKeys() { }

            /// <summary>
            /// The space in the segment "Access Policy" becomes the underscore in Access_Policy;
            /// the key text keeps the space.
            /// </summary>
            [LanguageKey("Common.Generic words.Access Policy")]
            public string Access_Policy => "Common.Generic words.Access Policy";

            [LanguageKey("Common.Generic words.Active")]
            public string Active => "Common.Generic words.Active";

            [LanguageKey("Common.Generic words.Added")]
            public string Added => "Common.Generic words.Added";

            [LanguageKey("Common.Generic words.Added by")]
            public string Added_by => "Common.Generic words.Added by";

            /// <summary>
            /// "BOM" has no spaces, so the property name repeats the key segment unchanged.
            /// </summary>
            [LanguageKey("Common.Generic words.BOM")]
            public string BOM => "Common.Generic words.BOM";

        }
    }
    #endregion
}
