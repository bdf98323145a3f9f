/*
 * Supplies Brazilian Portuguese texts for the admin area: statistics breadcrumbs, list columns,
 * usage chart labels and container titles, plus user-group and user-management titles, dialogs,
 * list columns, snackbars and validator messages. Nested private classes mirror the nested
 * ILanguageTexts interfaces. A navigation property returns the child class's static Instance, so a
 * lookup walks a chain of getters until a leaf returns a literal. Every text is a fixed literal
 * and every Instance field is readonly, so results never depend on call order. The three methods
 * that take an argument pass a template with one named placeholder to LanguageTextsUtils.Format.
 */
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_ptBR : ILanguageTexts
{
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        #region IAdmin.IStatistics class

        private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
        {
            #region IAdmin.IStatistics.IModelViewsByUsers class

            private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
            {
                /// <summary>
                /// Shared object for the model-views-by-users texts. A static readonly initializer
                /// runs once per type, at or before first access. Every reader therefore gets the
                /// same reference, and nothing is allocated per lookup.
                /// </summary>
                public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl Instance = new();

                #region IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs class

                /// <summary>
                /// Breadcrumb texts of the model-views-by-users page. It holds no strings itself;
                /// its one property forwards to ItemsImpl, where the three crumb labels live.
                /// </summary>
                private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs
                {
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems Items
                    {
                        // Returns the cached ItemsImpl object instead of constructing one, so
                        // repeated reads of Items yield the same reference. The declared return
                        // type is the interface, which keeps ItemsImpl itself hidden from callers.
                        get
                        {
                            return ItemsImpl.Instance;
                        }
                    }

                    /// <summary>
                    /// The field is public, but its type is private and nested, so only code inside
                    /// the enclosing classes can name it. Outside code can reach this object only
                    /// through an interface-typed reference.
                    /// </summary>
                    public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.BreadCrumbsImpl Instance = new();

                    #region IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems class

                    /// <summary>
                    /// Leaf of the breadcrumb branch. Each getter returns a literal with no lookup
                    /// or formatting, so the Portuguese wording can be edited here without touching
                    /// any navigation property.
                    /// </summary>
                    private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems
                    {
                        public string All_users
                        {
                            get
                            {
                                // Plural "usuários" here, singular "usuário" in By_user below.
                                // Each crumb keeps its own literal, so changing one never alters
                                // the other.
                                return "Todos os usuários";
                            }
                        }
                        public string By_model
                        {
                            get
                            {
                                return "Por modelo";
                            }
                        }
                        public string By_user
                        {
                            get
                            {
                                return "Por usuário";
                            }
                        }

                        /// <summary>
                        /// Cached leaf instance that BreadCrumbsImpl.Items returns. It has to stay
                        /// static, because that getter reads it without holding any ItemsImpl
                        /// reference.
                        /// </summary>
                        public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.BreadCrumbsImpl.ItemsImpl Instance = new();
                    }

                    #endregion IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems class
                }

                #endregion IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs class

                #region IAdmin.IStatistics.IModelViewsByUsers.IComponents class

                /// <summary>
                /// Routes to three component text sets: DetailsByUserModel, ListByAllUsers and
                /// ListByUser. Each branch goes through a List step to a ColumnsImpl that holds the
                /// column strings.
                /// </summary>
                private class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents
                {
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel DetailsByUserModel
                    {
                        get
                        {
                            // Name lookup here picks the DetailsByUserModelImpl nested in this
                            // class. Like its siblings, the getter only returns a cached object
                            // and does no other work.
                            return DetailsByUserModelImpl.Instance;
                        }
                    }
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers ListByAllUsers
                    {
                        get
                        {
                            // Returns the all-users branch. The path from here is List, then
                            // Columns, then the two count captions.
                            return ListByAllUsersImpl.Instance;
                        }
                    }
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser ListByUser
                    {
                        get
                        {
                            // The single-user branch has the same shape as ListByAllUsers, but its
                            // ColumnsImpl carries only one caption.
                            return ListByUserImpl.Instance;
                        }
                    }

                    public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl Instance = new();

                    #region IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel class

                    /// <summary>
                    /// First of three branches with the same List-then-Columns shape. The classes
                    /// are repeated per branch because each one implements a different nested IList
                    /// and IColumns interface.
                    /// </summary>
                    private class DetailsByUserModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel
                    {
                        /// <inheritdoc />
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList List
                        {
                            get
                            {
                                // ListImpl names the class nested just below. The same-named
                                // classes elsewhere in this file are nested in other classes and
                                // implement other IList interfaces, so this reference cannot bind
                                // to them.
                                return ListImpl.Instance;
                            }
                        }

                        public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.DetailsByUserModelImpl Instance = new();

                        #region IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList class

                        /// <summary>
                        /// Only step between the details branch and its column texts; it has no
                        /// strings of its own.
                        /// </summary>
                        private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList
                        {
                            /// <inheritdoc />
                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns Columns
                            {
                                get
                                {
                                    return ColumnsImpl.Instance;
                                }
                            }

                            /// <summary>
                            /// Cached list object, built once and returned by
                            /// DetailsByUserModelImpl.List on every read.
                            /// </summary>
                            public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.DetailsByUserModelImpl.ListImpl Instance = new();

                            #region IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns class

                            /// <summary>
                            /// Column texts of the details list: one for time and one for the
                            /// version ID, each a fixed literal.
                            /// </summary>
                            private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns
                            {
                                public string Time
                                {
                                    get
                                    {
                                        return "Tempo";
                                    }
                                }
                                public string Version_Id
                                {
                                    get
                                    {
                                        return "ID da Versão";
                                    }
                                }

                                /// <summary>
                                /// Cached column texts for the details list, returned by
                                /// ListImpl.Columns in the class above.
                                /// </summary>
                                public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.DetailsByUserModelImpl.ListImpl.ColumnsImpl Instance = new();
                            }

                            #endregion IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns class
                        }

                        #endregion IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList class
                    }

                    #endregion IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel class

                    #region IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers class

                    /// <summary>
                    /// Second branch, with the same List-then-Columns shape as
                    /// DetailsByUserModelImpl. It needs separate classes because its IList and
                    /// IColumns interfaces are distinct types.
                    /// </summary>
                    private class ListByAllUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers
                    {
                        /// <inheritdoc />
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList List
                        {
                            get
                            {
                                // Binds to the ListImpl declared just below in this class, not to
                                // the one in DetailsByUserModelImpl, because C# name lookup
                                // searches the innermost enclosing scope first.
                                return ListImpl.Instance;
                            }
                        }

                        public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByAllUsersImpl Instance = new();

                        #region IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList class

                        private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList
                        {
                            /// <inheritdoc />
                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns Columns
                            {
                                get
                                {
                                    return ColumnsImpl.Instance;
                                }
                            }

                            /// <summary>
                            /// Cached instance; its Columns getter hands out the shared ColumnsImpl
                            /// object below.
                            /// </summary>
                            public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByAllUsersImpl.ListImpl Instance = new();

                            #region IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns class

                            /// <summary>
                            /// Two count captions for the all-users list: total configurations
                            /// viewed and unique models viewed.
                            /// </summary>
                            private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns
                            {
                                public string Total_number_of_configurations_viewed
                                {
                                    get
                                    {
                                        // Feminine plural "visualizadas" agrees with
                                        // "configurações". The similar ListByUser caption omits
                                        // this word.
                                        return "Número total de configurações visualizadas";
                                    }
                                }
                                public string Unique_models_viewed
                                {
                                    get
                                    {
                                        // Masculine plural "visualizados" agrees with "Modelos".
                                        // The adjective must change along with the noun if this
                                        // text is rephrased.
                                        return "Modelos únicos visualizados";
                                    }
                                }

                                public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByAllUsersImpl.ListImpl.ColumnsImpl Instance = new();
                            }

                            #endregion IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns class
                        }

                        #endregion IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList class
                    }

                    #endregion IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers class

                    #region IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser class

                    /// <summary>
                    /// Third branch, with the same shape again. Its own ListImpl and ColumnsImpl
                    /// types are bound to the ListByUser interfaces.
                    /// </summary>
                    private class ListByUserImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser
                    {
                        /// <inheritdoc />
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList List
                        {
                            get
                            {
                                return ListImpl.Instance;
                            }
                        }

                        public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByUserImpl Instance = new();

                        #region IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList class

                        private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList
                        {
                            /// <inheritdoc />
                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns Columns
                            {
                                get
                                {
                                    // ColumnsImpl here is the one nested inside this ListImpl. The
                                    // other two ColumnsImpl classes sit in other branches and
                                    // implement different IColumns interfaces.
                                    return ColumnsImpl.Instance;
                                }
                            }

                            public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByUserImpl.ListImpl Instance = new();

                            #region IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns class

                            /// <summary>
                            /// Holds a single caption, the total number of configurations.
                            /// </summary>
                            private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns
                            {
                                public string Total_number_of_configurations
                                {
                                    get
                                    {
                                        // Starts the same way as the all-users caption but has no
                                        // "visualizadas". The two are separate literals in
                                        // separate classes, so editing one leaves the other as it
                                        // is.
                                        return "Número total de configurações";
                                    }
                                }

                                public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.ListByUserImpl.ListImpl.ColumnsImpl Instance = new();
                            }

                            #endregion IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns class
                        }

                        #endregion IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList class
                    }

                    #endregion IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser class
                }

                #endregion IAdmin.IStatistics.IModelViewsByUsers.IComponents class
            }

            #endregion IAdmin.IStatistics.IModelViewsByUsers class

            #region IAdmin.IStatistics.IUsage class

            /// <summary>
            /// Usage texts under statistics: labels for a chart and titles for two containers,
            /// reached through Chart and Container.
            /// </summary>
            private class UsageImpl : ILanguageTexts.IAdmin.IStatistics.IUsage
            {
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart Chart
                {
                    get
                    {
                        return ChartImpl.Instance;
                    }
                }
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer Container
                {
                    get
                    {
                        // Returns the cached container-titles object. ContainerImpl then forks
                        // into two classes, each with one Title.
                        return ContainerImpl.Instance;
                    }
                }

                /// <summary>
                /// Shared usage-text object. Being readonly, the reference cannot be swapped after
                /// initialization, so every caller sees the same one.
                /// </summary>
                public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.UsageImpl Instance = new();

                #region IAdmin.IStatistics.IUsage.IChart class

                /// <summary>
                /// Chart branch with one property, Labels. It adds no text of its own and only
                /// mirrors the IChart interface layer.
                /// </summary>
                private class ChartImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart
                {
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels Labels
                    {
                        get
                        {
                            return LabelsImpl.Instance;
                        }
                    }

                    public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.UsageImpl.ChartImpl Instance = new();

                    #region IAdmin.IStatistics.IUsage.IChart.ILabels class

                    /// <summary>
                    /// Two chart labels, Remaining and Used. Each getter returns its literal
                    /// unchanged on every call.
                    /// </summary>
                    private class LabelsImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels
                    {
                        public string Remaining
                        {
                            get
                            {
                                // "Remanescente" is singular and "Utilizados" below is masculine
                                // plural. The two are independent literals, so their grammatical
                                // forms do not follow each other.
                                return "Remanescente";
                            }
                        }
                        public string Used
                        {
                            get
                            {
                                return "Utilizados";
                            }
                        }

                        public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.UsageImpl.ChartImpl.LabelsImpl Instance = new();
                    }

                    #endregion IAdmin.IStatistics.IUsage.IChart.ILabels class
                }

                #endregion IAdmin.IStatistics.IUsage.IChart class

                #region IAdmin.IStatistics.IUsage.IContainer class

                /// <summary>
                /// Container titles for two services: storage space used and daily platform usage.
                /// Each sits in its own class with a single Title property.
                /// </summary>
                private class ContainerImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer
                {
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage AzureBlobStorage
                    {
                        get
                        {
                            return AzureBlobStorageImpl.Instance;
                        }
                    }
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge Forge
                    {
                        get
                        {
                            return ForgeImpl.Instance;
                        }
                    }

                    public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.UsageImpl.ContainerImpl Instance = new();

                    #region IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage class

                    /// <summary>
                    /// Storage container title. Its text speaks of storage space used rather than
                    /// repeating the service named by the class.
                    /// </summary>
                    private class AzureBlobStorageImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage
                    {
                        public string Title
                        {
                            get
                            {
                                return "Espaço de armazenamento utilizado";
                            }
                        }

                        public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.UsageImpl.ContainerImpl.AzureBlobStorageImpl Instance = new();
                    }

                    #endregion IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage class

                    #region IAdmin.IStatistics.IUsage.IContainer.IForge class

                    /// <summary>
                    /// Supplies a title that keeps the platform service name as is and adds a
                    /// translated note on daily use in parentheses.
                    /// </summary>
                    private class ForgeImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge
                    {
                        public string Title
                        {
                            get
                            {
                                return "Autodesk Platform Services (Uso diário)";
                            }
                        }

                        public static readonly LanguageTexts_ptBR.AdminImpl.StatisticsImpl.UsageImpl.ContainerImpl.ForgeImpl Instance = new();
                    }

                    #endregion IAdmin.IStatistics.IUsage.IContainer.IForge class
                }

                #endregion IAdmin.IStatistics.IUsage.IContainer class
            }

            #endregion IAdmin.IStatistics.IUsage class
        }

        #endregion IAdmin.IStatistics class

        #region IAdmin.IUser_Groups class

        /// <summary>
        /// Texts for the user-group section. Its own string is Title, and two navigation properties
        /// lead to the dialog texts and the list column texts.
        /// </summary>
        private class User_GroupsImpl : ILanguageTexts.IAdmin.IUser_Groups
        {
            public string Title
            {
                get
                {
                    // "Grupos de membros" also appears in AddEditGroupCommonImpl.Member_Groups and
                    // in the list's ColumnsImpl.Member_Groups. Each is its own literal, so a
                    // wording change must be made in every place that should match.
                    return "Grupos de membros";
                }
            }
            /// <inheritdoc />
            public ILanguageTexts.IAdmin.IUser_Groups.IDialog Dialog
            {
                get
                {
                    // Returns the dialog branch, which holds four text sets: add, shared add/edit
                    // fields, delete and edit.
                    return DialogImpl.Instance;
                }
            }
            /// <inheritdoc />
            public ILanguageTexts.IAdmin.IUser_Groups.IList List
            {
                get
                {
                    return ListImpl.Instance;
                }
            }

            /// <summary>
            /// Shared instance for the user-group texts; the runtime creates it once, and nothing
            /// here resets it.
            /// </summary>
            public static readonly LanguageTexts_ptBR.AdminImpl.User_GroupsImpl Instance = new();

            #region IAdmin.IUser_Groups.IDialog class

            /// <summary>
            /// Dialog branch of the group section. Add_Group and Edit_Group carry only titles,
            /// while the shared add/edit fields and the delete snackbar live in their own classes.
            /// </summary>
            private class DialogImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog
            {
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group Add_Group
                {
                    get
                    {
                        return Add_GroupImpl.Instance;
                    }
                }
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon AddEditGroupCommon
                {
                    get
                    {
                        return AddEditGroupCommonImpl.Instance;
                    }
                }
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete Delete
                {
                    get
                    {
                        return DeleteImpl.Instance;
                    }
                }
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group Edit_Group
                {
                    get
                    {
                        return Edit_GroupImpl.Instance;
                    }
                }

                public static readonly LanguageTexts_ptBR.AdminImpl.User_GroupsImpl.DialogImpl Instance = new();

                #region IAdmin.IUser_Groups.IDialog.IAdd_Group class

                private class Add_GroupImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAdd_Group
                {
                    public string Title
                    {
                        get
                        {
                            // Title of the add dialog; the edit dialog's title comes from
                            // Edit_GroupImpl further down.
                            return "Adicionar grupo";
                        }
                    }

                    public static readonly LanguageTexts_ptBR.AdminImpl.User_GroupsImpl.DialogImpl.Add_GroupImpl Instance = new();
                }

                #endregion IAdmin.IUser_Groups.IDialog.IAdd_Group class

                #region IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon class

                /// <summary>
                /// Field texts used by both the add and the edit group dialogs, plus a route to the
                /// checklist dialog texts.
                /// </summary>
                private class AddEditGroupCommonImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon
                {
                    public string Member_Groups
                    {
                        get
                        {
                            return "Grupos de membros";
                        }
                    }
                    public string Member_Users
                    {
                        get
                        {
                            // "Usuários" is also the Users section title and the group list column
                            // Member_Users. All three are separate literals.
                            return "Usuários";
                        }
                    }
                    public string Memberships_of_other_groups
                    {
                        get
                        {
                            // Same text as the group list column Membership_of_other_groups, whose
                            // property name is singular. The strings are held in separate classes.
                            return "Associações de outros grupos";
                        }
                    }
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog ChecklistBoxDialog
                    {
                        get
                        {
                            return ChecklistBoxDialogImpl.Instance;
                        }
                    }

                    public static readonly LanguageTexts_ptBR.AdminImpl.User_GroupsImpl.DialogImpl.AddEditGroupCommonImpl Instance = new();

                    #region IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog class

                    /// <summary>
                    /// Holds the single title of the checklist dialog reached from the shared group
                    /// fields.
                    /// </summary>
                    private class ChecklistBoxDialogImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog
                    {
                        public string Title
                        {
                            get
                            {
                                return "Usuários neste grupo";
                            }
                        }

                        public static readonly LanguageTexts_ptBR.AdminImpl.User_GroupsImpl.DialogImpl.AddEditGroupCommonImpl.ChecklistBoxDialogImpl Instance = new();
                    }

                    #endregion IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon.IChecklistBoxDialog class
                }

                #endregion IAdmin.IUser_Groups.IDialog.IAddEditGroupCommon class

                #region IAdmin.IUser_Groups.IDialog.IDelete class

                /// <summary>
                /// Delete dialog texts: only a snackbar branch, with one formatted success message.
                /// </summary>
                private class DeleteImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete
                {
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar SnackBar
                    {
                        get
                        {
                            return SnackBarImpl.Instance;
                        }
                    }

                    public static readonly LanguageTexts_ptBR.AdminImpl.User_GroupsImpl.DialogImpl.DeleteImpl Instance = new();

                    #region IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar class

                    /// <summary>
                    /// Snackbar text shown after group deletion. Unlike the other leaves in this
                    /// branch, its text is built per call from an argument.
                    /// </summary>
                    private class SnackBarImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar
                    {
                        /// <summary>
                        /// Takes the group value as a string, so any number formatting is left to
                        /// the caller. "grupo(s)" covers singular and plural in one text, so no
                        /// branch on the value is needed. A null or empty argument is passed on to
                        /// the formatter without checks.
                        /// </summary>
                        public string Success(string selectedGroups)
                        {
                            // The placeholder in braces and the single entry in parameters spell
                            // the same name, and arguments pairs with parameters by position. For
                            // an argument of "3", the template is passed with selectedGroups
                            // paired to "3". Renaming the placeholder means renaming the
                            // parameters entry too.
                            return LanguageTextsUtils.Format("{selectedGroups} grupo(s) removidos com sucesso", parameters: ["selectedGroups"], arguments: [selectedGroups]);
                        }

                        public static readonly LanguageTexts_ptBR.AdminImpl.User_GroupsImpl.DialogImpl.DeleteImpl.SnackBarImpl Instance = new();
                    }

                    #endregion IAdmin.IUser_Groups.IDialog.IDelete.ISnackBar class
                }

                #endregion IAdmin.IUser_Groups.IDialog.IDelete class

                #region IAdmin.IUser_Groups.IDialog.IEdit_Group class

                /// <summary>
                /// Edit dialog of the group section, holding only its title.
                /// </summary>
                private class Edit_GroupImpl : ILanguageTexts.IAdmin.IUser_Groups.IDialog.IEdit_Group
                {
                    public string Title
                    {
                        get
                        {
                            return "Editar grupo";
                        }
                    }

                    public static readonly LanguageTexts_ptBR.AdminImpl.User_GroupsImpl.DialogImpl.Edit_GroupImpl Instance = new();
                }

                #endregion IAdmin.IUser_Groups.IDialog.IEdit_Group class
            }

            #endregion IAdmin.IUser_Groups.IDialog class

            #region IAdmin.IUser_Groups.IList class

            /// <summary>
            /// List branch of the group section; one step leads from it to the column texts.
            /// </summary>
            private class ListImpl : ILanguageTexts.IAdmin.IUser_Groups.IList
            {
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns Columns
                {
                    get
                    {
                        return ColumnsImpl.Instance;
                    }
                }

                public static readonly LanguageTexts_ptBR.AdminImpl.User_GroupsImpl.ListImpl Instance = new();

                #region IAdmin.IUser_Groups.IList.IColumns class

                /// <summary>
                /// Column texts for the group list; their wording matches the fields in the
                /// add/edit dialog.
                /// </summary>
                private class ColumnsImpl : ILanguageTexts.IAdmin.IUser_Groups.IList.IColumns
                {
                    public string Member_Groups
                    {
                        get
                        {
                            return "Grupos de membros";
                        }
                    }
                    public string Member_Users
                    {
                        get
                        {
                            return "Usuários";
                        }
                    }
                    public string Membership_of_other_groups
                    {
                        get
                        {
                            return "Associações de outros grupos";
                        }
                    }

                    /// <summary>
                    /// Cached column texts returned by the group ListImpl.Columns getter.
                    /// </summary>
                    public static readonly LanguageTexts_ptBR.AdminImpl.User_GroupsImpl.ListImpl.ColumnsImpl Instance = new();
                }

                #endregion IAdmin.IUser_Groups.IList.IColumns class
            }

            #endregion IAdmin.IUser_Groups.IList class
        }

        #endregion IAdmin.IUser_Groups class

        #region IAdmin.IUsers class

        private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
        {
            /// <summary>
            /// Label for the option that shows inactive users; a plain literal with no state behind
            /// it.
            /// </summary>
            public string ShowInactive
            {
                get
                {
                    return "Mostrar usuários inativos";
                }
            }
            public string Title
            {
                get
                {
                    return "Usuários";
                }
            }
            /// <inheritdoc />
            public ILanguageTexts.IAdmin.IUsers.IActivateMessages ActivateMessages
            {
                get
                {
                    // Returns the activation messages object, which holds one error text.
                    return ActivateMessagesImpl.Instance;
                }
            }
            /// <inheritdoc />
            public ILanguageTexts.IAdmin.IUsers.ICommon Common
            {
                get
                {
                    return CommonImpl.Instance;
                }
            }
            /// <inheritdoc />
            public ILanguageTexts.IAdmin.IUsers.IDialog Dialog
            {
                get
                {
                    return DialogImpl.Instance;
                }
            }
            /// <inheritdoc />
            public ILanguageTexts.IAdmin.IUsers.IList List
            {
                get
                {
                    return ListImpl.Instance;
                }
            }

            /// <summary>
            /// Shared instance of the users section texts. Its navigation getters reach four
            /// branches: activation messages, common snackbar texts, dialogs and the list.
            /// </summary>
            public static readonly LanguageTexts_ptBR.AdminImpl.UsersImpl Instance = new();

            #region IAdmin.IUsers.IActivateMessages class

            /// <summary>
            /// Activation texts, holding one error for an attempt to deactivate the user who is
            /// currently acting.
            /// </summary>
            private class ActivateMessagesImpl : ILanguageTexts.IAdmin.IUsers.IActivateMessages
            {
                public string ErrorIsSelf
                {
                    get
                    {
                        return "Não é possível desativar o usuário atual";
                    }
                }

                public static readonly LanguageTexts_ptBR.AdminImpl.UsersImpl.ActivateMessagesImpl Instance = new();
            }

            #endregion IAdmin.IUsers.IActivateMessages class

            #region IAdmin.IUsers.ICommon class

            /// <summary>
            /// Common texts of the users section, reduced to one snackbar branch.
            /// </summary>
            private class CommonImpl : ILanguageTexts.IAdmin.IUsers.ICommon
            {
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar Snackbar
                {
                    get
                    {
                        return SnackbarImpl.Instance;
                    }
                }

                public static readonly LanguageTexts_ptBR.AdminImpl.UsersImpl.CommonImpl Instance = new();

                #region IAdmin.IUsers.ICommon.ISnackbar class

                /// <summary>
                /// Snackbar texts about one-time passwords: a formatted heading with the user name,
                /// and fixed notes for copy success and failure.
                /// </summary>
                private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar
                {
                    /// <summary>
                    /// The only member here that takes an argument. It returns whatever
                    /// LanguageTextsUtils.Format builds from the template and the user name.
                    /// </summary>
                    public string OneTimePasswordForUserMessage(string username)
                    {
                        // The template keeps a trailing colon and space after the placeholder, and
                        // removing them changes the returned text. For username "admin", the
                        // template is passed with username paired to "admin".
                        return LanguageTextsUtils.Format("Senha para usuário: {username}: ", parameters: ["username"], arguments: [username]);
                    }
                    /// <summary>
                    /// Copy failure and copy success are two fixed literals. Which one appears is
                    /// decided by the caller, not by this class.
                    /// </summary>
                    public string PasswordCopyFailedMessage
                    {
                        get
                        {
                            return "Não foi possível copiar a senha!";
                        }
                    }
                    public string PasswordCopySuccessMessage
                    {
                        get
                        {
                            return "Senha copiada!";
                        }
                    }

                    public static readonly LanguageTexts_ptBR.AdminImpl.UsersImpl.CommonImpl.SnackbarImpl Instance = new();
                }

                #endregion IAdmin.IUsers.ICommon.ISnackbar class
            }

            #endregion IAdmin.IUsers.ICommon class

            #region IAdmin.IUsers.IDialog class

            private partial class DialogImpl : ILanguageTexts.IAdmin.IUsers.IDialog
            {
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon AddEditUserCommon
                {
                    // AddEditUserCommonImpl is the class nested in this DialogImpl. The group
                    // section's DialogImpl is a different class and is not in scope here.
                    get
                    {
                        return AddEditUserCommonImpl.Instance;
                    }
                }
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User Edit_User
                {
                    get
                    {
                        return Edit_UserImpl.Instance;
                    }
                }
                /// <inheritdoc />
                public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User New_User
                {
                    get
                    {
                        return New_UserImpl.Instance;
                    }
                }

                /// <summary>
                /// Shared dialog-text object for users. This DialogImpl is distinct from the one
                /// under User_GroupsImpl despite the same name.
                /// </summary>
                public static readonly LanguageTexts_ptBR.AdminImpl.UsersImpl.DialogImpl Instance = new();

                #region IAdmin.IUsers.IDialog.IAddEditUserCommon class

                /// <summary>
                /// Texts shared by the add and edit user dialogs: two field labels, plus routes to
                /// a snackbar and to validator messages.
                /// </summary>
                private class AddEditUserCommonImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon
                {
                    public string Enable_login_dialog
                    {
                        get
                        {
                            return "Habilitar diálogo de login";
                        }
                    }
                    public string Group_memberships
                    {
                        get
                        {
                            return "Associações de grupo";
                        }
                    }
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar Snackbar
                    {
                        get
                        {
                            return SnackbarImpl.Instance;
                        }
                    }
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators Validators
                    {
                        get
                        {
                            return ValidatorsImpl.Instance;
                        }
                    }

                    public static readonly LanguageTexts_ptBR.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl Instance = new();

                    #region IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar class

                    /// <summary>
                    /// Snackbar branch of the shared user fields, holding the message for an e-mail
                    /// that already exists.
                    /// </summary>
                    private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar
                    {
                        public string Email_already_exists
                        {
                            get
                            {
                                return "O e-mail já existe";
                            }
                        }

                        public static readonly LanguageTexts_ptBR.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl.SnackbarImpl Instance = new();
                    }

                    #endregion IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar class

                    #region IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators class

                    /// <summary>
                    /// Validator branch holding the invalid e-mail message. This class only
                    /// supplies text and performs no check.
                    /// </summary>
                    private class ValidatorsImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators
                    {
                        public string Email_is_not_valid
                        {
                            get
                            {
                                return "O e-mail não é válido";
                            }
                        }

                        public static readonly LanguageTexts_ptBR.AdminImpl.UsersImpl.DialogImpl.AddEditUserCommonImpl.ValidatorsImpl Instance = new();
                    }

                    #endregion IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators class
                }

                #endregion IAdmin.IUsers.IDialog.IAddEditUserCommon class

                #region IAdmin.IUsers.IDialog.IEdit_User class

                /// <summary>
                /// Edit user dialog texts: a title and a snackbar branch with an error and a
                /// formatted success message.
                /// </summary>
                private class Edit_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User
                {
                    public string Title
                    {
                        get
                        {
                            return "Editar usuário";
                        }
                    }
                    /// <inheritdoc />
                    public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar Snackbar
                    {
                        get
                        {
                            return SnackbarImpl.Instance;
                        }
                    }

                    public static readonly LanguageTexts_ptBR.AdminImpl.UsersImpl.DialogImpl.Edit_UserImpl Instance = new();

                    #region IAdmin.IUsers.IDialog.IEdit_User.ISnackbar class

                    /// <summary>
                    /// Edit snackbar texts: a fixed error for removing the current user's own admin
                    /// rights, and a success message built from the user name.
                    /// </summary>
                    private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar
                    {
                        public string ErrorRemoveSelfAsAdmin
                        {
                            get
                            {
                                return "Não é possível remover privilégios de administrador do usuário atual";
                            }
                        }

                        /// <summary>
                        /// The username is passed straight through. With "admin", the template is
                        /// handed over with username paired to "admin", and whatever Format returns
                        /// is returned unchanged.
                        /// </summary>
                        public string SaveSuccess(string username)
                        {
                            // As in the other formatted texts, the name in braces and the
                            // parameters entry must stay identical, and there is exactly one
                            // argument for the one parameter.
                            return LanguageTextsUtils.Format("{username} está atualizado", parameters: ["username"], arguments: [username]);
                        }

                        /// <summary>
                        /// Cached edit-snackbar object, reached from Edit_UserImpl.Snackbar.
                        /// </summary>
                        public static readonly LanguageTexts_ptBR.AdminImpl.UsersImpl.DialogImpl.Edit_UserImpl.SnackbarImpl Instance = new();
                    }

                    #endregion IAdmin.IUsers.IDialog.IEdit_User.ISnackbar class
                }

                #endregion IAdmin.IUsers.IDialog.IEdit_User class
            }

            #endregion IAdmin.IUsers.IDialog class
        }

        #endregion IAdmin.IUsers class
    }
}
