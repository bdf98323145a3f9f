/*
 * Supplies the US English texts for the configurator's administration area as a tree of small
 * objects, each implementing one nested interface of ILanguageTexts. Leaf classes return fixed
 * string literals from expression-bodied properties. Branch classes return the child object for
 * each sub-interface, so a caller walks the tree through chained property reads that end in a
 * string. Most classes keep one shared object in a static readonly Instance field, and no class
 * body here declares instance fields, so that one object can serve every caller. Nothing here
 * takes input, and no call order is required.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_enUS : ILanguageTexts
    {

        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
                {
                    private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
                    {

                        private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
                        {
                            private partial class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings
                            {
                                /// <summary>
                                /// Single shared object for the warnings texts; the runtime creates
                                /// it the first time WarningsImpl is used.
                                /// </summary>
                                public static readonly WarningsImpl Instance = new WarningsImpl();
                            }
                        }


                        /// <summary>
                        /// Texts for the labels in the version dialog; both are plain literals with
                        /// no formatting placeholders.
                        /// </summary>
                        private class LabelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels
                        {
                            public string InventorEngine => "Inventor Engine";
                            /// <summary>
                            /// The quoted word matches the Operating column header in the versions
                            /// list below, so changing one of the two texts leaves the other
                            /// quoting a different word.
                            /// </summary>
                            public string Set_operating_when_ready => "Set to 'Operating' when the upload is done.";
                            public static readonly LabelsImpl Instance = new LabelsImpl();
                        }
                        /// <summary>
                        /// The two options each spell out "logic engine", so either text reads on
                        /// its own without a shared prefix.
                        /// </summary>
                        private class LogicEngineOptionsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions
                        {
                            public string Custom => "Custom logic engine";
                            public string Default => "Default logic engine";
                            public static readonly LogicEngineOptionsImpl Instance = new LogicEngineOptionsImpl();
                        }
                    }
                    private class InfoBoxImpl : ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox
                    {
                        /// <summary>
                        /// A fixed sentence with no placeholder; the model is not named in it.
                        /// </summary>
                        public string No_versions_on_this_model => "There are currently no versions for this model. Click 'Add' to add the first version.";
                        public static readonly InfoBoxImpl Instance = new InfoBoxImpl();
                    }
                    private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList
                    {
                        /// <summary>
                        /// Expression-bodied, so each read fetches the static Instance of the
                        /// nested class; nothing is cached on the ListImpl object, and the order in
                        /// which the nested types are initialized does not matter.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns Columns => ColumnsImpl.Instance;
                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip Tooltip => TooltipImpl.Instance;
                        public static readonly ListImpl Instance = new ListImpl();
                        /// <summary>
                        /// Column header texts for the versions list, one property per column.
                        /// </summary>
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns
                        {
                            public string Configurations => "Configurations";
                            public string Errors => "Errors";
                            /// <summary>
                            /// Same word that the dialog label Set_operating_when_ready quotes.
                            /// </summary>
                            public string Operating => "Operating";
                            public string Preview => "Preview";
                            public string Version => "Version";
                            public static readonly ColumnsImpl Instance = new ColumnsImpl();
                        }
                        private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip
                        {
                            /// <summary>
                            /// Refers to the preview image that sits under the Preview column
                            /// header above.
                            /// </summary>
                            public string ClickToPreview => "Click on the preview image to test this version";
                            public static readonly TooltipImpl Instance = new TooltipImpl();
                        }
                    }
                }
            }
            /// <summary>
            /// Branch for the request-for-quote admin texts: a title plus four sub-branches. Inside
            /// this class the names ListImpl and DialogImpl bind to its own nested classes, not to
            /// the classes of the same names under VersionsImpl.
            /// </summary>
            private class Request_For_QuoteImpl : ILanguageTexts.IAdmin.IRequest_For_Quote
            {
                public string Title => "Request for Quotes";
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons Buttons => ButtonsImpl.Instance;
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words Context_words => Context_wordsImpl.Instance;
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IList List => ListImpl.Instance;
                public static readonly Request_For_QuoteImpl Instance = new Request_For_QuoteImpl();
                /// <summary>
                /// RFQ_Setup here returns "RFQ setup", while the side menu's RFQ_Setup returns a
                /// different text; they belong to separate interfaces, so changing one does not
                /// change the other.
                /// </summary>
                private class ButtonsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons
                {
                    public string RFQ_CustomFields => "Custom fields";
                    public string RFQ_Setup => "RFQ setup";
                    public static readonly ButtonsImpl Instance = new ButtonsImpl();
                }
                /// <summary>
                /// These return the exact casing shown, and nothing in this class changes case, so
                /// "custom fields" and "setup" stay lowercase while Request_for_quote starts with a
                /// capital.
                /// </summary>
                private class Context_wordsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words
                {
                    public string Custom_fields => "custom fields";
                    public string Request_for_quote => "Request for quote";
                    public string Setup => "setup";
                    public static readonly Context_wordsImpl Instance = new Context_wordsImpl();
                }
                private class DialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog
                {
                    /// <summary>
                    /// Holds the two custom-field dialogs, edit and overview, each as its own
                    /// singleton.
                    /// </summary>
                    private class Custom_fieldImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field
                    {
                        private class EditDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog
                        {
                            public string Title => "Edit custom field";
                            public static readonly EditDialogImpl Instance = new EditDialogImpl();
                        }

                        private class OverviewDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog
                        {
                            public string Title => "Request for quote custom fields";

                            /// <summary>
                            /// This nested ListImpl hides Request_For_QuoteImpl.ListImpl within
                            /// OverviewDialogImpl, so the List property below returns this class
                            /// and not the main request list.
                            /// </summary>
                            private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList
                            {
                                private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns
                                {
                                    /// <summary>
                                    /// Headers for the two columns used to move a field's index
                                    /// down or up.
                                    /// </summary>
                                    public string Index_down => "Index down";
                                    public string Index_up => "Index up";
                                    public static readonly ColumnsImpl Instance = new ColumnsImpl();
                                }
                                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns Columns => ColumnsImpl.Instance;
                                public static readonly ListImpl Instance = new ListImpl();
                            }
                            /// <summary>
                            /// ListImpl resolves to the class nested just above; its interface type
                            /// would not match Request_For_QuoteImpl.ListImpl anyway.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList List => ListImpl.Instance;
                            public static readonly OverviewDialogImpl Instance = new OverviewDialogImpl();
                        }
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog EditDialog => EditDialogImpl.Instance;
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog OverviewDialog => OverviewDialogImpl.Instance;
                        public static readonly Custom_fieldImpl Instance = new Custom_fieldImpl();
                    }
                    private class MailingListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList
                    {
                        private class InfoBoxImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox
                        {
                            /// <summary>
                            /// The text names a semicolon, written between typographic quotes, as
                            /// the separator, and its example joins two addresses with a plain
                            /// semicolon and no spaces.
                            /// </summary>
                            public string SeperatorExplained => "Add more emails by using “;” as a separator. Example: one@test.dk;two@test.dk.";
                            public static readonly InfoBoxImpl Instance = new InfoBoxImpl();
                        }
                        /// <summary>
                        /// "email(s)" lets the same text cover one recipient or several.
                        /// </summary>
                        public string RecipientListText => "Send RFQ details to the following email(s)";
                        public string Title => "Request for quote mail list";
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox InfoBox => InfoBoxImpl.Instance;
                        public static readonly MailingListImpl Instance = new MailingListImpl();
                    }
                    private class SetupImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup
                    {
                        /// <summary>
                        /// Title prompt and radio options for the title of the request-for-quote
                        /// feature.
                        /// </summary>
                        private class TextForButtonAndTitleImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle
                        {
                            /// <summary>
                            /// Four choices; Custom_text is the only one that is not itself a
                            /// ready-made title.
                            /// </summary>
                            private class RadioButtonImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton
                            {
                                public string Contact_me => "Contact me";
                                public string Custom_text => "Custom text";
                                public string Request_for_quote => "Request for quote";
                                public string Request_more_info => "Request more info";
                                public static readonly RadioButtonImpl Instance = new RadioButtonImpl();
                            }
                            public string Title => "Select the title for the 'Request for Quote' functionality of the Configurator";
                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton RadioButton => RadioButtonImpl.Instance;

                            public static readonly TextForButtonAndTitleImpl Instance = new TextForButtonAndTitleImpl();
                        }
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle TextForButtonAndTitle => TextForButtonAndTitleImpl.Instance;
                        public static readonly SetupImpl Instance = new SetupImpl();
                    }
                    /// <summary>
                    /// Each dialog property hands back the singleton of the matching nested class
                    /// declared above.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field Custom_field => Custom_fieldImpl.Instance;
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList MailingList => MailingListImpl.Instance;
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup Setup => SetupImpl.Instance;
                    public static readonly DialogImpl Instance = new DialogImpl();
                }
                /// <summary>
                /// Two nested classes here are both named ColumnsImpl. Inside ChildListImpl the
                /// name binds to its own inner class, and elsewhere in ListImpl it binds to the
                /// class declared after ChildListImpl.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList
                {
                    private class ChildListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList
                    {
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns
                        {
                            public string Unique_name => "Unique name";
                            public static readonly ColumnsImpl Instance = new ColumnsImpl();
                        }
                        /// <summary>
                        /// Same text as Buttons.RFQ_CustomFields, but a separate literal, so each
                        /// can change on its own.
                        /// </summary>
                        public string Title => "Custom fields";

                        /// <summary>
                        /// Binds to ChildListImpl.ColumnsImpl, the class holding Unique_name.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns Columns => ColumnsImpl.Instance;

                        public static readonly ChildListImpl Instance = new ChildListImpl();
                    }
                    private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns
                    {
                        public string InventorParameters => "Inventor parameters";
                        /// <summary>
                        /// The file extension is part of the header text itself.
                        /// </summary>
                        public string SummaryAsJson => "Summary as .json";
                        public static readonly ColumnsImpl Instance = new ColumnsImpl();
                    }
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList ChildList => ChildListImpl.Instance;
                    /// <summary>
                    /// Binds to ListImpl.ColumnsImpl with the Inventor and JSON headers, not the
                    /// child list's columns.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns Columns => ColumnsImpl.Instance;
                    public static readonly ListImpl Instance = new ListImpl();
                }
            }
            /// <summary>
            /// Titles for the sections of the admin settings page. This class is separate from
            /// SideMenuImpl.SettingsImpl, which implements a different interface.
            /// </summary>
            private class SettingsImpl : ILanguageTexts.IAdmin.ISettings
            {
                private class AppearanceImpl : ILanguageTexts.IAdmin.ISettings.IAppearance
                {
                    private class TopbarImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar
                    {
                        public string Title => "Top bar layout";
                        public static readonly TopbarImpl Instance = new TopbarImpl();
                    }
                    private class Viewer_Environment_MapsImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps
                    {
                        public string Title => "Viewer Environment Maps";
                        public static readonly Viewer_Environment_MapsImpl Instance = new Viewer_Environment_MapsImpl();
                    }
                    /// <summary>
                    /// Each read returns the static Instance of the nested section class.
                    /// </summary>
                    public ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar Topbar => TopbarImpl.Instance;
                    public ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps Viewer_Environment_Maps => Viewer_Environment_MapsImpl.Instance;
                    public static readonly AppearanceImpl Instance = new AppearanceImpl();
                }
                public ILanguageTexts.IAdmin.ISettings.IAppearance Appearance => AppearanceImpl.Instance;
                public static readonly SettingsImpl Instance = new SettingsImpl();
            }

            /// <summary>
            /// Side menu entries: most are flat strings, and the Settings and Statistics entries
            /// are branches that carry their own Title plus sub-entries.
            /// </summary>
            private class SideMenuImpl : ILanguageTexts.IAdmin.ISideMenu
            {
                /// <summary>
                /// Within SideMenuImpl this name hides AdminImpl.SettingsImpl, and the Settings
                /// property below relies on that to return the side-menu variant.
                /// </summary>
                private class SettingsImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings
                {
                    private class AppearanceImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance
                    {
                        public string Title => "Appearance";
                        public static readonly AppearanceImpl Instance = new AppearanceImpl();
                    }
                    public string Title => "Settings";
                    public ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance Appearance => AppearanceImpl.Instance;
                    public static readonly SettingsImpl Instance = new SettingsImpl();
                }
                /// <summary>
                /// Statistics submenu with four entries, each a class with only a Title.
                /// </summary>
                private class StatisticsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics
                {
                    private class ModelViewsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews
                    {
                        public string Title => "Model views";
                        public static readonly ModelViewsImpl Instance = new ModelViewsImpl();
                    }
                    private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel
                    {
                        /// <summary>
                        /// Spelled as one word, unlike the "Model views" entry above; each literal
                        /// stands alone.
                        /// </summary>
                        public string Title => "Modelviews by model";
                        public static readonly ModelViewsByModelImpl Instance = new ModelViewsByModelImpl();
                    }
                    private class ModelViewsByUserImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser
                    {
                        public string Title => "Modelviews by user";
                        public static readonly ModelViewsByUserImpl Instance = new ModelViewsByUserImpl();
                    }
                    private class UsageImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage
                    {
                        public string Title => "Usage";
                        public static readonly UsageImpl Instance = new UsageImpl();
                    }
                    public string Title => "Statistics";
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser ModelViewsByUser => ModelViewsByUserImpl.Instance;
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage Usage => UsageImpl.Instance;
                    public static readonly StatisticsImpl Instance = new StatisticsImpl();
                }
                public string API_App_Registrations => "API app registrations";
                public string Bom => "Bill of Materials";
                public string Embedding => "Embedding";
                public string ErrorLogs => "Error logs";
                public string Filetypes => "File types";
                public string Model_Access_Policies => "Model Access Policies";
                public string Model_Filter_Tags => "Model filter tags";
                public string Models => "Models";
                /// <summary>
                /// Differs from the Buttons RFQ_Setup text "RFQ setup"; the two members share a
                /// name but come from separate interfaces.
                /// </summary>
                public string RFQ_Setup => "Request for Quotes ";
                public string Sites => "Sites";
                public string User_Groups => "User groups";
                public string Users => "Users";
                /// <summary>
                /// Returns the nested SettingsImpl above as ISideMenu.ISettings;
                /// AdminImpl.SettingsImpl implements ISettings of IAdmin and would not fit this
                /// property type.
                /// </summary>
                public ILanguageTexts.IAdmin.ISideMenu.ISettings Settings => SettingsImpl.Instance;
                public ILanguageTexts.IAdmin.ISideMenu.IStatistics Statistics => StatisticsImpl.Instance;
                public static readonly SideMenuImpl Instance = new SideMenuImpl();
            }
            private partial class SitesImpl : ILanguageTexts.IAdmin.ISites
            {
                private partial class DialogImpl : ILanguageTexts.IAdmin.ISites.IDialog
                {
                    /// <summary>
                    /// A fixed explanation of when the default site applies, namely when the URL
                    /// gives no site.
                    /// </summary>
                    public string DefaultSiteInfo => "This is the default site that is used when no site is given in the URL.";
                    /// <summary>
                    /// Separate titles for adding and editing, so the dialog picks one by mode
                    /// rather than building the text.
                    /// </summary>
                    public string Title_Add => "Add site";
                    public string Title_Edit => "Edit site";
                    /// <summary>
                    /// Each sub-branch property returns that class's static Instance, so the dialog
                    /// object only routes to them.
                    /// </summary>
                    public ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess AnonymousAccess => AnonymousAccessImpl.Instance;
                    public ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions AutodeskViewerOptions => AutodeskViewerOptionsImpl.Instance;
                    public ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions LayoutOptions => LayoutOptionsImpl.Instance;
                    public ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter ModelsFilter => ModelsFilterImpl.Instance;
                    public ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar Snackbar => SnackbarImpl.Instance;
                }
                /// <summary>
                /// Same text as the side menu's Sites entry, kept as a separate literal.
                /// </summary>
                public string Title => "Sites";

                /// <summary>
                /// DialogImpl here resolves to the class nested in SitesImpl, not to the ones under
                /// VersionsImpl or Request_For_QuoteImpl.
                /// </summary>
                public ILanguageTexts.IAdmin.ISites.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.ISites.IList List => ListImpl.Instance;
                public static readonly SitesImpl Instance = new SitesImpl();
            }
        }
    }
}
