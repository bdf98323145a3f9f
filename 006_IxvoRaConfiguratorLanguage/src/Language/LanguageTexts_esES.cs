/*
 * Supplies the Spanish (Spain) wording for the admin area's statistics, user-group and user
 * screens. It does this through a tree of private nested classes, each implementing the matching
 * nested interface of ILanguageTexts. Callers walk the tree one property at a time: a navigation
 * property returns a child class's static readonly Instance, and a leaf property returns a fixed
 * string literal. Nothing here holds mutable state, so repeated lookups give back the same objects
 * and the same text. Texts that need a value are methods that pass a template, a names array and a
 * values array to LanguageTextsUtils.Format.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_esES
        : ILanguageTexts
    {
        private partial class AdminImpl
            : ILanguageTexts.IAdmin
        {
            private partial class StatisticsImpl
                : ILanguageTexts.IAdmin.IStatistics
            {
                private partial class ModelViewsByUsersImpl
                    : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
                {
                    private partial class ComponentsImpl
                        : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents
                    {
                        /// <summary>
                        /// Single shared object for this branch. The field initializer runs once,
                        /// when the type is first used, so every caller gets the same instance and
                        /// reads allocate nothing.
                        /// </summary>
                        public static readonly ComponentsImpl Instance = new();

                        /// <summary>
                        /// Expression-bodied, so the property is evaluated on each read, but it
                        /// always yields the one ListByAllUsersImpl.Instance; nothing is copied or
                        /// cached here.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers ListByAllUsers => ListByAllUsersImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser ListByUser => ListByUserImpl.Instance;

                        /// <summary>
                        /// Headings for the per-user model details list. Its nested ListImpl and
                        /// ColumnsImpl have the same names as classes in the sibling branches, but
                        /// C# resolves a simple name in the innermost enclosing class first, so
                        /// each branch sees only its own.
                        /// </summary>
                        private class DetailsByUserModelImpl
                            : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel
                        {
                            public static readonly DetailsByUserModelImpl Instance = new();

                            /// <summary>
                            /// ListImpl here binds to the class declared just below, not to the
                            /// ListImpl of ListByAllUsersImpl or ListByUserImpl. Moving these
                            /// classes to a different parent would therefore change which texts
                            /// this property returns.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList List => ListImpl.Instance;

                            private class ListImpl
                                : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList
                            {
                                public static readonly ListImpl Instance = new();

                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns Columns => ColumnsImpl.Instance;

                                private class ColumnsImpl
                                    : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();

                                    /// <summary>
                                    /// Compile-time literals: editing the wording here changes only
                                    /// this column of this list, even where another branch has a
                                    /// heading with similar meaning.
                                    /// </summary>
                                    public string Time => "Hora";
                                    public string Version_Id => "ID de versión";
                                }
                            }
                        }

                        /// <summary>
                        /// Headings for the aggregate list across all users. Its two columns
                        /// separate a total count of configurations viewed from a count of distinct
                        /// models.
                        /// </summary>
                        private class ListByAllUsersImpl
                            : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers
                        {
                            public static readonly ListByAllUsersImpl Instance = new();

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList List => ListImpl.Instance;

                            private class ListImpl
                                : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList
                            {
                                public static readonly ListImpl Instance = new();

                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns Columns => ColumnsImpl.Instance;

                                private class ColumnsImpl
                                    : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();

                                    /// <summary>
                                    /// The total and unique-model headings are independent
                                    /// literals; each read returns the same string.
                                    /// </summary>
                                    public string Total_number_of_configurations_viewed => "Número total de configuraciones vistas";
                                    public string Unique_models_viewed => "Modelos únicos vistos";
                                }
                            }
                        }

                        /// <summary>
                        /// Headings for the list scoped to a single user; it has one column,
                        /// reached through its own ListImpl and ColumnsImpl singletons.
                        /// </summary>
                        private class ListByUserImpl
                            : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser
                        {
                            public static readonly ListByUserImpl Instance = new();

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList List => ListImpl.Instance;

                            private class ListImpl
                                : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList
                            {
                                public static readonly ListImpl Instance = new();

                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns Columns => ColumnsImpl.Instance;

                                private class ColumnsImpl
                                    : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();

                                    /// <summary>
                                    /// Unlike the all-users total above, this per-user heading has
                                    /// no "vistas". The two strings are separate, so editing one
                                    /// leaves the other unchanged.
                                    /// </summary>
                                    public string Total_number_of_configurations => "Número total de configuraciones";
                                }
                            }
                        }
                    }
                }

                /// <summary>
                /// Usage-page texts, split into a Chart branch for legend labels and a Container
                /// branch for panel titles. Each is looked up by its own path.
                /// </summary>
                private class UsageImpl
                    : ILanguageTexts.IAdmin.IStatistics.IUsage
                {
                    public static readonly UsageImpl Instance = new();

                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart Chart => ChartImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer Container => ContainerImpl.Instance;

                    private class ChartImpl
                        : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart
                    {
                        public static readonly ChartImpl Instance = new();

                        public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels Labels => LabelsImpl.Instance;

                        private class LabelsImpl
                            : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels
                        {
                            public static readonly LabelsImpl Instance = new();

                            /// <summary>
                            /// Legend labels for the two quantities the usage chart shows: the
                            /// remaining part and the used part.
                            /// </summary>
                            public string Remaining => "Restantes";
                            public string Used => "Usados";
                        }
                    }

                    private class ContainerImpl
                        : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer
                    {
                        public static readonly ContainerImpl Instance = new();

                        /// <summary>
                        /// One title per service whose usage is shown. Each title lives in its own
                        /// class behind its own interface, so the two are reached by separate
                        /// property paths.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage AzureBlobStorage => AzureBlobStorageImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge Forge => ForgeImpl.Instance;

                        private class AzureBlobStorageImpl
                            : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage
                        {
                            public static readonly AzureBlobStorageImpl Instance = new();

                            public string Title => "Espacio de almacenamiento usado";
                        }

                        private class ForgeImpl
                            : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge
                        {
                            public static readonly ForgeImpl Instance = new();

                            /// <summary>
                            /// The service name inside this title is left as is; only the
                            /// parenthetical daily-usage qualifier is in Spanish.
                            /// </summary>
                            public string Title => "Autodesk Platform Services (uso diario)";
                        }
                    }
                }
            }

            /// <summary>
            /// Root of the user-group texts: a page Title plus Dialog and List branches, each
            /// reached through its singleton.
            /// </summary>
            private class User_GroupsImpl
                : ILanguageTexts.IAdmin.IUser_Groups
            {
                public static readonly User_GroupsImpl Instance = new();

                public string Title => "Grupos de usuario";

                public ILanguageTexts.IAdmin.IUser_Groups.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.IUser_Groups.IList List => ListImpl.Instance;

                private class DialogImpl
                    : ILanguageTexts.IAdmin.IUser_Groups.IDialog
                {
                    public static readonly DialogImpl Instance = new();

                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group Add_Group => Add_GroupImpl.Instance;
                    /// <summary>
                    /// AddEditGroupCommon holds the labels shared by the add and edit group
                    /// dialogs. Those two dialogs each contribute only their own Title.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon AddEditGroupCommon => AddEditGroupCommonImpl.Instance;
                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete Delete => DeleteImpl.Instance;
                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group Edit_Group => Edit_GroupImpl.Instance;

                    private class Add_GroupImpl
                        : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group
                    {
                        public static readonly Add_GroupImpl Instance = new();

                        public string Title => "Añadir grupo";
                    }

                    private class AddEditGroupCommonImpl
                        : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon
                    {
                        public static readonly AddEditGroupCommonImpl Instance = new();

                        /// <summary>
                        /// These repeat the wording of the list columns further down, but they are
                        /// separate literals, so dialog and list diverge if only one is edited. The
                        /// dialog's memberships label is plural ("Membresías"), while the list
                        /// column's is singular ("Membresía").
                        /// </summary>
                        public string Member_Groups => "Grupos de miembros";
                        public string Member_Users => "Usuarios";
                        public string Memberships_of_other_groups => "Membresías de otros grupos";

                        public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog ChecklistBoxDialog => ChecklistBoxDialogImpl.Instance;

                        private class ChecklistBoxDialogImpl
                            : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog
                        {
                            public static readonly ChecklistBoxDialogImpl Instance = new();

                            /// <summary>
                            /// Title for the checklist box that lists the users in the group being
                            /// added or edited.
                            /// </summary>
                            public string Title => "Usuarios en este grupo";
                        }
                    }

                    private class DeleteImpl
                        : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new();

                        public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl
                            : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new();

                            /// <summary>
                            /// Builds the deletion message by passing the template, the names array
                            /// ["selectedGroups"] and a one-element values array to
                            /// LanguageTextsUtils.Format. The braced token in the template and the
                            /// names entry are the same string, and the two arrays are paired by
                            /// index. For example, Success("3") passes "3" at index 0, matching
                            /// "selectedGroups" at index 0. The caller supplies the value as a
                            /// string; no conversion happens here.
                            /// </summary>
                            public string Success(string selectedGroups) => LanguageTextsUtils.Format("{selectedGroups} grupo(s) borrados con éxito.", new[] { "selectedGroups" }, new[] { selectedGroups });
                        }
                    }

                    private class Edit_GroupImpl
                        : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group
                    {
                        public static readonly Edit_GroupImpl Instance = new();

                        public string Title => "Editar grupo";
                    }
                }

                private class ListImpl
                    : ILanguageTexts.IAdmin.IUser_Groups.IList
                {
                    public static readonly ListImpl Instance = new();

                    public ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns Columns => ColumnsImpl.Instance;

                    private class ColumnsImpl
                        : ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns
                    {
                        public static readonly ColumnsImpl Instance = new();

                        public string Member_Groups => "Grupos de miembros";
                        public string Member_Users => "Usuarios";
                        /// <summary>
                        /// Column headings for the user-group list. Member_Users is the same
                        /// literal as the dialog's label, but the two are not linked.
                        /// </summary>
                        public string Membership_of_other_groups => "Membresía de otros grupos";
                    }
                }
            }

            private partial class UsersImpl
                : ILanguageTexts.IAdmin.IUsers
            {
                public static readonly UsersImpl Instance = new();

                /// <summary>
                /// Text for the option that includes inactive users in the list, alongside the page
                /// Title.
                /// </summary>
                public string ShowInactive => "Mostrar usuarios inactivos";
                public string Title => "Usuarios";

                public ILanguageTexts.IAdmin.IUsers.IActivateMessages ActivateMessages => ActivateMessagesImpl.Instance;
                public ILanguageTexts.IAdmin.IUsers.ICommon Common => CommonImpl.Instance;
                public ILanguageTexts.IAdmin.IUsers.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.IUsers.IList List => ListImpl.Instance;

                private class ActivateMessagesImpl
                    : ILanguageTexts.IAdmin.IUsers.IActivateMessages
                {
                    public static readonly ActivateMessagesImpl Instance = new();

                    /// <summary>
                    /// Shown when deactivating the signed-in user is refused. Only the wording
                    /// lives here; the check is made by the caller.
                    /// </summary>
                    public string ErrorIsSelf => "No se puede desactivar el usuario actual";
                }

                private class CommonImpl
                    : ILanguageTexts.IAdmin.IUsers.ICommon
                {
                    public static readonly CommonImpl Instance = new();

                    public ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar Snackbar => SnackbarImpl.Instance;

                    private class SnackbarImpl
                        : ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();

                        /// <summary>
                        /// Passes a template with one {username} token, plus the paired one-element
                        /// name and value arrays, to LanguageTextsUtils.Format. The colon and
                        /// trailing space after the token are part of the literal handed over, so
                        /// anything shown after them comes from the caller.
                        /// </summary>
                        public string OneTimePasswordForUserMessage(string username) => LanguageTextsUtils.Format("Contraseña para usuario. {username}: ", new[] { "username" }, new[] { username });
                        /// <summary>
                        /// Paired outcome messages for copying the password: one for failure and
                        /// one for success. Both are plain literals with no parameters.
                        /// </summary>
                        public string PasswordCopyFailedMessage => "¡No se ha podido copiar la contraseña!";
                        public string PasswordCopySuccessMessage => "¡Contraseña copiada!";
                    }
                }

                private class DialogImpl
                    : ILanguageTexts.IAdmin.IUsers.IDialog
                {
                    public static readonly DialogImpl Instance = new();

                    /// <summary>
                    /// Dialog groups the labels shared by add and edit with separate Edit_User and
                    /// New_User branches. Each of those branches carries its own Title and
                    /// Snackbar.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon AddEditUserCommon => AddEditUserCommonImpl.Instance;
                    public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User Edit_User => Edit_UserImpl.Instance;
                    public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User New_User => New_UserImpl.Instance;

                    private class AddEditUserCommonImpl
                        : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon
                    {
                        public static readonly AddEditUserCommonImpl Instance = new();

                        public string Enable_login_dialog => "Habilitar diálogo de inicio de sesión";
                        public string Group_memberships => "Membresías de grupo";

                        public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar Snackbar => SnackbarImpl.Instance;
                        /// <summary>
                        /// The invalid-format email message sits under Validators, while the
                        /// duplicate-email message sits under Snackbar. They are reached by
                        /// different paths, so a caller must use the branch that matches where the
                        /// text is shown.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators Validators => ValidatorsImpl.Instance;

                        private class SnackbarImpl
                            : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();

                            public string Email_already_exists => "El correo electrónico ya existe";
                        }

                        private class ValidatorsImpl
                            : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators
                        {
                            public static readonly ValidatorsImpl Instance = new();

                            public string Email_is_not_valid => "El correo electrónico no es válido";
                        }
                    }

                    private class Edit_UserImpl
                        : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User
                    {
                        public static readonly Edit_UserImpl Instance = new();

                        public string Title => "Editar usuario";
                        /// <summary>
                        /// This Snackbar resolves to the SnackbarImpl nested in Edit_UserImpl, not
                        /// to the one in AddEditUserCommonImpl or New_UserImpl, because name lookup
                        /// starts in the innermost class.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl
                            : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();

                            /// <summary>
                            /// Refusal message for removing admin rights from the signed-in user;
                            /// it takes no parameters.
                            /// </summary>
                            public string ErrorRemoveSelfAsAdmin => "No se pueden eliminar privilegios de Admin del usuario actual.";
                            /// <summary>
                            /// Uses the same single-pair pattern as the other formatted texts. For
                            /// example, SaveSuccess("admin") passes names ["username"] and values
                            /// ["admin"], both at index 0, together with the "updated" template.
                            /// </summary>
                            public string SaveSuccess(string username) => LanguageTextsUtils.Format("{username} se ha actualizado", new[] { "username" }, new[] { username });
                        }
                    }

                    private class New_UserImpl
                        : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User
                    {
                        public static readonly New_UserImpl Instance = new();

                        public string Title => "Añadir usuario";

                        public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox Infobox => InfoboxImpl.Instance;
                        public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class InfoboxImpl
                            : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox
                        {
                            public static readonly InfoboxImpl Instance = new();

                            /// <summary>
                            /// Reminder shown in the add-user dialog; it is a fixed literal with no
                            /// user name inserted.
                            /// </summary>
                            public string Remember_to_give_the_user_the_password => "Recuerde entregarle al usuario la contraseña";
                        }

                        private class SnackbarImpl
                            : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();

                            /// <summary>
                            /// Same pattern as SaveSuccess with a "created" template. Both use the
                            /// key "username", so the names entry must stay identical to the braced
                            /// token in the template.
                            /// </summary>
                            public string User_has_been_created(string username) => LanguageTextsUtils.Format("{username} se ha creado", new[] { "username" }, new[] { username });
                        }
                    }
                }

                private partial class ListImpl
                    : ILanguageTexts.IAdmin.IUsers.IList
                {
                    /// <summary>
                    /// Returns the shared ColumnsImpl.Instance. Like every navigation property
                    /// here, it creates nothing per read.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUsers.IList.IColumns Columns => ColumnsImpl.Instance;
                }
            }
        }
    }
}
