/*
 * Supplies the Italian wording for the ILanguageTexts interface tree. It does this through private
 * nested classes, each implementing the nested interface of the same position. Most classes keep
 * one shared object in a static readonly Instance field. A parent's property returns its child's
 * Instance, so callers go from an area such as Common or Configurator down to a leaf string by
 * chained property access, without allocating per call. Leaf members are either fixed Italian
 * strings or methods that pass a template, an array of placeholder names and an array of values to
 * LanguageTextsUtils.Format.
 */
using System;

namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_itIT : ILanguageTexts
{
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
        {
            private partial class DialogImpl : ILanguageTexts.IAdmin.IUsers.IDialog
            {
                private partial class New_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User
                {
                    /// <summary>
                    /// Leaf group for the new-user info box: one fixed sentence and no nested
                    /// groups below it.
                    /// </summary>
                    private class InfoboxImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox
                    {
                        /// <summary>
                        /// Created once when the type is initialized and shared by every caller;
                        /// being static readonly, the field cannot be reassigned afterwards.
                        /// </summary>
                        public static readonly InfoboxImpl Instance = new InfoboxImpl();
                        public string Remember_to_give_the_user_the_password => "Ricordarsi di assegnare la password all'utente";

                        /// <summary>
                        /// The public constructor lets code build more instances, but the class
                        /// holds no state, so any instance returns the same text as Instance.
                        /// </summary>
                        public InfoboxImpl()
                        {
                        }
                    }

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();
                        /// <summary>
                        /// Names and values are parallel arrays: index 0 of the names, "username",
                        /// pairs with index 0 of the values, the caller's argument. A call with
                        /// "mrossi" pairs username with "mrossi". The name is the same text as
                        /// inside the template's braces.
                        /// </summary>
                        public string User_has_been_created(string username) => LanguageTextsUtils.Format("{username} è stato creato", new[] { "username" }, new[] { username });

                        public SnackbarImpl()
                        {
                        }
                    }
                }
            }

            /// <summary>
            /// Texts for the user list: column headings in one group and snackbar messages in
            /// another.
            /// </summary>
            private class ListImpl : ILanguageTexts.IAdmin.IUsers.IList
            {
                public ILanguageTexts.IAdmin.IUsers.IList.IColumns Columns => ColumnsImpl.Instance;
                /// <summary>
                /// SnackbarImpl here resolves to the class nested in ListImpl, not the one nested
                /// in New_UserImpl, because C# looks up nested type names from the innermost
                /// enclosing type outward.
                /// </summary>
                public ILanguageTexts.IAdmin.IUsers.IList.ISnackbar Snackbar => SnackbarImpl.Instance;
                public static readonly ListImpl Instance = new ListImpl();

                private class ColumnsImpl : ILanguageTexts.IAdmin.IUsers.IList.IColumns
                {
                    public static readonly ColumnsImpl Instance = new ColumnsImpl();
                    /// <summary>
                    /// Column heading for the password-renewal action.
                    /// </summary>
                    public string Renew_password => "Rinnova la password";

                    public ColumnsImpl()
                    {

                    }
                }
                private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IList.ISnackbar
                {
                    public static readonly SnackbarImpl Instance = new SnackbarImpl();

                    /// <summary>
                    /// Confirmation that embeds the target username. The single name and single
                    /// value pair by position, as in the new-user snackbar.
                    /// </summary>
                    public string ConfirmResetOnUserMessage(string username) => LanguageTextsUtils.Format("Vuoi ripristinare la password di {username}?", new[] { "username" }, new[] { username });
                    /// <summary>
                    /// Fixed text with no placeholder, unlike the confirmation above it, so it
                    /// takes no argument.
                    /// </summary>
                    public string DenyResetOnAdminMessage => "Non è possibile modificare la password di SuperAdmin.";

                    public SnackbarImpl() { }
                }
            }
        }
    }

    /// <summary>
    /// Texts shared across screens, grouped into eight sub-groups that are each reached through a
    /// property returning that group's shared instance.
    /// </summary>
    private class CommonImpl : ILanguageTexts.ICommon
    {
        public ILanguageTexts.ICommon.IButtons Buttons => ButtonsImpl.Instance;
        public ILanguageTexts.ICommon.IClipboard Clipboard => ClipboardImpl.Instance;
        /// <summary>
        /// DialogImpl resolves to the class nested in CommonImpl, not the equally named classes
        /// under the users dialog or the model, because nested lookup starts in the enclosing type.
        /// </summary>
        public ILanguageTexts.ICommon.IDialog Dialog => DialogImpl.Instance;
        public ILanguageTexts.ICommon.IGeneric_Sentences Generic_Sentences => Generic_SentencesImpl.Instance;
        public ILanguageTexts.ICommon.IGeneric_words Generic_words => Generic_wordsImpl.Instance;
        public ILanguageTexts.ICommon.ILanguage Language => LanguageImpl.Instance;
        /// <summary>
        /// ListImpl likewise resolves to CommonImpl's own nested ListImpl, not the users list class
        /// of the same name.
        /// </summary>
        public ILanguageTexts.ICommon.IList List => ListImpl.Instance;
        public ILanguageTexts.ICommon.ISnackbar Snackbar => SnackbarImpl.Instance;
        public static readonly CommonImpl Instance = new CommonImpl();

        private class ButtonsImpl : ILanguageTexts.ICommon.IButtons
        {
            /// <summary>
            /// The file-upload button has its own sub-group, so its title is reached as
            /// Buttons.Fileupload.Title rather than as a plain string here.
            /// </summary>
            public ILanguageTexts.ICommon.IButtons.IFileupload Fileupload => FileuploadImpl.Instance;
            public string Activate => "Attiva";
            public string Add => "Aggiungi";
            public string Cancel => "Annulla";
            public string Close => "Chiudi";
            public string Deactivate => "Disattiva";
            /// <summary>
            /// Delete is declared separately here and in Generic_words. The two hold the same text
            /// but are independent, so changing one leaves the other as it is.
            /// </summary>
            public string Delete => "Elimina";
            public string No => "No";
            public string OK => "OK";
            public string Refresh => "Ricarica";
            public string Rename => "Rinomina";
            public string Save => "Salva";
            public string Send => "Invia";
            /// <summary>
            /// Yes and No also appear in Generic_words with the same values; each member is
            /// independent.
            /// </summary>
            public string Yes => "Sì";

            public static readonly ButtonsImpl Instance = new ButtonsImpl();

            /// <summary>
            /// No constructor is declared, so C# supplies a public parameterless one; Instance is
            /// still the object the Fileupload property hands out.
            /// </summary>
            private class FileuploadImpl : ILanguageTexts.ICommon.IButtons.IFileupload
            {
                public static readonly FileuploadImpl Instance = new FileuploadImpl();
                public string Title => "Scegli file";
            }
        }

        private class ClipboardImpl : ILanguageTexts.ICommon.IClipboard
        {
            public static readonly ClipboardImpl Instance = new ClipboardImpl();
            /// <summary>
            /// The name goes at the start of the success text.
            /// </summary>
            public string Copied_to_clipboard(string name) => LanguageTextsUtils.Format("{name} copiato negli appunti", new[] { "name" }, new[] { name });
            /// <summary>
            /// Here the same name goes into the middle of the sentence, so callers pass only the
            /// name and the template decides where it sits.
            /// </summary>
            public string Could_not_copy_to_clipboard(string name) => LanguageTextsUtils.Format("Impossibile copiare {name} negli appunti", new[] { "name" }, new[] { name });
        }

        private class DialogImpl : ILanguageTexts.ICommon.IDialog
        {
            public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog CheckListBoxDialog => CheckListBoxDialogImpl.Instance;
            public ILanguageTexts.ICommon.IDialog.IFileTypes FileTypes => FileTypesImpl.Instance;
            public ILanguageTexts.ICommon.IDialog.IValidators Validators => ValidatorsImpl.Instance;
            public static readonly DialogImpl Instance = new DialogImpl();

            /// <summary>
            /// Dialog with a check list; its only text is the checkbox label, one level further
            /// down.
            /// </summary>
            private class CheckListBoxDialogImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog
            {
                public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox Checkbox => CheckboxImpl.Instance;
                public static readonly CheckListBoxDialogImpl Instance = new CheckListBoxDialogImpl();

                private class CheckboxImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox
                {
                    public static readonly CheckboxImpl Instance = new CheckboxImpl();
                    public string OnlyShowSelected => "Mostra solo selezionate";
                }
            }

            private class FileTypesImpl : ILanguageTexts.ICommon.IDialog.IFileTypes
            {
                public ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation StatusInformation => StatusInformationImpl.Instance;
                public static readonly FileTypesImpl Instance = new FileTypesImpl();

                private class StatusInformationImpl : ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation
                {
                    public static readonly StatusInformationImpl Instance = new StatusInformationImpl();
                    /// <summary>
                    /// The parentheses are part of the returned text, so callers can append the
                    /// status next to a label without adding their own.
                    /// </summary>
                    public string No_instances_created => "(nessuna istanza creata)";
                    public string Only_default_available => "(disponibile solo l'istanza predefinita)";
                    /// <summary>
                    /// The amount arrives as a string, so the caller formats the number. The names
                    /// entry is "amount " with a trailing space, the same text as inside the
                    /// template's braces, so the two stay matched; changing one without the other
                    /// leaves them unmatched.
                    /// </summary>
                    public string Selected(string amount) => LanguageTextsUtils.Format("({amount } selezionate)", new[] { "amount " }, new[] { amount });
                }
            }

            private class ValidatorsImpl : ILanguageTexts.ICommon.IDialog.IValidators
            {
                public static readonly ValidatorsImpl Instance = new ValidatorsImpl();
                public string InvalidName => "Nome non valido";
                /// <summary>
                /// Two placeholders pair by position. Minimum_length("utente", "3") passes names
                /// ["type", "amount"] and values ["utente", "3"], so type pairs with "utente" and
                /// amount with "3".
                /// </summary>
                public string Minimum_length(string type, string amount) => LanguageTextsUtils.Format("La lunghezza del nome {type} deve essere superiore a {amount} caratteri", new[] { "type", "amount" }, new[] { type, amount });
                public string Name_already_exists => "Il nome è già in uso";
                public string Name_is_required => "Nome obbligatorio";
            }
        }

        private class Generic_SentencesImpl : ILanguageTexts.ICommon.IGeneric_Sentences
        {
            public static readonly Generic_SentencesImpl Instance = new Generic_SentencesImpl();
            /// <summary>
            /// A full phrase, kept apart from single words, for a value that grants access to
            /// nobody but administrators.
            /// </summary>
            public string None_Only_Administrators => "Nessuno (solo gli amministratori)";
        }

        private class Generic_wordsImpl : ILanguageTexts.ICommon.IGeneric_words
        {
            /// <summary>
            /// Flat lookup of single words and short labels with no arguments; every member returns
            /// a fixed string.
            /// </summary>
            public static readonly Generic_wordsImpl Instance = new Generic_wordsImpl();

            public string Access_Policy => "Politica di accesso";
            public string Active => "Attivo";
            public string Added => "Aggiunto";
            public string Added_by => "Aggiunto da";
            /// <summary>
            /// Upper-case text. The button bar's BOM holds the same value as a separate member, so
            /// each must be edited on its own.
            /// </summary>
            public string BOM => "DISTINTA PEZZI";
            public string Boms => "Distinte pezzi";
            public string Column => "Colonna";
            public string Columns => "Colonne";
            public string Comment => "Commento";
            public string Configure => "Configura";
            public string Created => "Creato";
            /// <summary>
            /// Left as "Default" rather than translated.
            /// </summary>
            public string Default => "Default";
            public string Delete => "Elimina";
            public string Description => "Descrizione";
            public string DisplayName => "Nome visualizzato";
            public string Drawing => "Disegno";
            public string Drawings => "Disegni";
            public string Edit => "Modifica";
            public string Email => "E-mail";
            public string File_type => "Tipo di file";
            public string File_types => "Tipi di file";
            public string Firstname => "Nome";
            public string Format => "Formato";
            public string Formats => "Formati";
            public string From => "Da";
            public string Id => "ID";
            public string Lastname => "Cognome";
            public string Model => "Modello";
            public string Move_down => "Sposta in basso";
            public string Move_up => "Sposta in alto";
            public string Name => "Nome";
            public string New => "Nuovo";
            public string No => "No";
            public string None => "Nessuno";
            public string None_Found => "Nessuno trovato";
            public string Note => "Nota";
            public string OpenConfiguration => "Apri la configurazione";
            public string Permissions => "Permessi";
            public string Required => "Richiesto";
            public string Search => "Cerca";
            public string Source => "Sorgente";
            public string Status => "Stato";
            public string To => "A";
            public string Updated => "Aggiornato";
            public string Username => "Nome utente";
            public string Value => "Valore";
            public string Version => "Versione";
            public string Yes => "Sì";
        }

        /// <summary>
        /// Each language name is given in that language itself, not in Italian: German returns
        /// "Deutsch" rather than an Italian word. Each language sits in its own group with one
        /// member of the same name.
        /// </summary>
        private class LanguageImpl : ILanguageTexts.ICommon.ILanguage
        {
            public ILanguageTexts.ICommon.ILanguage.IDanish Danish => DanishImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.IEnglish English => EnglishImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.IFrench French => FrenchImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.IGerman German => GermanImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.IItalian Italian => ItalianImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.IPortuguese_BR Portuguese_BR => Portuguese_BRImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.ISpanish Spanish => SpanishImpl.Instance;
            public static readonly LanguageImpl Instance = new LanguageImpl();

            private class DanishImpl : ILanguageTexts.ICommon.ILanguage.IDanish
            {
                /// <summary>
                /// The same pattern repeats for every language: one shared instance and one
                /// property holding that language's own name.
                /// </summary>
                public static readonly DanishImpl Instance = new DanishImpl();
                public string Danish => "Dansk";
            }
            private class EnglishImpl : ILanguageTexts.ICommon.ILanguage.IEnglish
            {
                public static readonly EnglishImpl Instance = new EnglishImpl();
                public string English => "English";
            }
            private class FrenchImpl : ILanguageTexts.ICommon.ILanguage.IFrench
            {
                public static readonly FrenchImpl Instance = new FrenchImpl();
                public string French => "Français";
            }
            private class GermanImpl : ILanguageTexts.ICommon.ILanguage.IGerman
            {
                public static readonly GermanImpl Instance = new GermanImpl();
                public string German => "Deutsch";
            }
            private class ItalianImpl : ILanguageTexts.ICommon.ILanguage.IItalian
            {
                public static readonly ItalianImpl Instance = new ItalianImpl();
                public string Italian => "Italiano";
            }
            private class Portuguese_BRImpl : ILanguageTexts.ICommon.ILanguage.IPortuguese_BR
            {
                public static readonly Portuguese_BRImpl Instance = new Portuguese_BRImpl();
                public string Portuguese_BR => "Português (Brasil)";
            }
            private class SpanishImpl : ILanguageTexts.ICommon.ILanguage.ISpanish
            {
                public static readonly SpanishImpl Instance = new SpanishImpl();
                public string Spanish => "Español";
            }
        }

        private class ListImpl : ILanguageTexts.ICommon.IList
        {
            public ILanguageTexts.ICommon.IList.IPager Pager => PagerImpl.Instance;
            public static readonly ListImpl Instance = new ListImpl();

            /// <summary>
            /// The pager's only text is the connective word placed between two page numbers.
            /// </summary>
            private class PagerImpl : ILanguageTexts.ICommon.IList.IPager
            {
                public static readonly PagerImpl Instance = new PagerImpl();
                public string Of => "di";
            }
        }

        private class SnackbarImpl : ILanguageTexts.ICommon.ISnackbar
        {
            public static readonly SnackbarImpl Instance = new SnackbarImpl();
            public string Changes_could_not_be_saved => "Non è stato possibile salvare le modifiche";
            public string Changes_has_been_saved => "Le modifiche sono state salvate.";
            /// <summary>
            /// The caller's text for x fills the single placeholder.
            /// X_updated_successfully("Formato") pairs x with "Formato".
            /// </summary>
            public string X_updated_successfully(string x) => LanguageTextsUtils.Format("{x} aggiornato con successo", new[] { "x" }, new[] { x });
            /// <summary>
            /// Same pairing as above, with the deletion message.
            /// </summary>
            public string X_was_deleted(string x) => LanguageTextsUtils.Format("{x} è stato eliminato", new[] { "x" }, new[] { x });
        }
    }

    private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator
    {
        /// <summary>
        /// Model and Password are the two groups of configurator text, each served from its shared
        /// instance.
        /// </summary>
        public ILanguageTexts.IConfigurator.IModel Model => ModelImpl.Instance;
        public ILanguageTexts.IConfigurator.IPassword Password => PasswordImpl.Instance;
        public static readonly ConfiguratorImpl Instance = new ConfiguratorImpl();

        private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel
        {
            /// <summary>
            /// The model screen's texts fall into three groups: button bar, dialogs and sidebar.
            /// </summary>
            public ILanguageTexts.IConfigurator.IModel.IButtonBar ButtonBar => ButtonBarImpl.Instance;
            public ILanguageTexts.IConfigurator.IModel.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IConfigurator.IModel.ISidebar Sidebar => SidebarImpl.Instance;
            public static readonly ModelImpl Instance = new ModelImpl();

            private class ButtonBarImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar
            {
                public ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded RefreshNeeded => RefreshNeededImpl.Instance;
                public ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips ToolTips => ToolTipsImpl.Instance;
                /// <summary>
                /// A C# identifier cannot start with a digit, so the name carries a leading
                /// underscore; the value is upper case, like BOM below it.
                /// </summary>
                public string _3D_View => "VISTA 3D";
                public string BOM => "DISTINTA PEZZI";
                public string Drawings => "Disegni";
                public static readonly ButtonBarImpl Instance = new ButtonBarImpl();

                /// <summary>
                /// Messages shown when an action is unavailable until the model has been refreshed,
                /// one per action.
                /// </summary>
                private class RefreshNeededImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded
                {
                    public static readonly RefreshNeededImpl Instance = new RefreshNeededImpl();
                    public string Download => "Il modello deve essere aggiornato prima che il download sia disponibile.";
                    /// <summary>
                    /// The escaped quotes put literal double quotes around the action's name in the
                    /// returned text.
                    /// </summary>
                    public string RequestForQuote => "Il modello deve essere aggiornato prima che sia disponibile \"Richiesta preventivo\".";
                }
                /// <summary>
                /// Instance is declared after the properties here. The properties are computed on
                /// each access and read no fields, so member order has no effect.
                /// </summary>
                private class ToolTipsImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips
                {
                    public string AddBookmark => "Aggiungi un segnalibro alla configurazione corrente";
                    public string Bookmarks => "Segnalibri";
                    public string CreateLink => "Crea un link di condivisione";
                    public string Download => "Scarica";

                    public static readonly ToolTipsImpl Instance = new ToolTipsImpl();
                }
            }

            private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog
            {
                /// <summary>
                /// Four dialog groups of the model screen, each reached through its shared
                /// instance.
                /// </summary>
                public ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark AddBookmark => AddBookmarkImpl.Instance;
                public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks Bookmarks => BookmarksImpl.Instance;
                public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload Download => DownloadImpl.Instance;
                public ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator LinkGenerator => LinkGeneratorImpl.Instance;
                public static readonly DialogImpl Instance = new DialogImpl();

                private class AddBookmarkImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark
                {
                    public static readonly AddBookmarkImpl Instance = new AddBookmarkImpl();
                    /// <summary>
                    /// Text shown once a bookmark has been added, separate from the dialog's own
                    /// prompts.
                    /// </summary>
                    public string BookmarkAddedSnackbar => "Segnalibro aggiunto";
                    public string SelectFolder => "Seleziona una cartella per il segnalibro";
                    public string Title => "";
                }
                private partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                {
                    /// <summary>
                    /// Bookmark dialogs nest further groups for editing a bookmark, editing a
                    /// folder, creating a folder and the tooltip.
                    /// </summary>
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog EditBookmarkDialog => EditBookmarkDialogImpl.Instance;
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog EditFolderDialog => EditFolderDialogImpl.Instance;
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog NewFolderDialog => NewFolderDialogImpl.Instance;
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip Tooltip => TooltipImpl.Instance;
                    public static readonly BookmarksImpl Instance = new BookmarksImpl();
                    /// <summary>
                    /// Prompt asked before deleting the bookmarks the user selected.
                    /// </summary>
                    public string PromptDeleteSelected => "Eliminare i segnalibri selezionati?";
                    public string RefreshBeforeBookmark => "Il modello deve essere aggiornato prima di poter essere inserito tra i segnalibri.";
                    /// <summary>
                    /// RootFolderName and Title hold the same text, as does the button bar's
                    /// Bookmarks tooltip. They are three separate members, so renaming one leaves
                    /// the others unchanged.
                    /// </summary>
                    public string RootFolderName => "Segnalibri";
                    public string Title => "Segnalibri";

                    /// <summary>
                    /// Leaf group for the edit-bookmark dialog, holding only its title.
                    /// </summary>
                    private class EditBookmarkDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog
                    {
                        public static readonly EditBookmarkDialogImpl Instance = new EditBookmarkDialogImpl();
                        public string Title => "Modifica segnalibro";
                    }
                }
            }
        }
    }
}
