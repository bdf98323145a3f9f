
/*
 * Maps the localisation keys for the admin statistics and user-group screens onto a tree of typed
 * members, so callers read a key through a property chain instead of spelling out its dotted
 * string. Each nested class stands for one dot-separated segment of the key and keeps one shared
 * object in its static Instance field. A parent reaches a child through a property that returns
 * the child's Instance, so a chain of property reads follows the same path the key text spells.
 * Leaf properties return the full key, and the LanguageKey attribute above each leaf carries the
 * identical text, so the key is available both as the property value and as attribute data.
 * Segments containing spaces, such as "Processing time", get underscores in class and member
 * names, while the strings keep the spaces.
 */
namespace IxvoRa.Configurator.Language;

public partial class LanguageKeys
{
    public partial class AdminKeys
    {
        public partial class StatisticsKeys
        {
            public partial class ModelViewsKeys
            {
                public partial class FramesKeys
                {
                    public partial class Processing_timeKeys
                    {
                        /// <summary>
                        /// Shared object for the four frame-timing keys below. The getters only
                        /// return constants and hold no state, so this one instance can serve every
                        /// caller.
                        /// </summary>
                        public static readonly Processing_timeKeys Instance = new Processing_timeKeys();

                        /// <summary>
                        /// The attribute text and the returned string are equal character for
                        /// character, including the space in "Processing time". Any edit has to
                        /// change both, or the attribute data and the property value will name
                        /// different keys.
                        /// </summary>
                        [LanguageKey("Admin.Statistics.ModelViews.Frames.Processing time.Average")]
                        public string Average => "Admin.Statistics.ModelViews.Frames.Processing time.Average";

                        [LanguageKey("Admin.Statistics.ModelViews.Frames.Processing time.Highest")]
                        public string Highest => "Admin.Statistics.ModelViews.Frames.Processing time.Highest";

                        [LanguageKey("Admin.Statistics.ModelViews.Frames.Processing time.Lowest")]
                        public string Lowest => "Admin.Statistics.ModelViews.Frames.Processing time.Lowest";

                        /// <summary>
                        /// Title completes the group and follows the same path prefix as Average,
                        /// Highest and Lowest, differing only in the last segment.
                        /// </summary>
                        [LanguageKey("Admin.Statistics.ModelViews.Frames.Processing time.Title")]
                        public string Title => "Admin.Statistics.ModelViews.Frames.Processing time.Title";
                    }

                    /// <summary>
                    /// Sibling of Processing_timeKeys under FramesKeys. It stands for the "Unique
                    /// users" segment, and only the type name replaces the space with an
                    /// underscore.
                    /// </summary>
                    public class Unique_usersKeys
                    {
                        public static readonly Unique_usersKeys Instance = new Unique_usersKeys();

                        /// <summary>
                        /// The private constructor stops outside code from creating objects of this
                        /// type, so Instance stays the only one. The same pattern repeats on every
                        /// class below.
                        /// </summary>
                        private Unique_usersKeys() { }

                        [LanguageKey("Admin.Statistics.ModelViews.Frames.Unique users.Title")]
                        public string Title => "Admin.Statistics.ModelViews.Frames.Unique users.Title";
                    }
                }

                /// <summary>
                /// Nested directly under ModelViewsKeys rather than FramesKeys, so its keys start
                /// with "Admin.Statistics.ModelViews.Validation" and skip the Frames segment.
                /// </summary>
                public class ValidationKeys
                {
                    public static readonly ValidationKeys Instance = new ValidationKeys();

                    private ValidationKeys() { }

                    /// <summary>
                    /// Returns the existing SnackbarKeys.Instance rather than a new object, so
                    /// repeated reads allocate nothing and always yield the same reference.
                    /// </summary>
                    public SnackbarKeys Snackbar => SnackbarKeys.Instance;

                    public class SnackbarKeys
                    {
                        public static readonly SnackbarKeys Instance = new SnackbarKeys();

                        private SnackbarKeys() { }

                        /// <summary>
                        /// The key is one segment, FromToDate, with no space. The C# name and the
                        /// final key segment are therefore identical here.
                        /// </summary>
                        [LanguageKey("Admin.Statistics.ModelViews.Validation.Snackbar.FromToDate")]
                        public string FromToDate => "Admin.Statistics.ModelViews.Validation.Snackbar.FromToDate";
                    }
                }
            }

            /// <summary>
            /// Sits beside ModelViewsKeys under StatisticsKeys, so its key prefix changes from
            /// "ModelViews" to "ModelViewsByModel". It is a separate branch, not a child of
            /// ModelViewsKeys.
            /// </summary>
            public class ModelViewsByModelKeys
            {
                public static readonly ModelViewsByModelKeys Instance = new ModelViewsByModelKeys();

                private ModelViewsByModelKeys() { }

                [LanguageKey("Admin.Statistics.ModelViewsByModel.Title")]
                public string Title => "Admin.Statistics.ModelViewsByModel.Title";

                /// <summary>
                /// Entry points to the breadcrumb and component subtrees. Each returns the nested
                /// type's shared Instance, so ModelViewsByModel.BreadCrumbs.Items.By_model walks
                /// four levels with no allocation.
                /// </summary>
                public BreadCrumbsKeys BreadCrumbs => BreadCrumbsKeys.Instance;

                public ComponentsKeys Components => ComponentsKeys.Instance;

                public class BreadCrumbsKeys
                {
                    public static readonly BreadCrumbsKeys Instance = new BreadCrumbsKeys();

                    private BreadCrumbsKeys() { }

                    public ItemsKeys Items => ItemsKeys.Instance;

                    public class ItemsKeys
                    {
                        public static readonly ItemsKeys Instance = new ItemsKeys();

                        private ItemsKeys() { }

                        /// <summary>
                        /// The first of three breadcrumb labels for the by-model pages. "All
                        /// models" becomes All_models in C# while the key keeps its space.
                        /// </summary>
                        [LanguageKey("Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.All models")]
                        public string All_models => "Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.All models";

                        [LanguageKey("Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By model")]
                        public string By_model => "Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By model";

                        [LanguageKey("Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By user")]
                        public string By_user => "Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By user";
                    }
                }

                /// <summary>
                /// Has the same simple name as ModelViewsByUsersKeys.ComponentsKeys, but it is a
                /// distinct nested type with its own Instance and its own keys. Code referring to
                /// it must go through the outer class to pick the right one.
                /// </summary>
                public class ComponentsKeys
                {
                    public static readonly ComponentsKeys Instance = new ComponentsKeys();

                    private ComponentsKeys() { }

                    public ListByAllModelsKeys ListByAllModels => ListByAllModelsKeys.Instance;

                    public ListByModelKeys ListByModel => ListByModelKeys.Instance;

                    /// <summary>
                    /// Exposes only List, which in turn exposes only Columns. The three levels
                    /// exist so the property chain matches the key path
                    /// "Components.ListByAllModels.List.Columns".
                    /// </summary>
                    public class ListByAllModelsKeys
                    {
                        public static readonly ListByAllModelsKeys Instance = new ListByAllModelsKeys();

                        private ListByAllModelsKeys() { }

                        public ListKeys List => ListKeys.Instance;

                        /// <summary>
                        /// ListKeys recurs under several parents in this file. Each occurrence is a
                        /// different type, keyed by where it is nested.
                        /// </summary>
                        public class ListKeys
                        {
                            public static readonly ListKeys Instance = new ListKeys();

                            private ListKeys() { }

                            public ColumnsKeys Columns => ColumnsKeys.Instance;

                            /// <summary>
                            /// Column headers for the list of all models. The names spell out the
                            /// key's final segment with underscores for spaces.
                            /// </summary>
                            public class ColumnsKeys
                            {
                                public static readonly ColumnsKeys Instance = new ColumnsKeys();

                                private ColumnsKeys() { }

                                /// <summary>
                                /// The full key runs past the column segment with spaces kept, e.g.
                                /// "Total number of configurations viewed". The C# name is that
                                /// segment with each space turned into an underscore.
                                /// </summary>
                                [LanguageKey("Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns.Total number of configurations viewed")]
                                public string Total_number_of_configurations_viewed => "Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns.Total number of configurations viewed";

                                [LanguageKey("Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns.Total number of unique users")]
                                public string Total_number_of_unique_users => "Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns.Total number of unique users";
                            }
                        }
                    }

                    /// <summary>
                    /// Holds a single column key, "Total number of configurations", without the
                    /// "viewed" suffix used under ListByAllModels. The two are different strings
                    /// and do not resolve to the same key.
                    /// </summary>
                    public class ListByModelKeys
                    {
                        public static readonly ListByModelKeys Instance = new ListByModelKeys();

                        private ListByModelKeys() { }

                        public ListKeys List => ListKeys.Instance;

                        public class ListKeys
                        {
                            public static readonly ListKeys Instance = new ListKeys();

                            private ListKeys() { }

                            public ColumnsKeys Columns => ColumnsKeys.Instance;

                            public class ColumnsKeys
                            {
                                public static readonly ColumnsKeys Instance = new ColumnsKeys();

                                private ColumnsKeys() { }

                                [LanguageKey("Admin.Statistics.ModelViewsByModel.Components.ListByModel.List.Columns.Total number of configurations")]
                                public string Total_number_of_configurations => "Admin.Statistics.ModelViewsByModel.Components.ListByModel.List.Columns.Total number of configurations";
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Mirrors ModelViewsByModelKeys with "ModelViewsByUsers" as the prefix. It offers
            /// Title, BreadCrumbs and Components in the same shape, but every key string differs.
            /// </summary>
            public class ModelViewsByUsersKeys
            {
                public static readonly ModelViewsByUsersKeys Instance = new ModelViewsByUsersKeys();

                private ModelViewsByUsersKeys() { }

                [LanguageKey("Admin.Statistics.ModelViewsByUsers.Title")]
                public string Title => "Admin.Statistics.ModelViewsByUsers.Title";

                public BreadCrumbsKeys BreadCrumbs => BreadCrumbsKeys.Instance;

                public ComponentsKeys Components => ComponentsKeys.Instance;

                public class BreadCrumbsKeys
                {
                    public static readonly BreadCrumbsKeys Instance = new BreadCrumbsKeys();

                    private BreadCrumbsKeys() { }

                    public ItemsKeys Items => ItemsKeys.Instance;

                    public class ItemsKeys
                    {
                        public static readonly ItemsKeys Instance = new ItemsKeys();

                        private ItemsKeys() { }

                        /// <summary>
                        /// Breadcrumbs for the by-user pages. All_users takes the place of
                        /// All_models, while By_model and By_user reappear under this prefix.
                        /// </summary>
                        [LanguageKey("Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.All users")]
                        public string All_users => "Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.All users";

                        /// <summary>
                        /// Same member name as ModelViewsByModel's By_model, but the returned key
                        /// contains "ModelViewsByUsers". Switching between the two branches
                        /// therefore changes which key is looked up.
                        /// </summary>
                        [LanguageKey("Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By model")]
                        public string By_model => "Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By model";

                        [LanguageKey("Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By user")]
                        public string By_user => "Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By user";
                    }
                }

                public class ComponentsKeys
                {
                    public static readonly ComponentsKeys Instance = new ComponentsKeys();

                    private ComponentsKeys() { }

                    /// <summary>
                    /// Three component branches, each reached through its type's shared Instance,
                    /// in contrast to two under ModelViewsByModelKeys.
                    /// </summary>
                    public DetailsByUserModelKeys DetailsByUserModel => DetailsByUserModelKeys.Instance;

                    public ListByAllUsersKeys ListByAllUsers => ListByAllUsersKeys.Instance;

                    public ListByUserKeys ListByUser => ListByUserKeys.Instance;

                    /// <summary>
                    /// Detail list for one user and model. Its columns are Time and Version Id
                    /// rather than totals.
                    /// </summary>
                    public class DetailsByUserModelKeys
                    {
                        public static readonly DetailsByUserModelKeys Instance = new DetailsByUserModelKeys();

                        private DetailsByUserModelKeys() { }

                        public ListKeys List => ListKeys.Instance;

                        public class ListKeys
                        {
                            public static readonly ListKeys Instance = new ListKeys();

                            private ListKeys() { }

                            public ColumnsKeys Columns => ColumnsKeys.Instance;

                            public class ColumnsKeys
                            {
                                public static readonly ColumnsKeys Instance = new ColumnsKeys();

                                private ColumnsKeys() { }

                                [LanguageKey("Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns.Time")]
                                public string Time => "Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns.Time";

                                [LanguageKey("Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns.Version Id")]
                                public string Version_Id => "Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns.Version Id";
                            }
                        }
                    }

                    /// <summary>
                    /// The list across all users. Its second column counts unique models, the
                    /// reverse of ListByAllModels, which counts unique users.
                    /// </summary>
                    public class ListByAllUsersKeys
                    {
                        public static readonly ListByAllUsersKeys Instance = new ListByAllUsersKeys();

                        private ListByAllUsersKeys() { }

                        public ListKeys List => ListKeys.Instance;

                        public class ListKeys
                        {
                            public static readonly ListKeys Instance = new ListKeys();

                            private ListKeys() { }

                            public ColumnsKeys Columns => ColumnsKeys.Instance;

                            public class ColumnsKeys
                            {
                                public static readonly ColumnsKeys Instance = new ColumnsKeys();

                                private ColumnsKeys() { }

                                [LanguageKey("Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns.Total number of configurations viewed")]
                                public string Total_number_of_configurations_viewed => "Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns.Total number of configurations viewed";

                                /// <summary>
                                /// Key ends in "Unique models viewed". It shares the "Total number
                                /// of configurations viewed" sibling pattern with ListByAllModels,
                                /// but under a different prefix.
                                /// </summary>
                                [LanguageKey("Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns.Unique models viewed")]
                                public string Unique_models_viewed => "Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns.Unique models viewed";
                            }
                        }
                    }

                    /// <summary>
                    /// Per-user list with one column, parallel to ListByModelKeys but keyed under
                    /// ModelViewsByUsers.
                    /// </summary>
                    public class ListByUserKeys
                    {
                        public static readonly ListByUserKeys Instance = new ListByUserKeys();

                        private ListByUserKeys() { }

                        public ListKeys List => ListKeys.Instance;

                        public class ListKeys
                        {
                            public static readonly ListKeys Instance = new ListKeys();

                            private ListKeys() { }

                            public ColumnsKeys Columns => ColumnsKeys.Instance;

                            public class ColumnsKeys
                            {
                                public static readonly ColumnsKeys Instance = new ColumnsKeys();

                                private ColumnsKeys() { }

                                /// <summary>
                                /// Same final segment as ListByModel's column, yet the prefix
                                /// differs, so the two properties return different strings.
                                /// </summary>
                                [LanguageKey("Admin.Statistics.ModelViewsByUsers.Components.ListByUser.List.Columns.Total number of configurations")]
                                public string Total_number_of_configurations => "Admin.Statistics.ModelViewsByUsers.Components.ListByUser.List.Columns.Total number of configurations";
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// A third statistics branch with a different key shape. It has no Title of its own
            /// here, only the Chart and Container subtrees.
            /// </summary>
            public class UsageKeys
            {
                public static readonly UsageKeys Instance = new UsageKeys();

                private UsageKeys() { }

                /// <summary>
                /// Chart and Container each return their nested type's shared Instance.
                /// </summary>
                public ChartKeys Chart => ChartKeys.Instance;

                public ContainerKeys Container => ContainerKeys.Instance;

                public class ChartKeys
                {
                    public static readonly ChartKeys Instance = new ChartKeys();

                    private ChartKeys() { }

                    public LabelsKeys Labels => LabelsKeys.Instance;

                    public class LabelsKeys
                    {
                        public static readonly LabelsKeys Instance = new LabelsKeys();

                        private LabelsKeys() { }

                        /// <summary>
                        /// Chart labels Remaining and Used. Both keys sit under
                        /// "Admin.Statistics.Usage.Chart.Labels".
                        /// </summary>
                        [LanguageKey("Admin.Statistics.Usage.Chart.Labels.Remaining")]
                        public string Remaining => "Admin.Statistics.Usage.Chart.Labels.Remaining";

                        [LanguageKey("Admin.Statistics.Usage.Chart.Labels.Used")]
                        public string Used => "Admin.Statistics.Usage.Chart.Labels.Used";
                    }
                }

                public class ContainerKeys
                {
                    public static readonly ContainerKeys Instance = new ContainerKeys();

                    private ContainerKeys() { }

                    /// <summary>
                    /// Two container groups, each exposing only a Title key.
                    /// </summary>
                    public AzureBlobStorageKeys AzureBlobStorage => AzureBlobStorageKeys.Instance;

                    public ForgeKeys Forge => ForgeKeys.Instance;

                    /// <summary>
                    /// Segment name "AzureBlobStorage" has no spaces, so the class name and the key
                    /// segment match without underscores.
                    /// </summary>
                    public class AzureBlobStorageKeys
                    {
                        public static readonly AzureBlobStorageKeys Instance = new AzureBlobStorageKeys();

                        private AzureBlobStorageKeys() { }

                        [LanguageKey("Admin.Statistics.Usage.Container.AzureBlobStorage.Title")]
                        public string Title => "Admin.Statistics.Usage.Container.AzureBlobStorage.Title";
                    }

                    /// <summary>
                    /// Same shape as AzureBlobStorageKeys: one Title under its own container
                    /// segment.
                    /// </summary>
                    public class ForgeKeys
                    {
                        public static readonly ForgeKeys Instance = new ForgeKeys();

                        private ForgeKeys() { }

                        [LanguageKey("Admin.Statistics.Usage.Container.Forge.Title")]
                        public string Title => "Admin.Statistics.Usage.Container.Forge.Title";
                    }
                }
            }
        }

        public partial class User_GroupsKeys
        {
            /// <summary>
            /// Starts a second branch under AdminKeys, beside StatisticsKeys. Keys here begin with
            /// "Admin.User Groups", with the space kept in the strings and swapped for an
            /// underscore in the type name.
            /// </summary>
            public static readonly User_GroupsKeys Instance = new User_GroupsKeys();

            private User_GroupsKeys() { }

            /// <summary>
            /// Title of the user-groups page itself, directly under the "Admin.User Groups" prefix.
            /// </summary>
            [LanguageKey("Admin.User Groups.Title")]
            public string Title => "Admin.User Groups.Title";

            /// <summary>
            /// Dialog and List lead to the subtrees for the group dialogs and the group list. Both
            /// return the shared Instance of their nested type.
            /// </summary>
            public DialogKeys Dialog => DialogKeys.Instance;

            public ListKeys List => ListKeys.Instance;

            public partial class DialogKeys
            {
                /// <summary>
                /// Groups the keys for the add, edit, delete and shared add/edit dialogs. Each is
                /// reached through one of the four properties below.
                /// </summary>
                public static readonly DialogKeys Instance = new DialogKeys();

                private DialogKeys() { }

                /// <summary>
                /// Each property returns its dialog type's static Instance. Like every other level
                /// in this file, reading them yields the same object every time.
                /// </summary>
                public Add_GroupKeys Add_Group => Add_GroupKeys.Instance;

                public AddEditGroupCommonKeys AddEditGroupCommon => AddEditGroupCommonKeys.Instance;

                public DeleteKeys Delete => DeleteKeys.Instance;

                public Edit_GroupKeys Edit_Group => Edit_GroupKeys.Instance;

                public class Add_GroupKeys
                {
                    public static readonly Add_GroupKeys Instance = new Add_GroupKeys();

                    private Add_GroupKeys() { }

                    /// <summary>
                    /// Title for the add-group dialog. "Add Group" keeps its space in the key and
                    /// becomes Add_Group in C#.
                    /// </summary>
                    [LanguageKey("Admin.User Groups.Dialog.Add Group.Title")]
                    public string Title => "Admin.User Groups.Dialog.Add Group.Title";
                }

                public partial class AddEditGroupCommonKeys
                {
                    /// <summary>
                    /// Private constructor, as on the other key classes. Outside code reaches this
                    /// type only through DialogKeys.AddEditGroupCommon, which returns
                    /// AddEditGroupCommonKeys.Instance.
                    /// </summary>
                    private AddEditGroupCommonKeys() { }
                }
            }
        }
    }
}
