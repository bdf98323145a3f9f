/*
 * Builds a fixed tree of translation-key strings for the admin screens, reached by chaining
 * properties down from a group object to a single string. Each nested class is a singleton: its
 * private constructor blocks outside creation, and a static readonly Instance field holds the one
 * object that the parent's property hands back. Each leaf property returns the full dotted key,
 * and the LanguageKey attribute on it carries the identical text, so a key can be read by calling
 * the property or by reading the attribute. The dotted path follows the class nesting, and a space
 * inside a key segment becomes an underscore in the identifier.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageKeys
    {
        public partial class AdminKeys
        {
            public partial class ModelFilterTagsKeys
            {
                public partial class DialogKeys
                {
                    public partial class DeleteKeys
                    {
                        public partial class SnackBarKeys
                        {
                            /// <summary>
                            /// Holds the single shared instance of this snack-bar group; being
                            /// static readonly, it is set once when the type's static fields are
                            /// initialized and cannot be reassigned afterwards.
                            /// </summary>
                            public static readonly SnackBarKeys Instance = new();
                        }
                    }

                    /// <summary>
                    /// Groups the keys of the tag-editing dialog; the segment "Edit Tag" becomes
                    /// the identifier Edit_Tag, the same space-to-underscore rule used for every
                    /// multiword segment in this tree.
                    /// </summary>
                    public class Edit_TagKeys
                    {
                        /// <summary>
                        /// Private so that Instance is the only object of this type, which lets
                        /// every navigation property return one shared object instead of allocating
                        /// on each access.
                        /// </summary>
                        private Edit_TagKeys() { }
                        /// <summary>
                        /// The attribute argument and the returned string must stay identical;
                        /// changing only one makes lookup by attribute and lookup by property yield
                        /// different keys.
                        /// </summary>
                        [LanguageKey("Admin.ModelFilterTags.Dialog.Edit Tag.Title")]
                        public string Title => "Admin.ModelFilterTags.Dialog.Edit Tag.Title";
                        /// <summary>
                        /// Expression-bodied, so each read fetches SnackbarKeys.Instance at that
                        /// moment rather than storing a reference; the parent therefore does not
                        /// depend on when the nested type's static field is initialized.
                        /// </summary>
                        public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                        /// <summary>
                        /// Creating the instance runs only the empty private constructor, so no
                        /// other static state has to exist first.
                        /// </summary>
                        public static readonly Edit_TagKeys Instance = new();

                        /// <summary>
                        /// Spelled SnackbarKeys with a lower-case b because the key segment is
                        /// "Snackbar"; the delete groups use SnackBarKeys for "SnackBar", and since
                        /// identifiers follow the key text, the two spellings are separate types.
                        /// </summary>
                        public class SnackbarKeys
                        {
                            private SnackbarKeys() { }
                            /// <summary>
                            /// Example: Edit_TagKeys.Instance.Snackbar.Tag_updated returns
                            /// "Admin.ModelFilterTags.Dialog.Edit Tag.Snackbar.Tag updated".
                            /// </summary>
                            [LanguageKey("Admin.ModelFilterTags.Dialog.Edit Tag.Snackbar.Tag updated")]
                            public string Tag_updated => "Admin.ModelFilterTags.Dialog.Edit Tag.Snackbar.Tag updated";
                            public static readonly SnackbarKeys Instance = new();
                        }
                    }
                }
            }

            public partial class ModelsKeys
            {
                /// <summary>
                /// Root group for the models page; it follows the same singleton pattern, with a
                /// private constructor and one shared Instance.
                /// </summary>
                private ModelsKeys() { }
                [LanguageKey("Admin.Models.Title")]
                public string Title => "Admin.Models.Title";
                /// <summary>
                /// These three properties expose the dialog, list and versions subgroups, each
                /// returning the child's shared Instance, so a chain such as
                /// Dialog.Delete.SnackBar.Success allocates nothing.
                /// </summary>
                public DialogKeys Dialog => DialogKeys.Instance;
                public ListKeys List => ListKeys.Instance;
                public VersionsKeys Versions => VersionsKeys.Instance;
                public static readonly ModelsKeys Instance = new();

                /// <summary>
                /// This DialogKeys is nested in ModelsKeys and is distinct from the same-named
                /// classes under ModelFilterTagsKeys and VersionsKeys; an unqualified DialogKeys
                /// binds to the nearest enclosing declaration.
                /// </summary>
                public class DialogKeys
                {
                    private DialogKeys() { }
                    public DeleteKeys Delete => DeleteKeys.Instance;
                    public Edit_ModelKeys Edit_Model => Edit_ModelKeys.Instance;
                    public New_ModelKeys New_Model => New_ModelKeys.Instance;
                    public static readonly DialogKeys Instance = new();

                    /// <summary>
                    /// Holds no key of its own and only routes to its snack-bar group, so the
                    /// "Admin.Models.Dialog.Delete" prefix appears only inside the child's strings.
                    /// </summary>
                    public class DeleteKeys
                    {
                        private DeleteKeys() { }
                        public SnackBarKeys SnackBar => SnackBarKeys.Instance;
                        public static readonly DeleteKeys Instance = new();

                        public class SnackBarKeys
                        {
                            private SnackBarKeys() { }
                            /// <summary>
                            /// Trace: ModelsKeys.Instance.Dialog gives DialogKeys.Instance, .Delete
                            /// gives DeleteKeys.Instance, .SnackBar gives SnackBarKeys.Instance,
                            /// and .Success returns "Admin.Models.Dialog.Delete.SnackBar.Success".
                            /// </summary>
                            [LanguageKey("Admin.Models.Dialog.Delete.SnackBar.Success")]
                            public string Success => "Admin.Models.Dialog.Delete.SnackBar.Success";
                            public static readonly SnackBarKeys Instance = new();
                        }
                    }

                    /// <summary>
                    /// Holds two leaf keys for the model-editing dialog and a snack-bar subgroup;
                    /// the "Edit Model" segment appears with its space in every key string below.
                    /// </summary>
                    public class Edit_ModelKeys
                    {
                        private Edit_ModelKeys() { }
                        /// <summary>
                        /// The segment AccessPolicyNone contains no spaces, so the identifier
                        /// equals the segment exactly.
                        /// </summary>
                        [LanguageKey("Admin.Models.Dialog.Edit Model.AccessPolicyNone")]
                        public string AccessPolicyNone => "Admin.Models.Dialog.Edit Model.AccessPolicyNone";
                        [LanguageKey("Admin.Models.Dialog.Edit Model.Title")]
                        public string Title => "Admin.Models.Dialog.Edit Model.Title";
                        public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                        public static readonly Edit_ModelKeys Instance = new();

                        /// <summary>
                        /// Nested inside Edit_ModelKeys, so within that class the name SnackbarKeys
                        /// means this type and not the same-named types under New_ModelKeys or
                        /// Edit_TagKeys.
                        /// </summary>
                        public class SnackbarKeys
                        {
                            private SnackbarKeys() { }
                            /// <summary>
                            /// The identifier is the final segment "Changes to model saved" with
                            /// each of its three spaces replaced by an underscore.
                            /// </summary>
                            [LanguageKey("Admin.Models.Dialog.Edit Model.Snackbar.Changes to model saved")]
                            public string Changes_to_model_saved => "Admin.Models.Dialog.Edit Model.Snackbar.Changes to model saved";
                            public static readonly SnackbarKeys Instance = new();
                        }
                    }

                    /// <summary>
                    /// Same shape as Edit_ModelKeys, with a title key and its own snack-bar group
                    /// under the "New Model" segment.
                    /// </summary>
                    public class New_ModelKeys
                    {
                        private New_ModelKeys() { }
                        [LanguageKey("Admin.Models.Dialog.New Model.Title")]
                        public string Title => "Admin.Models.Dialog.New Model.Title";
                        public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                        public static readonly New_ModelKeys Instance = new();

                        public class SnackbarKeys
                        {
                            private SnackbarKeys() { }
                            [LanguageKey("Admin.Models.Dialog.New Model.Snackbar.New model created")]
                            public string New_model_created => "Admin.Models.Dialog.New Model.Snackbar.New model created";
                            public static readonly SnackbarKeys Instance = new();
                        }
                    }
                }

                /// <summary>
                /// ModelsKeys' list group, which only routes to column and tooltip keys; it is a
                /// different type from the ListKeys nested under ConfigurationsKeys.
                /// </summary>
                public class ListKeys
                {
                    private ListKeys() { }
                    public ColumnsKeys Columns => ColumnsKeys.Instance;
                    public TooltipKeys Tooltip => TooltipKeys.Instance;
                    public static readonly ListKeys Instance = new();

                    /// <summary>
                    /// Column header keys for the models list; each property returns the full path,
                    /// not just the column name.
                    /// </summary>
                    public class ColumnsKeys
                    {
                        private ColumnsKeys() { }
                        /// <summary>
                        /// The segment "Operating Version" maps to Operating_Version, keeping its
                        /// capital letters, because identifiers copy the segment's casing.
                        /// </summary>
                        [LanguageKey("Admin.Models.List.Columns.Operating Version")]
                        public string Operating_Version => "Admin.Models.List.Columns.Operating Version";
                        [LanguageKey("Admin.Models.List.Columns.Preview")]
                        public string Preview => "Admin.Models.List.Columns.Preview";
                        public static readonly ColumnsKeys Instance = new();
                    }

                    /// <summary>
                    /// Tooltip keys for the models list; ClickToPreview is a single segment with no
                    /// spaces, so its identifier needs no underscores.
                    /// </summary>
                    public class TooltipKeys
                    {
                        private TooltipKeys() { }
                        [LanguageKey("Admin.Models.List.Tooltip.ClickToPreview")]
                        public string ClickToPreview => "Admin.Models.List.Tooltip.ClickToPreview";
                        public static readonly TooltipKeys Instance = new();
                    }
                }

                public partial class VersionsKeys
                {
                    /// <summary>
                    /// Versions group of the models page; its key strings all start with
                    /// "Admin.Models.Versions", one level below ModelsKeys.
                    /// </summary>
                    private VersionsKeys() { }
                    [LanguageKey("Admin.Models.Versions.Title")]
                    public string Title => "Admin.Models.Versions.Title";
                    public ButtonsKeys Buttons => ButtonsKeys.Instance;
                    public ConfigurationsKeys Configurations => ConfigurationsKeys.Instance;
                    /// <summary>
                    /// Inside VersionsKeys, DialogKeys binds to the nested VersionsKeys.DialogKeys
                    /// declared below, which hides ModelsKeys.DialogKeys;
                    /// ModelsKeys.Instance.Versions.Dialog and ModelsKeys.Instance.Dialog are
                    /// therefore different objects with different keys.
                    /// </summary>
                    public DialogKeys Dialog => DialogKeys.Instance;
                    public InfoBoxKeys InfoBox => InfoBoxKeys.Instance;
                    public ListKeys List => ListKeys.Instance;
                    public static readonly VersionsKeys Instance = new();

                    /// <summary>
                    /// Button label keys for the versions view; "Set Operating" becomes
                    /// Set_Operating.
                    /// </summary>
                    public class ButtonsKeys
                    {
                        private ButtonsKeys() { }
                        [LanguageKey("Admin.Models.Versions.Buttons.Set Operating")]
                        public string Set_Operating => "Admin.Models.Versions.Buttons.Set Operating";
                        public static readonly ButtonsKeys Instance = new();
                    }

                    /// <summary>
                    /// Holds the configurations title plus a list subgroup, giving keys under
                    /// "Admin.Models.Versions.Configurations".
                    /// </summary>
                    public class ConfigurationsKeys
                    {
                        private ConfigurationsKeys() { }
                        [LanguageKey("Admin.Models.Versions.Configurations.Title")]
                        public string Title => "Admin.Models.Versions.Configurations.Title";
                        /// <summary>
                        /// Binds to ConfigurationsKeys.ListKeys declared just below, not to
                        /// ModelsKeys.ListKeys, because the innermost nested type with that name
                        /// wins.
                        /// </summary>
                        public ListKeys List => ListKeys.Instance;
                        public static readonly ConfigurationsKeys Instance = new();

                        public class ListKeys
                        {
                            private ListKeys() { }
                            public ColumnsKeys Columns => ColumnsKeys.Instance;
                            public static readonly ListKeys Instance = new();

                            public class ColumnsKeys
                            {
                                private ColumnsKeys() { }
                                /// <summary>
                                /// Example:
                                /// ModelsKeys.Instance.Versions.Configurations.List.Columns.LastUsageTime
                                /// returns
                                /// "Admin.Models.Versions.Configurations.List.Columns.LastUsageTime",
                                /// six property hops from ModelsKeys.
                                /// </summary>
                                [LanguageKey("Admin.Models.Versions.Configurations.List.Columns.LastUsageTime")]
                                public string LastUsageTime => "Admin.Models.Versions.Configurations.List.Columns.LastUsageTime";
                                public static readonly ColumnsKeys Instance = new();
                            }
                        }
                    }

                    public partial class DialogKeys
                    {
                        private DialogKeys() { }
                        public Add_VersionKeys Add_Version => Add_VersionKeys.Instance;
                        public Edit_VersionKeys Edit_Version => Edit_VersionKeys.Instance;
                        /// <summary>
                        /// Each property returns its subgroup's shared Instance, and the subgroup's
                        /// name resolves to the class nested here before any outer class.
                        /// </summary>
                        public ExpansionPanelsKeys ExpansionPanels => ExpansionPanelsKeys.Instance;
                        public LabelsKeys Labels => LabelsKeys.Instance;
                        public LogicEngineOptionsKeys LogicEngineOptions => LogicEngineOptionsKeys.Instance;
                        public static readonly DialogKeys Instance = new();

                        /// <summary>
                        /// Keys for adding a version, split into processing-state, snack-bar,
                        /// upload and validator subgroups, each one a separate singleton.
                        /// </summary>
                        public class Add_VersionKeys
                        {
                            private Add_VersionKeys() { }
                            [LanguageKey("Admin.Models.Versions.Dialog.Add Version.Title")]
                            public string Title => "Admin.Models.Versions.Dialog.Add Version.Title";
                            public ProcessingStatesKeys ProcessingStates => ProcessingStatesKeys.Instance;
                            public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                            public UploadKeys Upload => UploadKeys.Instance;
                            public ValidatorsKeys Validators => ValidatorsKeys.Instance;
                            public static readonly Add_VersionKeys Instance = new();

                            public class ProcessingStatesKeys
                            {
                                private ProcessingStatesKeys() { }
                                /// <summary>
                                /// The identifier Already_one_in_process is the last segment with
                                /// its spaces replaced, and the full key keeps "Add Version" with
                                /// its space.
                                /// </summary>
                                [LanguageKey("Admin.Models.Versions.Dialog.Add Version.ProcessingStates.Already one in process")]
                                public string Already_one_in_process => "Admin.Models.Versions.Dialog.Add Version.ProcessingStates.Already one in process";
                                public static readonly ProcessingStatesKeys Instance = new();
                            }

                            public class SnackbarKeys
                            {
                                private SnackbarKeys() { }
                                [LanguageKey("Admin.Models.Versions.Dialog.Add Version.Snackbar.New version created")]
                                public string New_version_created => "Admin.Models.Versions.Dialog.Add Version.Snackbar.New version created";
                                public static readonly SnackbarKeys Instance = new();
                            }

                            /// <summary>
                            /// Messages for the upload step; each long sentence segment is kept
                            /// whole in the key, so the identifiers grow with the message text.
                            /// </summary>
                            public class UploadKeys
                            {
                                private UploadKeys() { }
                                [LanguageKey("Admin.Models.Versions.Dialog.Add Version.Upload.Choose ipt or zip")]
                                public string Choose_ipt_or_zip => "Admin.Models.Versions.Dialog.Add Version.Upload.Choose ipt or zip";
                                [LanguageKey("Admin.Models.Versions.Dialog.Add Version.Upload.No inventor documents present")]
                                public string No_inventor_documents_present => "Admin.Models.Versions.Dialog.Add Version.Upload.No inventor documents present";
                                /// <summary>
                                /// The identifier keeps the segment's casing word for word, so
                                /// changing any word in the key means renaming the property too.
                                /// </summary>
                                [LanguageKey("Admin.Models.Versions.Dialog.Add Version.Upload.The uploaded zip file could not be opened")]
                                public string The_uploaded_zip_file_could_not_be_opened => "Admin.Models.Versions.Dialog.Add Version.Upload.The uploaded zip file could not be opened";
                                public static readonly UploadKeys Instance = new();
                            }

                            /// <summary>
                            /// Has no key of its own; it only routes to the LogicEngine validator
                            /// keys through LogicEngine.
                            /// </summary>
                            public class ValidatorsKeys
                            {
                                private ValidatorsKeys() { }
                                public LogicEngineKeys LogicEngine => LogicEngineKeys.Instance;
                                public static readonly ValidatorsKeys Instance = new();

                                public class LogicEngineKeys
                                {
                                    private LogicEngineKeys() { }
                                    /// <summary>
                                    /// Example:
                                    /// Add_VersionKeys.Instance.Validators.LogicEngine.Choose_file_or_dll
                                    /// returns "Admin.Models.Versions.Dialog.Add
                                    /// Version.Validators.LogicEngine.Choose file or dll".
                                    /// </summary>
                                    [LanguageKey("Admin.Models.Versions.Dialog.Add Version.Validators.LogicEngine.Choose file or dll")]
                                    public string Choose_file_or_dll => "Admin.Models.Versions.Dialog.Add Version.Validators.LogicEngine.Choose file or dll";
                                    [LanguageKey("Admin.Models.Versions.Dialog.Add Version.Validators.LogicEngine.Error processing")]
                                    public string Error_processing => "Admin.Models.Versions.Dialog.Add Version.Validators.LogicEngine.Error processing";
                                    public static readonly LogicEngineKeys Instance = new();
                                }
                            }
                        }

                        /// <summary>
                        /// Edit_VersionKeys exposes only processing-state keys; it has no title key
                        /// in this declaration.
                        /// </summary>
                        public class Edit_VersionKeys
                        {
                            private Edit_VersionKeys() { }
                            public ProcessingStatesKeys ProcessingStates => ProcessingStatesKeys.Instance;
                            public static readonly Edit_VersionKeys Instance = new();

                            public class ProcessingStatesKeys
                            {
                                private ProcessingStatesKeys() { }
                                /// <summary>
                                /// Failed and InProcess are single-word segments, so their
                                /// identifiers match the key text without underscores.
                                /// </summary>
                                [LanguageKey("Admin.Models.Versions.Dialog.Edit Version.ProcessingStates.Failed")]
                                public string Failed => "Admin.Models.Versions.Dialog.Edit Version.ProcessingStates.Failed";
                                [LanguageKey("Admin.Models.Versions.Dialog.Edit Version.ProcessingStates.InProcess")]
                                public string InProcess => "Admin.Models.Versions.Dialog.Edit Version.ProcessingStates.InProcess";
                                public static readonly ProcessingStatesKeys Instance = new();
                            }
                        }

                        public partial class ExpansionPanelsKeys
                        {
                            private ExpansionPanelsKeys() { }
                            /// <summary>
                            /// Each of these properties returns a panel group's shared Instance, so
                            /// panel keys are reached as ExpansionPanels.&lt;Panel&gt;.&lt;Key&gt;.
                            /// </summary>
                            public Inventor_ModelKeys Inventor_Model => Inventor_ModelKeys.Instance;
                            public Logic_EngineKeys Logic_Engine => Logic_EngineKeys.Instance;
                            public ThumbnailKeys Thumbnail => ThumbnailKeys.Instance;
                            public ViewerKeys Viewer => ViewerKeys.Instance;
                            public WarningsKeys Warnings => WarningsKeys.Instance;
                            public static readonly ExpansionPanelsKeys Instance = new();

                            /// <summary>
                            /// Panel group for the model files; "Inventor Model" becomes
                            /// Inventor_Model, and its SubMenus child adds another path level.
                            /// </summary>
                            public class Inventor_ModelKeys
                            {
                                private Inventor_ModelKeys() { }
                                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.Title")]
                                public string Title => "Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.Title";
                                public SubMenusKeys SubMenus => SubMenusKeys.Instance;
                                public static readonly Inventor_ModelKeys Instance = new();

                                public class SubMenusKeys
                                {
                                    private SubMenusKeys() { }
                                    /// <summary>
                                    /// Main_document maps from the segment "Main document"; the
                                    /// full string keeps every earlier segment, including "Inventor
                                    /// Model" with its space.
                                    /// </summary>
                                    [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.Main document")]
                                    public string Main_document => "Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.Main document";
                                    [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.Separate parameters document")]
                                    public string Separate_parameters_document => "Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.Separate parameters document";
                                    [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.SkeletonNoParameters")]
                                    public string SkeletonNoParameters => "Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.SkeletonNoParameters";
                                    public static readonly SubMenusKeys Instance = new();
                                }
                            }

                            /// <summary>
                            /// Single-key panel group; "Logic Engine" becomes Logic_Engine, while
                            /// the validator group above uses the unspaced "LogicEngine" segment,
                            /// so the two key paths differ.
                            /// </summary>
                            public class Logic_EngineKeys
                            {
                                private Logic_EngineKeys() { }
                                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Logic Engine.Title")]
                                public string Title => "Admin.Models.Versions.Dialog.ExpansionPanels.Logic Engine.Title";
                                public static readonly Logic_EngineKeys Instance = new();
                            }

                            /// <summary>
                            /// Single-key panel group holding only the thumbnail panel title.
                            /// </summary>
                            public class ThumbnailKeys
                            {
                                private ThumbnailKeys() { }
                                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Thumbnail.Title")]
                                public string Title => "Admin.Models.Versions.Dialog.ExpansionPanels.Thumbnail.Title";
                                public static readonly ThumbnailKeys Instance = new();
                            }

                            public partial class ViewerKeys
                            {
                                /// <summary>
                                /// Private constructor on the viewer group, whose properties below
                                /// each return a viewer setting label key.
                                /// </summary>
                                private ViewerKeys() { }
                                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Background color")]
                                public string Background_color => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Background color";
                                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Direction")]
                                public string Direction => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Direction";
                                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Elevation")]
                                public string Elevation => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Elevation";
                                /// <summary>
                                /// The identifier Environment_Map replaces the space in
                                /// "Environment Map"; the key string keeps the space.
                                /// </summary>
                                [LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Environment Map")]
                                public string Environment_Map => "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Environment Map";
                            }
                        }
                    }
                }
            }
        }
    }
}
