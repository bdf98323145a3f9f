/*
 * Supplies the Italian wording for the admin area's model-version dialog, request-for-quote setup,
 * settings, side menu and sites pages as a tree of private nested classes, each implementing the
 * matching nested interface of ILanguageTexts. Leaf properties return fixed string literals.
 * Branch properties return the static Instance of a child class, so a caller walks a chain such as
 * Request_For_Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton and gets the same shared
 * objects on each access. No class holds mutable state; each singleton is built by its own static
 * field initializer. Several messages quote labels defined in sibling classes, so those literals
 * must be edited together.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_itIT : ILanguageTexts
    {
        // =====================================================================================================
        // ADMIN
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {


            // ==================================
            // MODELS
            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                // ==================================
                // VERSIONS
                private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
                {
                    // ==================================
                    // DIALOG
                    private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
                    {
                        // ==================================
                        // EXPANSION PANELS
                        private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
                        {
                            // ==================================
                            // VIEWER
                            private partial class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
                            {
                                // ==================================
                                // WARNINGS
                                private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings
                                {
                                    /// <summary>
                                    /// Single shared instance of the viewer-scoped warnings. The
                                    /// short name WarningsImpl binds to this class, not to the
                                    /// sibling WarningsImpl in ExpansionPanelsImpl, because name
                                    /// lookup starts in the innermost enclosing type. Being static
                                    /// readonly, the field is set once by the type's initializer
                                    /// before first use and can never be reassigned, so every
                                    /// caller sees the same object.
                                    /// </summary>
                                    public static readonly WarningsImpl Instance = new WarningsImpl();
                                    /// <summary>
                                    /// Warning for an engine set to exactly the 2023 release: the
                                    /// model can be used but its orientation may be wrong.
                                    /// Lessthan2023 covers older releases. Both messages end with
                                    /// the same parenthesised recommendation of 2024 or later, so
                                    /// keep that wording identical when editing either one.
                                    /// </summary>
                                    public string Exactly2023 { get => "L'orientamento del modello potrebbe essere errato quando si utilizza Inventor Engine 2023. (si consiglia la versione 2024+)"; }
                                    /// <summary>
                                    /// Warning for engine releases below 2023, stating that 2023 or
                                    /// later is required for the viewer. Together with Exactly2023
                                    /// it splits the version range into releases below 2023, where
                                    /// the model cannot be used with the viewer, and 2023 itself,
                                    /// where it works with an orientation caveat.
                                    /// </summary>
                                    public string Lessthan2023 { get => "Per utilizzare un modello di Inventor con Configurator Viewer, Inventor Engine deve essere in versione 2023 o successiva. (si consiglia la versione 2024+)"; }
                                }
                            }



                            // ==================================
                            // WARNINGS
                            private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings
                            {
                                /// <summary>
                                /// A second class named WarningsImpl, nested directly in
                                /// ExpansionPanelsImpl. It implements IExpansionPanels.IWarnings
                                /// rather than IViewer.IWarnings. The two same-named classes never
                                /// clash because each name is scoped to its enclosing class, and
                                /// each Instance field refers to its own class.
                                /// </summary>
                                public static readonly WarningsImpl Instance = new WarningsImpl();
                                /// <summary>
                                /// The escaped \" sequences put literal double quotes around option
                                /// labels in the output. The quoted custom-engine label is the
                                /// exact literal returned by LogicEngineOptionsImpl.Custom, and
                                /// "Nessuno" names the no-engine choice. If either label is
                                /// retranslated, this sentence must be updated by hand, or it will
                                /// refer to an option text the user no longer sees.
                                /// </summary>
                                public string CustomLogicEngineIfNoEngine { get => "È necessario utilizzare \"Motore logico personalizzato\" se Inventor Engine è \"Nessuno\", altrimenti il modello non sarà utilizzabile."; }
                                /// <summary>
                                /// Companion to CustomLogicEngineIfNoEngine for the viewer choice
                                /// under the same no-engine condition. The first message says the
                                /// model will not be usable; this one says it will not be visible.
                                /// Both use the same sentence shape, so parallel edits keep them
                                /// consistent.
                                /// </summary>
                                public string MELDERIAViewerIfNoEngine { get => "È necessario utilizzare \"MELDERIA Viewer\" se Inventor Engine è \"Nessuno\", altrimenti il modello non sarà visibile."; }
                            }

                        }



                        // ==================================
                        // LABELS
                        private class LabelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels
                        {
                            /// <summary>
                            /// Here the field type is written with its full path, unlike the short
                            /// WarningsImpl form above. Both forms resolve to the enclosing class
                            /// itself, so the style difference has no effect on behaviour.
                            /// </summary>
                            public static readonly LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.DialogImpl.LabelsImpl Instance = new LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.DialogImpl.LabelsImpl();
                            /// <summary>
                            /// The engine's name is kept untranslated, matching how it appears
                            /// inside the warning texts above.
                            /// </summary>
                            public string InventorEngine { get => "Inventor Engine"; }

                            /// <summary>
                            /// The quoted "Operativo" is the same literal as
                            /// VersionsImpl.ListImpl.ColumnsImpl.Operating. The hint therefore
                            /// names the column header the user actually sees, so the two literals
                            /// must stay identical.
                            /// </summary>
                            public string Set_operating_when_ready { get => "Impostare su \"Operativo\" al termine del caricamento."; }

                        }



                        // ==================================
                        // LOGIC ENGINE OPTIONS
                        private class LogicEngineOptionsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions
                        {
                            /// <summary>
                            /// Outside code cannot name this private class; it can only reach the
                            /// object through the ILogicEngineOptions interface it implements.
                            /// </summary>
                            public static readonly LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.DialogImpl.LogicEngineOptionsImpl Instance = new LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.DialogImpl.LogicEngineOptionsImpl();
                            /// <summary>
                            /// This exact text is quoted inside
                            /// ExpansionPanelsImpl.WarningsImpl.CustomLogicEngineIfNoEngine, so any
                            /// change here needs the same change there.
                            /// </summary>
                            public string Custom { get => "Motore logico personalizzato"; }
                            /// <summary>
                            /// Counterpart to Custom. No other text in this tree quotes it, so it
                            /// can be reworded on its own.
                            /// </summary>
                            public string Default { get => "Motore logico predefinito"; }
                        }
                    }



                    // ==================================
                    // INFO BOX
                    private class InfoBoxImpl : ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.InfoBoxImpl Instance = new LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.InfoBoxImpl();
                        /// <summary>
                        /// Empty-state message for a model that has no versions. The quoted
                        /// "Aggiungi" names the add button the user should press, so it should
                        /// match that button's label word for word.
                        /// </summary>
                        public string No_versions_on_this_model { get => "Attualmente non esistono versioni per questo modello. Fare clic su \"Aggiungi\" per aggiungere la prima versione."; }
                    }



                    // ==================================
                    // LIST
                    private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList
                    {
                        /// <summary>
                        /// Singleton for the versions list texts. Its two properties hand out the
                        /// singletons of its own nested ColumnsImpl and TooltipImpl, so this class
                        /// has no strings of its own.
                        /// </summary>
                        public static readonly LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.ListImpl Instance = new LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.ListImpl();
                        /// <summary>
                        /// Returns the already built ColumnsImpl on every access, so reading it
                        /// never allocates. The full path pins this particular ColumnsImpl among
                        /// the several same-named classes nested under other ListImpl types in this
                        /// tree.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns Columns => LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.ListImpl.ColumnsImpl.Instance;
                        /// <summary>
                        /// Same pattern as Columns: an interface-typed view of a private singleton.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip Tooltip => LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.ListImpl.TooltipImpl.Instance;



                        // ==================================
                        // COLUMNS
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns
                        {
                            /// <summary>
                            /// One object holds all five column headers of the versions list.
                            /// </summary>
                            public static readonly LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.ListImpl.ColumnsImpl Instance = new LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.ListImpl.ColumnsImpl();
                            public string Configurations { get => "Configurazioni"; }
                            public string Errors { get => "Errori"; }
                            /// <summary>
                            /// This literal is quoted verbatim in
                            /// DialogImpl.LabelsImpl.Set_operating_when_ready, so the two must
                            /// change together.
                            /// </summary>
                            public string Operating { get => "Operativo"; }
                            /// <summary>
                            /// Header of the preview column. TooltipImpl.ClickToPreview refers to
                            /// the image shown in this column.
                            /// </summary>
                            public string Preview { get => "Anteprima"; }
                            public string Version { get => "Versione"; }
                        }



                        // ==================================
                        // TOOLTIP
                        private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip
                        {
                            public static readonly LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.ListImpl.TooltipImpl Instance = new LanguageTexts_itIT.AdminImpl.ModelsImpl.VersionsImpl.ListImpl.TooltipImpl();
                            /// <summary>
                            /// Tooltip telling the user that clicking the preview image lets them
                            /// test that version. It pairs with the Preview column header above.
                            /// </summary>
                            public string ClickToPreview { get => "Fare clic sull'immagine di anteprima per testare questa versione"; }
                        }
                    }

                }
            }



            // ==================================
            // REQUEST FOR QUOTE
            private class Request_For_QuoteImpl : ILanguageTexts.IAdmin.IRequest_For_Quote
            {
                /// <summary>
                /// Singleton for the request-for-quote admin page. Title is a plain string, while
                /// Buttons, Context_words, Dialog and List each return a child singleton declared
                /// right after the property.
                /// </summary>
                public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl();
                /// <summary>
                /// Uses the plain expression-bodied form. It behaves like the { get =&gt; ... }
                /// form used in the model classes above, returning the same literal on every call.
                /// </summary>
                public string Title => "Richiesta preventivi";

                /// <summary>
                /// Each property in this class is followed immediately by the private class whose
                /// Instance it returns, which keeps each accessor next to its implementation.
                /// </summary>
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons Buttons => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ButtonsImpl.Instance;
                private class ButtonsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons
                {
                    public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ButtonsImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ButtonsImpl();
                    /// <summary>
                    /// Same Italian text as ListImpl.ChildListImpl.Title. The two are separate
                    /// literals, so editing one leaves the other unchanged.
                    /// </summary>
                    public string RFQ_CustomFields { get => "Campi personalizzati"; }
                    /// <summary>
                    /// Keeps the acronym RFQ untranslated, whereas SideMenuImpl.RFQ_Setup renders
                    /// the menu entry fully in Italian.
                    /// </summary>
                    public string RFQ_Setup { get => "Setup RFQ"; }
                }

                public ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words Context_words => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.Context_wordsImpl.Instance;
                private class Context_wordsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words
                {
                    public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.Context_wordsImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.Context_wordsImpl();
                    /// <summary>
                    /// Custom_fields and Setup are returned in lower case, while Request_for_quote
                    /// starts with a capital. The casing is part of the returned text, so preserve
                    /// it when editing.
                    /// </summary>
                    public string Custom_fields { get => "campi personalizzati"; }
                    /// <summary>
                    /// Same text as RadioButtonImpl.Request_for_quote, but held as an independent
                    /// literal.
                    /// </summary>
                    public string Request_for_quote { get => "Richiesta preventivo"; }
                    public string Setup { get => "setup"; }
                }

                /// <summary>
                /// Dialog groups three sub-dialogs: Custom_field, MailingList and Setup. Each is
                /// reached through the property placed just above its class.
                /// </summary>
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog Dialog => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Instance;
                private class DialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog
                {
                    public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl();


                    // ==================================
                    // CUSTOM FIELD
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field Custom_field => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.Instance;
                    /// <summary>
                    /// Custom_field carries no strings itself, only the EditDialog and
                    /// OverviewDialog branches.
                    /// </summary>
                    private class Custom_fieldImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl();

                        // ==================================
                        // EDIT DIALOG
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog EditDialog => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.EditDialogImpl.Instance;
                        private class EditDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog
                        {
                            public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.EditDialogImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.EditDialogImpl();
                            /// <summary>
                            /// Title of the dialog used to edit one custom field.
                            /// </summary>
                            public string Title => "Modifica campo personalizzato";
                        }


                        // ==================================
                        // OVERVIEW DIALOG
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog OverviewDialog => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.OverviewDialogImpl.Instance;
                        private class OverviewDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog
                        {
                            public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.OverviewDialogImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.OverviewDialogImpl();
                            /// <summary>
                            /// Title of the dialog listing all request-for-quote custom fields. Its
                            /// column headers sit two levels further down, under List.Columns.
                            /// </summary>
                            public string Title => "Campi personalizzati per la richiesta di preventivo";

                            // ==================================
                            // LIST
                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList List => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.OverviewDialogImpl.ListImpl.Instance;
                            private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList
                            {
                                public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.OverviewDialogImpl.ListImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.OverviewDialogImpl.ListImpl();
                                /// <summary>
                                /// A caller reaches these headers through
                                /// Dialog.Custom_field.OverviewDialog.List.Columns. Each step
                                /// returns a shared singleton, so the whole path allocates nothing.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns Columns => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.OverviewDialogImpl.ListImpl.ColumnsImpl.Instance;
                                private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns
                                {
                                    public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.OverviewDialogImpl.ListImpl.ColumnsImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.Custom_fieldImpl.OverviewDialogImpl.ListImpl.ColumnsImpl();
                                    /// <summary>
                                    /// The two index headers are independent literals. The order in
                                    /// which they are declared has no effect on how they are looked
                                    /// up through the interface.
                                    /// </summary>
                                    public string Index_down => "Indice giù";
                                    public string Index_up => "Indice su";
                                }
                            }



                        }

                    }



                    // ==================================
                    // MAILING LIST
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList MailingList => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.MailingListImpl.Instance;
                    private class MailingListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.MailingListImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.MailingListImpl();
                        /// <summary>
                        /// Text placed with the recipient list; it states that request-for-quote
                        /// details are sent to the listed e-mails.
                        /// </summary>
                        public string RecipientListText => "Inviare i dettagli RFQ alle seguenti e-mail";
                        /// <summary>
                        /// Title of the mailing-list dialog.
                        /// </summary>
                        public string Title => "Elenco e-mail per le richieste di preventivo";

                        // ==================================
                        // INFO BOX
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox InfoBox => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.MailingListImpl.InfoBoxImpl.Instance;
                        private class InfoBoxImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox
                        {
                            public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.MailingListImpl.InfoBoxImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.MailingListImpl.InfoBoxImpl();
                            /// <summary>
                            /// Explains the input format: several addresses in one field, separated
                            /// by ";". The property name must match the member of
                            /// IMailingList.IInfoBox exactly, so rename it only together with the
                            /// interface.
                            /// </summary>
                            public string SeperatorExplained => "Aggiungere più e-mail utilizzando \";\" come separatore. Esempio: one@mail.example;two@mail.example.";
                        }
                    }



                    // ==================================
                    // SETUP
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup Setup => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.SetupImpl.Instance;
                    private class SetupImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup
                    {
                        /// <summary>
                        /// Setup has no strings of its own; it only exposes TextForButtonAndTitle.
                        /// </summary>
                        public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.SetupImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.SetupImpl();


                        // ==================================
                        // TEXT FOR BUTTON AND TITLE
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle TextForButtonAndTitle => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.SetupImpl.TextForButtonAndTitleImpl.Instance;
                        private class TextForButtonAndTitleImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle
                        {
                            public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.SetupImpl.TextForButtonAndTitleImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.SetupImpl.TextForButtonAndTitleImpl();
                            /// <summary>
                            /// Prompt asking the administrator to pick the title used for the
                            /// configurator's request-for-quote feature. The escaped quotes wrap
                            /// the feature name.
                            /// </summary>
                            public string Title => "Selezionare il titolo per la funzionalità \"Richiesta preventivo\" del Configuratore";


                            // ==================================
                            // RADIO BUTTON
                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton RadioButton => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.SetupImpl.TextForButtonAndTitleImpl.RadioButtonImpl.Instance;
                            /// <summary>
                            /// Holds the four option labels offered under the title prompt above.
                            /// </summary>
                            private class RadioButtonImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton
                            {
                                public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.SetupImpl.TextForButtonAndTitleImpl.RadioButtonImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.DialogImpl.SetupImpl.TextForButtonAndTitleImpl.RadioButtonImpl();
                                /// <summary>
                                /// The four labels are separate literals. Request_for_quote repeats
                                /// Context_wordsImpl.Request_for_quote, and Custom_text labels the
                                /// choice of entering one's own text.
                                /// </summary>
                                public string Contact_me => "Contattami";
                                public string Custom_text => "Testo personalizzato";
                                public string Request_for_quote => "Richiesta preventivo";
                                public string Request_more_info => "Richiesta di ulteriori informazioni";
                            }
                        }



                    }
                }



                // ==================================
                // LIST
                public ILanguageTexts.IAdmin.IRequest_For_Quote.IList List => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl.Instance;
                private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList
                {
                    /// <summary>
                    /// Singleton for the request-for-quote list. It exposes a ChildList branch for
                    /// the nested custom-field rows and a Columns branch for the main list headers.
                    /// </summary>
                    public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl();


                    // ==================================
                    // CHILD LIST
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList ChildList => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl.ChildListImpl.Instance;
                    private class ChildListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl.ChildListImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl.ChildListImpl();
                        /// <summary>
                        /// Same wording as ButtonsImpl.RFQ_CustomFields, held separately.
                        /// </summary>
                        public string Title => "Campi personalizzati";

                        // ==================================
                        // COLUMNS
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns Columns => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl.ChildListImpl.ColumnsImpl.Instance;
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns
                        {
                            public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl.ChildListImpl.ColumnsImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl.ChildListImpl.ColumnsImpl();
                            /// <summary>
                            /// Header of the unique-name column in the child list.
                            /// </summary>
                            public string Unique_name => "Nome univoco";
                        }


                    }


                    // ==================================
                    // COLUMNS
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns Columns => LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl.ColumnsImpl.Instance;
                    private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl.ColumnsImpl Instance = new LanguageTexts_itIT.AdminImpl.Request_For_QuoteImpl.ListImpl.ColumnsImpl();
                        /// <summary>
                        /// Keeps the engine's name untranslated, consistent with the model dialog
                        /// labels.
                        /// </summary>
                        public string InventorParameters => "Parametri Inventor";
                        /// <summary>
                        /// The ".json" suffix stays as a literal file extension inside the
                        /// translated header.
                        /// </summary>
                        public string SummaryAsJson => "Riepilogo come .json";
                    }
                }
            }



            // ==================================
            // SETTINGS
            private class SettingsImpl : ILanguageTexts.IAdmin.ISettings
            {
                /// <summary>
                /// Settings currently reaches only the Appearance branch, which in turn holds
                /// Topbar and Viewer_Environment_Maps.
                /// </summary>
                public static readonly LanguageTexts_itIT.AdminImpl.SettingsImpl Instance = new LanguageTexts_itIT.AdminImpl.SettingsImpl();
                public ILanguageTexts.IAdmin.ISettings.IAppearance Appearance => LanguageTexts_itIT.AdminImpl.SettingsImpl.AppearanceImpl.Instance;
                private class AppearanceImpl : ILanguageTexts.IAdmin.ISettings.IAppearance
                {
                    public static readonly LanguageTexts_itIT.AdminImpl.SettingsImpl.AppearanceImpl Instance = new LanguageTexts_itIT.AdminImpl.SettingsImpl.AppearanceImpl();
                    public ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar Topbar => LanguageTexts_itIT.AdminImpl.SettingsImpl.AppearanceImpl.TopbarImpl.Instance;
                    private class TopbarImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.SettingsImpl.AppearanceImpl.TopbarImpl Instance = new LanguageTexts_itIT.AdminImpl.SettingsImpl.AppearanceImpl.TopbarImpl();
                        /// <summary>
                        /// Title of the top bar layout section.
                        /// </summary>
                        public string Title => "Layout della barra superiore";
                    }


                    public ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps Viewer_Environment_Maps => LanguageTexts_itIT.AdminImpl.SettingsImpl.AppearanceImpl.Viewer_Environment_MapsImpl.Instance;
                    private class Viewer_Environment_MapsImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.SettingsImpl.AppearanceImpl.Viewer_Environment_MapsImpl Instance = new LanguageTexts_itIT.AdminImpl.SettingsImpl.AppearanceImpl.Viewer_Environment_MapsImpl();
                        /// <summary>
                        /// Title of the viewer environment maps section.
                        /// </summary>
                        public string Title => "Mappe ambientali per Viewer";
                    }
                }
            }



            // ==================================
            // SIDE MENU
            private class SideMenuImpl : ILanguageTexts.IAdmin.ISideMenu
            {
                /// <summary>
                /// Plain menu entry labels, one per admin page. Each getter returns its literal
                /// directly, with no lookup or formatting.
                /// </summary>
                public string API_App_Registrations { get => "Registrazioni app API"; }
                public string Bom { get => "Distinta dei materiali"; }
                public string Embedding { get => "Incorporamento"; }
                public string ErrorLogs { get => "Registri degli errori"; }
                public string Filetypes { get => "Tipi di file"; }
                public string Model_Access_Policies { get => "Policy di accesso al modello"; }
                public string Model_Filter_Tags { get => "Tag filtro modello"; }
                public string Models { get => "Modelli"; }
                /// <summary>
                /// Rendered fully in Italian, unlike ButtonsImpl.RFQ_Setup, which keeps the RFQ
                /// acronym.
                /// </summary>
                public string RFQ_Setup { get => "Richiesta preventivi "; }
                /// <summary>
                /// Same text as SitesImpl.Title, but kept as a separate literal.
                /// </summary>
                public string Sites { get => "Siti"; }
                public string User_Groups { get => "Gruppi di utenti"; }
                public string Users { get => "Utenti"; }

                /// <summary>
                /// Declared after the string properties. Its position does not matter: the static
                /// initializer assigns it before any caller can obtain an instance through it.
                /// </summary>
                public static readonly LanguageTexts_itIT.AdminImpl.SideMenuImpl Instance = new LanguageTexts_itIT.AdminImpl.SideMenuImpl();


                // ==================================
                // SETTINGS
                public ILanguageTexts.IAdmin.ISideMenu.ISettings Settings => LanguageTexts_itIT.AdminImpl.SideMenuImpl.SettingsImpl.Instance;
                private class SettingsImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings
                {
                    public static readonly LanguageTexts_itIT.AdminImpl.SideMenuImpl.SettingsImpl Instance = new LanguageTexts_itIT.AdminImpl.SideMenuImpl.SettingsImpl();
                    /// <summary>
                    /// Title of the settings group in the side menu. Its Appearance entry is a
                    /// separate singleton below.
                    /// </summary>
                    public string Title => "Impostazioni";

                    // ==================================
                    // APPEARANCE
                    public ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance Appearance => LanguageTexts_itIT.AdminImpl.SideMenuImpl.SettingsImpl.AppearanceImpl.Instance;
                    private class AppearanceImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.SideMenuImpl.SettingsImpl.AppearanceImpl Instance = new LanguageTexts_itIT.AdminImpl.SideMenuImpl.SettingsImpl.AppearanceImpl();
                        /// <summary>
                        /// Side-menu label for appearance, independent of
                        /// SettingsImpl.AppearanceImpl above, which holds section titles rather
                        /// than menu text.
                        /// </summary>
                        public string Title => "Aspetto";
                    }
                }



                // ==================================
                // STATISTICS
                public ILanguageTexts.IAdmin.ISideMenu.IStatistics Statistics => LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.Instance;
                private class StatisticsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics
                {
                    public static readonly LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl Instance = new LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl();
                    /// <summary>
                    /// Title of the statistics group. The four entries below each have their own
                    /// singleton carrying only a Title.
                    /// </summary>
                    public string Title => "Statistiche";

                    // ==================================
                    // MODEL VIEWS
                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews ModelViews => LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.ModelViewsImpl.Instance;
                    private class ModelViewsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.ModelViewsImpl Instance = new LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.ModelViewsImpl();
                        /// <summary>
                        /// Entry for overall model views. ModelViewsByModel and ModelViewsByUser
                        /// extend this same wording with "per modello" and "per utente", so keep
                        /// the stem consistent.
                        /// </summary>
                        public string Title => "Viste del modello";
                    }


                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel ModelViewsByModel => LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.ModelViewsByModelImpl.Instance;
                    private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.ModelViewsByModelImpl Instance = new LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.ModelViewsByModelImpl();
                        public string Title => "Viste del modello per modello";
                    }


                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser ModelViewsByUser => LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.ModelViewsByUserImpl.Instance;
                    private class ModelViewsByUserImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.ModelViewsByUserImpl Instance = new LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.ModelViewsByUserImpl();
                        public string Title => "Viste del modello per utente";
                    }


                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage Usage => LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.UsageImpl.Instance;
                    private class UsageImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage
                    {
                        public static readonly LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.UsageImpl Instance = new LanguageTexts_itIT.AdminImpl.SideMenuImpl.StatisticsImpl.UsageImpl();
                        /// <summary>
                        /// Entry for the usage statistics page.
                        /// </summary>
                        public string Title => "Utilizzo";
                    }


                }
            }



            // ==================================
            // SITES
            private partial class SitesImpl : ILanguageTexts.IAdmin.ISites
            {
                /// <summary>
                /// Page title for sites, identical to SideMenuImpl.Sites. Both are independent
                /// literals, so keep them matching when editing either one.
                /// </summary>
                public string Title => "Siti";
            }





        }
        // =====================================================================================================
    }
}
