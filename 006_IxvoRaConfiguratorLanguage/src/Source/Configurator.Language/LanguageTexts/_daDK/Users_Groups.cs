/*
 * Supplies Danish texts for the admin user-group pages by implementing
 * ILanguageTexts.IAdmin.IUser_Groups with nested private classes, each exposing a shared static
 * Instance. The page title sits at the root, while dialog texts and list column headers hang off
 * the Dialog and List properties. Only the delete message builds its text at run time; every other
 * member returns a fixed literal.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_daDK
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            /// <summary>
            /// Private, so outside code reaches it only through the IUser_Groups interface.
            /// </summary>
            private class User_GroupsImpl : ILanguageTexts.IAdmin.IUser_Groups
            {
                public static readonly User_GroupsImpl Instance = new();

                public string Title => "Brugergrupper";

                public ILanguageTexts.IAdmin.IUser_Groups.IDialog Dialog => DialogImpl.Instance;

                public ILanguageTexts.IAdmin.IUser_Groups.IList List => ListImpl.Instance;

                private class DialogImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog
                {
                    public static readonly DialogImpl Instance = new();

                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group Add_Group => Add_GroupImpl.Instance;

                    /// <summary>
                    /// The add and edit group dialogs share membership texts through this object,
                    /// while each keeps its own title class.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon AddEditGroupCommon => AddEditGroupCommonImpl.Instance;

                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete Delete => DeleteImpl.Instance;

                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group Edit_Group => Edit_GroupImpl.Instance;

                    private class Add_GroupImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group
                    {
                        public static readonly Add_GroupImpl Instance = new();

                        public string Title => "Tilføj gruppe";
                    }

                    /// <summary>
                    /// Member_Groups and Member_Users repeat the literals of the list column class
                    /// below. They are separate members, so editing one does not update the other.
                    /// </summary>
                    private class AddEditGroupCommonImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon
                    {
                        public static readonly AddEditGroupCommonImpl Instance = new();

                        public string Member_Groups => "Medlemsgrupper";

                        public string Member_Users => "Brugere";

                        public string Memberships_of_other_groups => "Medlemskaber af andre grupper";

                        /// <summary>
                        /// Nested dialog texts reached from the common add and edit texts, holding
                        /// only a title.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog ChecklistBoxDialog => ChecklistBoxDialogImpl.Instance;

                        private class ChecklistBoxDialogImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog
                        {
                            public static readonly ChecklistBoxDialogImpl Instance = new();

                            public string Title => "Brugere i denne gruppe";
                        }
                    }

                    private class DeleteImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new();

                        /// <summary>
                        /// Spelled SnackBar with a capital B, unlike the Snackbar members in the
                        /// users texts, so callers must use this spelling.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new();

                            /// <summary>
                            /// Takes the value as a string and places it at the start of the
                            /// template through LanguageTextsUtils.Format. The braced name and the
                            /// names list entry must stay spelled alike.
                            /// </summary>
                            public string Success(string selectedGroups) => LanguageTextsUtils.Format("{selectedGroups} gruppe(r) blev slettet.", ["selectedGroups"], [selectedGroups]);
                        }
                    }

                    private class Edit_GroupImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group
                    {
                        public static readonly Edit_GroupImpl Instance = new();
                        
                        public string Title => "Rediger gruppe";
                    }
                }

                /// <summary>
                /// Holds only the column headers of the group list.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.IUser_Groups.IList
                {
                    public static readonly ListImpl Instance = new();
                    public ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns Columns => ColumnsImpl.Instance;

                    private class ColumnsImpl : ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns
                    {
                        public static readonly ColumnsImpl Instance = new();

                        public string Member_Groups => "Medlemsgrupper";

                        public string Member_Users => "Brugere";

                        /// <summary>
                        /// This member is Membership_of_other_groups, singular, while the dialog
                        /// member is Memberships_of_other_groups. Each must match its own interface
                        /// member name.
                        /// </summary>
                        public string Membership_of_other_groups => "Medlemsskab af andre grupper";
                    }
                }
            }
        }
    }
}
