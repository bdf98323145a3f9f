/*
 * French (fr-FR) user-interface texts for the administration area: a tree of private nested
 * classes that mirrors the nested ILanguageTexts interfaces, one class per interface. Each class
 * exposes a shared static Instance, and each branch property returns the Instance of a child
 * class, so a caller walks from the admin root down to a leaf string, for example
 * Request_For_QuoteImpl.Instance.Dialog.MailingList.InfoBox.SeperatorExplained. Leaf properties
 * are expression-bodied and return fixed literals, so no state changes after type initialization
 * and any call order is valid. Each region header records the English wording that a French string
 * renders.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_frFR : ILanguageTexts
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
                                private partial class ViewerTypesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes
                                {
                                    /// <summary>
                                    /// The one shared object for this interface. The runtime runs a
                                    /// static initializer once per type, so every reader gets the
                                    /// same reference without locking.
                                    /// </summary>
                                    public static readonly ViewerTypesImpl Instance = new ViewerTypesImpl();
                                }
                                /// <summary>
                                /// Separate from the WarningsImpl declared at the expansion-panel
                                /// level. Each is nested in a different class, so each parent's
                                /// references bind to its own class and the two cannot collide.
                                /// </summary>
                                private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings
                                {
                                    #region [Header('The model orientation may be incorrect when using Inventor Engine 2023. (2024 is recommended)')]
                                    /// <summary>
                                    /// The header text is compiler-ignored region metadata, so
                                    /// editing it changes nothing at runtime; only the returned
                                    /// literal reaches the user. The literal uses typographic
                                    /// apostrophes (’) to match the other French strings.
                                    /// </summary>
                                    public string Exactly2023 => "L’orientation du modèle peut être incorrecte lors de l’utilisation d’Inventor Engine 2023. (La version 2024 est recommandée)";
                                    #endregion
                                    #region [Header('When using an Inventor model with Configurator Viewer, version 2023 or later of Inventor Engine is required. (2024 is recommended)')]
                                    /// <summary>
                                    /// Keep this wording in step with Exactly2023 above: both
                                    /// recommend the same release, so changing one recommendation
                                    /// without the other would give the user conflicting advice.
                                    /// </summary>
                                    public string Lessthan2023 => "En cas d’utilisation d’un modèle Inventor avec Configurator Viewer, la version 2023 ou plus récente d’Inventor Engine est requise. (La version 2024 est recommandée)";
                                    #endregion
                                    /// <summary>
                                    /// The runtime creates this on first use of WarningsImpl. The
                                    /// class has no fields or constructor logic, so creating it has
                                    /// no side effects.
                                    /// </summary>
                                    public static readonly WarningsImpl Instance = new WarningsImpl();
                                }
                            }
                            /// <summary>
                            /// Warnings for the expansion panels. Any reference to WarningsImpl at
                            /// this level resolves here, not to the viewer-level class of the same
                            /// name, because C# name lookup searches the innermost enclosing class
                            /// first.
                            /// </summary>
                            private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings
                            {
                                #region [Header('You must select "Custom logic engine" when Inventor engine is set to "None", otherwise model will not be usable.')]
                                public string CustomLogicEngineIfNoEngine => "Vous devez sélectionner «\u00A0Moteur logique personnalisé\u00A0» lorsque l’Inventor Engine est paramétré sur «\u00A0Aucun\u00A0», sinon le modèle ne sera pas utilisable.";
                                #endregion
                                #region [Header('You must select "MELDERIA Viewer" when Inventor engine is set to "None", otherwise model will not be visible.')]
                                /// <summary>
                                /// The product name is kept untranslated inside the guillemets,
                                /// with non-breaking spaces on both sides as in the custom-logic
                                /// warning above.
                                /// </summary>
                                public string MELDERIAViewerIfNoEngine => "Vous devez sélectionner «\u00A0MELDERIA Viewer\u00A0» lorsque l’Inventor Engine est paramétré sur «\u00A0Aucun\u00A0», sinon le modèle ne sera pas visible.";
                                #endregion
                                public static readonly WarningsImpl Instance = new WarningsImpl();
                            }
                        }
                        /// <summary>
                        /// Dialog field labels. The class is private, so outside code reaches it
                        /// only through the ILabels interface, and the concrete type can change
                        /// without affecting callers.
                        /// </summary>
                        private class LabelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels
                        {
                            /// <summary>
                            /// Returns the same text as the English name: the engine name is a
                            /// product term and is not translated.
                            /// </summary>
                            public string InventorEngine => "Inventor Engine";
                            #region [Header('Set "Operating", when transfer is finished.')]
                            /// <summary>
                            /// The quoted state name should match ColumnsImpl.Operating in the
                            /// versions list ("En fonctionnement") so the user recognises the same
                            /// state in both places.
                            /// </summary>
                            public string Set_operating_when_ready => "Passer «\u00A0En fonctionnement\u00A0» quand le transfert est terminé.";
                            #endregion
                            public static readonly LabelsImpl Instance = new LabelsImpl();
                        }
                        /// <summary>
                        /// Labels for the choice between the default and custom logic engines.
                        /// </summary>
                        private class LogicEngineOptionsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions
                        {
                            /// <summary>
                            /// This literal also appears verbatim inside
                            /// WarningsImpl.CustomLogicEngineIfNoEngine. If it is renamed, update
                            /// that warning too, or it will point at an option label that no longer
                            /// exists.
                            /// </summary>
                            public string Custom => "Moteur logique personnalisé";
                            public string Default => "Moteur logique par défaut";
                            public static readonly LogicEngineOptionsImpl Instance = new LogicEngineOptionsImpl();
                        }
                    }
                    /// <summary>
                    /// Info box shown for a model's version list; it holds only the empty-list
                    /// message.
                    /// </summary>
                    private class InfoBoxImpl : ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox
                    {
                        #region [Header('There are currently no versions on this model. Click on "Add" to add see first version.')]
                        /// <summary>
                        /// "Ajouter" in guillemets names the add button; the quote marks use the
                        /// same non-breaking spacing as the other quoted labels.
                        /// </summary>
                        public string No_versions_on_this_model => "Il n’y a actuellement aucune version pour ce modèle. Cliquez sur «\u00A0Ajouter\u00A0» pour ajouter la première version.";
                        #endregion
                        public static readonly InfoBoxImpl Instance = new InfoBoxImpl();
                    }
                    /// <summary>
                    /// Branch node for the version list. Its two properties return the Instance of
                    /// the nested ColumnsImpl and TooltipImpl, not of the same-named classes
                    /// elsewhere in the tree.
                    /// </summary>
                    private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList
                    {
                        /// <summary>
                        /// Each read returns the same singleton, so a caller may cache the
                        /// reference or call the property repeatedly with the same result.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns Columns => ColumnsImpl.Instance;
                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip Tooltip => TooltipImpl.Instance;
                        public static readonly ListImpl Instance = new ListImpl();
                        /// <summary>
                        /// Column headers for the versions table, one property per column.
                        /// </summary>
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns
                        {
                            public string Configurations => "Configurations";
                            public string Errors => "Erreurs";
                            public string Operating => "En fonctionnement";
                            public string Preview => "Aperçu";
                            public string Version => "Version";
                            public static readonly ColumnsImpl Instance = new ColumnsImpl();
                        }
                        /// <summary>
                        /// Tooltip text for the version list's preview image.
                        /// </summary>
                        private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip
                        {
                            /// <summary>
                            /// Unlike most sentence-length strings here, this one has no final full
                            /// stop; keep that in mind if it is compared with or joined to other
                            /// texts.
                            /// </summary>
                            public string ClickToPreview => "Cliquez sur l’image d’aperçu pour tester cette version";
                            public static readonly TooltipImpl Instance = new TooltipImpl();
                        }
                    }
                }
            }
            /// <summary>
            /// Root of the request-for-quote texts. It holds its title plus four branch properties,
            /// each returning the singleton of a nested class defined below.
            /// </summary>
            private class Request_For_QuoteImpl : ILanguageTexts.IAdmin.IRequest_For_Quote
            {
                #region [Header('Request for quotes')]
                /// <summary>
                /// Plural title for the request-for-quote section; the singular form is in
                /// Context_wordsImpl and RadioButtonImpl.
                /// </summary>
                public string Title => "Demandes de devis";
                #endregion
                /// <summary>
                /// These four branch properties resolve to the classes nested in
                /// Request_For_QuoteImpl. DialogImpl and ListImpl here are not the version dialog
                /// or version list classes, which are nested in VersionsImpl and out of scope here.
                /// </summary>
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons Buttons => ButtonsImpl.Instance;
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words Context_words => Context_wordsImpl.Instance;
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IList List => ListImpl.Instance;
                public static readonly Request_For_QuoteImpl Instance = new Request_For_QuoteImpl();
                /// <summary>
                /// Labels for the section's action buttons.
                /// </summary>
                private class ButtonsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons
                {
                    #region [Header('Custom fields')]
                    public string RFQ_CustomFields => "Champs personnalisés";
                    #endregion
                    #region [Header('Request for quote setup')]
                    public string RFQ_Setup => "Configuration de demande de devis";
                    #endregion
                    public static readonly ButtonsImpl Instance = new ButtonsImpl();
                }
                /// <summary>
                /// Word fragments for composing text with other strings. Their case differs on
                /// purpose: "champs personnalisés" and "configuration" are lowercase so they can
                /// sit mid-sentence, while "Demande de devis" starts with a capital.
                /// </summary>
                private class Context_wordsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words
                {
                    #region [Header('custom fields')]
                    /// <summary>
                    /// Lowercase counterpart of ButtonsImpl.RFQ_CustomFields, which starts with a
                    /// capital.
                    /// </summary>
                    public string Custom_fields => "champs personnalisés";
                    #endregion
                    #region [Header('Request for quote')]
                    public string Request_for_quote => "Demande de devis";
                    #endregion
                    /// <summary>
                    /// This member has no region header, unlike the other entries in this class.
                    /// </summary>
                    public string Setup => "configuration";
                    public static readonly Context_wordsImpl Instance = new Context_wordsImpl();
                }
                /// <summary>
                /// Branch node grouping the three request-for-quote dialogs: custom field, mailing
                /// list and setup.
                /// </summary>
                private class DialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog
                {
                    /// <summary>
                    /// Returns the Custom_fieldImpl nested directly below, which branches into an
                    /// edit dialog and an overview dialog.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field Custom_field => Custom_fieldImpl.Instance;
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList MailingList => MailingListImpl.Instance;
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup Setup => SetupImpl.Instance;
                    public static readonly DialogImpl Instance = new DialogImpl();
                    /// <summary>
                    /// Holds no strings of its own; it exposes only its two dialog children.
                    /// </summary>
                    private class Custom_fieldImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field
                    {
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog EditDialog => EditDialogImpl.Instance;
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog OverviewDialog => OverviewDialogImpl.Instance;
                        public static readonly Custom_fieldImpl Instance = new Custom_fieldImpl();
                        /// <summary>
                        /// Title of the dialog that edits a single custom field.
                        /// </summary>
                        private class EditDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog
                        {
                            #region [Header('Edit custom field')]
                            public string Title => "Modifier un champ personnalisé";
                            #endregion
                            public static readonly EditDialogImpl Instance = new EditDialogImpl();
                        }
                        /// <summary>
                        /// Overview dialog listing all custom fields. It has a title and a list
                        /// branch whose ListImpl is nested here, separate from the section-level
                        /// ListImpl further down.
                        /// </summary>
                        private class OverviewDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog
                        {
                            #region [Header('Request for quote custom fields')]
                            public string Title => "Champs personnalisés demande de devis";
                            #endregion
                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList List => ListImpl.Instance;
                            public static readonly OverviewDialogImpl Instance = new OverviewDialogImpl();
                            /// <summary>
                            /// The list inside the custom-field overview; its only content is the
                            /// column-text branch.
                            /// </summary>
                            private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList
                            {
                                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns Columns => ColumnsImpl.Instance;
                                public static readonly ListImpl Instance = new ListImpl();
                                /// <summary>
                                /// Column texts for reordering rows; Index_down and Index_up return
                                /// the French verbs for moving an entry down or up.
                                /// </summary>
                                private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns
                                {
                                    /// <summary>
                                    /// Each call returns the same literal, so repeated reads do not
                                    /// allocate new strings.
                                    /// </summary>
                                    public string Index_down => "Descendre";
                                    public string Index_up => "Monter";
                                    public static readonly ColumnsImpl Instance = new ColumnsImpl();
                                }
                            }
                        }
                    }
                    /// <summary>
                    /// Mailing-list dialog texts: a title, a recipient prompt and a nested info
                    /// box.
                    /// </summary>
                    private class MailingListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList
                    {
                        #region [Header('Send request for quote details to these E-mail adresses')]
                        /// <summary>
                        /// The French prompt drops the trailing "E-mail" wording of the English
                        /// header and ends without a full stop. It stays short because the
                        /// addresses follow it directly.
                        /// </summary>
                        public string RecipientListText => "Envoyer les détails de la demande de devis aux adresses suivantes";
                        #endregion
                        #region [Header('Request for quote mailing list')]
                        public string Title => "Liste de diffusion de demande de devis";
                        #endregion
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox InfoBox => InfoBoxImpl.Instance;
                        public static readonly MailingListImpl Instance = new MailingListImpl();
                        /// <summary>
                        /// Info box explaining how to enter several recipients in one field.
                        /// </summary>
                        private class InfoBoxImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox
                        {
                            #region [Header('Add a list of e-mail adresses seperated by ";". Example: one@test.com;two@test.com')]
                            public string SeperatorExplained => "Ajouter des adresses e-mail séparées par des «\u00A0;\u00A0». Exemple\u00A0: un@test.fr;deux@test.fr.";
                            #endregion
                            public static readonly InfoBoxImpl Instance = new InfoBoxImpl();
                        }
                    }
                    /// <summary>
                    /// Setup dialog branch; it only leads on to the text-selection group.
                    /// </summary>
                    private class SetupImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup
                    {
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle TextForButtonAndTitle => TextForButtonAndTitleImpl.Instance;
                        public static readonly SetupImpl Instance = new SetupImpl();
                        /// <summary>
                        /// Texts for choosing the wording the configurator shows on the
                        /// request-for-quote button and title.
                        /// </summary>
                        private class TextForButtonAndTitleImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle
                        {
                            #region [Header('Select text for the Configurator "Request for quote" feature')]
                            /// <summary>
                            /// The feature name in guillemets matches
                            /// RadioButtonImpl.Request_for_quote and
                            /// Context_wordsImpl.Request_for_quote exactly.
                            /// </summary>
                            public string Title => "Sélectionner le titre de la fonction «\u00A0Demande de devis\u00A0» du configurateur";
                            #endregion
                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton RadioButton => RadioButtonImpl.Instance;
                            public static readonly TextForButtonAndTitleImpl Instance = new TextForButtonAndTitleImpl();
                            /// <summary>
                            /// The four radio-button captions, one per wording choice. Custom_text
                            /// is the option whose caption is generic rather than a preset phrase.
                            /// </summary>
                            private class RadioButtonImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton
                            {
                                #region [Header('Contact me')]
                                public string Contact_me => "Contactez-moi";
                                #endregion
                                #region [Header('Custom text')]
                                public string Custom_text => "Texte personnalisé";
                                #endregion
                                #region [Header('Request for quote')]
                                public string Request_for_quote => "Demande de devis";
                                #endregion
                                #region [Header('Request more info')]
                                public string Request_more_info => "Demander des informations complémentaires";
                                #endregion
                                public static readonly RadioButtonImpl Instance = new RadioButtonImpl();
                            }
                        }
                    }
                }
                private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList
                {
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList ChildList => ChildListImpl.Instance;
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns Columns => ColumnsImpl.Instance;
                    public static readonly ListImpl Instance = new ListImpl();
                    /// <summary>
                    /// The child list nested under each request, with its own title and columns.
                    /// </summary>
                    private class ChildListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList
                    {
                        #region [Header('Custom fields')]
                        public string Title => "Champs personnalisés";
                        #endregion
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns Columns => ColumnsImpl.Instance;
                        public static readonly ChildListImpl Instance = new ChildListImpl();
                        /// <summary>
                        /// Columns of the child list; only the unique-name header is defined here.
                        /// </summary>
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns
                        {
                            #region [Header('Unique name')]
                            public string Unique_name => "Nom unique";
                            #endregion
                            public static readonly ColumnsImpl Instance = new ColumnsImpl();
                        }
                    }
                    /// <summary>
                    /// Column headers for the main request list.
                    /// </summary>
                    private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns
                    {
                        public string InventorParameters => "Paramètres Inventor";
                        /// <summary>
                        /// The file extension is kept in the text as ".json" so the column names
                        /// the data format directly.
                        /// </summary>
                        public string SummaryAsJson => "Résumé au format .json";
                        public static readonly ColumnsImpl Instance = new ColumnsImpl();
                    }
                }
            }
            /// <summary>
            /// Settings texts for the admin area. This SettingsImpl is a direct member of AdminImpl
            /// and is distinct from the side-menu SettingsImpl nested in SideMenuImpl.
            /// </summary>
            private class SettingsImpl : ILanguageTexts.IAdmin.ISettings
            {
                public ILanguageTexts.IAdmin.ISettings.IAppearance Appearance => AppearanceImpl.Instance;
                public static readonly SettingsImpl Instance = new SettingsImpl();
                /// <summary>
                /// Appearance settings branch. It returns the top-bar and environment-map
                /// singletons nested directly inside it.
                /// </summary>
                private class AppearanceImpl : ILanguageTexts.IAdmin.ISettings.IAppearance
                {
                    public ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar Topbar => TopbarImpl.Instance;
                    public ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps Viewer_Environment_Maps => Viewer_Environment_MapsImpl.Instance;
                    public static readonly AppearanceImpl Instance = new AppearanceImpl();
                    /// <summary>
                    /// Heading for the top-bar layout settings.
                    /// </summary>
                    private class TopbarImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar
                    {
                        #region [Header('Top bar layout')]
                        public string Title => "Disposition de la barre supérieure";
                        #endregion
                        public static readonly TopbarImpl Instance = new TopbarImpl();
                    }
                    /// <summary>
                    /// Heading for the viewer environment-map settings.
                    /// </summary>
                    private class Viewer_Environment_MapsImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps
                    {
                        #region [Header('Viewer environment maps')]
                        /// <summary>
                        /// "Viewer" stays untranslated as a product term; the elided "d’" uses the
                        /// typographic apostrophe like the rest of the file.
                        /// </summary>
                        public string Title => "Cartes d’environnement de Viewer";
                        #endregion
                        public static readonly Viewer_Environment_MapsImpl Instance = new Viewer_Environment_MapsImpl();
                    }
                }
            }
            private partial class SideMenuImpl : ILanguageTexts.IAdmin.ISideMenu
            {
                #region [Header('API App registrations')]
                /// <summary>
                /// Side-menu entries are flat string properties; only Settings and Statistics
                /// branch into nested classes.
                /// </summary>
                public string API_App_Registrations => "Enregistrements d’appli dans l’API";
                #endregion
                #region [Header('Bom')]
                /// <summary>
                /// Translates the abbreviation as a full French term rather than keeping the short
                /// English form.
                /// </summary>
                public string Bom => "Nomenclature";
                #endregion
                #region [Header('Embedding')]
                public string Embedding => "Incorporation en cours";
                #endregion
                #region [Header('Error logs')]
                public string ErrorLogs => "Journaux d’erreur";
                #endregion
                #region [Header('Filetypes')]
                public string Filetypes => "Types de fichier";
                #endregion
                #region [Header('Model access policies')]
                public string Model_Access_Policies => "Politiques d’accès au modèle";
                #endregion
                #region [Header('Model filter tags')]
                public string Model_Filter_Tags => "Étiquettes de filtrage du modèle";
                #endregion
                #region [Header('Models')]
                public string Models => "Modèles";
                #endregion
                #region[Header('Request for quote Setup')]
                public string RFQ_Setup => "Demandes de devis ";
                #endregion
                #region [Header('Sites')]
                public string Sites => "Sites";
                #endregion
                #region [Header('User groups')]
                public string User_Groups => "Groupes d’utilisateurs";
                #endregion
                #region [Header('Users')]
                public string Users => "Utilisateurs";
                #endregion
                public ILanguageTexts.IAdmin.ISideMenu.ISettings Settings => SettingsImpl.Instance;
                public ILanguageTexts.IAdmin.ISideMenu.IStatistics Statistics => StatisticsImpl.Instance;
                public static readonly SideMenuImpl Instance = new SideMenuImpl();
                /// <summary>
                /// Side-menu group for settings. It has a title and an appearance entry whose
                /// AppearanceImpl is also the one nested here, not the one under the admin settings
                /// branch.
                /// </summary>
                private class SettingsImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings
                {
                    #region [Header('Settings')]
                    public string Title => "Paramètres";
                    #endregion
                    public ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance Appearance => AppearanceImpl.Instance;
                    public static readonly SettingsImpl Instance = new SettingsImpl();
                    /// <summary>
                    /// Side-menu caption for the appearance page, separate from the page-heading
                    /// texts in the settings branch.
                    /// </summary>
                    private class AppearanceImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance
                    {
                        #region [Header('Appearance')]
                        public string Title => "Apparence";
                        #endregion
                        public static readonly AppearanceImpl Instance = new AppearanceImpl();
                    }
                }
                private partial class StatisticsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics
                {
                    #region [Header('Statistics')]
                    /// <summary>
                    /// Title of the statistics group in the side menu; the four properties below
                    /// lead to its sub-entries.
                    /// </summary>
                    public string Title => "Statistiques";
                    #endregion
                    /// <summary>
                    /// Each statistics property returns the Instance of a class nested in
                    /// StatisticsImpl, so the names do not clash with other classes in the tree.
                    /// </summary>
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser ModelViewsByUser => ModelViewsByUserImpl.Instance;
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage Usage => UsageImpl.Instance;
                    public static readonly StatisticsImpl Instance = new StatisticsImpl();
                    /// <summary>
                    /// Caption for the overall model-views statistics entry.
                    /// </summary>
                    private class ModelViewsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews
                    {
                        #region [Header('Model views')]
                        public string Title => "Vues de modèle";
                        #endregion
                        public static readonly ModelViewsImpl Instance = new ModelViewsImpl();
                    }
                    /// <summary>
                    /// Caption for model views grouped by model. The repeated word is intentional:
                    /// one part names the view kind, the other the grouping.
                    /// </summary>
                    private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel
                    {
                        #region [Header('Model views by Model')]
                        public string Title => "Vues de modèle par modèle";
                        #endregion
                        public static readonly ModelViewsByModelImpl Instance = new ModelViewsByModelImpl();
                    }
                    private partial class ModelViewsByUserImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser
                    {
                        #region [Header('Model views by user')]
                        /// <summary>
                        /// Caption for model views grouped by user, following the same "Vues de
                        /// modèle par …" pattern as the by-model entry.
                        /// </summary>
                        public string Title => "Vues de modèle par utilisateur";
                        #endregion
                    }
                }
            }
        }
    }
}
