/*
 * Supplies the French (fr-FR) text for the administration statistics, user group and user screens
 * by implementing the nested ILanguageTexts interfaces with private classes that mirror the
 * interface tree one level per class. Each class exposes a single static readonly Instance, and
 * each parent property returns its child's Instance, so a caller walks a path such as Admin,
 * Statistics, Usage, Chart, Labels and ends at a constant French string. No class holds mutable
 * state, so these shared instances can be read from any thread. The three methods that take
 * arguments pass a brace-marked template to LanguageTextsUtils.Format together with a
 * placeholder-name array and a value array.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_frFR : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
            {
                private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
                {
                    /// <summary>
                    /// Shared instance for the model-views-by-users texts; the class has no fields
                    /// of its own, so one object serves every caller.
                    /// </summary>
                    public static readonly ModelViewsByUsersImpl Instance = new();

                    /// <summary>
                    /// Holds the breadcrumb labels for the model-views-by-users pages, reached only
                    /// through the Items property below.
                    /// </summary>
                    private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs
                    {
                        public BreadCrumbsImpl() { }

                        /// <summary>
                        /// Static initializer runs once per type, so every read of Instance returns
                        /// the same object.
                        /// </summary>
                        public static readonly BreadCrumbsImpl Instance = new();

                        /// <summary>
                        /// The three breadcrumb labels are plain constants; changing one affects
                        /// only the fr-FR display, not any other language class.
                        /// </summary>
                        private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems
                        {
                            public string All_users => "Tous les utilisateurs";

                            public string By_model => "Par modèle";

                            public string By_user => "Par utilisateur";

                            public static readonly ItemsImpl Instance = new();
                        }

                        /// <summary>
                        /// Hands out the nested singleton rather than a new object, so repeated
                        /// lookups allocate nothing.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems Items => ItemsImpl.Instance;
                    }

                    /// <summary>
                    /// Groups the texts for the three statistics components: details for one user
                    /// and model, the list over all users, and the list for one user.
                    /// </summary>
                    private class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents
                    {
                        public ComponentsImpl() { }

                        public static readonly ComponentsImpl Instance = new();

                        /// <summary>
                        /// Reached through Components.DetailsByUserModel; its only member leads one
                        /// level further down to the list column headers.
                        /// </summary>
                        private class DetailsByUserModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel
                        {
                            public static readonly DetailsByUserModelImpl Instance = new();

                            private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList
                            {
                                public static readonly ListImpl Instance = new();

                                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();

                                    /// <summary>
                                    /// Column header; the French reads "date and time", so it names
                                    /// both parts of the value even though the property is called
                                    /// Time.
                                    /// </summary>
                                    public string Time => "Date et heure";

                                    public string Version_Id => "Identifiant de version";
                                }

                                /// <summary>
                                /// Qualifying ColumnsImpl with ListImpl names the same nested class
                                /// as an unqualified ColumnsImpl would here, since the code is
                                /// already inside ListImpl.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns Columns => ListImpl.ColumnsImpl.Instance;
                            }

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList List => ListImpl.Instance;
                        }

                        /// <summary>
                        /// The all-users list has its own ListImpl and ColumnsImpl; they share
                        /// names with the classes in DetailsByUserModelImpl but are separate nested
                        /// types, so each resolves only inside its own parent.
                        /// </summary>
                        private class ListByAllUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers
                        {
                            public static readonly ListByAllUsersImpl Instance = new();

                            private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList
                            {
                                public static readonly ListImpl Instance = new();

                                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();

                                    /// <summary>
                                    /// Header for the count of all configurations viewed; the next
                                    /// header counts distinct models, so the two columns differ in
                                    /// what they count.
                                    /// </summary>
                                    public string Total_number_of_configurations_viewed => "Nombre total de configurations vues";

                                    public string Unique_models_viewed => "Modèles uniques vus";
                                }

                                /// <summary>
                                /// Resolves to the ColumnsImpl nested in this ListImpl, not to the
                                /// one under DetailsByUserModelImpl.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns Columns => ColumnsImpl.Instance;
                            }

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList List => ListImpl.Instance;
                        }

                        /// <summary>
                        /// Per-user list texts; this column set has a single header.
                        /// </summary>
                        private class ListByUserImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser
                        {
                            public static readonly ListByUserImpl Instance = new();

                            private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList
                            {
                                public static readonly ListImpl Instance = new();

                                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();

                                    /// <summary>
                                    /// Shorter than the all-users header: the French leaves out
                                    /// "viewed" here.
                                    /// </summary>
                                    public string Total_number_of_configurations => "Nombre total de configurations";
                                }

                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns Columns => ColumnsImpl.Instance;
                            }

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList List => ListImpl.Instance;
                        }

                        /// <summary>
                        /// Each of the three component properties returns the matching nested
                        /// singleton, so the component tree is fixed once the types are
                        /// initialized.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel DetailsByUserModel => DetailsByUserModelImpl.Instance;

                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers ListByAllUsers => ListByAllUsersImpl.Instance;

                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser ListByUser => ListByUserImpl.Instance;
                    }
                }

                /// <summary>
                /// Texts for the usage statistics, split into chart labels and container titles.
                /// </summary>
                private class UsageImpl : ILanguageTexts.IAdmin.IStatistics.IUsage
                {
                    public UsageImpl() { }

                    public static readonly UsageImpl Instance = new();

                    private class ChartImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart
                    {
                        public ChartImpl() { }

                        public static readonly ChartImpl Instance = new();

                        /// <summary>
                        /// The two chart labels form a pair, used against remaining.
                        /// </summary>
                        private class LabelsImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels
                        {
                            public static readonly LabelsImpl Instance = new();

                            /// <summary>
                            /// French adjectives agree in gender and number, so these single-word
                            /// labels may need other endings if the chart's subject changes.
                            /// </summary>
                            public string Remaining => "Restant";

                            public string Used => "Utilisé";
                        }

                        public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels Labels => LabelsImpl.Instance;
                    }

                    /// <summary>
                    /// Container titles, one class per storage or service usage block, each
                    /// exposing only a Title.
                    /// </summary>
                    private class ContainerImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer
                    {
                        public ContainerImpl() { }

                        public static readonly ContainerImpl Instance = new();

                        private class AzureBlobStorageImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage
                        {
                            public AzureBlobStorageImpl() { }

                            public static readonly AzureBlobStorageImpl Instance = new();

                            /// <summary>
                            /// Reads "storage used"; the text names no service, so the service is
                            /// identified only by the class it sits in.
                            /// </summary>
                            public string Title => "Stockage utilisé";
                        }

                        private class ForgeImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge
                        {
                            public ForgeImpl() { }

                            public static readonly ForgeImpl Instance = new();

                            /// <summary>
                            /// Title for the Forge container; the French suffix reads "daily
                            /// usage", so the figure it heads is labelled as a per-day amount.
                            /// </summary>
                            public string Title => "Autodesk Platform Services (utilisation quotidienne)";
                        }

                        public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage AzureBlobStorage => AzureBlobStorageImpl.Instance;

                        public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge Forge => ForgeImpl.Instance;
                    }

                    /// <summary>
                    /// Chart and Container both return stateless singletons, so the same label
                    /// objects are handed out on every access.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart Chart => ChartImpl.Instance;

                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer Container => ContainerImpl.Instance;
                }
            }

            /// <summary>
            /// User group texts: a page title plus dialog and list subtrees.
            /// </summary>
            private class User_GroupsImpl : ILanguageTexts.IAdmin.IUser_Groups
            {
                public static readonly User_GroupsImpl Instance = new();

                /// <summary>
                /// The apostrophe in this and other strings is the typographic right single
                /// quotation mark, not the ASCII one; editors that change it alter the displayed
                /// text.
                /// </summary>
                public string Title => "Groupes d’utilisateurs";

                /// <summary>
                /// Dialog texts for adding, editing and deleting groups, with the labels shared by
                /// add and edit kept in AddEditGroupCommon.
                /// </summary>
                private class DialogImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog
                {
                    public static readonly DialogImpl Instance = new();

                    private class Add_GroupImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group
                    {
                        public static readonly Add_GroupImpl Instance = new();

                        public string Title => "Ajouter un groupe";
                    }

                    /// <summary>
                    /// Labels shown in both the add and the edit group dialogs, so a change here
                    /// appears in both.
                    /// </summary>
                    private class AddEditGroupCommonImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon
                    {
                        public static readonly AddEditGroupCommonImpl Instance = new();

                        private class ChecklistBoxDialogImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog
                        {
                            public static readonly ChecklistBoxDialogImpl Instance = new();

                            /// <summary>
                            /// Title of the checklist box that picks the users in the group.
                            /// </summary>
                            public string Title => "Utilisateurs dans ce groupe";
                        }

                        /// <summary>
                        /// Same French as Member_Groups in the list columns below, but the two are
                        /// separate properties, so each must be changed on its own.
                        /// </summary>
                        public string Member_Groups => "Groupes membres";

                        public string Member_Users => "Utilisateurs";

                        /// <summary>
                        /// Plural "Adhésions" here, while the list column at
                        /// Membership_of_other_groups uses the singular; each matches its own
                        /// interface member name.
                        /// </summary>
                        public string Memberships_of_other_groups => "Adhésions à d’autres groupes";

                        public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog ChecklistBoxDialog => ChecklistBoxDialogImpl.Instance;
                    }

                    /// <summary>
                    /// Delete dialog texts, reduced to the snackbar shown after deletion.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new();

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new();

                            /// <summary>
                            /// The {selectedGroups} marker in the template must match
                            /// nameof(selectedGroups); renaming the parameter changes the name
                            /// passed in the array but not the literal text, so the two would no
                            /// longer match. The name and value arrays are parallel, one entry
                            /// each, in the same order. For input "A, B" the intended result reads
                            /// "Les groupes A, B ont été supprimés avec succès." The French is
                            /// plural, so a single group still reads "Les groupes".
                            /// </summary>
                            public string Success(string selectedGroups) => LanguageTextsUtils.Format("Les groupes {selectedGroups} ont été supprimés avec succès.", new[] { nameof(selectedGroups) }, new[] { selectedGroups });
                        }

                        public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;
                    }

                    /// <summary>
                    /// Title only; the shared field labels for this dialog come from
                    /// AddEditGroupCommon.
                    /// </summary>
                    private class Edit_GroupImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group
                    {
                        public static readonly Edit_GroupImpl Instance = new();

                        public string Title => "Modifier un groupe";
                    }

                    /// <summary>
                    /// The four dialog properties each return a fixed singleton, one per dialog
                    /// part.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group Add_Group => Add_GroupImpl.Instance;

                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon AddEditGroupCommon => AddEditGroupCommonImpl.Instance;

                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete Delete => DeleteImpl.Instance;

                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group Edit_Group => Edit_GroupImpl.Instance;
                }

                /// <summary>
                /// Column headers for the group list table.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.IUser_Groups.IList
                {
                    public static readonly ListImpl Instance = new();

                    private class ColumnsImpl : ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns
                    {
                        public static readonly ColumnsImpl Instance = new();

                        public string Member_Groups => "Groupes membres";

                        public string Member_Users => "Utilisateurs";

                        /// <summary>
                        /// Singular "Adhésion", unlike the plural label in AddEditGroupCommon.
                        /// </summary>
                        public string Membership_of_other_groups => "Adhésion à d’autres groupes";
                    }

                    public ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns Columns => ColumnsImpl.Instance;
                }

                public ILanguageTexts.IAdmin.IUser_Groups.IDialog Dialog => DialogImpl.Instance;

                public ILanguageTexts.IAdmin.IUser_Groups.IList List => ListImpl.Instance;
            }

            private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
            {
                /// <summary>
                /// Shared instance for the user administration texts.
                /// </summary>
                public static readonly UsersImpl Instance = new();

                private class ActivateMessagesImpl : ILanguageTexts.IAdmin.IUsers.IActivateMessages
                {
                    public static readonly ActivateMessagesImpl Instance = new();

                    /// <summary>
                    /// Message for an attempt to deactivate the user who is currently signed in.
                    /// </summary>
                    public string ErrorIsSelf => "Impossible de désactiver l’utilisateur en cours";
                }

                /// <summary>
                /// Texts used across the user screens, reached through Common.Snackbar.
                /// </summary>
                private class CommonImpl : ILanguageTexts.IAdmin.IUsers.ICommon
                {
                    public static readonly CommonImpl Instance = new();

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();

                        public string OneTimePasswordForUserMessage(string username) => LanguageTextsUtils.Format("Mot de passe de l’utilisateur\u00A0: {username}: ", new[] { nameof(username) }, new[] { username });

                        /// <summary>
                        /// No-break space before "!" for the same French spacing rule; the copy
                        /// failure and copy success messages form a pair.
                        /// </summary>
                        public string PasswordCopyFailedMessage => "Impossible de copier le mot de passe\u00A0!";

                        public string PasswordCopySuccessMessage => "Mot de passe copié\u00A0!";
                    }

                    public ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar Snackbar => SnackbarImpl.Instance;
                }

                private partial class DialogImpl : ILanguageTexts.IAdmin.IUsers.IDialog
                {
                    /// <summary>
                    /// Dialog texts for the user screens: common add/edit labels, the edit dialog
                    /// and the new user dialog.
                    /// </summary>
                    public static readonly DialogImpl Instance = new();

                    /// <summary>
                    /// Labels and messages shared by the add and edit user dialogs.
                    /// </summary>
                    private class AddEditUserCommonImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon
                    {
                        public static readonly AddEditUserCommonImpl Instance = new();

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();

                            /// <summary>
                            /// Snackbar message for an e-mail address that already exists; it is a
                            /// separate message from the validator text below.
                            /// </summary>
                            public string Email_already_exists => "Cette adresse e-mail existe déjà";
                        }

                        private class ValidatorsImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators
                        {
                            public static readonly ValidatorsImpl Instance = new();

                            /// <summary>
                            /// Validator message for the form field, kept apart from the snackbar
                            /// message above in its own class.
                            /// </summary>
                            public string Email_is_not_valid => "Cette adresse e-mail n’est pas valide";
                        }

                        /// <summary>
                        /// Label for the option that turns on the login dialog.
                        /// </summary>
                        public string Enable_login_dialog => "Activer la boîte de dialogue de connexion";

                        public string Group_memberships => "Adhésions à des groupes";

                        public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar Snackbar => SnackbarImpl.Instance;

                        public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators Validators => ValidatorsImpl.Instance;
                    }

                    /// <summary>
                    /// Edit user texts: a title plus a snackbar with one fixed error and one
                    /// formatted success message.
                    /// </summary>
                    private class Edit_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User
                    {
                        public static readonly Edit_UserImpl Instance = new();

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();
                            /// <summary>
                            /// Message for an attempt to take admin rights away from the user who
                            /// is currently signed in.
                            /// </summary>
                            public string ErrorRemoveSelfAsAdmin => "Impossible de retirer les privilèges administrateur à l’utilisateur en cours.";

                            /// <summary>
                            /// The {username} marker must keep matching nameof(username) for the
                            /// same reason as the group delete message. For "alice" the intended
                            /// result is "alice a été mis à jour"; the participle is masculine
                            /// singular whatever the user.
                            /// </summary>
                            public string SaveSuccess(string username) => LanguageTextsUtils.Format("{username} a été mis à jour", new[] { nameof(username) }, new[] { username });
                        }

                        /// <summary>
                        /// Same French as the group dialog's edit title pattern, but a separate
                        /// property.
                        /// </summary>
                        public string Title => "Modifier un utilisateur";

                        public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar Snackbar => SnackbarImpl.Instance;
                    }

                    public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon AddEditUserCommon => AddEditUserCommonImpl.Instance;

                    public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User Edit_User => Edit_UserImpl.Instance;

                    /// <summary>
                    /// New_User follows the same pattern: its property returns the singleton
                    /// Instance of its own class.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User New_User => New_UserImpl.Instance;
                }

                /// <summary>
                /// Label for the filter that also shows inactive users.
                /// </summary>
                public string ShowInactive => "Afficher les utilisateurs inactifs";

                public string Title => "Utilisateurs";

                public ILanguageTexts.IAdmin.IUsers.IActivateMessages ActivateMessages => ActivateMessagesImpl.Instance;

                public ILanguageTexts.IAdmin.IUsers.ICommon Common => CommonImpl.Instance;

                public ILanguageTexts.IAdmin.IUsers.IDialog Dialog => DialogImpl.Instance;

                /// <summary>
                /// List returns the Instance of the ListImpl nested in UsersImpl, not the user
                /// group list above, since each ListImpl is scoped to its parent class.
                /// </summary>
                public ILanguageTexts.IAdmin.IUsers.IList List => ListImpl.Instance;
            }
        }
    }
}
