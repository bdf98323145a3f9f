/*
 * Supplies the German (de-DE) wording for the admin area's statistics, user-group and user
 * screens, implementing the nested ILanguageTexts interfaces one class per level. Every class is
 * stateless and exposes one shared static Instance. A parent's navigation property returns its
 * child's Instance, so a caller walks a chain such as
 * Components.ListByUser.List.Columns.Total_number_of_configurations down to a constant string. The
 * two parameterized texts pass a template with a named placeholder to LanguageTextsUtils.Format
 * instead of concatenating. Changing a text means editing only the leaf literal. Adding an
 * interface member means adding a matching property at the same nesting depth.
 */
namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_deDE : ILanguageTexts
{
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
        {
            private partial class ModelViewsByUsersImpl :
                ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
            {
                /// <summary>
                /// One shared instance is created when the type is initialized. The class holds no
                /// fields, so every caller can share it and no allocation happens per lookup.
                /// </summary>
                public static readonly ModelViewsByUsersImpl Instance = new();

                /// <summary>
                /// Navigation is a property returning the child's singleton, so repeated access
                /// yields the same object and never builds a new tree.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents Components =>
                    ComponentsImpl.Instance;

                /// <summary>
                /// Leaf texts for the breadcrumb trail of the model-views statistics, reached
                /// through Items rather than directly.
                /// </summary>
                private class BreadCrumbsImpl :
                    ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs
                {
                    public static readonly BreadCrumbsImpl Instance = new();

                    /// <summary>
                    /// Same singleton pattern one level deeper: BreadCrumbs only forwards to the
                    /// items object that holds the strings.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems Items =>
                        ItemsImpl.Instance;

                    private class ItemsImpl :
                        ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems
                    {
                        public static readonly ItemsImpl Instance = new();

                        /// <summary>
                        /// Each leaf is an expression-bodied property returning a string literal,
                        /// so every call gives the same interned string and nothing is cached or
                        /// computed.
                        /// </summary>
                        public string All_users => "Alle Benutzer";

                        public string By_model => "Nach Modell";

                        public string By_user => "Nach Benutzer";
                    }
                }

                /// <summary>
                /// Groups the three list or detail components of the model-views statistics. Each
                /// component has its own chain down to a Columns object.
                /// </summary>
                private class ComponentsImpl :
                    ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents
                {
                    public static readonly ComponentsImpl Instance = new();

                    /// <summary>
                    /// The detail, all-users and per-user components each get separate
                    /// implementation classes, even though all three end in List.Columns. Their
                    /// column sets differ and each interface declares its own members.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel DetailsByUserModel =>
                        DetailsByUserModelImpl.Instance;

                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers ListByAllUsers =>
                        ListByAllUsersImpl.Instance;

                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser ListByUser =>
                        ListByUserImpl.Instance;

                    /// <summary>
                    /// Detail view for one user and model. Its only texts are the column headers
                    /// reached through List.Columns.
                    /// </summary>
                    private class DetailsByUserModelImpl :
                        ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel
                    {
                        public static readonly DetailsByUserModelImpl Instance = new();

                        /// <summary>
                        /// The nested ListImpl names repeat inside each component class. Each is
                        /// private to its enclosing class, so they do not collide.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList List =>
                            ListImpl.Instance;

                        private class ListImpl :
                            ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList
                        {
                            public static readonly ListImpl Instance = new();

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns Columns =>
                                ColumnsImpl.Instance;

                            private class ColumnsImpl :
                                ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new();

                                /// <summary>
                                /// Column header for the time of each view entry.
                                /// </summary>
                                public string Time => "Zeit";

                                /// <summary>
                                /// Header for the version identifier column. The hyphenated
                                /// compound follows German spelling.
                                /// </summary>
                                public string Version_Id => "Versions-ID";
                            }
                        }
                    }

                    /// <summary>
                    /// All-users list component. Its column texts describe totals and distinct
                    /// counts across the viewed configurations.
                    /// </summary>
                    private class ListByAllUsersImpl :
                        ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers
                    {
                        public static readonly ListByAllUsersImpl Instance = new();

                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList List =>
                            ListImpl.Instance;

                        private class ListImpl :
                            ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList
                        {
                            public static readonly ListImpl Instance = new();

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns Columns =>
                                ColumnsImpl.Instance;

                            private class ColumnsImpl :
                                ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new();

                                /// <summary>
                                /// The literal is wrapped onto the next line only for width. The
                                /// returned text is the single string shown.
                                /// </summary>
                                public string Total_number_of_configurations_viewed =>
                                    "Gesamtanzahl der angezeigten Konfigurationen";

                                /// <summary>
                                /// Header for the count of distinct models a user viewed, as
                                /// opposed to the total just above.
                                /// </summary>
                                public string Unique_models_viewed => "Eindeutige Modelle angezeigt";
                            }
                        }
                    }

                    /// <summary>
                    /// Per-user list component. Its Columns object carries a single header.
                    /// </summary>
                    private class ListByUserImpl :
                        ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser
                    {
                        public static readonly ListByUserImpl Instance = new();

                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList List =>
                            ListImpl.Instance;

                        private class ListImpl :
                            ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList
                        {
                            public static readonly ListImpl Instance = new();

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns Columns =>
                                ColumnsImpl.Instance;

                            private class ColumnsImpl :
                                ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new();

                                /// <summary>
                                /// Only one column text is defined at this level, so the interface
                                /// for these columns has exactly this member.
                                /// </summary>
                                public string Total_number_of_configurations =>
                                    "Gesamtanzahl Konfigurationen";
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Texts for the storage and service usage charts in statistics. The chart labels and
            /// the container titles are separate branches.
            /// </summary>
            private class UsageImpl :
                ILanguageTexts.IAdmin.IStatistics.IUsage
            {
                public static readonly UsageImpl Instance = new();

                /// <summary>
                /// Chart returns the singleton for the chart's legend labels.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart Chart =>
                    ChartImpl.Instance;

                /// <summary>
                /// Container returns the singleton holding the titles of the two usage panels.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer Container =>
                    ContainerImpl.Instance;

                private class ChartImpl :
                    ILanguageTexts.IAdmin.IStatistics.IUsage.IChart
                {
                    public static readonly ChartImpl Instance = new();

                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels Labels =>
                        LabelsImpl.Instance;

                    /// <summary>
                    /// Two legend labels, one for the used share and one for the remaining share of
                    /// a quota.
                    /// </summary>
                    private class LabelsImpl :
                        ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels
                    {
                        public static readonly LabelsImpl Instance = new();
                        /// <summary>
                        /// Label for the portion still available.
                        /// </summary>
                        public string Remaining => "Verbleibend";

                        /// <summary>
                        /// Label for the portion already taken.
                        /// </summary>
                        public string Used => "Belegt";
                    }
                }

                /// <summary>
                /// Titles for the two usage containers, each in its own class with a single Title.
                /// </summary>
                private class ContainerImpl :
                    ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer
                {
                    public static readonly ContainerImpl Instance = new();

                    /// <summary>
                    /// Storage container branch, whose title speaks of occupied space.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage AzureBlobStorage =>
                        AzureBlobStorageImpl.Instance;

                    /// <summary>
                    /// Service usage branch, whose title names the external service and notes daily
                    /// usage.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge Forge =>
                        ForgeImpl.Instance;

                    private class AzureBlobStorageImpl :
                        ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage
                    {
                        public static readonly AzureBlobStorageImpl Instance = new();

                        /// <summary>
                        /// Panel heading for how much storage space is occupied.
                        /// </summary>
                        public string Title => "Belegter Speicherplatz";
                    }

                    private class ForgeImpl :
                        ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge
                    {
                        public static readonly ForgeImpl Instance = new();

                        /// <summary>
                        /// Panel heading for the second container. The parenthetical marks the
                        /// figures as per-day usage.
                        /// </summary>
                        public string Title => "Autodesk Platform Services (tägliche Nutzung)";
                    }
                }
            }
        }

        /// <summary>
        /// Texts for the user-group administration page: its title, its dialogs and its list
        /// columns.
        /// </summary>
        private class User_GroupsImpl :
            ILanguageTexts.IAdmin.IUser_Groups
        {
            public static readonly User_GroupsImpl Instance = new();

            /// <summary>
            /// Page heading for the user-group list.
            /// </summary>
            public string Title => "Benutzergruppen";

            public ILanguageTexts.IAdmin.IUser_Groups.IDialog Dialog =>
                DialogImpl.Instance;

            public ILanguageTexts.IAdmin.IUser_Groups.IList List =>
                ListImpl.Instance;

            /// <summary>
            /// Dialog texts, split into add, edit, delete and a shared part used by both add and
            /// edit.
            /// </summary>
            private class DialogImpl :
                ILanguageTexts.IAdmin.IUser_Groups.IDialog
            {
                public static readonly DialogImpl Instance = new();

                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group Add_Group =>
                    Add_GroupImpl.Instance;

                /// <summary>
                /// Labels shared by the add and edit dialogs live here once, instead of being
                /// duplicated under Add_Group and Edit_Group.
                /// </summary>
                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon AddEditGroupCommon =>
                    AddEditGroupCommonImpl.Instance;

                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete Delete =>
                    DeleteImpl.Instance;

                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group Edit_Group =>
                    Edit_GroupImpl.Instance;

                private class Add_GroupImpl :
                    ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group
                {
                    public static readonly Add_GroupImpl Instance = new();

                    /// <summary>
                    /// Heading of the dialog for creating a group.
                    /// </summary>
                    public string Title => "Gruppe hinzufügen";
                }

                /// <summary>
                /// Shared add and edit labels, plus the title of the checklist box used to pick
                /// member users.
                /// </summary>
                private class AddEditGroupCommonImpl :
                    ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon
                {
                    public static readonly AddEditGroupCommonImpl Instance = new();

                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog ChecklistBoxDialog =>
                        ChecklistBoxDialogImpl.Instance;

                    private class ChecklistBoxDialogImpl :
                        ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog
                    {
                        public static readonly ChecklistBoxDialogImpl Instance = new();

                        /// <summary>
                        /// Heading of the checklist dialog that selects which users belong to the
                        /// group.
                        /// </summary>
                        public string Title => "Benutzer in dieser Gruppe";
                    }

                    /// <summary>
                    /// Same German wording as the list column of the same name. These are separate
                    /// members, so changing one does not change the other.
                    /// </summary>
                    public string Member_Groups => "Mitgliedergruppen";

                    public string Member_Users => "Benutzer";

                    /// <summary>
                    /// Plural form for the dialog. The list column below uses the singular
                    /// Membership_of_other_groups, so both must be kept in step by hand.
                    /// </summary>
                    public string Memberships_of_other_groups =>
                        "Mitgliedschaften anderer Gruppen";
                }

                /// <summary>
                /// Delete dialog texts. Only a success snackbar message is defined here.
                /// </summary>
                private class DeleteImpl :
                    ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete
                {
                    public static readonly DeleteImpl Instance = new();

                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar SnackBar =>
                        SnackBarImpl.Instance;

                    private class SnackBarImpl :
                        ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar
                    {
                        public static readonly SnackBarImpl Instance = new();

                        /// <summary>
                        /// The template's {selectedGroups} token matches the single entry of the
                        /// names array, and the argument sits at the same index of the values
                        /// array. Renaming the parameter token means changing both the template and
                        /// the name string.
                        /// </summary>
                        public string Success(string selectedGroups) =>
                            LanguageTextsUtils.Format(
                                "{selectedGroups} Gruppe(n) erfolgreich gelöscht.",
                                new[] { "selectedGroups" },
                                new[] { selectedGroups });
                    }
                }

                private class Edit_GroupImpl :
                    ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group
                {
                    public static readonly Edit_GroupImpl Instance = new();

                    /// <summary>
                    /// Heading of the dialog for editing an existing group.
                    /// </summary>
                    public string Title => "Gruppe bearbeiten";
                }
            }

            /// <summary>
            /// Column headers for the group list table.
            /// </summary>
            private class ListImpl :
                ILanguageTexts.IAdmin.IUser_Groups.IList
            {
                public static readonly ListImpl Instance = new();

                public ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns Columns =>
                    ColumnsImpl.Instance;

                private class ColumnsImpl :
                    ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns
                {
                    public static readonly ColumnsImpl Instance = new();

                    /// <summary>
                    /// Column header for groups that are members of this group.
                    /// </summary>
                    public string Member_Groups => "Mitgliedergruppen";

                    /// <summary>
                    /// Column header for member users. It uses the same word as the page title
                    /// "Benutzer".
                    /// </summary>
                    public string Member_Users => "Benutzer";

                    /// <summary>
                    /// Singular variant of the dialog's Memberships_of_other_groups label, used as
                    /// a column header.
                    /// </summary>
                    public string Membership_of_other_groups =>
                        "Mitgliedschaft anderer Gruppen";
                }
            }
        }

        private partial class UsersImpl :
            ILanguageTexts.IAdmin.IUsers
        {
            /// <summary>
            /// Shared instance for the user administration texts. The page title and the
            /// show-inactive toggle sit on this class itself, below its nested groups.
            /// </summary>
            public static readonly UsersImpl Instance = new();

            /// <summary>
            /// Messages shown when activating or deactivating users.
            /// </summary>
            public ILanguageTexts.IAdmin.IUsers.IActivateMessages ActivateMessages =>
                ActivateMessagesImpl.Instance;

            public ILanguageTexts.IAdmin.IUsers.ICommon Common =>
                CommonImpl.Instance;

            public ILanguageTexts.IAdmin.IUsers.IDialog Dialog =>
                DialogImpl.Instance;

            public ILanguageTexts.IAdmin.IUsers.IList List =>
                ListImpl.Instance;

            private class ActivateMessagesImpl :
                ILanguageTexts.IAdmin.IUsers.IActivateMessages
            {
                public static readonly ActivateMessagesImpl Instance = new();

                /// <summary>
                /// Shown when the signed-in user tries to deactivate their own account.
                /// </summary>
                public string ErrorIsSelf =>
                    "Der aktuelle Benutzer kann nicht deaktiviert werden";
            }

            private class CommonImpl :
                ILanguageTexts.IAdmin.IUsers.ICommon
            {
                public static readonly CommonImpl Instance = new();

                /// <summary>
                /// Snackbar texts shared across the users screen, mainly about copying a one-time
                /// password.
                /// </summary>
                public ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar Snackbar =>
                    SnackbarImpl.Instance;

                private class SnackbarImpl :
                    ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar
                {
                    public static readonly SnackbarImpl Instance = new();

                    /// <summary>
                    /// The username is inserted through the named {username} placeholder. The
                    /// template keeps a colon and a trailing space after the name as part of the
                    /// text handed to Format.
                    /// </summary>
                    public string OneTimePasswordForUserMessage(string username) =>
                        LanguageTextsUtils.Format(
                            "Passwort für Benutzer: {username}: ",
                            new[] { "username" },
                            new[] { username });

                    /// <summary>
                    /// Shown when copying the password fails.
                    /// </summary>
                    public string PasswordCopyFailedMessage =>
                        "Passwort konnte nicht kopiert werden!";

                    /// <summary>
                    /// Shown when copying the password succeeds.
                    /// </summary>
                    public string PasswordCopySuccessMessage =>
                        "Passwort kopiert!";
                }
            }

            private partial class DialogImpl :
                ILanguageTexts.IAdmin.IUsers.IDialog
            {
                public static readonly DialogImpl Instance = new();

                /// <summary>
                /// User dialog texts, split into a part shared by new and edit dialogs and parts
                /// specific to each.
                /// </summary>
                public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon AddEditUserCommon =>
                    AddEditUserCommonImpl.Instance;

                public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User Edit_User =>
                    Edit_UserImpl.Instance;

                public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User New_User =>
                    New_UserImpl.Instance;

                /// <summary>
                /// Shared user dialog texts: a snackbar, a validator message and two field labels.
                /// </summary>
                private class AddEditUserCommonImpl :
                    ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon
                {
                    public static readonly AddEditUserCommonImpl Instance = new();

                    public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar Snackbar =>
                        SnackbarImpl.Instance;

                    public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators Validators =>
                        ValidatorsImpl.Instance;

                    private class SnackbarImpl :
                        ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();

                        /// <summary>
                        /// Snackbar text for an email address already used by another user.
                        /// </summary>
                        public string Email_already_exists =>
                            "E-Mail ist bereits vorhanden";
                    }

                    private class ValidatorsImpl :
                        ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators
                    {
                        public static readonly ValidatorsImpl Instance = new();

                        /// <summary>
                        /// Validator text for an email that fails the format check.
                        /// </summary>
                        public string Email_is_not_valid =>
                            "E-Mail ist ungültig";
                    }

                    /// <summary>
                    /// Label of the option that enables the login dialog for the user.
                    /// </summary>
                    public string Enable_login_dialog =>
                        "Anmeldedialogfeld aktivieren";

                    /// <summary>
                    /// Label of the section listing the user's group memberships.
                    /// </summary>
                    public string Group_memberships =>
                        "Gruppenmitgliedschaften";
                }

                private partial class Edit_UserImpl :
                    ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User
                {
                    public static readonly Edit_UserImpl Instance = new();

                    /// <summary>
                    /// Edit dialog snackbar texts, returned through the nested class's Instance
                    /// like every other level.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar Snackbar =>
                        SnackbarImpl.Instance;

                    private partial class SnackbarImpl :
                        ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar
                    {
                        /// <summary>
                        /// Shown when the signed-in user tries to remove their own admin rights
                        /// while editing.
                        /// </summary>
                        public string ErrorRemoveSelfAsAdmin =>
                            "Admin-Berechtigungen können vom aktuellen Benutzer nicht entfernt werden.";
                    }

                    /// <summary>
                    /// Heading of the user edit dialog.
                    /// </summary>
                    public string Title => "Benutzer bearbeiten";
                }
            }

            /// <summary>
            /// Label of the toggle that includes inactive users in the list.
            /// </summary>
            public string ShowInactive => "Inaktive Benutzer anzeigen";

            /// <summary>
            /// Heading of the user administration page.
            /// </summary>
            public string Title => "Benutzer";
        }
    }
}
