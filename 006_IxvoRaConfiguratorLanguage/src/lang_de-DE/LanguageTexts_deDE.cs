/*
 * Supplies the German (de-DE) wording for the configurator's admin area: the site dialog and site
 * list, the usage statistics pages, and the statistics entries of the side menu. Each group of
 * texts is a private nested class that implements the matching nested interface of ILanguageTexts.
 * A parent reaches its child through a property that returns the child's static Instance, so a
 * caller walks a chain such as Dialog.Validators.Max_length down to a single string. Last_x_days
 * fills a placeholder through LanguageTextsUtils.Format; every other member shown returns a fixed
 * literal. The members shown hold no mutable state and need no particular call order.
 */
namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_deDE : ILanguageTexts
{
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        /// <summary>
        /// Groups the texts for site management: the page title, the add/edit dialog and the site
        /// list. It is reached only through its Instance field, since it is private and nested.
        /// </summary>
        private class SitesImpl : ILanguageTexts.IAdmin.ISites
        {
            /// <summary>
            /// The runtime runs this static initializer once, before the field is first read, so
            /// every access to Instance sees the same object. Most classes below repeat this
            /// pattern, so a child getter never allocates.
            /// </summary>
            public static readonly SitesImpl Instance = new();


            /// <summary>
            /// Left as "Sites" rather than translated, so the German page title matches the English
            /// term that the dialog and list texts below also use.
            /// </summary>
            public string Title => "Sites";


            /// <summary>
            /// Returns the shared dialog singleton instead of creating a new object, so two reads
            /// of Dialog give the same reference.
            /// </summary>
            public ILanguageTexts.IAdmin.ISites.IDialog Dialog => DialogImpl.Instance;

            /// <summary>
            /// Holds the texts for the site add/edit dialog. It nests one class per section of the
            /// dialog, each exposed through a property that returns that section's singleton.
            /// </summary>
            private class DialogImpl : ILanguageTexts.IAdmin.ISites.IDialog
            {
                public static readonly DialogImpl Instance = new();


                /// <summary>
                /// Explains the default site: the one used when the URL names no site. It is a
                /// plain sentence with no placeholders, so it needs no formatting before display.
                /// </summary>
                public string DefaultSiteInfo => "Dies ist die Standardsite, die verwendet wird, wenn keine Site in der URL angegeben ist.";

                /// <summary>
                /// Title_Add and Title_Edit are two separate strings, so the dialog picks one by
                /// mode rather than building a title from parts.
                /// </summary>
                public string Title_Add => "Site hinzufügen";

                public string Title_Edit => "Site bearbeiten";


                /// <summary>
                /// Returns the anonymous-access section, whose texts cover impersonating a user and
                /// the refusal for administrators.
                /// </summary>
                public ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess AnonymousAccess => AnonymousAccessImpl.Instance;

                private class AnonymousAccessImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess
                {
                    public static readonly AnonymousAccessImpl Instance = new();


                    /// <summary>
                    /// Tells the admin that the chosen user gets no anonymous access because the
                    /// user belongs to the administrator group. The text only reports this outcome;
                    /// no membership check takes place in this class.
                    /// </summary>
                    public string AdminWarning => "Dem ausgewählten Benutzer wird kein anonymer Zugriff gewährt, weil er Mitglied der Administratorgruppe ist.";

                    public string ImpersonatedUser => "Imitierter Benutzer";

                    public string Title => "Anonymer Zugriff";
                }


                /// <summary>
                /// Section for the Autodesk Viewer settings. Its Title keeps the product name
                /// untranslated.
                /// </summary>
                public ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions AutodeskViewerOptions => AutodeskViewerOptionsImpl.Instance;

                private class AutodeskViewerOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions
                {
                    public static readonly AutodeskViewerOptionsImpl Instance = new();


                    public string BackgroundEnvironment => "Hintergrundumgebung";

                    public string GroundReflection => "Bodenreflexion";

                    public string LightPreset => "Lichtvoreinstellung";

                    /// <summary>
                    /// Returns the product name verbatim, because it is a proper name rather than a
                    /// phrase to translate.
                    /// </summary>
                    public string Title => "Autodesk Viewer";
                }


                /// <summary>
                /// Returns the layout-options section, which labels one toggle for each part of the
                /// UI that can be shown or hidden.
                /// </summary>
                public ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions LayoutOptions => LayoutOptionsImpl.Instance;

                private class LayoutOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions
                {
                    public static readonly LayoutOptionsImpl Instance = new();


                    /// <summary>
                    /// The German quotes „“ used in these labels need no escaping in a C# string
                    /// literal, unlike an ASCII double quote.
                    /// </summary>
                    public string ShowBOMButton => "Schaltfläche „Stückliste anzeigen“";

                    public string ShowBookmarkButtons => "Lesezeichen-Schaltflächen anzeigen";

                    public string ShowConfigureButton => "Schaltfläche „Konfigurieren“ anzeigen";

                    public string ShowDownloadButton => "Schaltfläche „Herunterladen“ anzeigen";

                    public string ShowDrawingsButton => "Schaltfläche „Zeichnungen“ anzeigen";

                    public string ShowParameterBar => "Parameterleiste anzeigen";

                    /// <summary>
                    /// This label wraps the button name in ASCII double quotes, so each quote is
                    /// escaped with a backslash inside the literal; the other labels use „“
                    /// instead.
                    /// </summary>
                    public string ShowRequestForQuoteButton => "Schaltfläche \"Angebotsanforderung\" anzeigen";

                    public string ShowShareButton => "Schaltfläche „Teilen“ anzeigen";

                    public string ShowTopBar => "Obere Leiste anzeigen";

                    public string Title => "Layoutoptionen";
                }


                /// <summary>
                /// Returns the model-filter section: the switch label, a helper sentence and the
                /// section title.
                /// </summary>
                public ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter ModelsFilter => ModelsFilterImpl.Instance;

                private class ModelsFilterImpl : ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter
                {
                    public static readonly ModelsFilterImpl Instance = new();


                    public string Enable => "Aktivieren";

                    /// <summary>
                    /// The helper sentence tells the admin that the selected tags decide which
                    /// models appear on the overview page.
                    /// </summary>
                    public string HelperText => "Wählen Sie Tags, um zu filtern, welche Modelle auf der Übersichtsseite aufgelistet werden";

                    public string Title => "Modellfilter";
                }


                /// <summary>
                /// Returns the short confirmations shown after a save: one text for creating a new
                /// site and one for updating an existing site.
                /// </summary>
                public ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar Snackbar => SnackbarImpl.Instance;

                private class SnackbarImpl : ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar
                {
                    public static readonly SnackbarImpl Instance = new();


                    public string CreateSuccess => "Neue Site erstellt";

                    public string UpdateSuccess => "Site aktualisiert";
                }


                /// <summary>
                /// Returns the validation messages for site names.
                /// </summary>
                public ILanguageTexts.IAdmin.ISites.IDialog.IValidators Validators => ValidatorsImpl.Instance;

                private class ValidatorsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IValidators
                {
                    public static readonly ValidatorsImpl Instance = new();


                    /// <summary>
                    /// The limit of 50 characters is written into the sentence itself and is not
                    /// taken from any value here, so changing the limit means editing this literal.
                    /// </summary>
                    public string Max_length => "Die Länge von Sitenamen ist auf 50 Zeichen begrenzt.";

                    /// <summary>
                    /// The allowed character set (a-z, A-Z, 0-9 and _) is likewise plain text here,
                    /// and it must be edited by hand to match any change in the naming rule.
                    /// </summary>
                    public string Valid_characters => "Sitenamen dürfen nur die Zeichen a-z A-Z 0-9 und _ enthalten";
                }
            }


            /// <summary>
            /// Returns the texts for the site list view. They are separate from the dialog texts
            /// because the list has its own messages.
            /// </summary>
            public ILanguageTexts.IAdmin.ISites.IList List => ListImpl.Instance;

            private class ListImpl : ILanguageTexts.IAdmin.ISites.IList
            {
                public static readonly ListImpl Instance = new();


                /// <summary>
                /// Returns the messages the site list shows after a bulk action.
                /// </summary>
                public ILanguageTexts.IAdmin.ISites.IList.IMessages Messages => MessagesImpl.Instance;

                private class MessagesImpl : ILanguageTexts.IAdmin.ISites.IList.IMessages
                {
                    public static readonly MessagesImpl Instance = new();


                    /// <summary>
                    /// Worded in the plural so the same text works whether one site or many were
                    /// selected and deleted.
                    /// </summary>
                    public string SelectedSitesDeleted => "Die ausgewählten Sites wurden gelöscht.";
                }
            }
        }


        private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
        {
            /// <summary>
            /// The single shared instance of the statistics texts, which links together the
            /// model-view, by-model, by-user and usage sections.
            /// </summary>
            public static readonly StatisticsImpl Instance = new();


            /// <summary>
            /// Returns the texts for the overall model-views page: its buttons, charts, date
            /// picker, summary frames and validation.
            /// </summary>
            public ILanguageTexts.IAdmin.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;

            private class ModelViewsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews
            {
                public static readonly ModelViewsImpl Instance = new();


                public string Title => "Modellansichten";

                public ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons Buttons => ButtonsImpl.Instance;

                private class ButtonsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons
                {
                    public static readonly ButtonsImpl Instance = new();


                    /// <summary>
                    /// The template contains the placeholder {daysAmount}. The matching name goes
                    /// in the first array, and the caller's value goes in the same position of the
                    /// second array. For daysAmount "30" the single name/value pair passed to
                    /// Format is ("daysAmount", "30"). The parameter is a string, so the caller
                    /// formats the number before calling.
                    /// </summary>
                    public string Last_x_days(string daysAmount) => LanguageTextsUtils.Format("Letzte {daysAmount} Tage", new[] { "daysAmount" }, new[] { daysAmount });
                }


                /// <summary>
                /// Returns the chart titles; only the configurations-per-day chart has a title
                /// here.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts Charts => ChartsImpl.Instance;

                private class ChartsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts
                {
                    public static readonly ChartsImpl Instance = new();


                    /// <summary>
                    /// Exposes the chart through one more singleton level, even though it carries
                    /// just a Title.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day Configurations_per_day => Configurations_per_dayImpl.Instance;

                    private class Configurations_per_dayImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day
                    {
                        public static readonly Configurations_per_dayImpl Instance = new();


                        public string Title => "Konfigurationen pro Tag";
                    }
                }


                /// <summary>
                /// Returns the date-picker texts, which here consist only of the placeholder
                /// prompt.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker Datepicker => DatepickerImpl.Instance;

                private class DatepickerImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker
                {
                    public static readonly DatepickerImpl Instance = new();


                    /// <summary>
                    /// Returns the prompt shown in an empty date field.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder Placeholder => PlaceholderImpl.Instance;

                    private class PlaceholderImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder
                    {
                        public static readonly PlaceholderImpl Instance = new();


                        public string Select_date => "Datum auswählen";
                    }
                }


                /// <summary>
                /// Returns the titles and labels of the summary frames on the model-views page.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames Frames => FramesImpl.Instance;

                private class FramesImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames
                {
                    public static readonly FramesImpl Instance = new();


                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations Configurations => ConfigurationsImpl.Instance;

                    private class ConfigurationsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations
                    {
                        public static readonly ConfigurationsImpl Instance = new();


                        /// <summary>
                        /// The percent sign is part of the literal. This getter does no formatting,
                        /// so the sign is returned as written.
                        /// </summary>
                        public string Cache_hits => "Cachetreffer %";

                        public string Title => "Konfigurationen";
                    }


                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels Models => ModelsImpl.Instance;

                    private class ModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels
                    {
                        public static readonly ModelsImpl Instance = new();


                        public string Title => "Modelle";
                    }


                    /// <summary>
                    /// Returns the processing-time frame, which labels three measures (average,
                    /// highest and lowest) under one title.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time Processing_time => Processing_timeImpl.Instance;

                    private class Processing_timeImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time
                    {
                        public static readonly Processing_timeImpl Instance = new();


                        /// <summary>
                        /// These adjectives take the masculine form (Höchster, Niedrigster), which
                        /// fits their use alongside a noun such as Wert.
                        /// </summary>
                        public string Average => "Durchschnittlich";

                        public string Highest => "Höchster";

                        public string Lowest => "Niedrigster";

                        public string Title => "Verarbeitungszeiten";
                    }


                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users Unique_users => Unique_usersImpl.Instance;

                    private class Unique_usersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users
                    {
                        public static readonly Unique_usersImpl Instance = new();


                        public string Title => "Eindeutige Benutzer";
                    }
                }


                /// <summary>
                /// Returns the validation texts for the model-views page, limited here to its
                /// snackbar message.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation Validation => ValidationImpl.Instance;

                private class ValidationImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation
                {
                    public static readonly ValidationImpl Instance = new();


                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar Snackbar => SnackbarImpl.Instance;

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();


                        /// <summary>
                        /// Shown when the chosen start date lies after the end date. Equal dates
                        /// are not covered by this wording.
                        /// </summary>
                        public string FromToDate => "Von-Datum darf nicht nach Bis-Datum liegen";
                    }
                }
            }


            /// <summary>
            /// Returns the texts for the usage-by-model page: title, breadcrumbs and list
            /// components.
            /// </summary>
            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;

            private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel
            {
                public static readonly ModelViewsByModelImpl Instance = new();


                /// <summary>
                /// Uses "Verwendung" (usage) for the title rather than repeating the
                /// "Modellansichten" wording of the model-views page.
                /// </summary>
                public string Title => "Verwendung nach Modell";

                /// <summary>
                /// Returns the breadcrumb labels for moving between the all-models, by-model and
                /// by-user views.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs BreadCrumbs => BreadCrumbsImpl.Instance;

                private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs
                {
                    public static readonly BreadCrumbsImpl Instance = new();


                    /// <summary>
                    /// The three items name the levels of the breadcrumb trail. Each is a separate
                    /// fixed string, so the trail is assembled elsewhere.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems Items => ItemsImpl.Instance;

                    private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems
                    {
                        public static readonly ItemsImpl Instance = new();


                        public string All_models => "Alle Modelle";

                        public string By_model => "Nach Modell";

                        public string By_user => "Nach Benutzer";
                    }
                }


                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents Components => ComponentsImpl.Instance;

                private class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents
                {
                    public static readonly ComponentsImpl Instance = new();


                    /// <summary>
                    /// Returns the texts for the list that covers all models; only its column
                    /// headers appear here.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels ListByAllModels => ListByAllModelsImpl.Instance;

                    private class ListByAllModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels
                    {
                        public static readonly ListByAllModelsImpl Instance = new();


                        /// <summary>
                        /// Inner List and Columns levels mirror the interface nesting. Its ListImpl
                        /// is a separate class from the other ListImpl types in this file, because
                        /// each is nested in a different parent.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList List => ListImpl.Instance;

                        private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList
                        {
                            public static readonly ListImpl Instance = new();


                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns Columns => ColumnsImpl.Instance;

                            private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new();


                                public string Total_number_of_configurations_viewed => "Gesamtanzahl der angezeigten Konfigurationen";

                                public string Total_number_of_unique_users => "Gesamtanzahl eindeutiger Benutzer";
                            }
                        }
                    }


                    /// <summary>
                    /// Returns the texts for the list that covers a single model.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel ListByModel => ListByModelImpl.Instance;

                    private class ListByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel
                    {
                        public static readonly ListByModelImpl Instance = new();


                        /// <summary>
                        /// Returns this list's column texts. Its ListImpl shares a name with other
                        /// ListImpl classes but is a distinct class in a different scope.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList List => ListImpl.Instance;

                        private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList
                        {
                            public static readonly ListImpl Instance = new();


                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns Columns => ColumnsImpl.Instance;

                            private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new();


                                /// <summary>
                                /// Unlike the all-models column, this header counts configurations
                                /// without "angezeigten", and it has no unique-users column beside
                                /// it.
                                /// </summary>
                                public string Total_number_of_configurations => "Gesamtanzahl Konfigurationen";
                            }
                        }
                    }
                }
            }


            private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
            {
                /// <summary>
                /// Its wording matches the by-model title and differs only in naming users instead
                /// of models.
                /// </summary>
                public string Title => "Verwendung nach Benutzer";

                /// <summary>
                /// BreadCrumbsImpl here resolves within this class's scope, so it is not the
                /// BreadCrumbsImpl nested in ModelViewsByModelImpl.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs BreadCrumbs => BreadCrumbsImpl.Instance;
            }


            /// <summary>
            /// Returns the by-users singleton through its Instance, in the same way as the sibling
            /// sections.
            /// </summary>
            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers ModelViewsByUsers => ModelViewsByUsersImpl.Instance;

            /// <summary>
            /// The side menu's UsageImpl is nested in a different class, so this simple name does
            /// not refer to that one.
            /// </summary>
            public ILanguageTexts.IAdmin.IStatistics.IUsage Usage => UsageImpl.Instance;
        }


        private partial class SideMenuImpl : ILanguageTexts.IAdmin.ISideMenu
        {
            private partial class StatisticsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics
            {
                private partial class ModelViewsByUserImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser
                {
                    /// <summary>
                    /// The single shared instance of the side menu's model-views-by-user entry.
                    /// </summary>
                    public static readonly ModelViewsByUserImpl Instance = new();
                }


                /// <summary>
                /// Holds the label of the side menu's usage entry. It is distinct from any usage
                /// class under the statistics texts, because it is nested inside
                /// SideMenuImpl.StatisticsImpl.
                /// </summary>
                private class UsageImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage
                {
                    public static readonly UsageImpl Instance = new();


                    /// <summary>
                    /// The short word "Verwendung" is used for the menu entry, while the page
                    /// titles add "nach Modell" or "nach Benutzer".
                    /// </summary>
                    public string Title => "Verwendung";
                }
            }
        }
    }
}
