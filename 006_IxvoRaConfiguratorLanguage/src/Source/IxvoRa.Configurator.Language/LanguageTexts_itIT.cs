/*
 * Supplies the Italian texts for the admin screens: model-view statistics per user and per model,
 * the storage and platform usage charts, user groups, and users. It does this through a tree of
 * nested private classes, each implementing one nested interface of ILanguageTexts. Every node
 * keeps a single static readonly Instance, and each parent property returns its child's Instance,
 * so walking a path such as Users.Dialog.Edit_User.Snackbar allocates nothing and always returns
 * the same objects. Leaves return fixed string literals. The few members that take arguments pass
 * a template to LanguageTextsUtils.Format, with the placeholder names in one array and the values
 * at the same positions in a second array. No class here holds mutable state, so the shared
 * instances need no setup order.
 */
namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_itIT : ILanguageTexts
{
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {

        private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
        {
            private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
            {

                private partial class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs
                {
                    private partial class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems
                    {
                        /// <summary>
                        /// The one shared object for this node, created when the type is first
                        /// initialized. The class has no other fields, so a single instance can
                        /// serve every caller.
                        /// </summary>
                        public static readonly ItemsImpl Instance = new();

                        /// <summary>
                        /// Breadcrumb label for the per-model view of the model-view statistics.
                        /// </summary>
                        public string By_model => "Per modello";

                        /// <summary>
                        /// Breadcrumb label for the per-user view, paired with By_model.
                        /// </summary>
                        public string By_user => "Per utente";
                    }
                }

                private class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents
                {
                    /// <summary>
                    /// The three getters below return their child's Instance rather than a new
                    /// object, so repeated reads hand back the same reference.
                    /// </summary>
                    public static readonly ComponentsImpl Instance = new();

                    /// <summary>
                    /// Entry point for the detail list of one user and model, reached as
                    /// Components.DetailsByUserModel.List.Columns.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel DetailsByUserModel => DetailsByUserModelImpl.Instance;
                    /// <summary>
                    /// Entry point for the list that aggregates across all users.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers ListByAllUsers => ListByAllUsersImpl.Instance;
                    /// <summary>
                    /// Entry point for the list of one user's totals.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser ListByUser => ListByUserImpl.Instance;

                    private class DetailsByUserModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel
                    {
                        public static readonly DetailsByUserModelImpl Instance = new();

                        /// <summary>
                        /// Each level here only forwards to the next singleton. For example,
                        /// DetailsByUserModel.List.Columns.Time ends at the literal "Ora".
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList List => ListImpl.Instance;

                        private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList
                        {
                            public static readonly ListImpl Instance = new();

                            /// <summary>
                            /// Column headers are grouped under List.Columns so that the three list
                            /// components each have their own set, even where the wording overlaps.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns Columns => ColumnsImpl.Instance;

                            private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new();

                                /// <summary>
                                /// Header for the time column of the detail list.
                                /// </summary>
                                public string Time => "Ora";
                                /// <summary>
                                /// Header for the version identifier column. The property name
                                /// Version_Id must match the interface member exactly.
                                /// </summary>
                                public string Version_Id => "ID versione";
                            }
                        }
                    }

                    private class ListByAllUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers
                    {
                        public static readonly ListByAllUsersImpl Instance = new();

                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList List => ListImpl.Instance;

                        private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList
                        {
                            public static readonly ListImpl Instance = new();

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns Columns => ColumnsImpl.Instance;

                            private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new();

                                /// <summary>
                                /// Counts every configuration viewed, repeats included. It sits
                                /// beside the unique-models column below, so the two texts must
                                /// stay clearly different.
                                /// </summary>
                                public string Total_number_of_configurations_viewed => "Numero totale di configurazioni visualizzate";
                                /// <summary>
                                /// Counts distinct models only, as opposed to the total above.
                                /// </summary>
                                public string Unique_models_viewed => "Modelli unici visualizzati";
                            }
                        }
                    }

                    private class ListByUserImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser
                    {
                        public static readonly ListByUserImpl Instance = new();

                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList List => ListImpl.Instance;

                        private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList
                        {
                            public static readonly ListImpl Instance = new();

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns Columns => ColumnsImpl.Instance;

                            private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new();

                                /// <summary>
                                /// The single column header of the per-user list. The wording lacks
                                /// "visualizzate", unlike the all-users total.
                                /// </summary>
                                public string Total_number_of_configurations => "Numero totale di configurazioni";
                            }
                        }
                    }
                }
            }

            private class UsageImpl : ILanguageTexts.IAdmin.IStatistics.IUsage
            {
                public static readonly UsageImpl Instance = new();

                /// <summary>
                /// Chart holds the legend texts; Container holds the panel titles for each usage
                /// source.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart Chart => ChartImpl.Instance;
                /// <summary>
                /// Container splits into one child per usage source, each with its own Title.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer Container => ContainerImpl.Instance;

                private class ChartImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart
                {
                    public static readonly ChartImpl Instance = new();

                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels Labels => LabelsImpl.Instance;

                    private class LabelsImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels
                    {
                        public static readonly LabelsImpl Instance = new();

                        /// <summary>
                        /// Legend text for the unused part of the usage chart, shown next to Used.
                        /// </summary>
                        public string Remaining => "Restante";
                        /// <summary>
                        /// Legend text for the consumed part of the usage chart.
                        /// </summary>
                        public string Used => "Utilizzato";
                    }
                }

                private class ContainerImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer
                {
                    public static readonly ContainerImpl Instance = new();

                    /// <summary>
                    /// Title node for the storage usage panel.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage AzureBlobStorage => AzureBlobStorageImpl.Instance;
                    /// <summary>
                    /// Title node for the platform services usage panel.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge Forge => ForgeImpl.Instance;

                    private class AzureBlobStorageImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage
                    {
                        public static readonly AzureBlobStorageImpl Instance = new();

                        /// <summary>
                        /// Panel title for the amount of storage space used.
                        /// </summary>
                        public string Title => "Spazio di archiviazione utilizzato";
                    }

                    private class ForgeImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge
                    {
                        public static readonly ForgeImpl Instance = new();

                        /// <summary>
                        /// Panel title for the platform services usage. The text states that the
                        /// figures are daily.
                        /// </summary>
                        public string Title => "Servizi della piattaforma Autodesk (utilizzo giornaliero)";
                    }
                }
            }
        }

        private class User_GroupsImpl : ILanguageTexts.IAdmin.IUser_Groups
        {
            public static readonly User_GroupsImpl Instance = new();

            /// <summary>
            /// Page title of the user groups screen. Dialog and List sit beside it as children.
            /// </summary>
            public string Title => "Gruppi di utenti";
            /// <summary>
            /// Dialog texts shared by the add, edit and delete group flows.
            /// </summary>
            public ILanguageTexts.IAdmin.IUser_Groups.IDialog Dialog => DialogImpl.Instance;
            /// <summary>
            /// Column headers for the group list table.
            /// </summary>
            public ILanguageTexts.IAdmin.IUser_Groups.IList List => ListImpl.Instance;

            private class DialogImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog
            {
                public static readonly DialogImpl Instance = new();

                /// <summary>
                /// The add and edit dialogs differ here only by their Title. Their shared field
                /// labels come from AddEditGroupCommon.
                /// </summary>
                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group Add_Group => Add_GroupImpl.Instance;
                /// <summary>
                /// Labels used by both the add and edit group dialogs, so that one translation
                /// covers both.
                /// </summary>
                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon AddEditGroupCommon => AddEditGroupCommonImpl.Instance;
                /// <summary>
                /// Delete has no title of its own, only snackbar feedback.
                /// </summary>
                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete Delete => DeleteImpl.Instance;
                /// <summary>
                /// Title node for the edit dialog, mirroring Add_Group.
                /// </summary>
                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group Edit_Group => Edit_GroupImpl.Instance;

                private class Add_GroupImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group
                {
                    public static readonly Add_GroupImpl Instance = new();

                    public string Title => "Aggiungi gruppo";
                }

                private class AddEditGroupCommonImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon
                {
                    public static readonly AddEditGroupCommonImpl Instance = new();

                    /// <summary>
                    /// Texts for the checklist box that opens from the add/edit group form.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog ChecklistBoxDialog => ChecklistBoxDialogImpl.Instance;

                    private class ChecklistBoxDialogImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog
                    {
                        public static readonly ChecklistBoxDialogImpl Instance = new();

                        /// <summary>
                        /// Title of the checklist box listing the users that belong to the group
                        /// being edited.
                        /// </summary>
                        public string Title => "Utenti in questo gruppo";
                    }

                    /// <summary>
                    /// These three texts repeat the list column headers word for word. They are
                    /// separate properties, so changing one does not change the other.
                    /// </summary>
                    public string Member_Groups => "Gruppi membri";
                    public string Member_Users => "Utenti";
                    public string Memberships_of_other_groups => "Appartenenza ad altri gruppi";
                }

                private class DeleteImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete
                {
                    public static readonly DeleteImpl Instance = new();

                    /// <summary>
                    /// Feedback shown after a group deletion.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                    private class SnackBarImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar
                    {
                        public static readonly SnackBarImpl Instance = new();

                        /// <summary>
                        /// The template is a plain literal, not an interpolated string, so the
                        /// braces reach Format unchanged. Format receives nameof(selectedGroups) as
                        /// the name. Renaming the parameter updates that name but not the braces in
                        /// the template, so both must change together.
                        /// </summary>
                        public string Success(string selectedGroups) => LanguageTextsUtils.Format(
                            "Il/i gruppo/i {selectedGroups} è stato eliminato con successo.",
                            new[] { nameof(selectedGroups) }, new[] { selectedGroups });
                    }
                }

                private class Edit_GroupImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group
                {
                    public static readonly Edit_GroupImpl Instance = new();

                    /// <summary>
                    /// Title of the edit group dialog.
                    /// </summary>
                    public string Title => "Modifica gruppo";
                }
            }

            private class ListImpl : ILanguageTexts.IAdmin.IUser_Groups.IList
            {
                public static readonly ListImpl Instance = new();

                /// <summary>
                /// Only Columns hangs off the list node.
                /// </summary>
                public ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns Columns => ColumnsImpl.Instance;

                private class ColumnsImpl : ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns
                {
                    public static readonly ColumnsImpl Instance = new();

                    /// <summary>
                    /// Same wording as the dialog's Member_Groups, kept as a separate member of the
                    /// columns interface.
                    /// </summary>
                    public string Member_Groups => "Gruppi membri";
                    public string Member_Users => "Utenti";
                    /// <summary>
                    /// Singular Membership here, plural Memberships in the dialog. Each name must
                    /// match its own interface member, though both return the same text.
                    /// </summary>
                    public string Membership_of_other_groups => "Appartenenza ad altri gruppi";
                }
            }
        }

        private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
        {
            /// <summary>
            /// Root singleton of the users section. Its four children below each expose their own
            /// Instance.
            /// </summary>
            public static readonly UsersImpl Instance = new();

            /// <summary>
            /// Messages for the activate/deactivate action.
            /// </summary>
            public ILanguageTexts.IAdmin.IUsers.IActivateMessages ActivateMessages => ActivateMessagesImpl.Instance;
            /// <summary>
            /// Texts shared across the user screens, currently the password snackbar.
            /// </summary>
            public ILanguageTexts.IAdmin.IUsers.ICommon Common => CommonImpl.Instance;
            public ILanguageTexts.IAdmin.IUsers.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IAdmin.IUsers.IList List => ListImpl.Instance;

            private class ActivateMessagesImpl : ILanguageTexts.IAdmin.IUsers.IActivateMessages
            {
                public static readonly ActivateMessagesImpl Instance = new();

                /// <summary>
                /// Error text for an attempt to deactivate the current user.
                /// </summary>
                public string ErrorIsSelf => "Non è possibile disattivare l'utente attuale";
            }

            private class CommonImpl : ILanguageTexts.IAdmin.IUsers.ICommon
            {
                public static readonly CommonImpl Instance = new();

                /// <summary>
                /// Snackbar texts about the one-time password and copying it.
                /// </summary>
                public ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar Snackbar => SnackbarImpl.Instance;

                private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar
                {
                    public static readonly SnackbarImpl Instance = new();

                    /// <summary>
                    /// Templates pair the placeholder {username} with nameof(username) in the names
                    /// array. This one ends with a colon and a space after the placeholder, and
                    /// that trailing text is part of the returned string.
                    /// </summary>
                    public string OneTimePasswordForUserMessage(string username) => LanguageTextsUtils.Format(
                        "Password per l'utente: {username}: ", new[] { nameof(username) }, new[] { username });
                    /// <summary>
                    /// Shown when copying the password fails; PasswordCopySuccessMessage below
                    /// covers the success case.
                    /// </summary>
                    public string PasswordCopyFailedMessage => "Impossibile copiare la password!";
                    public string PasswordCopySuccessMessage => "Password copiata!";
                }
            }

            private partial class DialogImpl : ILanguageTexts.IAdmin.IUsers.IDialog
            {
                public static readonly DialogImpl Instance = new();

                /// <summary>
                /// Field labels and validation texts shared by the new and edit user dialogs.
                /// </summary>
                public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon AddEditUserCommon => AddEditUserCommonImpl.Instance;
                /// <summary>
                /// Edit_User adds its own title and snackbar texts on top of the shared ones.
                /// </summary>
                public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User Edit_User => Edit_UserImpl.Instance;
                /// <summary>
                /// New_User has its own Title, Infobox and Snackbar nodes.
                /// </summary>
                public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User New_User => New_UserImpl.Instance;

                private class AddEditUserCommonImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon
                {
                    public static readonly AddEditUserCommonImpl Instance = new();

                    /// <summary>
                    /// Snackbar carries server-side errors; Validators carries form checks.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar Snackbar => SnackbarImpl.Instance;
                    public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators Validators => ValidatorsImpl.Instance;

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();

                        /// <summary>
                        /// Shown when the entered e-mail matches an existing account.
                        /// </summary>
                        public string Email_already_exists => "L'e-mail esiste già";
                    }

                    private class ValidatorsImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators
                    {
                        public static readonly ValidatorsImpl Instance = new();

                        /// <summary>
                        /// Validation message for a badly formed e-mail address.
                        /// </summary>
                        public string Email_is_not_valid => "L'e-mail non è valida";
                    }

                    /// <summary>
                    /// Label of the option that turns the login dialog on.
                    /// </summary>
                    public string Enable_login_dialog => "Abilita la finestra di dialogo di accesso";
                    /// <summary>
                    /// Label of the section listing the groups the user belongs to.
                    /// </summary>
                    public string Group_memberships => "Appartenenza al gruppo";
                }

                private class Edit_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User
                {
                    public static readonly Edit_UserImpl Instance = new();

                    /// <summary>
                    /// Snackbar texts only for editing, kept apart from the shared
                    /// AddEditUserCommon snackbar.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar Snackbar => SnackbarImpl.Instance;

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();

                        /// <summary>
                        /// Error shown when editing would remove admin rights from the current
                        /// user.
                        /// </summary>
                        public string ErrorRemoveSelfAsAdmin => "Impossibile rimuovere i privilegi di amministratore dall'utente attuale.";

                        /// <summary>
                        /// The placeholder comes first, so the user name opens the sentence. The
                        /// name and value arrays each hold one entry at the same index.
                        /// </summary>
                        public string SaveSuccess(string username) => LanguageTextsUtils.Format("{username} è stato aggiornato",
                            new[] { nameof(username) }, new[] { username });
                    }

                    /// <summary>
                    /// Title of the edit user dialog.
                    /// </summary>
                    public string Title => "Modifica utente";
                }

                private partial class New_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User
                {
                    public static readonly New_UserImpl Instance = new();

                    /// <summary>
                    /// Both getters return a nested singleton, in the same way as the other nodes.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox Infobox => InfoboxImpl.Instance;
                    public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar Snackbar => SnackbarImpl.Instance;

                    /// <summary>
                    /// Title of the new user dialog.
                    /// </summary>
                    public string Title => "Aggiungi utente";
                }
            }

            /// <summary>
            /// Label of the toggle that also lists inactive users.
            /// </summary>
            public string ShowInactive => "Mostra gli utenti inattivi";
            /// <summary>
            /// Page title of the users screen.
            /// </summary>
            public string Title => "Utenti";
        }
    }
}
