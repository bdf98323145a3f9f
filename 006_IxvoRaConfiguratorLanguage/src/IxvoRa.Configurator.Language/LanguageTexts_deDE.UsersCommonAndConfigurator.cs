/*
 * Supplies the German interface texts for the user administration dialogs and user list, the
 * shared common texts, and part of the configurator model screen. They are arranged as a tree of
 * nested singleton classes, and each class implements one node of the ILanguageTexts interface
 * tree. A caller starts at a parent node and follows an interface-typed property, which returns
 * the static Instance of the matching nested class. It continues down to a leaf property that
 * returns a fixed German literal. Leaves that need runtime values are methods that pass a
 * template, the names of its brace tokens and the caller's arguments to LanguageTextsUtils.Format.
 * No shown node holds mutable state, so nothing depends on the order of calls.
 */
#nullable disable
using IxvoRa.Configurator.Language;
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_deDE : ILanguageTexts
{
    partial class AdminImpl : ILanguageTexts.IAdmin
    {

        partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
        {

            partial class DialogImpl : ILanguageTexts.IAdmin.IUsers.IDialog
            {

                partial class Edit_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User
                {
                    partial class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar
                    {
                        /// <summary>
                        /// The one shared instance of this node, created once during type
                        /// initialization and never reassigned because the field is static
                        /// readonly.
                        /// </summary>
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();


                        /// <summary>
                        /// Builds the success message from a template whose only token is
                        /// {username}. Both arrays hold one entry, and position 0 of the names
                        /// array lines up with position 0 of the values array. Adding a token means
                        /// extending both arrays in the same order. The name is passed without its
                        /// braces.
                        /// </summary>
                        public string SaveSuccess(string username)
                        {
                            return LanguageTextsUtils.Format("{username} wurde aktualisiert", new string[] { "username" }, new string[] { username });
                        }

                    }
                }

                /// <summary>
                /// Node for the add-user dialog. Title is a plain literal, while the Infobox and
                /// Snackbar sub-nodes are reached through properties that hand out the private
                /// nested singletons declared below.
                /// </summary>
                class New_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User
                {
                    public static readonly New_UserImpl Instance = new New_UserImpl();

                    public string Title => "Benutzer hinzufügen";

                    public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox Infobox
                    {
                        get
                        {
                            // Returns the existing singleton instead of constructing a node, so
                            // repeated reads of Infobox yield the same reference and allocate
                            // nothing.
                            return LanguageTexts_deDE.AdminImpl.UsersImpl.DialogImpl.New_UserImpl.InfoboxImpl.Instance;
                        }
                    }

                    public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar Snackbar
                    {
                        get
                        {
                            return LanguageTexts_deDE.AdminImpl.UsersImpl.DialogImpl.New_UserImpl.SnackbarImpl.Instance;
                        }
                    }
                    /// <summary>
                    /// Declared without an access modifier, so as a nested type it is private. Code
                    /// outside New_UserImpl can reach it only as the interface type, through the
                    /// Infobox property.
                    /// </summary>
                    class InfoboxImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox
                    {
                        public static readonly InfoboxImpl Instance = new InfoboxImpl();

                        /// <summary>
                        /// A complete sentence with no tokens, so it is a property rather than a
                        /// method.
                        /// </summary>
                        public string Remember_to_give_the_user_the_password => "Nicht vergessen, dem Benutzer das Passwort zu geben";

                    }
                    /// <summary>
                    /// This SnackbarImpl is a separate private type from the one inside
                    /// Edit_UserImpl. The two share a name but implement different snackbar
                    /// interfaces, and each has its own Instance.
                    /// </summary>
                    class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();


                        /// <summary>
                        /// Uses the same single-token pattern as the edit dialog's SaveSuccess. The
                        /// {username} token opens the German sentence, so the supplied name comes
                        /// before the verb.
                        /// </summary>
                        public string User_has_been_created(string username)
                        {
                            return LanguageTextsUtils.Format("{username} wurde erstellt", new string[] { "username" }, new string[] { username });
                        }

                    }
                }
            }
            /// <summary>
            /// Node for the user list. It exposes only two sub-nodes, the column headers and the
            /// list's snackbar texts, each as a private nested singleton.
            /// </summary>
            class ListImpl : ILanguageTexts.IAdmin.IUsers.IList
            {
                public static readonly ListImpl Instance = new ListImpl();

                public ILanguageTexts.IAdmin.IUsers.IList.IColumns Columns
                {
                    get
                    {
                        // The path is written out in full from LanguageTexts_deDE, so it names
                        // exactly this ColumnsImpl and no other nested type of the same name.
                        return LanguageTexts_deDE.AdminImpl.UsersImpl.ListImpl.ColumnsImpl.Instance;
                    }
                }

                public ILanguageTexts.IAdmin.IUsers.IList.ISnackbar Snackbar
                {
                    get
                    {
                        return LanguageTexts_deDE.AdminImpl.UsersImpl.ListImpl.SnackbarImpl.Instance;
                    }
                }
                class ColumnsImpl : ILanguageTexts.IAdmin.IUsers.IList.IColumns
                {
                    public static readonly ColumnsImpl Instance = new ColumnsImpl();

                    /// <summary>
                    /// Header text for the list column that offers a new password; the literal
                    /// means "renew password".
                    /// </summary>
                    public string Renew_password => "Passwort erneuern";

                }
                class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IList.ISnackbar
                {
                    public static readonly SnackbarImpl Instance = new SnackbarImpl();


                    /// <summary>
                    /// Builds a confirmation question around the user's name. The single key
                    /// "username" matches the token inside the braces, and the one-element value
                    /// array carries the caller's argument in the same position.
                    /// </summary>
                    public string ConfirmResetOnUserMessage(string username)
                    {
                        return LanguageTextsUtils.Format("Möchten Sie das Passwort für {username} zurücksetzen?", new string[] { "username" }, new string[] { username });
                    }

                    /// <summary>
                    /// Unlike the confirmation above, this message takes no argument. The account
                    /// it refers to is written into the literal, so it is a property and not a
                    /// Format call.
                    /// </summary>
                    public string DenyResetOnAdminMessage => "Sie können das Passwort für SuperAdmin nicht ändern";

                }
            }
        }
    }
    /// <summary>
    /// Root of the shared texts used across screens. Each of its eight properties returns the
    /// singleton of one private nested group: buttons, clipboard, dialog, generic sentences,
    /// generic words, language names, list and snackbar.
    /// </summary>
    class CommonImpl : ILanguageTexts.ICommon
    {
        public static readonly CommonImpl Instance = new CommonImpl();

        public ILanguageTexts.ICommon.IButtons Buttons
        {
            get
            {
                // Each getter here returns an existing static Instance. Reading the same property
                // twice gives the identical object.
                return LanguageTexts_deDE.CommonImpl.ButtonsImpl.Instance;
            }
        }

        public ILanguageTexts.ICommon.IClipboard Clipboard
        {
            get
            {
                return LanguageTexts_deDE.CommonImpl.ClipboardImpl.Instance;
            }
        }

        public ILanguageTexts.ICommon.IDialog Dialog
        {
            get
            {
                return LanguageTexts_deDE.CommonImpl.DialogImpl.Instance;
            }
        }

        public ILanguageTexts.ICommon.IGeneric_Sentences Generic_Sentences
        {
            get
            {
                return LanguageTexts_deDE.CommonImpl.Generic_SentencesImpl.Instance;
            }
        }

        public ILanguageTexts.ICommon.IGeneric_words Generic_words
        {
            get
            {
                return LanguageTexts_deDE.CommonImpl.Generic_wordsImpl.Instance;
            }
        }

        public ILanguageTexts.ICommon.ILanguage Language
        {
            get
            {
                return LanguageTexts_deDE.CommonImpl.LanguageImpl.Instance;
            }
        }

        public ILanguageTexts.ICommon.IList List
        {
            get
            {
                return LanguageTexts_deDE.CommonImpl.ListImpl.Instance;
            }
        }

        public ILanguageTexts.ICommon.ISnackbar Snackbar
        {
            get
            {
                return LanguageTexts_deDE.CommonImpl.SnackbarImpl.Instance;
            }
        }
        /// <summary>
        /// Button captions. Most members are fixed literals, and Fileupload is the one member that
        /// leads further down to its own nested node.
        /// </summary>
        class ButtonsImpl : ILanguageTexts.ICommon.IButtons
        {
            public static readonly ButtonsImpl Instance = new ButtonsImpl();

            public string Activate => "Aktivieren";

            public string Add => "Hinzufügen";

            public string Cancel => "Abbrechen";

            public string Close => "Schließen";

            public string Deactivate => "Deaktivieren";

            /// <summary>
            /// Common.Buttons.Delete and Generic_words.Delete hold separate literals with the same
            /// text. Editing one leaves the other unchanged.
            /// </summary>
            public string Delete => "Löschen";

            public ILanguageTexts.ICommon.IButtons.IFileupload Fileupload
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.ButtonsImpl.FileuploadImpl.Instance;
                }
            }

            /// <summary>
            /// Buttons.No and Buttons.Yes are likewise separate from Generic_words.No and
            /// Generic_words.Yes, which carry the same words.
            /// </summary>
            public string No => "Nein";

            public string OK => "OK";

            /// <summary>
            /// The German caption means "reload", not a literal translation of the member name.
            /// </summary>
            public string Refresh => "Neu laden";

            public string Rename => "Umbenennen";

            public string Save => "Speichern";

            public string Send => "Senden";

            public string Yes => "Ja";
            /// <summary>
            /// Private node nested inside ButtonsImpl. It is reachable only through the Fileupload
            /// property, which returns its Instance.
            /// </summary>
            class FileuploadImpl : ILanguageTexts.ICommon.IButtons.IFileupload
            {
                public static readonly FileuploadImpl Instance = new FileuploadImpl();

                public string Title => "Datei auswählen";

            }
        }
        class ClipboardImpl : ILanguageTexts.ICommon.IClipboard
        {
            public static readonly ClipboardImpl Instance = new ClipboardImpl();


            /// <summary>
            /// Fills the {name} token with the caller's argument. The key is the bare word name,
            /// and both arrays have length one.
            /// </summary>
            public string Copied_to_clipboard(string name)
            {
                return LanguageTextsUtils.Format("{name} in Zwischenablage kopiert", new string[] { "name" }, new string[] { name });
            }

            /// <summary>
            /// Failure counterpart of Copied_to_clipboard. It uses the same key and the same
            /// one-argument shape, so callers can pass the same value to either.
            /// </summary>
            public string Could_not_copy_to_clipboard(string name)
            {
                return LanguageTextsUtils.Format("{name} konnte nicht in Zwischenablage kopiert werden", new string[] { "name" }, new string[] { name });
            }

        }
        /// <summary>
        /// Shared dialog texts, split into three private sub-nodes: the check-list dialog,
        /// file-type status texts and name validators.
        /// </summary>
        class DialogImpl : ILanguageTexts.ICommon.IDialog
        {
            public static readonly DialogImpl Instance = new DialogImpl();

            public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog CheckListBoxDialog
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.DialogImpl.CheckListBoxDialogImpl.Instance;
                }
            }

            public ILanguageTexts.ICommon.IDialog.IFileTypes FileTypes
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.DialogImpl.FileTypesImpl.Instance;
                }
            }

            public ILanguageTexts.ICommon.IDialog.IValidators Validators
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.DialogImpl.ValidatorsImpl.Instance;
                }
            }
            /// <summary>
            /// Adds one more level of nesting, CheckListBoxDialog then Checkbox, before reaching
            /// the single literal.
            /// </summary>
            class CheckListBoxDialogImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog
            {
                public static readonly CheckListBoxDialogImpl Instance = new CheckListBoxDialogImpl();

                public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox Checkbox
                {
                    get
                    {
                        return LanguageTexts_deDE.CommonImpl.DialogImpl.CheckListBoxDialogImpl.CheckboxImpl.Instance;
                    }
                }
                class CheckboxImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox
                {
                    public static readonly CheckboxImpl Instance = new CheckboxImpl();

                    /// <summary>
                    /// Label for a checkbox that limits the list to the selected entries.
                    /// </summary>
                    public string OnlyShowSelected => "Nur ausgewählte anzeigen";

                }
            }
            class FileTypesImpl : ILanguageTexts.ICommon.IDialog.IFileTypes
            {
                public static readonly FileTypesImpl Instance = new FileTypesImpl();

                public ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation StatusInformation
                {
                    get
                    {
                        return LanguageTexts_deDE.CommonImpl.DialogImpl.FileTypesImpl.StatusInformationImpl.Instance;
                    }
                }
                /// <summary>
                /// Status labels for file types. The two fixed labels include their surrounding
                /// parentheses in the literal itself, and the Selected method below builds the same
                /// parenthesized form.
                /// </summary>
                class StatusInformationImpl : ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation
                {
                    public static readonly StatusInformationImpl Instance = new StatusInformationImpl();

                    public string No_instances_created => "(Keine Instanzen erstellt)";

                    public string Only_default_available => "(Nur Standard verfügbar)";


                    /// <summary>
                    /// The token inside the braces is "amount " with a trailing space, and the key
                    /// string carries the same trailing space. The two stay character-for-character
                    /// identical, so changing one without the other breaks that correspondence. The
                    /// count arrives as a string, so any number formatting happens in the caller.
                    /// </summary>
                    public string Selected(string amount)
                    {
                        return LanguageTextsUtils.Format("({amount } ausgewählt)", new string[] { "amount " }, new string[] { amount });
                    }

                }
            }
            /// <summary>
            /// Validation messages for name inputs. Three are fixed literals, and only the length
            /// rule takes arguments.
            /// </summary>
            class ValidatorsImpl : ILanguageTexts.ICommon.IDialog.IValidators
            {
                public static readonly ValidatorsImpl Instance = new ValidatorsImpl();

                public string InvalidName => "Ungültiger Name";


                /// <summary>
                /// Two-token template. The names array is {"type", "amount"} and the values array
                /// is {type, amount}, so index 0 pairs with type and index 1 with amount. For
                /// example, the arguments "X" and "3" produce the values array {"X", "3"}.
                /// Reordering only one of the arrays would pair each token with the other argument.
                /// </summary>
                public string Minimum_length(string type, string amount)
                {
                    return LanguageTextsUtils.Format("Name {type} muss länger als {amount} Zeichen sein", new string[] { "type", "amount" }, new string[] { type, amount });
                }

                public string Name_already_exists => "Der Name ist bereits vorhanden";

                public string Name_is_required => "Name ist erforderlich";

            }
        }
        /// <summary>
        /// Holds one reusable sentence, kept apart from the single-word texts in Generic_wordsImpl.
        /// </summary>
        class Generic_SentencesImpl : ILanguageTexts.ICommon.IGeneric_Sentences
        {
            public static readonly Generic_SentencesImpl Instance = new Generic_SentencesImpl();

            public string None_Only_Administrators => "Keine (Nur Administratoren)";

        }
        /// <summary>
        /// Single words and short labels reused across screens. Every member is a fixed literal
        /// with no formatting, in alphabetical order of the property names.
        /// </summary>
        class Generic_wordsImpl : ILanguageTexts.ICommon.IGeneric_words
        {
            public static readonly Generic_wordsImpl Instance = new Generic_wordsImpl();

            public string Access_Policy => "Zugriffsrichtlinie";

            public string Active => "Aktiv";

            public string Added => "Hinzugefügt";

            public string Added_by => "Hinzugefügt von";

            /// <summary>
            /// The singular and plural forms both keep the English abbreviation in parentheses
            /// after the German word. ButtonBarImpl.BOM repeats the singular text as a separate
            /// literal.
            /// </summary>
            public string BOM => "Stückliste (BOM)";

            public string Boms => "Stücklisten (BOM)";

            public string Column => "Spalte";

            public string Columns => "Spalten";

            public string Comment => "Kommentar";

            public string Configure => "Konfigurieren";

            public string Created => "Erstellt";

            public string Default => "Standard";

            public string Delete => "Löschen";

            public string Description => "Beschreibung";

            public string DisplayName => "Anzeigename";

            public string Drawing => "Zeichnung";

            public string Drawings => "Zeichnungen";

            public string Edit => "Bearbeiten";

            public string Email => "E-Mail";

            public string File_type => "Dateityp";

            public string File_types => "Dateitypen";

            public string Firstname => "Vorname";

            public string Format => "Format";

            public string Formats => "Formate";

            /// <summary>
            /// From and To are capitalized here, while the pager's Of is lowercase "von". These are
            /// distinct literals.
            /// </summary>
            public string From => "Von";

            public string Id => "ID";

            public string Lastname => "Nachname";

            public string Model => "Modell";

            public string Move_down => "Nach unten";

            public string Move_up => "Nach oben";

            public string Name => "Name";

            public string New => "Neu";

            public string No => "Nein";

            public string None => "Keine";

            public string None_Found => "Keine gefunden";

            public string Note => "Hinweis";

            public string OpenConfiguration => "Konfiguration öffnen";

            public string Permissions => "Berechtigungen";

            public string Required => "Erforderlich";

            public string Search => "Suche";

            public string Source => "Quelle";

            public string Status => "Status";

            public string To => "Bis";

            public string Updated => "Aktualisiert";

            public string Username => "Benutzername";

            public string Value => "Wert";

            public string Version => "Version";

            public string Yes => "Ja";

        }
        /// <summary>
        /// Language names for a language picker. Each sub-node returns the name written in that
        /// language itself, not in German, so every entry reads the same whichever interface
        /// language is active.
        /// </summary>
        class LanguageImpl : ILanguageTexts.ICommon.ILanguage
        {
            public static readonly LanguageImpl Instance = new LanguageImpl();

            public ILanguageTexts.ICommon.ILanguage.IDanish Danish
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.LanguageImpl.DanishImpl.Instance;
                }
            }

            public ILanguageTexts.ICommon.ILanguage.IEnglish English
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.LanguageImpl.EnglishImpl.Instance;
                }
            }

            public ILanguageTexts.ICommon.ILanguage.IFrench French
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.LanguageImpl.FrenchImpl.Instance;
                }
            }

            public ILanguageTexts.ICommon.ILanguage.IGerman German
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.LanguageImpl.GermanImpl.Instance;
                }
            }

            public ILanguageTexts.ICommon.ILanguage.IItalian Italian
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.LanguageImpl.ItalianImpl.Instance;
                }
            }

            public ILanguageTexts.ICommon.ILanguage.IPortuguese_BR Portuguese_BR
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.LanguageImpl.Portuguese_BRImpl.Instance;
                }
            }

            public ILanguageTexts.ICommon.ILanguage.ISpanish Spanish
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.LanguageImpl.SpanishImpl.Instance;
                }
            }
            /// <summary>
            /// Each language sub-node has exactly one property, named after its interface, holding
            /// the language's own name for itself.
            /// </summary>
            class DanishImpl : ILanguageTexts.ICommon.ILanguage.IDanish
            {
                public static readonly DanishImpl Instance = new DanishImpl();

                public string Danish => "Dansk";

            }
            class EnglishImpl : ILanguageTexts.ICommon.ILanguage.IEnglish
            {
                public static readonly EnglishImpl Instance = new EnglishImpl();

                public string English => "English";

            }
            class FrenchImpl : ILanguageTexts.ICommon.ILanguage.IFrench
            {
                public static readonly FrenchImpl Instance = new FrenchImpl();

                public string French => "Français";

            }
            class GermanImpl : ILanguageTexts.ICommon.ILanguage.IGerman
            {
                public static readonly GermanImpl Instance = new GermanImpl();

                /// <summary>
                /// The German entry happens to match the interface language of this class. The
                /// other entries stay in their own languages.
                /// </summary>
                public string German => "Deutsch";

            }
            class ItalianImpl : ILanguageTexts.ICommon.ILanguage.IItalian
            {
                public static readonly ItalianImpl Instance = new ItalianImpl();

                public string Italian => "Italiano";

            }
            class Portuguese_BRImpl : ILanguageTexts.ICommon.ILanguage.IPortuguese_BR
            {
                public static readonly Portuguese_BRImpl Instance = new Portuguese_BRImpl();

                /// <summary>
                /// The region is given in parentheses in Portuguese, matching the _BR suffix on the
                /// member name.
                /// </summary>
                public string Portuguese_BR => "Português (Brasil)";

            }
            class SpanishImpl : ILanguageTexts.ICommon.ILanguage.ISpanish
            {
                public static readonly SpanishImpl Instance = new SpanishImpl();

                public string Spanish => "Español";

            }
        }
        /// <summary>
        /// List texts reduce to a single pager node with one word.
        /// </summary>
        class ListImpl : ILanguageTexts.ICommon.IList
        {
            public static readonly ListImpl Instance = new ListImpl();

            public ILanguageTexts.ICommon.IList.IPager Pager
            {
                get
                {
                    return LanguageTexts_deDE.CommonImpl.ListImpl.PagerImpl.Instance;
                }
            }
            class PagerImpl : ILanguageTexts.ICommon.IList.IPager
            {
                public static readonly PagerImpl Instance = new PagerImpl();

                /// <summary>
                /// Lowercase connector word for pager text. It is kept apart from
                /// Generic_words.From, which is capitalized.
                /// </summary>
                public string Of => "von";

            }
        }
        /// <summary>
        /// Generic feedback messages. Two are fixed sentences, and two take the name of the
        /// affected item.
        /// </summary>
        class SnackbarImpl : ILanguageTexts.ICommon.ISnackbar
        {
            public static readonly SnackbarImpl Instance = new SnackbarImpl();

            public string Changes_could_not_be_saved => "Änderungen konnten nicht gespeichert werden";

            public string Changes_has_been_saved => "Änderungen wurden gespeichert.";


            public string X_updated_successfully(string x)
            {
                // The caller supplies the item name for the single token {x}. The key is the bare
                // letter x, matching the brace token.
                return LanguageTextsUtils.Format("{x} erfolgreich aktualisiert", new string[] { "x" }, new string[] { x });
            }

            public string X_was_deleted(string x)
            {
                // Same single-token shape as X_updated_successfully, so one argument value can
                // feed both messages.
                return LanguageTextsUtils.Format("{x} wurde gelöscht", new string[] { "x" }, new string[] { x });
            }

        }
    }
    partial class ConfiguratorImpl : ILanguageTexts.IConfigurator
    {
        /// <summary>
        /// Singleton for the configurator root. Model and Password both return static Instance
        /// fields, so the subtree is walked without allocation.
        /// </summary>
        public static readonly ConfiguratorImpl Instance = new ConfiguratorImpl();

        public ILanguageTexts.IConfigurator.IModel Model
        {
            get
            {
                return LanguageTexts_deDE.ConfiguratorImpl.ModelImpl.Instance;
            }
        }
        partial class ModelImpl : ILanguageTexts.IConfigurator.IModel
        {
            /// <summary>
            /// Shared singleton for the model screen. Its ButtonBar, Dialog and Sidebar properties
            /// each return the Instance field of a nested node.
            /// </summary>
            public static readonly ModelImpl Instance = new ModelImpl();

            public ILanguageTexts.IConfigurator.IModel.IButtonBar ButtonBar
            {
                get
                {
                    return LanguageTexts_deDE.ConfiguratorImpl.ModelImpl.ButtonBarImpl.Instance;
                }
            }
            /// <summary>
            /// Texts for the model's button bar. Three fixed labels sit alongside two nested
            /// groups: refresh-needed notices and tooltips.
            /// </summary>
            class ButtonBarImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar
            {
                public static readonly ButtonBarImpl Instance = new ButtonBarImpl();

                /// <summary>
                /// The property name starts with an underscore because C# identifiers cannot begin
                /// with a digit. The literal itself is all uppercase.
                /// </summary>
                public string _3D_View => "3D-ANSICHT";

                public string BOM => "Stückliste (BOM)";

                public string Drawings => "Zeichnungen";

                public ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded RefreshNeeded
                {
                    get
                    {
                        return LanguageTexts_deDE.ConfiguratorImpl.ModelImpl.ButtonBarImpl.RefreshNeededImpl.Instance;
                    }
                }

                public ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips ToolTips
                {
                    get
                    {
                        return LanguageTexts_deDE.ConfiguratorImpl.ModelImpl.ButtonBarImpl.ToolTipsImpl.Instance;
                    }
                }
                /// <summary>
                /// Notices stating that the model must be refreshed before a feature becomes
                /// available. One is for download and one for the quote request.
                /// </summary>
                class RefreshNeededImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded
                {
                    public static readonly RefreshNeededImpl Instance = new RefreshNeededImpl();

                    public string Download => "Das Modell muss aktualisiert werden, bevor der Download verfügbar ist.";

                    public string RequestForQuote => "Das Modell muss aktualisiert werden, bevor die 'Angebotsanfrage‘ verfügbar ist.";

                }
                /// <summary>
                /// Short hover texts for the button bar actions. ToolTips.Download is a separate
                /// member from RefreshNeeded.Download, although both share the property name.
                /// </summary>
                class ToolTipsImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips
                {
                    public static readonly ToolTipsImpl Instance = new ToolTipsImpl();

                    public string AddBookmark => "Der aktuellen Konfiguration ein Lesezeichen hinzufügen";

                    public string Bookmarks => "Lesezeichen";

                    public string CreateLink => "Link zum Freigeben erstellen";

                    public string Download => "Herunterladen";

                }
            }

            public ILanguageTexts.IConfigurator.IModel.IDialog Dialog
            {
                get
                {
                    // Points to the configurator model's own DialogImpl. It is reached by a full
                    // path from LanguageTexts_deDE, so it is not confused with
                    // CommonImpl.DialogImpl.
                    return LanguageTexts_deDE.ConfiguratorImpl.ModelImpl.DialogImpl.Instance;
                }
            }
            partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();

                /// <summary>
                /// Each of these four getters returns the static Instance of one nested dialog
                /// node, following the same pattern as the rest of the tree.
                /// </summary>
                public ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark AddBookmark
                {
                    get
                    {
                        return LanguageTexts_deDE.ConfiguratorImpl.ModelImpl.DialogImpl.AddBookmarkImpl.Instance;
                    }
                }

                public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks Bookmarks
                {
                    get
                    {
                        return LanguageTexts_deDE.ConfiguratorImpl.ModelImpl.DialogImpl.BookmarksImpl.Instance;
                    }
                }

                public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload Download
                {
                    get
                    {
                        return LanguageTexts_deDE.ConfiguratorImpl.ModelImpl.DialogImpl.DownloadImpl.Instance;
                    }
                }

                public ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator LinkGenerator
                {
                    get
                    {
                        return LanguageTexts_deDE.ConfiguratorImpl.ModelImpl.DialogImpl.LinkGeneratorImpl.Instance;
                    }
                }
                /// <summary>
                /// Texts for the add-bookmark dialog: a confirmation for the snackbar shown after
                /// adding, and a prompt asking the user to pick a target folder.
                /// </summary>
                class AddBookmarkImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark
                {
                    public static readonly AddBookmarkImpl Instance = new AddBookmarkImpl();

                    public string BookmarkAddedSnackbar => "Lesezeichen hinzugefügt";

                    public string SelectFolder => "Einen Ordner für das Lesezeichen auswählen";

                    public string Title => "";

                }
                partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                {
                    /// <summary>
                    /// The confirmation question asked before deleting the selected bookmarks.
                    /// </summary>
                    public string PromptDeleteSelected => "Ausgewählte Lesezeichen löschen?";

                    /// <summary>
                    /// Sentence telling the user that the model must be refreshed before a bookmark
                    /// can be set. It matches the wording style of the RefreshNeeded notices.
                    /// </summary>
                    public string RefreshBeforeBookmark => "Das Modell muss aktualisiert werden, bevor ein Lesezeichen gesetzt werden kann";

                    /// <summary>
                    /// RootFolderName and Title hold the same word as two independent literals, so
                    /// the folder label and the dialog title can be changed separately.
                    /// </summary>
                    public string RootFolderName => "Lesezeichen";

                    public string Title => "Lesezeichen";

                }
            }

            /// <summary>
            /// Returns the sidebar node's singleton through a fully qualified path, like the other
            /// accessors in ModelImpl.
            /// </summary>
            public ILanguageTexts.IConfigurator.IModel.ISidebar Sidebar
            {
                get
                {
                    return LanguageTexts_deDE.ConfiguratorImpl.ModelImpl.SidebarImpl.Instance;
                }
            }
        }

        /// <summary>
        /// Password texts hang directly off the configurator root rather than under Model. The
        /// getter returns the nested node's static Instance in the same way.
        /// </summary>
        public ILanguageTexts.IConfigurator.IPassword Password
        {
            get
            {
                return LanguageTexts_deDE.ConfiguratorImpl.PasswordImpl.Instance;
            }
        }
    }


}
