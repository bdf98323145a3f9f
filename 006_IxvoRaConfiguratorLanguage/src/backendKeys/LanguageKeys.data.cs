/*
 * Builds a tree of nested classes whose string properties each return a dotted localization key,
 * such as "Admin.Sites.Dialog.Title_Add", with each class standing for one segment of that dotted
 * path. A class with an Instance field holds one shared object, made by its own static field
 * initializer. Parents expose children through getters that return the child's Instance, so a
 * caller walks the tree by member access and ends at a string. Each string property carries a
 * LanguageKey attribute whose argument is the same text the getter returns. The only state is the
 * readonly Instance fields, and several simple type names recur at different depths, where nesting
 * keeps them distinct.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageKeys
    {
        public partial class AdminKeys
        {
            public partial class Request_For_QuoteKeys
            {
                public partial class ListKeys
                {
                    public partial class ColumnsKeys
                    {
                        /// <summary>
                        /// The key keeps the spaces of "Request For Quote" while the class names
                        /// swap them for underscores, because C# identifiers cannot hold spaces;
                        /// the returned string, not the class path, is the key text, so keep the
                        /// attribute argument and the getter result identical when editing, as
                        /// every entry in this tree does.
                        /// </summary>
                        [LanguageKey("Admin.Request For Quote.List.Columns.SummaryAsJson")] 
                        public string SummaryAsJson => "Admin.Request For Quote.List.Columns.SummaryAsJson";

                        /// <summary>
                        /// One shared object, set once during type initialization; readonly means
                        /// the reference cannot be reassigned later, so every reader of Instance
                        /// gets the same object.
                        /// </summary>
                        public static readonly ColumnsKeys Instance = new ColumnsKeys();
                    }
                }
            }
            
            /// <summary>
            /// Groups keys under "Admin.Settings". It is a different type from
            /// SideMenuKeys.SettingsKeys, whose keys begin "Admin.SideMenu.Settings"; from code
            /// directly in AdminKeys the simple name SettingsKeys resolves to this class.
            /// </summary>
            public class SettingsKeys
            {
                /// <summary>
                /// Private, so only code inside this class and its nested classes can construct it,
                /// and none of that code does so except the Instance initializer; this keeps
                /// Instance the sole object of the type. The same pattern repeats for each class
                /// below.
                /// </summary>
                private SettingsKeys()
                {
                } 
                /// <summary>
                /// The getter reads AppearanceKeys.Instance on every access instead of caching it;
                /// the runtime guarantees the child's static initializer has run before the field
                /// is read, so repeated calls return the same object and no parent depends on child
                /// initialization order.
                /// </summary>
                public AppearanceKeys Appearance => AppearanceKeys.Instance;

                public static readonly SettingsKeys Instance = new SettingsKeys();
                
                /// <summary>
                /// Shares its simple name with SideMenuKeys.SettingsKeys.AppearanceKeys, but the
                /// two are separate types with separate key paths.
                /// </summary>
                public class AppearanceKeys
                {
                    private AppearanceKeys()
                    {
                    } 
                    public TopbarKeys Topbar => TopbarKeys.Instance;
                    
                    /// <summary>
                    /// The segment "Viewer Environment Maps" becomes Viewer_Environment_Maps in
                    /// both the property and class names, while the key string below keeps the
                    /// spaces.
                    /// </summary>
                    public Viewer_Environment_MapsKeys Viewer_Environment_Maps => Viewer_Environment_MapsKeys.Instance;

                    public static readonly AppearanceKeys Instance = new AppearanceKeys();
                    
                    public class TopbarKeys
                    {
                        private TopbarKeys()
                        {
                        } 
                        /// <summary>
                        /// Worked path: AdminKeys.SettingsKeys.Instance.Appearance returns
                        /// AppearanceKeys.Instance, its Topbar returns TopbarKeys.Instance, and
                        /// Title then yields exactly this string.
                        /// </summary>
                        [LanguageKey("Admin.Settings.Appearance.Topbar.Title")] 
                        public string Title => "Admin.Settings.Appearance.Topbar.Title";

                        public static readonly TopbarKeys Instance = new TopbarKeys();
                    }
                    
                    public class Viewer_Environment_MapsKeys
                    {
                        private Viewer_Environment_MapsKeys()
                        {
                        } 
                        [LanguageKey("Admin.Settings.Appearance.Viewer Environment Maps.Title")] 
                        public string Title => "Admin.Settings.Appearance.Viewer Environment Maps.Title";

                        public static readonly Viewer_Environment_MapsKeys Instance = new Viewer_Environment_MapsKeys();
                    }
                }
            }
            
            /// <summary>
            /// Mixes both kinds of member: the twelve string properties return keys one level under
            /// "Admin.SideMenu", while Settings and Statistics lead into deeper groups with their
            /// own Title keys.
            /// </summary>
            public class SideMenuKeys
            {
                private SideMenuKeys()
                {
                } 
                /// <summary>
                /// The string keys in this class are listed in ordinal order of their text, with a
                /// space sorting before letters, which is why "Model Access Policies" and "Model
                /// Filter Tags" come before "Models"; adding a key in that order keeps the list
                /// easy to scan.
                /// </summary>
                [LanguageKey("Admin.SideMenu.API App Registrations")] 
                public string API_App_Registrations => "Admin.SideMenu.API App Registrations";
                [LanguageKey("Admin.SideMenu.Bom")] 
                public string Bom => "Admin.SideMenu.Bom";
                [LanguageKey("Admin.SideMenu.Embedding")] 
                public string Embedding => "Admin.SideMenu.Embedding";
                [LanguageKey("Admin.SideMenu.ErrorLogs")] 
                public string ErrorLogs => "Admin.SideMenu.ErrorLogs";
                [LanguageKey("Admin.SideMenu.Filetypes")] 
                public string Filetypes => "Admin.SideMenu.Filetypes";
                [LanguageKey("Admin.SideMenu.Model Access Policies")] 
                public string Model_Access_Policies => "Admin.SideMenu.Model Access Policies";
                [LanguageKey("Admin.SideMenu.Model Filter Tags")] 
                public string Model_Filter_Tags => "Admin.SideMenu.Model Filter Tags";
                [LanguageKey("Admin.SideMenu.Models")] 
                public string Models => "Admin.SideMenu.Models";
                /// <summary>
                /// The identifier keeps the capitals of "RFQ" and only turns the space into an
                /// underscore.
                /// </summary>
                [LanguageKey("Admin.SideMenu.RFQ Setup")] 
                public string RFQ_Setup => "Admin.SideMenu.RFQ Setup";
                [LanguageKey("Admin.SideMenu.Sites")] 
                public string Sites => "Admin.SideMenu.Sites";
                [LanguageKey("Admin.SideMenu.User Groups")] 
                public string User_Groups => "Admin.SideMenu.User Groups";
                [LanguageKey("Admin.SideMenu.Users")] 
                public string Users => "Admin.SideMenu.Users";
                
                /// <summary>
                /// Inside SideMenuKeys the simple name SettingsKeys binds to the nested class
                /// declared below, hiding AdminKeys.SettingsKeys, so this property leads to
                /// "Admin.SideMenu.Settings" keys rather than "Admin.Settings" ones.
                /// </summary>
                public SettingsKeys Settings => SettingsKeys.Instance;

                /// <summary>
                /// Same name lookup as Settings: this resolves to SideMenuKeys.StatisticsKeys
                /// below, not to AdminKeys.StatisticsKeys, so its keys start
                /// "Admin.SideMenu.Statistics".
                /// </summary>
                public StatisticsKeys Statistics => StatisticsKeys.Instance;

                public static readonly SideMenuKeys Instance = new SideMenuKeys();
                
                public class SettingsKeys
                {
                    private SettingsKeys()
                    {
                    } 
                    /// <summary>
                    /// Unlike AdminKeys.SettingsKeys, this group has a Title key of its own beside
                    /// its child group.
                    /// </summary>
                    [LanguageKey("Admin.SideMenu.Settings.Title")] 
                    public string Title => "Admin.SideMenu.Settings.Title";
                    
                    public AppearanceKeys Appearance => AppearanceKeys.Instance;

                    public static readonly SettingsKeys Instance = new SettingsKeys();
                    
                    public class AppearanceKeys
                    {
                        private AppearanceKeys()
                        {
                        } 
                        [LanguageKey("Admin.SideMenu.Settings.Appearance.Title")] 
                        public string Title => "Admin.SideMenu.Settings.Appearance.Title";

                        public static readonly AppearanceKeys Instance = new AppearanceKeys();
                    }
                }
                
                /// <summary>
                /// Each of its four children holds only a Title key; the group itself adds one more
                /// Title, giving five keys under "Admin.SideMenu.Statistics".
                /// </summary>
                public class StatisticsKeys
                {
                    private StatisticsKeys()
                    {
                    } 
                    [LanguageKey("Admin.SideMenu.Statistics.Title")] 
                    public string Title => "Admin.SideMenu.Statistics.Title";
                    
                    public ModelViewsKeys ModelViews => ModelViewsKeys.Instance;
                    
                    public ModelViewsByModelKeys ModelViewsByModel => ModelViewsByModelKeys.Instance;
                    
                    /// <summary>
                    /// The singular ModelViewsByUser here differs from the plural ModelViewsByUsers
                    /// under AdminKeys.StatisticsKeys; each tree must be addressed by its own
                    /// member name.
                    /// </summary>
                    public ModelViewsByUserKeys ModelViewsByUser => ModelViewsByUserKeys.Instance;
                    
                    public UsageKeys Usage => UsageKeys.Instance;

                    public static readonly StatisticsKeys Instance = new StatisticsKeys();
                    
                    public class ModelViewsKeys
                    {
                        private ModelViewsKeys()
                        {
                        } 
                        [LanguageKey("Admin.SideMenu.Statistics.ModelViews.Title")] 
                        public string Title => "Admin.SideMenu.Statistics.ModelViews.Title";

                        public static readonly ModelViewsKeys Instance = new ModelViewsKeys();
                    }
                    
                    public class ModelViewsByModelKeys
                    {
                        private ModelViewsByModelKeys()
                        {
                        } 
                        [LanguageKey("Admin.SideMenu.Statistics.ModelViewsByModel.Title")] 
                        public string Title => "Admin.SideMenu.Statistics.ModelViewsByModel.Title";

                        public static readonly ModelViewsByModelKeys Instance = new ModelViewsByModelKeys();
                    }
                    
                    public class ModelViewsByUserKeys
                    {
                        private ModelViewsByUserKeys()
                        {
                        } 
                        [LanguageKey("Admin.SideMenu.Statistics.ModelViewsByUser.Title")] 
                        public string Title => "Admin.SideMenu.Statistics.ModelViewsByUser.Title";

                        public static readonly ModelViewsByUserKeys Instance = new ModelViewsByUserKeys();
                    }
                    
                    public class UsageKeys
                    {
                        private UsageKeys()
                        {
                        } 
                        [LanguageKey("Admin.SideMenu.Statistics.Usage.Title")] 
                        public string Title => "Admin.SideMenu.Statistics.Usage.Title";

                        public static readonly UsageKeys Instance = new UsageKeys();
                    }
                }
            }
            
            /// <summary>
            /// Groups keys under "Admin.Sites", with one direct Title key and two child groups,
            /// Dialog and List.
            /// </summary>
            public class SitesKeys
            {
                private SitesKeys()
                {
                } 
                [LanguageKey("Admin.Sites.Title")] 
                public string Title => "Admin.Sites.Title";
                
                public DialogKeys Dialog => DialogKeys.Instance;
                
                public ListKeys List => ListKeys.Instance;

                public static readonly SitesKeys Instance = new SitesKeys();
                
                /// <summary>
                /// Holds three direct keys and six child groups; each getter below reads the
                /// child's Instance, so walking, say, Dialog.Snackbar.CreateSuccess touches
                /// DialogKeys.Instance, then SnackbarKeys.Instance, then the string.
                /// </summary>
                public class DialogKeys
                {
                    private DialogKeys()
                    {
                    } 
                    [LanguageKey("Admin.Sites.Dialog.DefaultSiteInfo")] 
                    public string DefaultSiteInfo => "Admin.Sites.Dialog.DefaultSiteInfo";
                    /// <summary>
                    /// Here the underscore is part of the key text itself, so the identifier and
                    /// the last key segment are the same; contrast Max_length below, where the
                    /// underscore stands for a space.
                    /// </summary>
                    [LanguageKey("Admin.Sites.Dialog.Title_Add")] 
                    public string Title_Add => "Admin.Sites.Dialog.Title_Add";
                    [LanguageKey("Admin.Sites.Dialog.Title_Edit")] 
                    public string Title_Edit => "Admin.Sites.Dialog.Title_Edit";
                    
                    public AnonymousAccessKeys AnonymousAccess => AnonymousAccessKeys.Instance;
                    
                    public AutodeskViewerOptionsKeys AutodeskViewerOptions => AutodeskViewerOptionsKeys.Instance;
                    
                    public LayoutOptionsKeys LayoutOptions => LayoutOptionsKeys.Instance;
                    
                    public ModelsFilterKeys ModelsFilter => ModelsFilterKeys.Instance;
                    
                    public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                    
                    public ValidatorsKeys Validators => ValidatorsKeys.Instance;

                    public static readonly DialogKeys Instance = new DialogKeys();
                    
                    public class AnonymousAccessKeys
                    {
                        private AnonymousAccessKeys()
                        {
                        } 
                        /// <summary>
                        /// Key strings in this class keep the camel-cased segment "AnonymousAccess"
                        /// unchanged, so identifier and key segment match.
                        /// </summary>
                        [LanguageKey("Admin.Sites.Dialog.AnonymousAccess.AdminWarning")] 
                        public string AdminWarning => "Admin.Sites.Dialog.AnonymousAccess.AdminWarning";
                        [LanguageKey("Admin.Sites.Dialog.AnonymousAccess.ImpersonatedUser")] 
                        public string ImpersonatedUser => "Admin.Sites.Dialog.AnonymousAccess.ImpersonatedUser";
                        [LanguageKey("Admin.Sites.Dialog.AnonymousAccess.Title")] 
                        public string Title => "Admin.Sites.Dialog.AnonymousAccess.Title";

                        public static readonly AnonymousAccessKeys Instance = new AnonymousAccessKeys();
                    }
                    
                    public class AutodeskViewerOptionsKeys
                    {
                        private AutodeskViewerOptionsKeys()
                        {
                        } 
                        [LanguageKey("Admin.Sites.Dialog.AutodeskViewerOptions.BackgroundEnvironment")] 
                        public string BackgroundEnvironment => "Admin.Sites.Dialog.AutodeskViewerOptions.BackgroundEnvironment";
                        [LanguageKey("Admin.Sites.Dialog.AutodeskViewerOptions.GroundReflection")] 
                        public string GroundReflection => "Admin.Sites.Dialog.AutodeskViewerOptions.GroundReflection";
                        [LanguageKey("Admin.Sites.Dialog.AutodeskViewerOptions.LightPreset")] 
                        public string LightPreset => "Admin.Sites.Dialog.AutodeskViewerOptions.LightPreset";
                        [LanguageKey("Admin.Sites.Dialog.AutodeskViewerOptions.Title")] 
                        public string Title => "Admin.Sites.Dialog.AutodeskViewerOptions.Title";

                        public static readonly AutodeskViewerOptionsKeys Instance = new AutodeskViewerOptionsKeys();
                    }
                    
                    /// <summary>
                    /// Ten keys, nine for the Show options and one Title, again in ordinal order of
                    /// their text, so "ShowBOMButton" sorts before "ShowBookmarkButtons" because an
                    /// uppercase O precedes a lowercase o.
                    /// </summary>
                    public class LayoutOptionsKeys
                    {
                        private LayoutOptionsKeys()
                        {
                        } 
                        [LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowBOMButton")] 
                        public string ShowBOMButton => "Admin.Sites.Dialog.LayoutOptions.ShowBOMButton";
                        [LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowBookmarkButtons")] 
                        public string ShowBookmarkButtons => "Admin.Sites.Dialog.LayoutOptions.ShowBookmarkButtons";
                        [LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowConfigureButton")] 
                        public string ShowConfigureButton => "Admin.Sites.Dialog.LayoutOptions.ShowConfigureButton";
                        [LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowDownloadButton")] 
                        public string ShowDownloadButton => "Admin.Sites.Dialog.LayoutOptions.ShowDownloadButton";
                        [LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowDrawingsButton")] 
                        public string ShowDrawingsButton => "Admin.Sites.Dialog.LayoutOptions.ShowDrawingsButton";
                        [LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowParameterBar")] 
                        public string ShowParameterBar => "Admin.Sites.Dialog.LayoutOptions.ShowParameterBar";
                        [LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowRequestForQuoteButton")] 
                        public string ShowRequestForQuoteButton => "Admin.Sites.Dialog.LayoutOptions.ShowRequestForQuoteButton";
                        [LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowShareButton")] 
                        public string ShowShareButton => "Admin.Sites.Dialog.LayoutOptions.ShowShareButton";
                        [LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowTopBar")] 
                        public string ShowTopBar => "Admin.Sites.Dialog.LayoutOptions.ShowTopBar";
                        [LanguageKey("Admin.Sites.Dialog.LayoutOptions.Title")] 
                        public string Title => "Admin.Sites.Dialog.LayoutOptions.Title";

                        public static readonly LayoutOptionsKeys Instance = new LayoutOptionsKeys();
                    }
                    
                    public class ModelsFilterKeys
                    {
                        private ModelsFilterKeys()
                        {
                        } 
                        /// <summary>
                        /// Enable, HelperText and Title all share the
                        /// "Admin.Sites.Dialog.ModelsFilter" prefix, built from the enclosing
                        /// classes with the trailing "Keys" dropped.
                        /// </summary>
                        [LanguageKey("Admin.Sites.Dialog.ModelsFilter.Enable")] 
                        public string Enable => "Admin.Sites.Dialog.ModelsFilter.Enable";
                        [LanguageKey("Admin.Sites.Dialog.ModelsFilter.HelperText")] 
                        public string HelperText => "Admin.Sites.Dialog.ModelsFilter.HelperText";
                        [LanguageKey("Admin.Sites.Dialog.ModelsFilter.Title")] 
                        public string Title => "Admin.Sites.Dialog.ModelsFilter.Title";

                        public static readonly ModelsFilterKeys Instance = new ModelsFilterKeys();
                    }
                    
                    public class SnackbarKeys
                    {
                        private SnackbarKeys()
                        {
                        } 
                        /// <summary>
                        /// The two snackbar keys differ only in their last segment, so each getter
                        /// returns a distinct, fixed string.
                        /// </summary>
                        [LanguageKey("Admin.Sites.Dialog.Snackbar.CreateSuccess")] 
                        public string CreateSuccess => "Admin.Sites.Dialog.Snackbar.CreateSuccess";
                        [LanguageKey("Admin.Sites.Dialog.Snackbar.UpdateSuccess")] 
                        public string UpdateSuccess => "Admin.Sites.Dialog.Snackbar.UpdateSuccess";

                        public static readonly SnackbarKeys Instance = new SnackbarKeys();
                    }
                    
                    public class ValidatorsKeys
                    {
                        private ValidatorsKeys()
                        {
                        } 
                        /// <summary>
                        /// Worked path: SitesKeys.Instance.Dialog.Validators.Max_length returns
                        /// "Admin.Sites.Dialog.Validators.Max length", with a space where the
                        /// identifier has an underscore.
                        /// </summary>
                        [LanguageKey("Admin.Sites.Dialog.Validators.Max length")] 
                        public string Max_length => "Admin.Sites.Dialog.Validators.Max length";
                        [LanguageKey("Admin.Sites.Dialog.Validators.Valid characters")] 
                        public string Valid_characters => "Admin.Sites.Dialog.Validators.Valid characters";

                        public static readonly ValidatorsKeys Instance = new ValidatorsKeys();
                    }
                }
                
                /// <summary>
                /// Holds no string keys of its own, only the Messages group, so the deepest
                /// "Admin.Sites.List" key is reached through Messages.
                /// </summary>
                public class ListKeys
                {
                    private ListKeys()
                    {
                    } 
                    public MessagesKeys Messages => MessagesKeys.Instance;

                    public static readonly ListKeys Instance = new ListKeys();
                    
                    public class MessagesKeys
                    {
                        private MessagesKeys()
                        {
                        } 
                        [LanguageKey("Admin.Sites.List.Messages.SelectedSitesDeleted")] 
                        public string SelectedSitesDeleted => "Admin.Sites.List.Messages.SelectedSitesDeleted";

                        public static readonly MessagesKeys Instance = new MessagesKeys();
                    }
                }
            }
            
            public partial class StatisticsKeys
            {
                /// <summary>
                /// Keys under this class start "Admin.Statistics", not "Admin.SideMenu.Statistics";
                /// from code directly in AdminKeys, outside SideMenuKeys, the simple name
                /// StatisticsKeys refers to this type.
                /// </summary>
                private StatisticsKeys()
                {
                } 
                public ModelViewsKeys ModelViews => ModelViewsKeys.Instance;
                
                public ModelViewsByModelKeys ModelViewsByModel => ModelViewsByModelKeys.Instance;
                
                /// <summary>
                /// The property and type names are plural here, unlike ModelViewsByUser under
                /// SideMenuKeys.StatisticsKeys.
                /// </summary>
                public ModelViewsByUsersKeys ModelViewsByUsers => ModelViewsByUsersKeys.Instance;
                
                public UsageKeys Usage => UsageKeys.Instance;

                public static readonly StatisticsKeys Instance = new StatisticsKeys();
                
                public partial class ModelViewsKeys
                {
                    private ModelViewsKeys()
                    {
                    } 
                    [LanguageKey("Admin.Statistics.ModelViews.Title")] 
                    public string Title => "Admin.Statistics.ModelViews.Title";
                    
                    /// <summary>
                    /// The five getters below each return the matching child's Instance, so this
                    /// group's whole subtree is reached from ModelViewsKeys.Instance by member
                    /// access alone.
                    /// </summary>
                    public ButtonsKeys Buttons => ButtonsKeys.Instance;
                    
                    public ChartsKeys Charts => ChartsKeys.Instance;
                    
                    public DatepickerKeys Datepicker => DatepickerKeys.Instance;
                    
                    public FramesKeys Frames => FramesKeys.Instance;
                    
                    public ValidationKeys Validation => ValidationKeys.Instance;

                    public static readonly ModelViewsKeys Instance = new ModelViewsKeys();
                    
                    public class ButtonsKeys
                    {
                        private ButtonsKeys()
                        {
                        } 
                        /// <summary>
                        /// The returned text contains the literal words "Last x days"; the getter
                        /// does no substitution and always returns this same constant.
                        /// </summary>
                        [LanguageKey("Admin.Statistics.ModelViews.Buttons.Last x days")] 
                        public string Last_x_days => "Admin.Statistics.ModelViews.Buttons.Last x days";

                        public static readonly ButtonsKeys Instance = new ButtonsKeys();
                    }
                    
                    public class ChartsKeys
                    {
                        private ChartsKeys()
                        {
                        } 
                        /// <summary>
                        /// The segment "Configurations per day" maps to the identifier
                        /// Configurations_per_day, with both spaces replaced.
                        /// </summary>
                        public Configurations_per_dayKeys Configurations_per_day => Configurations_per_dayKeys.Instance;

                        public static readonly ChartsKeys Instance = new ChartsKeys();
                        
                        public class Configurations_per_dayKeys
                        {
                            private Configurations_per_dayKeys()
                            {
                            } 
                            /// <summary>
                            /// Worked path:
                            /// StatisticsKeys.Instance.ModelViews.Charts.Configurations_per_day.Title
                            /// passes through three Instance fields and yields exactly this string,
                            /// spaces included.
                            /// </summary>
                            [LanguageKey("Admin.Statistics.ModelViews.Charts.Configurations per day.Title")] 
                            public string Title => "Admin.Statistics.ModelViews.Charts.Configurations per day.Title";

                            public static readonly Configurations_per_dayKeys Instance = new Configurations_per_dayKeys();
                        }
                    }
                    
                    public class DatepickerKeys
                    {
                        private DatepickerKeys()
                        {
                        } 
                        /// <summary>
                        /// Reaching Select_date takes two group hops, Datepicker then Placeholder,
                        /// before the string.
                        /// </summary>
                        public PlaceholderKeys Placeholder => PlaceholderKeys.Instance;

                        public static readonly DatepickerKeys Instance = new DatepickerKeys();
                        
                        public class PlaceholderKeys
                        {
                            private PlaceholderKeys()
                            {
                            } 
                            /// <summary>
                            /// The final segment "Select date" becomes Select_date; the key text
                            /// keeps the space.
                            /// </summary>
                            [LanguageKey("Admin.Statistics.ModelViews.Datepicker.Placeholder.Select date")] 
                            public string Select_date => "Admin.Statistics.ModelViews.Datepicker.Placeholder.Select date";

                            public static readonly PlaceholderKeys Instance = new PlaceholderKeys();
                        }
                    }
                    
                    public partial class FramesKeys
                    {
                        private FramesKeys()
                        {
                        } 
                        /// <summary>
                        /// The four getters reach the Configurations, Models, Processing_time and
                        /// Unique_users groups through each child's Instance, so every frame group
                        /// is a single shared object.
                        /// </summary>
                        public ConfigurationsKeys Configurations => ConfigurationsKeys.Instance;
                        
                        public ModelsKeys Models => ModelsKeys.Instance;
                        
                        public Processing_timeKeys Processing_time => Processing_timeKeys.Instance;
                        
                        public Unique_usersKeys Unique_users => Unique_usersKeys.Instance;

                        public static readonly FramesKeys Instance = new FramesKeys();
                        
                        public class ConfigurationsKeys
                        {
                            private ConfigurationsKeys()
                            {
                            } 
                            /// <summary>
                            /// "Cache hits" keeps its space in the key; the identifier Cache_hits
                            /// swaps it for an underscore.
                            /// </summary>
                            [LanguageKey("Admin.Statistics.ModelViews.Frames.Configurations.Cache hits")] 
                            public string Cache_hits => "Admin.Statistics.ModelViews.Frames.Configurations.Cache hits";
                            [LanguageKey("Admin.Statistics.ModelViews.Frames.Configurations.Title")] 
                            public string Title => "Admin.Statistics.ModelViews.Frames.Configurations.Title";

                            public static readonly ConfigurationsKeys Instance = new ConfigurationsKeys();
                        }
                        
                        public class ModelsKeys
                        {
                            private ModelsKeys()
                            {
                            } 
                            [LanguageKey("Admin.Statistics.ModelViews.Frames.Models.Title")] 
                            public string Title => "Admin.Statistics.ModelViews.Frames.Models.Title";

                            public static readonly ModelsKeys Instance = new ModelsKeys();
                        }
                        
                        public partial class Processing_timeKeys
                        {
                            /// <summary>
                            /// As with the other key classes, only code inside this class can call
                            /// the constructor, so FramesKeys.Processing_time can only ever hand
                            /// out the object held in Processing_timeKeys.Instance.
                            /// </summary>
                            private Processing_timeKeys()
                            {
                            } 
                        }
                    }
                }
            }
        }
    }
}
