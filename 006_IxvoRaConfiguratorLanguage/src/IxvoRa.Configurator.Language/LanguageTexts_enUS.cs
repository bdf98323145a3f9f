/*
 * Supplies fixed US English display texts for the administration screens: the site dialog and site
 * list, and the usage statistics pages with their charts, frames, date picker, breadcrumbs and
 * list columns. The texts form a tree of nested private classes, each implementing the matching
 * nested interface of ILanguageTexts, and a caller reaches a text by walking interface-typed
 * properties, for example StatisticsImpl.ModelViews.Frames.Processing_time.Average. Each node is a
 * single shared object held in a static readonly Instance field, and each parent property returns
 * its child's Instance, so reading a text creates no objects and no state changes between calls.
 * Only Last_x_days takes an argument, and it hands its template to LanguageTextsUtils.Format.
 */
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_enUS : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class SitesImpl : ILanguageTexts.IAdmin.ISites
            {
                private partial class DialogImpl : ILanguageTexts.IAdmin.ISites.IDialog
                {
                    /// <summary>
                    /// Shared, stateless node for the site dialog texts. The runtime creates it
                    /// once, before first use, under its type-initialization lock, so concurrent
                    /// readers see the same object and no locking is needed here.
                    /// </summary>
                    public static readonly DialogImpl Instance = new();


                    /// <summary>
                    /// Each child group below repeats one pattern: a private class that outsiders
                    /// can only see through its interface, plus a static Instance field that the
                    /// parent hands out.
                    /// </summary>
                    private class AnonymousAccessImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess
                    {
                        public static readonly AnonymousAccessImpl Instance = new();


                        /// <summary>
                        /// Each expression-bodied property returns a string literal, and C# interns
                        /// literals, so repeated reads return the same string object rather than
                        /// building a new one.
                        /// </summary>
                        public string AdminWarning => "Anonymous Access will not be granted to the selected user, because it is a member of the Administrators group.";
                        public string ImpersonatedUser => "Impersonated user";
                        public string Title => "Anonymous Access";
                    }

                    /// <summary>
                    /// Texts for the viewer settings group of the site dialog, with one title and
                    /// three option labels; only literal strings, no formatting.
                    /// </summary>
                    private class AutodeskViewerOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions
                    {
                        public static readonly AutodeskViewerOptionsImpl Instance = new();


                        public string BackgroundEnvironment => "Background Environment";
                        public string GroundReflection => "Ground Reflection";
                        public string LightPreset => "Light preset";
                        public string Title => "Autodesk Viewer";
                    }

                    /// <summary>
                    /// Labels for the layout switches of a site, one property per switch, plus the
                    /// group's Title. A new switch needs a property here and a matching member on
                    /// ILayoutOptions, or the class stops compiling.
                    /// </summary>
                    private class LayoutOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions
                    {
                        public static readonly LayoutOptionsImpl Instance = new();


                        public string ShowBOMButton => "Show BOM button";
                        public string ShowBookmarkButtons => "Show bookmark buttons";
                        public string ShowConfigureButton => "Show Configure button";
                        public string ShowDownloadButton => "Show Download button";
                        public string ShowDrawingsButton => "Show Drawings button";
                        public string ShowParameterBar => "Show parameter bar";
                        public string ShowRequestForQuoteButton => "Show Request for Quote button";
                        public string ShowShareButton => "Show Share button";
                        public string ShowTopBar => "Show top bar";
                        public string Title => "Layout options";
                    }

                    /// <summary>
                    /// Texts for the tag-based models filter: an Enable label, the helper sentence
                    /// shown under the control and the group title.
                    /// </summary>
                    private class ModelsFilterImpl : ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter
                    {
                        public static readonly ModelsFilterImpl Instance = new();


                        public string Enable => "Enable";
                        public string HelperText => "Choose tags to filter which models, that are listed on the overview page";
                        public string Title => "Models filter";
                    }

                    /// <summary>
                    /// Snackbar confirmations, one after a new site is created and one after an
                    /// existing site is updated.
                    /// </summary>
                    private class SnackbarImpl : ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();


                        public string CreateSuccess => "New site created";
                        public string UpdateSuccess => "Site updated";
                    }

                    /// <summary>
                    /// Validation messages for site names. The limits they mention, 50 characters
                    /// and the set a-z, A-Z, 0-9 and underscore, are plain text; nothing in this
                    /// class checks a name, so a change to the real rule must be copied into these
                    /// strings by hand.
                    /// </summary>
                    private class ValidatorsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IValidators
                    {
                        public static readonly ValidatorsImpl Instance = new();


                        public string Max_length => "Site names have a maximum length of 50";
                        public string Valid_characters => "Site names may only contain the characters a-z A-Z 0-9 and _";
                    }

                    /// <summary>
                    /// Hands out the validators singleton as its interface type, so callers cannot
                    /// reach ValidatorsImpl itself or replace its Instance.
                    /// </summary>
                    public ILanguageTexts.IAdmin.ISites.IDialog.IValidators Validators => ValidatorsImpl.Instance;
                }

                /// <summary>
                /// Texts for the site list page; its only group is the messages shown after a bulk
                /// action.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.ISites.IList
                {
                    public static readonly ListImpl Instance = new();


                    private class MessagesImpl : ILanguageTexts.IAdmin.ISites.IList.IMessages
                    {
                        public static readonly MessagesImpl Instance = new();


                        /// <summary>
                        /// Plural wording, used after deleting one or more selected sites.
                        /// </summary>
                        public string SelectedSitesDeleted => "The selected sites were deleted.";
                    }

                    public ILanguageTexts.IAdmin.ISites.IList.IMessages Messages => MessagesImpl.Instance;
                }
            }

            private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
            {
                /// <summary>
                /// Root node for all statistics texts. Its four properties at the end of the class
                /// each return a sub-page singleton.
                /// </summary>
                public static readonly StatisticsImpl Instance = new();


                private class ModelViewsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews
                {
                    public static readonly ModelViewsImpl Instance = new();


                    private class ButtonsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons
                    {
                        public static readonly ButtonsImpl Instance = new();


                        /// <summary>
                        /// Fills the named placeholder in the template. The name in braces and the
                        /// single entry of the names array must stay identical, and the value goes
                        /// at the same index in the second array. Calling it with "30" passes names
                        /// {"daysAmount"} and values {"30"}. The parameter is a string, so callers
                        /// turn the day count into text before the call.
                        /// </summary>
                        public string Last_x_days (string daysAmount) => LanguageTextsUtils.Format("Last {daysAmount} days", new[] { "daysAmount" }, new[] { daysAmount } );
                    }

                    private class ChartsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts
                    {
                        public static readonly ChartsImpl Instance = new();


                        private class Configurations_per_dayImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day
                        {
                            public static readonly Configurations_per_dayImpl Instance = new();


                            public string Title => "Configurations per day";
                        }

                        /// <summary>
                        /// A chart group with a single chart; the extra level keeps the same path
                        /// shape as the interface, so more charts can be added as siblings.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day Configurations_per_day => Configurations_per_dayImpl.Instance;
                    }

                    private class DatepickerImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker
                    {
                        public static readonly DatepickerImpl Instance = new();


                        private class PlaceholderImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder
                        {
                            public static readonly PlaceholderImpl Instance = new();


                            public string Select_date => "Select date";
                        }

                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder Placeholder => PlaceholderImpl.Instance;
                    }

                    private class FramesImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames
                    {
                        public static readonly FramesImpl Instance = new();


                        private class ConfigurationsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations
                        {
                            public static readonly ConfigurationsImpl Instance = new();


                            /// <summary>
                            /// The percent sign is only part of the column label; this string is
                            /// never passed through Format, so nothing replaces or escapes it.
                            /// </summary>
                            public string Cache_hits => "Cache hits %";
                            public string Title => "Configurations";
                        }

                        private class ModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels
                        {
                            public static readonly ModelsImpl Instance = new();


                            public string Title => "Models";
                        }

                        private class Processing_timeImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time
                        {
                            public static readonly Processing_timeImpl Instance = new();


                            public string Average => "Average";
                            public string Highest => "Highest";
                            public string Lowest => "Lowest";
                            public string Title => "Processing times";
                        }

                        private class Unique_usersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users
                        {
                            public static readonly Unique_usersImpl Instance = new();


                            public string Title => "Unique users";
                        }

                        /// <summary>
                        /// The four frames of the model views page, each returned as its own
                        /// singleton through the IFrames interface.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations Configurations => ConfigurationsImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels Models => ModelsImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time Processing_time => Processing_timeImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users Unique_users => Unique_usersImpl.Instance;
                    }

                    private class ValidationImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation
                    {
                        public static readonly ValidationImpl Instance = new();


                        private class SnackbarImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();


                            /// <summary>
                            /// Only the message for a date range whose start lies after its end;
                            /// this class does not compare the dates.
                            /// </summary>
                            public string FromToDate => "From date can not be later than To date";
                        }

                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar Snackbar => SnackbarImpl.Instance;
                    }

                    public string Title => "Model Views";
                    /// <summary>
                    /// These properties only forward to the child singletons, so the whole subtree
                    /// is fixed once each type has been initialized.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons Buttons => ButtonsImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts Charts => ChartsImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker Datepicker => DatepickerImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames Frames => FramesImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation Validation => ValidationImpl.Instance;
                }

                /// <summary>
                /// Texts for the per-model usage page: its title, the breadcrumb labels and the
                /// column headers of its two lists.
                /// </summary>
                private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel
                {
                    public static readonly ModelViewsByModelImpl Instance = new();


                    private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs
                    {
                        public static readonly BreadCrumbsImpl Instance = new();


                        private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems
                        {
                            public static readonly ItemsImpl Instance = new();


                            public string All_models => "All models";
                            /// <summary>
                            /// The same words appear again under the per-user breadcrumbs as
                            /// separate literals, so a wording change has to be made in both
                            /// places.
                            /// </summary>
                            public string By_model => "By model";
                            public string By_user => "By user";
                        }

                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems Items => ItemsImpl.Instance;
                    }

                    private class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents
                    {
                        public static readonly ComponentsImpl Instance = new();


                        /// <summary>
                        /// This ListImpl and the one under ListByModelImpl share a simple name but
                        /// are different nested types, each bound to its own enclosing class and
                        /// interface.
                        /// </summary>
                        private class ListByAllModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels
                        {
                            public static readonly ListByAllModelsImpl Instance = new();


                            private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList
                            {
                                public static readonly ListImpl Instance = new();


                                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();


                                    /// <summary>
                                    /// Column headers for the list that covers all models, one for
                                    /// configuration views and one for distinct users.
                                    /// </summary>
                                    public string Total_number_of_configurations_viewed => "Total number of configurations viewed";
                                    public string Total_number_of_unique_users => "Total number of unique users";
                                }

                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns Columns => ColumnsImpl.Instance;
                            }

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList List => ListImpl.Instance;
                        }

                        private class ListByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel
                        {
                            public static readonly ListByModelImpl Instance = new();


                            private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList
                            {
                                public static readonly ListImpl Instance = new();


                                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();


                                    /// <summary>
                                    /// Single column header for the list of one model.
                                    /// </summary>
                                    public string Total_number_of_configurations => "Total number of configurations";
                                }

                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns Columns => ColumnsImpl.Instance;
                            }

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList List => ListImpl.Instance;
                        }

                        /// <summary>
                        /// Gives the two list views of the per-model page, one for all models and
                        /// one for a single model.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels ListByAllModels => ListByAllModelsImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel ListByModel => ListByModelImpl.Instance;
                    }

                    public string Title => "Usage by model";
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs BreadCrumbs => BreadCrumbsImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents Components => ComponentsImpl.Instance;
                }

                private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
                {
                    /// <summary>
                    /// Root of the per-user usage texts, built the same way as the per-model node
                    /// above, with breadcrumbs and list components.
                    /// </summary>
                    public static readonly ModelViewsByUsersImpl Instance = new();


                    private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs
                    {
                        public static readonly BreadCrumbsImpl Instance = new();


                        private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems
                        {
                            public static readonly ItemsImpl Instance = new();


                            /// <summary>
                            /// Breadcrumb labels for the per-user page. By_model and By_user match
                            /// the per-model page word for word but are kept as separate literals
                            /// here.
                            /// </summary>
                            public string All_users => "All users";
                            public string By_model => "By model";
                            public string By_user => "By user";
                        }

                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems Items => ItemsImpl.Instance;
                    }

                    private partial class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents
                    {
                        /// <summary>
                        /// Holds the three per-user list components, each returned through an
                        /// interface-typed property.
                        /// </summary>
                        public static readonly ComponentsImpl Instance = new();


                        private partial class DetailsByUserModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel
                        {
                            /// <summary>
                            /// Returns the Instance of ListImpl as resolved from this scope, so
                            /// callers get the detail list's column texts through the IList
                            /// interface.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList List => ListImpl.Instance;
                        }

                        /// <summary>
                        /// Each of these properties returns the Instance field of the named nested
                        /// class, so the three components behave as fixed singletons like the rest
                        /// of the tree.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel DetailsByUserModel => DetailsByUserModelImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers ListByAllUsers => ListByAllUsersImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser ListByUser => ListByUserImpl.Instance;
                    }

                    public string Title => "Usage by users";
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs BreadCrumbs => BreadCrumbsImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents Components => ComponentsImpl.Instance;
                }

                /// <summary>
                /// Entry points from the statistics root to its four sub-pages. Each call returns
                /// the same singleton, so comparing results by reference gives equal objects.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers ModelViewsByUsers => ModelViewsByUsersImpl.Instance;
                public ILanguageTexts.IAdmin.IStatistics.IUsage Usage => UsageImpl.Instance;
            }
        }
    }
}
