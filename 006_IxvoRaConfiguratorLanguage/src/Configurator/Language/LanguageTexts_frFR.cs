/*
 * Supplies the French (fr-FR) texts for the ILanguageTexts tree by mirroring each nested interface
 * with a private nested class of the same shape. Each class holds one static readonly Instance,
 * and each parent property returns its child's Instance, so callers walk a fixed graph such as
 * Common.Buttons.Save without creating objects. Plain texts are constant string literals. Texts
 * that take arguments pass a template, an array of placeholder names and an array of values to
 * Format, which comes in through the static using of LanguageTextsUtils.
 */
using System.Runtime.CompilerServices;
using IxvoRa.Configurator.Language;
using static IxvoRa.Configurator.Language.LanguageTextsUtils;

namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_frFR : ILanguageTexts
{
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
        {
            private partial class DialogImpl : ILanguageTexts.IAdmin.IUsers.IDialog
            {
                /// <summary>
                /// Texts for the dialog that adds a user. The class sits inside
                /// UsersImpl.DialogImpl, so its name and the SnackbarImpl and InfoboxImpl names
                /// below cannot clash with classes of the same name elsewhere in this tree.
                /// </summary>
                private class New_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User
                {
                    /// <summary>
                    /// Built once when the class is first used. Because every property pointing
                    /// here returns this field, all callers share the same object and no access
                    /// allocates.
                    /// </summary>
                    public static readonly New_UserImpl Instance = new();

                    public string Title => "Ajouter un utilisateur";
                    /// <summary>
                    /// The expression body runs on each access but always yields the same shared
                    /// InfoboxImpl object rather than a new one.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox Infobox => InfoboxImpl.Instance;
                    public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar Snackbar => SnackbarImpl.Instance;

                    private class InfoboxImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox
                    {
                        public static readonly InfoboxImpl Instance = new();
                        /// <summary>
                        /// Uses the typographic apostrophe (’) rather than the ASCII one, as the
                        /// other French texts in this class do, for example at 138 and 168.
                        /// </summary>
                        public string Remember_to_give_the_user_the_password => "N’oubliez pas de donner un mot de passe à l’utilisateur";
                    }

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();
                        /// <summary>
                        /// Calling with "admin2" passes the template "{username} a été créé", the
                        /// names ["username"] and the values ["admin2"]. nameof(username) produces
                        /// "username", which has to equal the token in braces, so renaming the
                        /// parameter also means renaming the placeholder.
                        /// </summary>
                        public string User_has_been_created(string username) => Format(
                            "{username} a été créé",
                            [nameof(username)],
                            [username]);
                    }
                }
            }

            /// <summary>
            /// Texts for the user list. It shares the Columns/Snackbar layout pattern with the
            /// other classes, but its SnackbarImpl is a different class from the one in
            /// New_UserImpl.
            /// </summary>
            private class ListImpl : ILanguageTexts.IAdmin.IUsers.IList
            {
                public static readonly ListImpl Instance = new();
                public ILanguageTexts.IAdmin.IUsers.IList.IColumns Columns => ColumnsImpl.Instance;
                public ILanguageTexts.IAdmin.IUsers.IList.ISnackbar Snackbar => SnackbarImpl.Instance;

                private class ColumnsImpl : ILanguageTexts.IAdmin.IUsers.IList.IColumns
                {
                    public static readonly ColumnsImpl Instance = new();
                    /// <summary>
                    /// Column header text for the action that resets a user's password.
                    /// </summary>
                    public string Renew_password => "Renouveler le mot de passe";
                }

                private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IList.ISnackbar
                {
                    public static readonly SnackbarImpl Instance = new();
                    /// <summary>
                    /// Builds the confirmation question for a password reset. The names and values
                    /// arrays each hold one entry at index 0, and nameof ties the placeholder to
                    /// the parameter name.
                    /// </summary>
                    public string ConfirmResetOnUserMessage(string username) => Format(
                            "Souhaitez-vous réinitialiser le mot de passe de {username}\u00A0?",
                            [nameof(username)],
                            [username]);
                    /// <summary>
                    /// Fixed text with no arguments. The word SuperAdmin is kept as written,
                    /// untranslated.
                    /// </summary>
                    public string DenyResetOnAdminMessage => "Vous ne pouvez pas modifier le mot de passe SuperAdmin";
                }
            }
        }
    }

    /// <summary>
    /// Root for the texts shared across screens. Its eight properties each hand out the singleton
    /// of one nested group, so adding a group means adding an interface member, a property here and
    /// a nested class with its own Instance.
    /// </summary>
    private class CommonImpl : ILanguageTexts.ICommon
    {
        public static readonly CommonImpl Instance = new();
        public ILanguageTexts.ICommon.IButtons Buttons => ButtonsImpl.Instance;
        public ILanguageTexts.ICommon.IClipboard Clipboard => ClipboardImpl.Instance;
        public ILanguageTexts.ICommon.IDialog Dialog => DialogImpl.Instance;
        public ILanguageTexts.ICommon.IGeneric_Sentences Generic_Sentences => Generic_SentencesImpl.Instance;
        public ILanguageTexts.ICommon.IGeneric_words Generic_words => Generic_wordsImpl.Instance;
        public ILanguageTexts.ICommon.ILanguage Language => LanguageImpl.Instance;
        public ILanguageTexts.ICommon.IList List => ListImpl.Instance;
        public ILanguageTexts.ICommon.ISnackbar Snackbar => SnackbarImpl.Instance;

        private class ButtonsImpl : ILanguageTexts.ICommon.IButtons
        {
            public static readonly ButtonsImpl Instance = new();
            /// <summary>
            /// Button captions. Some of them, such as Delete, No and Yes, repeat entries in
            /// Generic_wordsImpl because each interface requires its own property.
            /// </summary>
            public string Activate => "Activer";
            public string Add => "Ajouter";
            public string Cancel => "Annuler";
            public string Close => "Fermer";
            public string Deactivate => "Désactiver";
            public string Delete => "Supprimer";
            public string No => "Non";
            public string OK => "OK";
            public string Refresh => "Actualiser";
            public string Rename => "Renommer";
            public string Save => "Enregistrer";
            public string Send => "Envoyer";
            public string Yes => "Oui";
            /// <summary>
            /// Leads on to the file-upload button texts, which are one level deeper.
            /// </summary>
            public ILanguageTexts.ICommon.IButtons.IFileupload Fileupload => FileuploadImpl.Instance;

            private class FileuploadImpl : ILanguageTexts.ICommon.IButtons.IFileupload
            {
                public static readonly FileuploadImpl Instance = new();
                public string Title => "Choisir un fichier";
            }
        }

        private class ClipboardImpl : ILanguageTexts.ICommon.IClipboard
        {
            public static readonly ClipboardImpl Instance = new();
            /// <summary>
            /// One-argument template written on a single line. The names array [nameof(name)],
            /// which is ["name"], lines up by index with the values array [name].
            /// </summary>
            public string Copied_to_clipboard(string name) => Format("{name} copié dans le presse-papier", [nameof(name)], [name]);
            /// <summary>
            /// Same pairing as the line above: the single placeholder name sits at index 0 of the
            /// names array and its value at index 0 of the values array.
            /// </summary>
            public string Could_not_copy_to_clipboard(string name) => Format("Impossible de copier {name} dans le presse-papier", [nameof(name)], [name]);
        }

        /// <summary>
        /// A common-dialog group. It is separate from UsersImpl.DialogImpl and
        /// ModelImpl.DialogImpl, and the enclosing class tells them apart.
        /// </summary>
        private class DialogImpl : ILanguageTexts.ICommon.IDialog
        {
            public static readonly DialogImpl Instance = new();
            public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog CheckListBoxDialog => CheckListBoxDialogImpl.Instance;
            public ILanguageTexts.ICommon.IDialog.IFileTypes FileTypes => FileTypesImpl.Instance;
            public ILanguageTexts.ICommon.IDialog.IValidators Validators => ValidatorsImpl.Instance;

            private class CheckListBoxDialogImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog
            {
                public static readonly CheckListBoxDialogImpl Instance = new();
                public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox Checkbox => CheckboxImpl.Instance;

                private class CheckboxImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox
                {
                    public static readonly CheckboxImpl Instance = new();
                    /// <summary>
                    /// Checkbox label in the check-list dialog.
                    /// </summary>
                    public string OnlyShowSelected => "Afficher uniquement les éléments sélectionnés";
                }
            }

            private class FileTypesImpl : ILanguageTexts.ICommon.IDialog.IFileTypes
            {
                public static readonly FileTypesImpl Instance = new();
                public ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation StatusInformation => StatusInformationImpl.Instance;

                private class StatusInformationImpl : ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation
                {
                    public static readonly StatusInformationImpl Instance = new();
                    /// <summary>
                    /// The text includes its own parentheses, so it is shown exactly as written.
                    /// </summary>
                    public string No_instances_created => "(Aucune instance créée)";
                    public string Only_default_available => "(Seul l’élément par défaut est disponible)";
                    /// <summary>
                    /// The placeholder token is "{amount }" with a trailing space, and the names
                    /// array holds the literal "amount " to match it, so nameof is not used here.
                    /// With amount "3" the call passes template "({amount } sélectionnés)", names
                    /// ["amount "] and values ["3"]. Any edit has to keep the token and the name
                    /// the same, space included.
                    /// </summary>
                    public string Selected(string amount) => Format(
                        "({amount } sélectionnés)",
                        ["amount "],
                        [amount]);
                }
            }

            private class ValidatorsImpl : ILanguageTexts.ICommon.IDialog.IValidators
            {
                public static readonly ValidatorsImpl Instance = new();
                public string InvalidName => "Nom invalide";
                /// <summary>
                /// Two placeholders, so both arrays hold two entries in step: index 0 is "type"
                /// paired with type, and index 1 is "amount" paired with amount. Reordering one
                /// array without the other would swap the values.
                /// </summary>
                public string Minimum_length(string type, string amount) => Format(
                    "Le nom de {type} doit contenir plus de {amount}\u00A0caractères",
                    [nameof(type), nameof(amount)],
                    [type, amount]);
                public string Name_already_exists => "Ce nom est déjà utilisé";
                public string Name_is_required => "Le nom est obligatoire";
            }
        }

        private class Generic_SentencesImpl : ILanguageTexts.ICommon.IGeneric_Sentences
        {
            public static readonly Generic_SentencesImpl Instance = new();
            /// <summary>
            /// Sentence with a parenthetical qualifier, kept as one fixed string.
            /// </summary>
            public string None_Only_Administrators => "Aucun (Administrateurs uniquement)";
        }

        private class Generic_wordsImpl : ILanguageTexts.ICommon.IGeneric_words
        {
            public static readonly Generic_wordsImpl Instance = new();
            public string Access_Policy => "Politique d’accès";
            public string Active => "Actif";
            public string Added => "Ajouté";
            public string Added_by => "Ajouté par";
            /// <summary>
            /// The same French word as ButtonBarImpl.BOM, so the term stays the same in both
            /// places.
            /// </summary>
            public string BOM => "Nomenclature";
            public string Boms => "Nomenclatures";
            public string Column => "Colonne";
            public string Columns => "Colonnes";
            public string Comment => "Commentaire";
            public string Configure => "Configurer";
            public string Created => "Créé";
            public string Default => "Par défaut";
            /// <summary>
            /// Duplicates Buttons.Delete. The two live in separate interfaces, so changing one does
            /// not change the other.
            /// </summary>
            public string Delete => "Supprimer";
            public string Description => "Description";
            public string DisplayName => "Afficher le nom";
            public string Drawing => "Dessin";
            public string Drawings => "Dessins";
            public string Edit => "Modifier";
            public string Email => "E-mail";
            public string File_type => "Type de fichier";
            public string File_types => "Types de fichier";
            public string Firstname => "Prénom";
            public string Format => "Format";
            public string Formats => "Formats";
            public string From => "Début";
            public string Id => "ID";
            /// <summary>
            /// Lastname and Name (198) both map to "Nom". Nothing in this class tells them apart,
            /// so a screen that shows both would show the same word twice.
            /// </summary>
            public string Lastname => "Nom";
            public string Model => "Modèle";
            public string Move_down => "Faire descendre";
            public string Move_up => "Faire monter";
            public string Name => "Nom";
            public string New => "Nouveau";
            /// <summary>
            /// No and Yes (215) repeat the button captions with the same wording.
            /// </summary>
            public string No => "Non";
            public string None => "Aucun";
            public string None_Found => "Aucun trouvé";
            public string Note => "Remarque";
            public string OpenConfiguration => "Ouvrir une configuration";
            public string Permissions => "Permissions";
            public string Required => "Obligatoire";
            public string Search => "Rechercher";
            public string Source => "Source";
            public string Status => "État";
            public string To => "Fin";
            public string Updated => "Mis à jour";
            /// <summary>
            /// Another use of the typographic apostrophe.
            /// </summary>
            public string Username => "Nom d’utilisateur";
            public string Value => "Valeur";
            public string Version => "Version";
            public string Yes => "Oui";
        }

        /// <summary>
        /// Gives one small class per language. Each exposes a single property named after its
        /// language.
        /// </summary>
        private class LanguageImpl : ILanguageTexts.ICommon.ILanguage
        {
            public static readonly LanguageImpl Instance = new();
            /// <summary>
            /// All seven properties follow the same pattern of returning the nested class's shared
            /// Instance.
            /// </summary>
            public ILanguageTexts.ICommon.ILanguage.IDanish Danish => DanishImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.IEnglish English => EnglishImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.IFrench French => FrenchImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.IGerman German => GermanImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.IItalian Italian => ItalianImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.IPortuguese_BR Portuguese_BR => Portuguese_BRImpl.Instance;
            public ILanguageTexts.ICommon.ILanguage.ISpanish Spanish => SpanishImpl.Instance;

            private class DanishImpl : ILanguageTexts.ICommon.ILanguage.IDanish
            {
                public static readonly DanishImpl Instance = new();
                /// <summary>
                /// Each language name is written in that language, not translated into French.
                /// "Français" and the others therefore look the same here as in any other
                /// language's own text.
                /// </summary>
                public string Danish => "Dansk";
            }

            private class EnglishImpl : ILanguageTexts.ICommon.ILanguage.IEnglish
            {
                public static readonly EnglishImpl Instance = new();
                public string English => "English";
            }

            private class FrenchImpl : ILanguageTexts.ICommon.ILanguage.IFrench
            {
                public static readonly FrenchImpl Instance = new();
                public string French => "Français";
            }

            private class GermanImpl : ILanguageTexts.ICommon.ILanguage.IGerman
            {
                public static readonly GermanImpl Instance = new();
                public string German => "Deutsch";
            }

            private class ItalianImpl : ILanguageTexts.ICommon.ILanguage.IItalian
            {
                public static readonly ItalianImpl Instance = new();
                public string Italian => "Italiano";
            }

            private class Portuguese_BRImpl : ILanguageTexts.ICommon.ILanguage.IPortuguese_BR
            {
                public static readonly Portuguese_BRImpl Instance = new();
                /// <summary>
                /// Keeps the region qualifier in parentheses, written in Portuguese.
                /// </summary>
                public string Portuguese_BR => "Português (Brasil)";
            }

            private class SpanishImpl : ILanguageTexts.ICommon.ILanguage.ISpanish
            {
                public static readonly SpanishImpl Instance = new();
                public string Spanish => "Español";
            }
        }

        /// <summary>
        /// Group for list controls. At present it holds only the pager texts.
        /// </summary>
        private class ListImpl : ILanguageTexts.ICommon.IList
        {
            public static readonly ListImpl Instance = new();
            public ILanguageTexts.ICommon.IList.IPager Pager => PagerImpl.Instance;

            private class PagerImpl : ILanguageTexts.ICommon.IList.IPager
            {
                public static readonly PagerImpl Instance = new();
                /// <summary>
                /// The connecting word the pager places between two numbers.
                /// </summary>
                public string Of => "sur";
            }
        }

        /// <summary>
        /// Notification texts shared by many screens. The two parameterized entries each send a
        /// single placeholder through Format.
        /// </summary>
        private class SnackbarImpl : ILanguageTexts.ICommon.ISnackbar
        {
            public static readonly SnackbarImpl Instance = new();
            public string Changes_could_not_be_saved => "Les modifications n’ont pas pu être enregistrées";
            public string Changes_has_been_saved => "Les modifications ont été enregistrées.";
            /// <summary>
            /// Calling with x = "Format" passes names ["x"] and values ["Format"] alongside the
            /// template "{x} mise à jour avec succès".
            /// </summary>
            public string X_updated_successfully(string x) => Format(
                "{x} mise à jour avec succès",
                [nameof(x)],
                [x]);
            /// <summary>
            /// Same one-placeholder pairing, with the template "{x} a été supprimé".
            /// </summary>
            public string X_was_deleted(string x) => Format(
                "{x} a été supprimé",
                [nameof(x)],
                [x]);
        }
    }

    private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator
    {
        /// <summary>
        /// Entry point of the configurator texts. Model and Password return their groups' shared
        /// instances.
        /// </summary>
        public static readonly ConfiguratorImpl Instance = new();
        public ILanguageTexts.IConfigurator.IModel Model => ModelImpl.Instance;
        public ILanguageTexts.IConfigurator.IPassword Password => PasswordImpl.Instance;


        private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel
        {
            /// <summary>
            /// Groups the model screen's texts into button bar, dialog and sidebar sections. Each
            /// is reached through the Instance of its own nested class.
            /// </summary>
            public static readonly ModelImpl Instance = new();
            public ILanguageTexts.IConfigurator.IModel.IButtonBar ButtonBar => ButtonBarImpl.Instance;
            public ILanguageTexts.IConfigurator.IModel.IDialog Dialog => DialogImpl.Instance;
            public ILanguageTexts.IConfigurator.IModel.ISidebar Sidebar => SidebarImpl.Instance;

            private class ButtonBarImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar
            {
                public static readonly ButtonBarImpl Instance = new();
                /// <summary>
                /// The identifier starts with an underscore because a C# identifier cannot begin
                /// with a digit. The text shown is "VUE 3D".
                /// </summary>
                public string _3D_View => "VUE 3D";
                public string BOM => "Nomenclature";
                public string Drawings => "Dessins";
                /// <summary>
                /// Messages explaining that the model must be refreshed before an action can run,
                /// one for each action.
                /// </summary>
                public ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded RefreshNeeded => RefreshNeededImpl.Instance;
                public ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips ToolTips => ToolTipsImpl.Instance;

                private class RefreshNeededImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded
                {
                    public static readonly RefreshNeededImpl Instance = new();
                    public string Download => "Il faut actualiser le modèle avant de pouvoir télécharger.";
                    public string RequestForQuote => "Il faut actualiser le modèle avant de pouvoir envoyer une «\u00A0demande de devis\u00A0».";
                }

                /// <summary>
                /// Tooltip texts for the button bar icons.
                /// </summary>
                private class ToolTipsImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips
                {
                    public static readonly ToolTipsImpl Instance = new();
                    public string AddBookmark => "Mettre la configuration en cours en favori";
                    public string Bookmarks => "Favoris";
                    public string CreateLink => "Créer un lien de partage";
                    public string Download => "Télécharger";
                }
            }

            private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog
            {
                /// <summary>
                /// This DialogImpl belongs to ModelImpl and is unrelated to CommonImpl.DialogImpl,
                /// despite the shared name.
                /// </summary>
                public static readonly DialogImpl Instance = new();
                public ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark AddBookmark => AddBookmarkImpl.Instance;
                public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks Bookmarks => BookmarksImpl.Instance;
                public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload Download => DownloadImpl.Instance;
                public ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator LinkGenerator => LinkGeneratorImpl.Instance;

                private class AddBookmarkImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark
                {
                    public static readonly AddBookmarkImpl Instance = new();
                    /// <summary>
                    /// Snackbar text shown after a bookmark is saved.
                    /// </summary>
                    public string BookmarkAddedSnackbar => "Favori ajouté";
                    public string SelectFolder => "Sélectionner un dossier pour le favori";
                    public string Title => "";
                }

                private partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                {
                    public string PromptDeleteSelected => "Supprimer les favoris sélectionnés\u00A0?";
                    public string RefreshBeforeBookmark => "Il faut actualiser le modèle avant de pouvoir le mettre en favori";
                    /// <summary>
                    /// RootFolderName and Title (361) are both "Favoris". One names the top folder
                    /// of the bookmark tree and the other captions the dialog, but the French
                    /// wording is the same.
                    /// </summary>
                    public string RootFolderName => "Favoris";
                    public string Title => "Favoris";
                    /// <summary>
                    /// The three sub-dialog properties return shared instances of their own
                    /// classes, following the pattern used throughout this tree.
                    /// </summary>
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog EditBookmarkDialog => EditBookmarkDialogImpl.Instance;
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog EditFolderDialog => EditFolderDialogImpl.Instance;
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog NewFolderDialog => NewFolderDialogImpl.Instance;

                }
            }
        }
    }
}
