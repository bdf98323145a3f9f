/*
 * Supplies the Danish admin-area texts of the configurator as a tree of objects that mirrors the
 * nested interfaces of ILanguageTexts. Each node is a private nested class implementing one
 * interface. Its string properties return fixed literals, and its navigation properties return the
 * static Instance of a child class, so a caller walks a path such as Admin, Request_For_Quote,
 * Dialog, Setup, TextForButtonAndTitle, RadioButton, Contact_me. None of these classes holds
 * state, and each is created once through its static readonly Instance field, so repeated reads
 * return the same object. Class names such as ListImpl, ColumnsImpl, SettingsImpl and WarningsImpl
 * repeat across branches, and C# binds each reference to the declaration nested nearest to it.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_daDK : ILanguageTexts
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
                            private partial class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
                            {
                                private partial class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings
                                {
                                    /// <summary>
                                    /// Singleton for the viewer warning texts. This WarningsImpl is
                                    /// nested inside ViewerImpl and implements IViewer.IWarnings,
                                    /// so it is a different type from the WarningsImpl declared
                                    /// directly in ExpansionPanelsImpl. Inside ViewerImpl the name
                                    /// binds to this class.
                                    /// </summary>
                                    public static readonly WarningsImpl Instance = new();
                                }
                            }
                            /// <summary>
                            /// Warning texts for the expansion panels themselves
                            /// (IExpansionPanels.IWarnings). A reference to WarningsImpl from
                            /// ExpansionPanelsImpl outside ViewerImpl gets this class, because the
                            /// viewer's class of the same name is only visible inside ViewerImpl.
                            /// </summary>
                            private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings
                            {
                                /// <summary>
                                /// The \" escapes put literal double quotes around the option name
                                /// in the displayed text. The next message quotes with single
                                /// quotes instead; each is one fixed literal returned unchanged on
                                /// every read.
                                /// </summary>
                                public string CustomLogicEngineIfNoEngine => "Du skal bruge \"Custom logic engine\", når Inventor Engine er \"Ingen\", ellers kan modellen ikke bruges.";
                                /// <summary>
                                /// Together with the message above, this text states which option
                                /// must be chosen when the Inventor Engine setting reads "Ingen".
                                /// Here the stated result is that the model will not be visible.
                                /// </summary>
                                public string MELDERIAViewerIfNoEngine => "Du skal bruge 'MELDERIA Viewer', når Inventor Engine er 'Ingen', ellers vil modellen ikke være synlig.";

                                /// <summary>
                                /// Built the first time the class is used; the object has no
                                /// fields, so this single instance serves every reader.
                                /// </summary>
                                public static readonly WarningsImpl Instance = new();
                            }
                        }
                        /// <summary>
                        /// Label texts for the version dialog, reached through a static Instance
                        /// like every other group.
                        /// </summary>
                        private class LabelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels
                        {
                            /// <summary>
                            /// Returned in English, matching how the warnings above name the same
                            /// engine.
                            /// </summary>
                            public string InventorEngine => "Inventor Engine";
                            /// <summary>
                            /// The quoted state 'I drift' is the same wording as the Operating
                            /// column header in the versions list. If one text is changed without
                            /// the other, the label and the column no longer match.
                            /// </summary>
                            public string Set_operating_when_ready => "Angiv som 'I drift', når overførslen er udført.";
                            public static readonly LabelsImpl Instance = new();
                        }
                        /// <summary>
                        /// Display names for the two logic engine choices. Custom is the choice the
                        /// CustomLogicEngineIfNoEngine warning refers to, although that warning
                        /// quotes the English name "Custom logic engine".
                        /// </summary>
                        private class LogicEngineOptionsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions
                        {
                            public string Custom => "Tilpasset logic engine";
                            public string Default => "Standard logic engine";

                            /// <summary>
                            /// Single shared instance; the two option names never change at run
                            /// time.
                            /// </summary>
                            public static readonly LogicEngineOptionsImpl Instance = new();
                        }
                    }
                    /// <summary>
                    /// Info box whose message says the model has no versions yet and tells the user
                    /// to click 'Tilføj' to add the first one.
                    /// </summary>
                    private class InfoBoxImpl : ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox
                    {
                        /// <summary>
                        /// The quoted 'Tilføj' names the add button by its Danish caption, so the
                        /// two texts should stay in step.
                        /// </summary>
                        public string No_versions_on_this_model => "Der er i øjeblikket ingen versioner til denne model. Klik på 'Tilføj' for at tilføje den første version.";
                        /// <summary>
                        /// Same lazy singleton pattern as the other leaf classes.
                        /// </summary>
                        public static readonly InfoBoxImpl Instance = new();
                    }
                    /// <summary>
                    /// Texts for the versions list, split into column headers and tooltips. Each
                    /// part is exposed through its own singleton.
                    /// </summary>
                    private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList
                    {
                        /// <summary>
                        /// Binds to the ColumnsImpl nested directly below, not to any other
                        /// ColumnsImpl in this file, because name lookup starts inside ListImpl.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns Columns => ColumnsImpl.Instance;
                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip Tooltip => TooltipImpl.Instance;

                        /// <summary>
                        /// The parent versions group reaches this list only through this field.
                        /// </summary>
                        public static readonly ListImpl Instance = new();
                        /// <summary>
                        /// Column headers of the versions list, one property per column.
                        /// </summary>
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns
                        {
                            public string Configurations => "Konfigurationer";
                            public string Errors => "Fejl";
                            /// <summary>
                            /// Same 'I drift' wording as the label quoted in the version dialog.
                            /// </summary>
                            public string Operating => "I drift";
                            public string Preview => "Eksempel";
                            /// <summary>
                            /// The word is spelled the same in Danish, so the literal matches the
                            /// property name.
                            /// </summary>
                            public string Version => "Version";

                            public static readonly ColumnsImpl Instance = new();
                        }
                        private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip
                        {
                            /// <summary>
                            /// The tooltip tells the user to click the image to test this version.
                            /// </summary>
                            public string ClickToPreview => "Klik på billedet for at teste denne version";

                            public static readonly TooltipImpl Instance = new();
                        }
                    }
                }
            }
            /// <summary>
            /// Texts for the Request for Quote admin area: a title plus four groups (buttons,
            /// context words, dialogs, list), each reached through a singleton.
            /// </summary>
            private class Request_For_QuoteImpl : ILanguageTexts.IAdmin.IRequest_For_Quote
            {
                /// <summary>
                /// Same literal as Context_words.Request_for_quote and as the Request_for_quote
                /// radio option, so all three read identically.
                /// </summary>
                public string Title => "Anmodning om tilbud";
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons Buttons => ButtonsImpl.Instance;
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words Context_words => Context_wordsImpl.Instance;
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IList List => ListImpl.Instance;

                public static readonly Request_For_QuoteImpl Instance = new();
                /// <summary>
                /// Captions of the two buttons in the Request for Quote area.
                /// </summary>
                private class ButtonsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons
                {
                    public string RFQ_CustomFields => "Tilpassede felter";
                    /// <summary>
                    /// Identical to SideMenu.RFQ_Setup, so the button and the menu entry show the
                    /// same caption.
                    /// </summary>
                    public string RFQ_Setup => "RFQ-opsætning";


                    public static readonly ButtonsImpl Instance = new();
                }
                /// <summary>
                /// Single words and phrases. All are lower case except Request_for_quote, which
                /// starts with a capital letter.
                /// </summary>
                private class Context_wordsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words
                {
                    public string Custom_fields => "tilpassede felter";
                    public string Request_for_quote => "Anmodning om tilbud";
                    public string Setup => "opsætning";
                    public static readonly Context_wordsImpl Instance = new();
                }
                /// <summary>
                /// Groups three dialogs (custom field, mailing list, setup), each returned as the
                /// singleton of its nested class.
                /// </summary>
                private class DialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog
                {
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field Custom_field => Custom_fieldImpl.Instance;
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList MailingList => MailingListImpl.Instance;
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup Setup => SetupImpl.Instance;
                    public static readonly DialogImpl Instance = new();
                    /// <summary>
                    /// Custom field texts, split into an edit dialog and an overview dialog.
                    /// </summary>
                    private class Custom_fieldImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field
                    {
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog EditDialog => EditDialogImpl.Instance;
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog OverviewDialog => OverviewDialogImpl.Instance;

                        public static readonly Custom_fieldImpl Instance = new();
                        private class EditDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog
                        {
                            /// <summary>
                            /// Title of the dialog for editing one custom field.
                            /// </summary>
                            public string Title => "Rediger tilpasset felt";
                            public static readonly EditDialogImpl Instance = new();
                        }
                        /// <summary>
                        /// Overview dialog of all custom fields. Its List property returns the
                        /// ListImpl nested inside it, not Request_For_QuoteImpl.ListImpl, because
                        /// the inner declaration hides the outer name.
                        /// </summary>
                        private class OverviewDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog
                        {
                            public string Title => "Anmodning om tilbud tilpassede felter";
                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList List => ListImpl.Instance;
                            public static readonly OverviewDialogImpl Instance = new();
                            private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList
                            {
                                /// <summary>
                                /// Binds to the ColumnsImpl nested in this ListImpl, which holds
                                /// only the two index texts.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns Columns => ColumnsImpl.Instance;
                                public static readonly ListImpl Instance = new();
                                private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns
                                {
                                    /// <summary>
                                    /// Index_down and Index_up form a pair of texts for moving a
                                    /// field down or up in the index order.
                                    /// </summary>
                                    public string Index_down => "Indeksér ned";
                                    public string Index_up => "Indeksér op";

                                    public static readonly ColumnsImpl Instance = new();
                                }
                            }
                        }
                    }
                    /// <summary>
                    /// Mailing list dialog: a recipient prompt, a title and an info box.
                    /// </summary>
                    private class MailingListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList
                    {
                        /// <summary>
                        /// The prompt allows more than one address, which is what the info box
                        /// below explains.
                        /// </summary>
                        public string RecipientListText => "Send RFQ-oplysninger til følgende e-mail(s)";
                        public string Title => "Mail liste med modtagere af notifikationer om prisliste til tilbud";
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox InfoBox => InfoBoxImpl.Instance;
                        public static readonly MailingListImpl Instance = new();
                        /// <summary>
                        /// Info box that explains how to enter several addresses.
                        /// </summary>
                        private class InfoBoxImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox
                        {
                            /// <summary>
                            /// The text tells users to separate several addresses with ";" and ends
                            /// with a two-address example. The \" escapes keep the separator in
                            /// literal double quotes.
                            /// </summary>
                            public string SeperatorExplained => "Tilføj flere mails ved at bruge \";\" som separator. Eksempel: one@test.dk;two@test.dk.";

                            public static readonly InfoBoxImpl Instance = new();
                        }
                    }
                    /// <summary>
                    /// Setup dialog, whose only member leads to the button and title texts.
                    /// </summary>
                    private class SetupImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup
                    {
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle TextForButtonAndTitle => TextForButtonAndTitleImpl.Instance;
                        public static readonly SetupImpl Instance = new();
                        private class TextForButtonAndTitleImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle
                        {
                            /// <summary>
                            /// The sentence keeps the feature name 'Request for Quote' in English
                            /// inside the Danish text.
                            /// </summary>
                            public string Title => "Vælg titlen for funktionen 'Request for Quote' i Konfiguratoren";
                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton RadioButton => RadioButtonImpl.Instance;
                            public static readonly TextForButtonAndTitleImpl Instance = new();
                            /// <summary>
                            /// Four radio choices. Request_for_quote returns the same literal as
                            /// Request_For_QuoteImpl.Title.
                            /// </summary>
                            private class RadioButtonImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton
                            {
                                public string Contact_me => "Kontakt mig";
                                public string Custom_text => "Brugerdefineret tekst";
                                public string Request_for_quote => "Anmodning om tilbud";
                                public string Request_more_info => "Anmod om mere info";

                                public static readonly RadioButtonImpl Instance = new();
                            }
                        }
                    }
                }
                /// <summary>
                /// List texts: a child list of custom fields and the main list's column headers.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList
                {
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList ChildList => ChildListImpl.Instance;
                    /// <summary>
                    /// ColumnsImpl here binds to ListImpl's own nested class (InventorParameters,
                    /// SummaryAsJson). The ColumnsImpl inside ChildListImpl is one level deeper and
                    /// is not visible from here.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns Columns => ColumnsImpl.Instance;
                    public static readonly ListImpl Instance = new();
                    private class ChildListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList
                    {
                        /// <summary>
                        /// Same text as ButtonsImpl.RFQ_CustomFields.
                        /// </summary>
                        public string Title => "Tilpassede felter";
                        /// <summary>
                        /// Binds to the ColumnsImpl nested in ChildListImpl, which hides the
                        /// ColumnsImpl of the enclosing ListImpl.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns Columns => ColumnsImpl.Instance;
                        public static readonly ChildListImpl Instance = new();
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns
                        {
                            public string Unique_name => "Unikt navn";
                            public static readonly ColumnsImpl Instance = new();
                        }
                    }
                    private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns
                    {
                        public string InventorParameters => "Inventor parametre";
                        /// <summary>
                        /// The literal ".json" keeps the file extension as written.
                        /// </summary>
                        public string SummaryAsJson => "Resumé som .json";
                        public static readonly ColumnsImpl Instance = new();
                    }
                }
            }
            /// <summary>
            /// Admin settings texts. The only branch is Appearance, which leads to the Topbar and
            /// Viewer_Environment_Maps titles.
            /// </summary>
            private class SettingsImpl : ILanguageTexts.IAdmin.ISettings
            {
                public ILanguageTexts.IAdmin.ISettings.IAppearance Appearance => AppearanceImpl.Instance;
                public static readonly SettingsImpl Instance = new();
                /// <summary>
                /// Two sub-groups; each holds only a Title.
                /// </summary>
                private class AppearanceImpl : ILanguageTexts.IAdmin.ISettings.IAppearance
                {
                    public ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar Topbar => TopbarImpl.Instance;
                    public ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps Viewer_Environment_Maps => Viewer_Environment_MapsImpl.Instance;

                    public static readonly AppearanceImpl Instance = new();
                    private class TopbarImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar
                    {
                        public string Title => "Topbjælkelayout";
                        public static readonly TopbarImpl Instance = new();
                    }

                    private class Viewer_Environment_MapsImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps
                    {
                        public string Title => "Viewer Miljø kort";
                        public static readonly Viewer_Environment_MapsImpl Instance = new();
                    }
                }
            }
            /// <summary>
            /// Side menu captions: twelve plain strings plus two sub-menus, Settings and
            /// Statistics, that carry their own titles.
            /// </summary>
            private class SideMenuImpl : ILanguageTexts.IAdmin.ISideMenu
            {
                public string API_App_Registrations => "API-appregistreringer";
                public string Bom => "Styklister";
                public string Embedding => "Indlejring";
                public string ErrorLogs => "Fejl logs";
                public string Filetypes => "Filtyper";
                public string Model_Access_Policies => "Modeladgangspolitikker";
                public string Model_Filter_Tags => "Model filter tags";
                public string Models => "Modeller";
                /// <summary>
                /// Same caption as ButtonsImpl.RFQ_Setup in the Request for Quote area.
                /// </summary>
                public string RFQ_Setup => "RFQ-opsætning";
                /// <summary>
                /// Same "Sider" text as SitesImpl.Title.
                /// </summary>
                public string Sites => "Sider";
                public string User_Groups => "Brugergrupper";
                public string Users => "Brugere";
                /// <summary>
                /// Binds to the SettingsImpl nested in SideMenuImpl (ISideMenu.ISettings), not to
                /// AdminImpl.SettingsImpl (IAdmin.ISettings), because the inner declaration hides
                /// the outer one.
                /// </summary>
                public ILanguageTexts.IAdmin.ISideMenu.ISettings Settings => SettingsImpl.Instance;
                public ILanguageTexts.IAdmin.ISideMenu.IStatistics Statistics => StatisticsImpl.Instance;
                public static readonly SideMenuImpl Instance = new();
                private class SettingsImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings
                {
                    public string Title => "Indstillinger";
                    public ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance Appearance => AppearanceImpl.Instance;
                    public static readonly SettingsImpl Instance = new();
                    /// <summary>
                    /// Likewise distinct from the AppearanceImpl inside AdminImpl.SettingsImpl.
                    /// This one implements the side menu interface and carries only a title.
                    /// </summary>
                    private class AppearanceImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance
                    {
                        public string Title => "Udseende";
                        public static readonly AppearanceImpl Instance = new();
                    }
                }
                /// <summary>
                /// Statistics menu: a title plus four entries, each a class with only a Title.
                /// </summary>
                private class StatisticsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics
                {
                    public string Title => "Statistik";
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser ModelViewsByUser => ModelViewsByUserImpl.Instance;
                    /// <summary>
                    /// Each of these four properties returns its own leaf singleton; adding an
                    /// entry means adding a nested class with an Instance field and a property
                    /// here.
                    /// </summary>
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage Usage => UsageImpl.Instance;

                    public static readonly StatisticsImpl Instance = new();
                    private class ModelViewsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews
                    {
                        public string Title => "Modelvisninger";

                        public static readonly ModelViewsImpl Instance = new();
                    }
                    private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel
                    {
                        public string Title => "Modelvisninger efter model";

                        public static readonly ModelViewsByModelImpl Instance = new();
                    }
                    private class ModelViewsByUserImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser
                    {
                        public string Title => "Modelvisninger efter bruger";

                        public static readonly ModelViewsByUserImpl Instance = new();
                    }
                    private class UsageImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage
                    {
                        public string Title => "Forbrug";

                        public static readonly UsageImpl Instance = new();
                    }
                }
            }
            private partial class SitesImpl : ILanguageTexts.IAdmin.ISites
            {
                /// <summary>
                /// Shares the "Sider" text with SideMenu.Sites.
                /// </summary>
                public string Title => "Sider";
                /// <summary>
                /// Each read returns the static Instance of the named class. DialogImpl and
                /// ListImpl bind to the declarations nearest to SitesImpl, following the same
                /// lookup rule as the other branches.
                /// </summary>
                public ILanguageTexts.IAdmin.ISites.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.ISites.IList List => ListImpl.Instance;

                /// <summary>
                /// Singleton through which AdminImpl's branches reach the Sites texts.
                /// </summary>
                public static readonly SitesImpl Instance = new();
            }
        }
    }
}
