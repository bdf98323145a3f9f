/*
 * Supplies the US English texts for the admin statistics, user group and user screens as a tree of
 * nested private classes, each implementing the matching nested interface of ILanguageTexts. Every
 * node has one static readonly Instance, and each parent property returns its child's Instance. A
 * caller walks down from the root to a leaf such as Admin.Users.Dialog.Edit_User.Snackbar and gets
 * the same shared objects on every access. Leaf properties return fixed literals, and a few leaf
 * methods pass a template with one named token to LanguageTextsUtils.Format. No node holds mutable
 * state, so the order in which branches are read makes no difference.
 */
namespace IxvoRa.Configurator.Language
{
  public partial class LanguageTexts_enUS : ILanguageTexts
  {
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
      private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
      {
        private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
        {
          private partial class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents
          {
            private partial class DetailsByUserModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel
            {
              /// <summary>
              /// Singleton for the per-user model details node. Both sides spell out the full
              /// nested path because short names such as ListImpl and ColumnsImpl occur several
              /// times in this tree under different parents.
              /// </summary>
              public static readonly LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.DetailsByUserModelImpl Instance = new LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.DetailsByUserModelImpl();

              /// <summary>
              /// This ListImpl and its ColumnsImpl are different types from the ListImpl and
              /// ColumnsImpl nested under ListByAllUsersImpl and ListByUserImpl. C# resolves each
              /// by its enclosing class, and the full paths in the property bodies make the target
              /// explicit.
              /// </summary>
              private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList
              {
                /// <summary>
                /// Expression-bodied, so every call reads ColumnsImpl.Instance instead of storing
                /// its own reference. The static field is initialised before its first read, so
                /// this never yields null and always yields the same object.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns Columns => LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.DetailsByUserModelImpl.ListImpl.ColumnsImpl.Instance;

                /// <summary>
                /// The class is private, so code outside DetailsByUserModelImpl can only reach this
                /// object through the interface type.
                /// </summary>
                public static readonly ListImpl Instance = new ListImpl();

                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns
                {
                  public static readonly ColumnsImpl Instance = new ColumnsImpl();

                  public string Time => "Time";

                  /// <summary>
                  /// The member name joins the words with an underscore, while the text has a space
                  /// and capitalises ID. Callers bind to the member name, so the wording can change
                  /// without touching them.
                  /// </summary>
                  public string Version_Id => "Version ID";
                }
              }
            }

            /// <summary>
            /// Sibling of DetailsByUserModelImpl under ComponentsImpl. This class is not partial
            /// and exposes its List property directly.
            /// </summary>
            private class ListByAllUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers
            {
              /// <summary>
              /// Returns the singleton of the ListImpl nested in this class, not the one under
              /// DetailsByUserModelImpl or ListByUserImpl. When this line is copied between
              /// siblings, the path must be changed to the new parent, or the property returns the
              /// wrong branch's columns.
              /// </summary>
              public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList List => LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByAllUsersImpl.ListImpl.Instance;

              public static readonly LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByAllUsersImpl Instance = new LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByAllUsersImpl();

              private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList
              {
                /// <summary>
                /// Same pattern one level down: Columns hands out the ColumnsImpl singleton that
                /// belongs to this ListImpl.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns Columns => LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByAllUsersImpl.ListImpl.ColumnsImpl.Instance;

                public static readonly ListImpl Instance = new ListImpl();

                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns
                {
                  public static readonly ColumnsImpl Instance = new ColumnsImpl();

                  /// <summary>
                  /// Column headers for the all-users list. It has two headers: this total of
                  /// viewed configurations and a count of distinct models.
                  /// </summary>
                  public string Total_number_of_configurations_viewed => "Total number of configurations viewed";

                  public string Unique_models_viewed => "Unique models viewed";
                }
              }
            }

            /// <summary>
            /// Per-user variant with the same List-to-Columns shape. Its columns node has a single
            /// header and no unique-models column.
            /// </summary>
            private class ListByUserImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser
            {
              /// <summary>
              /// The path goes through ListByUserImpl, which separates it from the identically
              /// named ListImpl in the all-users branch.
              /// </summary>
              public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList List => LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByUserImpl.ListImpl.Instance;

              public static readonly LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByUserImpl Instance = new LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByUserImpl();

              private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList
              {
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns Columns => LanguageTexts_enUS.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByUserImpl.ListImpl.ColumnsImpl.Instance;

                public static readonly ListImpl Instance = new ListImpl();

                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns
                {
                  public static readonly ColumnsImpl Instance = new ColumnsImpl();

                  /// <summary>
                  /// Similar to the all-users total but without "viewed". The two texts belong to
                  /// different interfaces and are edited independently.
                  /// </summary>
                  public string Total_number_of_configurations => "Total number of configurations";
                }
              }
            }
          }
        }

        /// <summary>
        /// Texts for the usage view. Chart leads to the chart labels and Container to the titles of
        /// the storage and Forge panels.
        /// </summary>
        private class UsageImpl : ILanguageTexts.IAdmin.IStatistics.IUsage
        {
          /// <summary>
          /// Both properties return singletons, so repeated reads return the same objects.
          /// </summary>
          public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart Chart => LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ChartImpl.Instance;

          public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer Container => LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ContainerImpl.Instance;

          public static readonly LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl Instance = new LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl();

          private class ChartImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart
          {
            public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels Labels => LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ChartImpl.LabelsImpl.Instance;

            public static readonly LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ChartImpl Instance = new LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ChartImpl();

            /// <summary>
            /// The chart labels are two fixed words, Used and Remaining. Neither takes an argument.
            /// </summary>
            private class LabelsImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels
            {
              public string Remaining => "Remaining";

              public string Used => "Used";

              /// <summary>
              /// Instance is declared after the properties here. The order does not matter, because
              /// the properties are computed on access and are not field initialisers.
              /// </summary>
              public static readonly LabelsImpl Instance = new LabelsImpl();
            }
          }

          private class ContainerImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer
          {
            /// <summary>
            /// Each property returns a different child singleton. AzureBlobStorage gets the storage
            /// space title and Forge gets a daily usage title.
            /// </summary>
            public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage AzureBlobStorage => LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ContainerImpl.AzureBlobStorageImpl.Instance;

            public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge Forge => LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ContainerImpl.ForgeImpl.Instance;

            public static readonly LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ContainerImpl Instance = new LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ContainerImpl();

            private class AzureBlobStorageImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage
            {
              public static readonly AzureBlobStorageImpl Instance = new AzureBlobStorageImpl();

              /// <summary>
              /// The only text on this node. The class holds nothing but its title and its
              /// Instance.
              /// </summary>
              public string Title => "Used storage space";
            }

            private class ForgeImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge
            {
              /// <summary>
              /// The title says its figures are daily usage, while the storage title names no
              /// period.
              /// </summary>
              public string Title => "Autodesk Platform Services (daily usage)";

              /// <summary>
              /// Declared after Title, like the Instance in LabelsImpl. This is harmless for the
              /// same reason, since Title is a computed property.
              /// </summary>
              public static readonly LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ContainerImpl.ForgeImpl Instance = new LanguageTexts_enUS.AdminImpl.StatisticsImpl.UsageImpl.ContainerImpl.ForgeImpl();
            }
          }
        }
      }

      /// <summary>
      /// Texts for the user group screens. There is a page title, a Dialog branch for the add,
      /// edit, delete and shared dialog strings, and a List branch for column headers.
      /// </summary>
      private class User_GroupsImpl : ILanguageTexts.IAdmin.IUser_Groups
      {
        public string Title => "User groups";

        public ILanguageTexts.IAdmin.IUser_Groups.IDialog Dialog => LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.Instance;

        public ILanguageTexts.IAdmin.IUser_Groups.IList List => LanguageTexts_enUS.AdminImpl.User_GroupsImpl.ListImpl.Instance;

        public static readonly LanguageTexts_enUS.AdminImpl.User_GroupsImpl Instance = new LanguageTexts_enUS.AdminImpl.User_GroupsImpl();

        private class DialogImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog
        {
          /// <summary>
          /// Add_Group and Edit_Group carry only titles. Strings named for both dialogs sit in
          /// AddEditGroupCommon, a single object that is returned to every reader of that property.
          /// </summary>
          public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group Add_Group => LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.Add_GroupImpl.Instance;

          public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon AddEditGroupCommon => LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.AddEditGroupCommonImpl.Instance;

          public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete Delete => LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.DeleteImpl.Instance;

          public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group Edit_Group => LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.Edit_GroupImpl.Instance;

          public static readonly LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl Instance = new LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl();

          private class Add_GroupImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group
          {
            public string Title => "Add group";

            public static readonly LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.Add_GroupImpl Instance = new LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.Add_GroupImpl();
          }

          /// <summary>
          /// Shared group dialog texts, plus a nested ChecklistBoxDialog node whose only text is a
          /// title.
          /// </summary>
          private class AddEditGroupCommonImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon
          {
            public string Member_Groups => "Member groups";

            /// <summary>
            /// The text is just "Users", not "Member users". The member name and the wording
            /// differ, so search by member name when looking for uses.
            /// </summary>
            public string Member_Users => "Users";

            /// <summary>
            /// The dialog uses the plural "Memberships". The group list column has its own member,
            /// Membership_of_other_groups, with singular wording, so changing one leaves the other
            /// unchanged.
            /// </summary>
            public string Memberships_of_other_groups => "Memberships of other groups";

            public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog ChecklistBoxDialog => LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.AddEditGroupCommonImpl.ChecklistBoxDialogImpl.Instance;

            public static readonly LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.AddEditGroupCommonImpl Instance = new LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.AddEditGroupCommonImpl();

            private class ChecklistBoxDialogImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog
            {
              /// <summary>
              /// Title for the checklist box dialog. It is the only member of this node besides
              /// Instance.
              /// </summary>
              public string Title => "Users in this group";

              public static readonly LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.AddEditGroupCommonImpl.ChecklistBoxDialogImpl Instance = new LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.AddEditGroupCommonImpl.ChecklistBoxDialogImpl();
            }
          }

          private class DeleteImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete
          {
            /// <summary>
            /// Spelled SnackBar here but Snackbar in the Users branch. Each spelling must match its
            /// own interface member, or the class stops implementing that interface.
            /// </summary>
            public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar SnackBar => LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.DeleteImpl.SnackBarImpl.Instance;

            public static readonly LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.DeleteImpl Instance = new LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.DeleteImpl();

            private class SnackBarImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar
            {
              public static readonly LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.DeleteImpl.SnackBarImpl Instance = new LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.DeleteImpl.SnackBarImpl();

              /// <summary>
              /// Passes the template, an array of token names and an array of values to
              /// LanguageTextsUtils.Format. "selectedGroups" appears inside the braces and in the
              /// names array, and the values array pairs with the names by position. In this call,
              /// those identical spellings are the only link between the token and the argument, so
              /// renaming one side alone breaks the pairing.
              /// </summary>
              public string Success(string selectedGroups) => LanguageTextsUtils.Format("{selectedGroups} group(s) successfully deleted.", new[] { "selectedGroups" }, new[] { selectedGroups });
            }
          }

          private class Edit_GroupImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group
          {
            /// <summary>
            /// Title only. The fields this dialog shares with Add group come from
            /// AddEditGroupCommon.
            /// </summary>
            public string Title => "Edit group";

            public static readonly LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.Edit_GroupImpl Instance = new LanguageTexts_enUS.AdminImpl.User_GroupsImpl.DialogImpl.Edit_GroupImpl();
          }
        }

        private class ListImpl : ILanguageTexts.IAdmin.IUser_Groups.IList
        {
          /// <summary>
          /// Hands out the column headers singleton of this group ListImpl. It is a separate type
          /// from the Users ListImpl further down.
          /// </summary>
          public ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns Columns => LanguageTexts_enUS.AdminImpl.User_GroupsImpl.ListImpl.ColumnsImpl.Instance;

          public static readonly LanguageTexts_enUS.AdminImpl.User_GroupsImpl.ListImpl Instance = new LanguageTexts_enUS.AdminImpl.User_GroupsImpl.ListImpl();

          private class ColumnsImpl : ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns
          {
            /// <summary>
            /// These headers repeat two texts from AddEditGroupCommonImpl but implement
            /// IList.IColumns. If the dialog and list should keep matching wording, both places
            /// must be edited.
            /// </summary>
            public string Member_Groups => "Member groups";

            public string Member_Users => "Users";

            /// <summary>
            /// Singular "Membership", in contrast to the plural in the dialog's
            /// Memberships_of_other_groups.
            /// </summary>
            public string Membership_of_other_groups => "Membership of other groups";

            public static readonly LanguageTexts_enUS.AdminImpl.User_GroupsImpl.ListImpl.ColumnsImpl Instance = new LanguageTexts_enUS.AdminImpl.User_GroupsImpl.ListImpl.ColumnsImpl();
          }
        }
      }

      private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
      {
        /// <summary>
        /// Plain page strings sit directly on the Users node. The remaining properties return child
        /// singletons for activation messages, shared snackbars, dialogs and the list.
        /// </summary>
        public string ShowInactive => "Show inactive users";

        public string Title => "Users";

        public ILanguageTexts.IAdmin.IUsers.IActivateMessages ActivateMessages => LanguageTexts_enUS.AdminImpl.UsersImpl.ActivateMessagesImpl.Instance;

        public ILanguageTexts.IAdmin.IUsers.ICommon Common => LanguageTexts_enUS.AdminImpl.UsersImpl.CommonImpl.Instance;

        public ILanguageTexts.IAdmin.IUsers.IDialog Dialog => LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.Instance;

        public ILanguageTexts.IAdmin.IUsers.IList List => LanguageTexts_enUS.AdminImpl.UsersImpl.ListImpl.Instance;

        public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl();

        private class ActivateMessagesImpl : ILanguageTexts.IAdmin.IUsers.IActivateMessages
        {
          /// <summary>
          /// The message says the current user cannot be deactivated. It is a fixed string with no
          /// placeholder.
          /// </summary>
          public string ErrorIsSelf => "Can not deactivate the current user";

          public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.ActivateMessagesImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.ActivateMessagesImpl();
        }

        private class CommonImpl : ILanguageTexts.IAdmin.IUsers.ICommon
        {
          /// <summary>
          /// Common holds snackbar texts that are not tied to one dialog, reached as
          /// Admin.Users.Common.Snackbar.
          /// </summary>
          public ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar Snackbar => LanguageTexts_enUS.AdminImpl.UsersImpl.CommonImpl.SnackbarImpl.Instance;

          public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.CommonImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.CommonImpl();

          private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar
          {
            /// <summary>
            /// Uses the same single-token Format pattern with "username". The template ends in a
            /// colon followed by a space, so any text placed right after the result starts after
            /// that space with no extra separator.
            /// </summary>
            public string OneTimePasswordForUserMessage(string username) => LanguageTextsUtils.Format("Password for user: {username}: ", new[] { "username" }, new[] { username });

            /// <summary>
            /// The copy failure and copy success texts are fixed strings. Neither takes arguments.
            /// </summary>
            public string PasswordCopyFailedMessage => "Could not copy password!";

            public string PasswordCopySuccessMessage => "Password copied!";

            public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.CommonImpl.SnackbarImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.CommonImpl.SnackbarImpl();
          }
        }

        private class DialogImpl : ILanguageTexts.IAdmin.IUsers.IDialog
        {
          /// <summary>
          /// The dialog node has three branches. AddEditUserCommon holds texts shared by both user
          /// dialogs, and Edit_User and New_User hold each dialog's own title and snackbar.
          /// </summary>
          public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon AddEditUserCommon => LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl.Instance;

          public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User Edit_User => LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.Edit_UserImpl.Instance;

          public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User New_User => LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.New_UserImpl.Instance;

          public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl();

          private class AddEditUserCommonImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon
          {
            public string Enable_login_dialog => "Enable login dialog";

            public string Group_memberships => "Group memberships";

            /// <summary>
            /// The shared user dialog texts split into snackbar messages and validator messages,
            /// each a separate singleton with one string.
            /// </summary>
            public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar Snackbar => LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl.SnackbarImpl.Instance;

            public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators Validators => LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl.ValidatorsImpl.Instance;

            public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl();

            private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar
            {
              /// <summary>
              /// Fixed message about an existing email. This snackbar node contains no formatted
              /// method.
              /// </summary>
              public string Email_already_exists => "Email already exists";

              public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl.SnackbarImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl.SnackbarImpl();
            }

            private class ValidatorsImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators
            {
              /// <summary>
              /// Validator message text. It is a property, so a new string is not built per
              /// validation call.
              /// </summary>
              public string Email_is_not_valid => "Email is not valid";

              public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl.ValidatorsImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl.ValidatorsImpl();
            }
          }

          private class Edit_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User
          {
            public string Title => "Edit user";

            /// <summary>
            /// The Edit user snackbar mixes one fixed message with one formatted message.
            /// </summary>
            public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar Snackbar => LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.Edit_UserImpl.SnackbarImpl.Instance;

            public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.Edit_UserImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.Edit_UserImpl();

            private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar
            {
              /// <summary>
              /// Fixed text that ends with a period, unlike SaveSuccess below.
              /// </summary>
              public string ErrorRemoveSelfAsAdmin => "Can not remove Admin privileges from the current user.";

              /// <summary>
              /// Single-token Format call with "username" on both the template and the names array.
              /// The template has no closing period.
              /// </summary>
              public string SaveSuccess(string username) => LanguageTextsUtils.Format("{username} has been updated", new[] { "username" }, new[] { username });

              public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.Edit_UserImpl.SnackbarImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.Edit_UserImpl.SnackbarImpl();
            }
          }

          private class New_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User
          {
            public string Title => "Add user";

            /// <summary>
            /// The New user dialog adds an Infobox branch that Edit_User does not have, next to its
            /// own Snackbar.
            /// </summary>
            public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox Infobox => LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.New_UserImpl.InfoboxImpl.Instance;

            public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar Snackbar => LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.New_UserImpl.SnackbarImpl.Instance;

            public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.New_UserImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.New_UserImpl();

            private class InfoboxImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox
            {
              /// <summary>
              /// Infobox text with no placeholder. It names no user, so the same string serves
              /// every new user.
              /// </summary>
              public string Remember_to_give_the_user_the_password => "Remember to give the user the password";

              public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.New_UserImpl.InfoboxImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.New_UserImpl.InfoboxImpl();
            }

            private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar
            {
              /// <summary>
              /// Same pattern as SaveSuccess, ending in "has been created". Keep the braces token
              /// and the names entry identical when rewording.
              /// </summary>
              public string User_has_been_created(string username) => LanguageTextsUtils.Format("{username} has been created", new[] { "username" }, new[] { username });

              public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.New_UserImpl.SnackbarImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.DialogImpl.New_UserImpl.SnackbarImpl();
            }
          }
        }

        private partial class ListImpl : ILanguageTexts.IAdmin.IUsers.IList
        {
          /// <summary>
          /// Users ListImpl is partial and offers Columns and Snackbar. The singletons named here
          /// are the ones nested under UsersImpl.ListImpl, not the group list.
          /// </summary>
          public ILanguageTexts.IAdmin.IUsers.IList.IColumns Columns => LanguageTexts_enUS.AdminImpl.UsersImpl.ListImpl.ColumnsImpl.Instance;

          public ILanguageTexts.IAdmin.IUsers.IList.ISnackbar Snackbar => LanguageTexts_enUS.AdminImpl.UsersImpl.ListImpl.SnackbarImpl.Instance;

          public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.ListImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.ListImpl();

          private class ColumnsImpl : ILanguageTexts.IAdmin.IUsers.IList.IColumns
          {
            /// <summary>
            /// The only column header defined on this ColumnsImpl.
            /// </summary>
            public string Renew_password => "Renew password";

            public static readonly LanguageTexts_enUS.AdminImpl.UsersImpl.ListImpl.ColumnsImpl Instance = new LanguageTexts_enUS.AdminImpl.UsersImpl.ListImpl.ColumnsImpl();
          }

          private partial class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IList.ISnackbar
          {
            /// <summary>
            /// Phrased as a question that takes the username through the usual single-token Format
            /// call.
            /// </summary>
            public string ConfirmResetOnUserMessage(string username) => LanguageTextsUtils.Format("Do you want to reset the password for {username}?", new[] { "username" }, new[] { username });

            /// <summary>
            /// A fixed string with no username parameter, unlike ConfirmResetOnUserMessage. It
            /// names SuperAdmin literally.
            /// </summary>
            public string DenyResetOnAdminMessage => "You can not change the password for SuperAdmin";
          }
        }
      }
    }
  }
}
