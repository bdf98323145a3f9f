/*
 * Supplies the Danish text catalog for the configurator as a tree of objects that mirrors the
 * nested ILanguageTexts interfaces. A caller starts at the root and walks getters such as Common,
 * then Buttons, then Save to reach a text. Each node is a private nested class whose one static
 * readonly Instance is what its parent's getter returns. Leaf members are either fixed Danish
 * strings or methods that pass a template, a placeholder-name array and a value array to
 * LanguageTextsUtils.Format. Because the classes are private, callers only ever hold interface
 * types. No call order is needed, since C# runs each static initializer before its Instance is
 * first read.
 */
namespace IxvoRa.Configurator.Language 
{
    public partial class LanguageTexts_daDK : ILanguageTexts
    {

        private partial class AdminImpl : ILanguageTexts.IAdmin
        {

            private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
            {

                private partial class DialogImpl : ILanguageTexts.IAdmin.IUsers.IDialog
                {

                    private partial class New_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User
                    {

                        private partial class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar
                        {

                            /// <summary>
                            /// Single shared instance for the new-user dialog snackbar texts;
                            /// readonly stops it from being swapped, so every lookup gets the same
                            /// object.
                            /// </summary>
                            public static readonly SnackbarImpl Instance = new ();

                        }

                    }

                }

                /// <summary>
                /// Texts for the admin user list: a column-header group and a snackbar group, each
                /// reached through an interface-typed getter.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.IUsers.IList
                {

                    /// <summary>
                    /// Created once when the class is first used; this class holds no instance
                    /// fields, so sharing it across all callers carries no per-caller state.
                    /// </summary>
                    public static readonly ListImpl Instance = new ();

                    public ILanguageTexts.IAdmin.IUsers.IList.IColumns Columns
                    {
                        // Returns the shared column-header node rather than building a new object
                        // on each read.
                        get => ColumnsImpl.Instance;
                    }

                    public ILanguageTexts.IAdmin.IUsers.IList.ISnackbar Snackbar
                    {
                        // SnackbarImpl here resolves to the class nested in this ListImpl, not to
                        // the one under New_UserImpl or the one under CommonImpl. C# searches
                        // nested type names from the innermost enclosing class outward.
                        get => SnackbarImpl.Instance;
                    }

                    /// <summary>
                    /// Column-header texts for the user list; its only member is the heading of the
                    /// password-renewal column.
                    /// </summary>
                    private class ColumnsImpl : ILanguageTexts.IAdmin.IUsers.IList.IColumns
                    {

                        public static readonly ColumnsImpl Instance = new ();

                        public string Renew_password
                        { get => "Forny adgangskoden"; }

                    }

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IList.ISnackbar
                    {

                        public static readonly SnackbarImpl Instance = new ();

                        /// <summary>
                        /// Builds the reset-confirmation prompt. The names array holds the key
                        /// "username", which is also written in braces in the template, and the
                        /// values array holds the caller's argument at the same position. For
                        /// username "operator", the pair passed is key "username" with value
                        /// "operator".
                        /// </summary>
                        public string ConfirmResetOnUserMessage(string username)
                        => LanguageTextsUtils.Format("Vil du nulstille koden for {username}?",new[] {"username"},new[] {username});

                        /// <summary>
                        /// Fixed text with no placeholder, so it is a property and not a method.
                        /// </summary>
                        public string DenyResetOnAdminMessage
                        { get => "Du kan ikke ændre adgangskoden til SuperAdmin"; }

                    }

                }

            }

        }

        /// <summary>
        /// Root of the texts shared across screens: buttons, clipboard, dialogs, generic sentences
        /// and words, language names, list paging and snackbars. Each getter below hands out the
        /// singleton of one child group.
        /// </summary>
        private class CommonImpl : ILanguageTexts.ICommon
        {

            /// <summary>
            /// Shared root of the common group; it has no fields, so one instance serves every
            /// caller.
            /// </summary>
            public static readonly CommonImpl Instance = new ();

            public ILanguageTexts.ICommon.IButtons Buttons
            {
                get  => ButtonsImpl.Instance;
            }
            public ILanguageTexts.ICommon.IClipboard Clipboard
            {
                get  => ClipboardImpl.Instance;
            }
            public ILanguageTexts.ICommon.IDialog Dialog
            {
                // DialogImpl resolves to the class nested in CommonImpl, not the dialog classes
                // under the Users or Model branches, because the innermost enclosing scope is
                // searched first.
                get  => DialogImpl.Instance;
            }
            public ILanguageTexts.ICommon.IGeneric_Sentences Generic_Sentences
            {
                get  => Generic_SentencesImpl.Instance;
            }
            public  ILanguageTexts.ICommon.IGeneric_words Generic_words
            {
                get  => Generic_wordsImpl.Instance;
            }
            public ILanguageTexts.ICommon.ILanguage Language
            {
                get  => LanguageImpl.Instance;
            }
            public ILanguageTexts.ICommon.IList List
            {
                // Likewise returns the paging list class inside CommonImpl, not the admin user
                // ListImpl of the same name.
                get  => ListImpl.Instance;
            }
            public ILanguageTexts.ICommon.ISnackbar Snackbar
            {
                // Returns CommonImpl's own SnackbarImpl, which holds the generic save, update and
                // delete messages.
                get  => SnackbarImpl.Instance;
            }

            /// <summary>
            /// General button captions used across the UI. It also holds a nested group for the
            /// file-upload button.
            /// </summary>
            private class ButtonsImpl : ILanguageTexts.ICommon.IButtons
            {

                public static readonly ButtonsImpl Instance = new ();

                public string Activate
                {  get  => "Aktiver";}

                public string Add
                {  get  => "Tilføj";}

                public string Cancel
                {  get  => "Annuller";}

                public string Close
                {  get  => "Luk";}

                public string Deactivate
                {  get  => "deaktiver";}

                public string Delete
                {  get  => "Slet";}

                public string No
                {  get  => "Nej";}

                public string OK
                {  get  => "Okay";}

                public string Refresh
                {  get  => "Opdater";}

                public string Rename
                {  get  => "Omdøb";}

                public string Save
                {  get  => "Gem";}

                public string Send
                {  get  => "Send";}

                public string Yes
                {  get  => "Ja";}

                /// <summary>
                /// Reaching the upload caption takes one more step, Buttons.Fileupload.Title,
                /// because the interface models it as its own subgroup.
                /// </summary>
                public ILanguageTexts.ICommon.IButtons.IFileupload Fileupload
                {  get  => FileuploadImpl.Instance;}

                /// <summary>
                /// Holds only the caption of the file-chooser button.
                /// </summary>
                private class FileuploadImpl : ILanguageTexts.ICommon.IButtons.IFileupload
                    {

                        public static readonly FileuploadImpl Instance = new ();

                        public string Title
                        {  get  => "Vælg fil";}

                    }

            }

            /// <summary>
            /// Clipboard feedback texts; both members take the name of the copied item and insert
            /// it into a template.
            /// </summary>
            private class ClipboardImpl : ILanguageTexts.ICommon.IClipboard
            {

                public static readonly ClipboardImpl Instance = new ();

                /// <summary>
                /// The single key "name" pairs with the argument name at index 0 of the values
                /// array; the template has the same key in braces.
                /// </summary>
                public string Copied_to_clipboard (string name)
                => LanguageTextsUtils.Format("{name} kopieret til Udklipsholder",new[] {"name"},new[] {name});

                /// <summary>
                /// Message for a failed copy. Its arguments follow the same single-key pattern as
                /// the success message above.
                /// </summary>
                public string Could_not_copy_to_clipboard (string name)
                => LanguageTextsUtils.Format(" {name} kunne ikke kopieres til Udklipsholder",new[] {"name"},new[] {name});

            }

            /// <summary>
            /// Groups dialog texts into three subgroups: check-list box, file types and name
            /// validators.
            /// </summary>
            private class DialogImpl : ILanguageTexts.ICommon.IDialog
            {

                public static readonly DialogImpl Instance = new ();

                public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog CheckListBoxDialog
                {  get  => CheckListBoxDialogImpl.Instance;}

                public ILanguageTexts.ICommon.IDialog.IFileTypes FileTypes
                {  get  => FileTypesImpl.Instance;}

                public ILanguageTexts.ICommon.IDialog.IValidators Validators
                {  get  => ValidatorsImpl.Instance;}

                /// <summary>
                /// Texts for a dialog listing checkable items. Its one checkbox caption toggles a
                /// filter to the selected items.
                /// </summary>
                private class CheckListBoxDialogImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog
                {

                    public static readonly CheckListBoxDialogImpl Instance = new ();

                    public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox Checkbox
                    {  get  => CheckboxImpl.Instance;}

                    private class CheckboxImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox
                    {

                        public static readonly CheckboxImpl Instance = new ();

                        public string OnlyShowSelected
                        {  get  => "Vis kun valgte";}

                    }

                }

                /// <summary>
                /// File-type dialog texts, kept under a StatusInformation subgroup that holds short
                /// status notes.
                /// </summary>
                private class FileTypesImpl : ILanguageTexts.ICommon.IDialog.IFileTypes
                {

                    public static readonly FileTypesImpl Instance = new ();

                    public ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation StatusInformation
                    {  get  => StatusInformationImpl.Instance;}

                    /// <summary>
                    /// Status notes for file types. Two are fixed strings and one takes a count
                    /// that is passed in as a string, not a number.
                    /// </summary>
                    private class StatusInformationImpl : ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation
                    {

                        public static readonly StatusInformationImpl Instance = new ();

                        public string No_instances_created
                        {  get  => "(der er ikke oprettet nogen instanser)";}

                        public string Only_default_available
                        {  get  => "(kun standard tilgængelig)";}

                        /// <summary>
                        /// The amount is already a string, so any number formatting happens in the
                        /// caller before this method. The key in the names array is written exactly
                        /// as the text inside the braces of the template.
                        /// </summary>
                        public string Selected(string amount)
                        => LanguageTextsUtils.Format("({amount } valgt(e))",new[] {"amount "},new[] {amount});

                    }

                }

                /// <summary>
                /// Validation messages for name inputs. One of them is built from a type name and a
                /// length.
                /// </summary>
                private class ValidatorsImpl : ILanguageTexts.ICommon.IDialog.IValidators
                {

                    public static readonly ValidatorsImpl Instance = new ();

                    public string InvalidName
                    {  get  => "Ugyldigt navn";}

                    /// <summary>
                    /// The two arrays list their entries in the same order: index 0 pairs "type"
                    /// with type and index 1 pairs "amount" with amount. Reordering one array
                    /// without the other would pair each key with the wrong value. For type "Mappe"
                    /// and amount "3", the pairs are type to "Mappe" and amount to "3".
                    /// </summary>
                    public string Minimum_length(string type, string amount)
                    => LanguageTextsUtils.Format("{type} navnslængde skal være længere end {amount} tegn",new[] {"type","amount"},new[] {type, amount});

                    public string Name_already_exists
                    {  get  => "Navnet er allerede i brug";}

                    public string Name_is_required
                    {  get  => "Navn skal udfyldes";}

                }

            }

            /// <summary>
            /// Holds whole phrases, as opposed to the single words in Generic_wordsImpl.
            /// </summary>
            private class Generic_SentencesImpl : ILanguageTexts.ICommon.IGeneric_Sentences
            {

                public static readonly Generic_SentencesImpl Instance = new ();

                public string None_Only_Administrators
                {  get  => "Ingen (kun administratorer)";}

            }

            /// <summary>
            /// Single words and short labels reused across the UI, such as field names, nouns and
            /// actions. Several overlap with button captions but are read through a different path.
            /// </summary>
            private class Generic_wordsImpl : ILanguageTexts.ICommon.IGeneric_words
            {

                public static readonly Generic_wordsImpl Instance = new ();

                public string Access_Policy
                {  get  => "Adgangspolitik";}

                public string Active
                {  get  => "Aktiv";}

                public string Added
                {  get  => "Lagt";}

                public string Added_by
                {  get  => "Tilføjet af";}

                public string BOM
                {  get  => "Stykliste";}

                public string Boms
                {  get  => "Styklister";}

                public string Column
                {  get  => "Kolonne";}

                public string Columns
                {  get  => "Kolonner";}

                public string Comment
                {  get  => "kommentar";}

                public string Configure
                {  get  => "Konfigurer";}

                public string Created
                {  get  => "Oprettet";}

                public string Default
                {  get  => "Standard";}

                public string Delete
                {  get  => "Slet";}

                public string Description
                {  get  => "Beskrivelse";}

                public string DisplayName
                {  get  => "Visningsnavn";}

                public string Drawing
                {  get  => "Tegning";}

                public string Drawings
                {  get  => "Tegninger";}

                public string Edit
                {  get  => "Rediger";}

                public string Email
                {  get  => "E-mail";}

                public string File_type
                {  get  => "Fil type";}

                public string File_types
                {  get  => "Fil typer";}

                public string Firstname
                {  get  => "Fornavn";}

                public string Format
                {  get  => "Format";}

                public string Formats
                {  get  => "Formater";}

                public string From
                {  get  => "Fra";}

                public string Id
                {  get  => "ID";}

                public string Lastname
                {  get  => "Efternavn";}

                public string Model
                {  get  => "Model";}

                public string Move_down
                {  get  => "Flyt ned";}

                public string Move_up
                {  get  => "Flyt op";}

                public string Name
                {  get  => "Navn";}

                public string New
                {  get  => "Ny";}

                /// <summary>
                /// This group's No returns the same text as None below, while Buttons.No above
                /// returns "Nej". Callers get different Danish words depending on which path they
                /// read.
                /// </summary>
                public string No
                {  get  => "Ingen";}

                public string None
                {  get  => "Ingen";}

                public string None_Found
                {  get  => "Ingen fundet";}

                public string Note
                {  get  => "Note";}

                public string OpenConfiguration
                {  get  => "Åbn konfiguration";}

                public string Permissions
                {  get  => "Tilladelser";}

                public string Required
                {  get  => "Skal udfyldes";}

                public string Search
                {  get  => "Søg";}

                public string Source
                {  get  => "Kilde";}

                public string Status
                {  get  => "Status";}

                public string To
                {  get  => "Til";}

                public string Updated
                {  get  => "Opdateret";}

                public string Username
                {  get  => "Brugernavn";}

                public string Value
                {  get  => "Værdi";}

                public string Version
                {  get  => "Version";}

                public string Yes
                {  get  => "Ja";}

            }

            /// <summary>
            /// Names of the selectable UI languages. Each language has its own interface and class
            /// holding one property.
            /// </summary>
            private class LanguageImpl : ILanguageTexts.ICommon.ILanguage
            {

                public static readonly LanguageImpl Instance = new ();

                /// <summary>
                /// Only this entry is rendered in Danish. The other language names below are
                /// written in their own language, so each option reads the same whichever catalog
                /// is active.
                /// </summary>
                public ILanguageTexts.ICommon.ILanguage.IDanish Danish
                {  get  => DanishImpl.Instance;}

                public ILanguageTexts.ICommon.ILanguage.IEnglish English
                {  get  => EnglishImpl.Instance;}

                public ILanguageTexts.ICommon.ILanguage.IFrench French
                {  get  => FrenchImpl.Instance;}

                public ILanguageTexts.ICommon.ILanguage.IGerman German
                {  get  => GermanImpl.Instance;}

                public ILanguageTexts.ICommon.ILanguage.IItalian Italian
                {  get  => ItalianImpl.Instance;}

                public ILanguageTexts.ICommon.ILanguage.IPortuguese_BR Portuguese_BR
                {  get  => Portuguese_BRImpl.Instance;}

                public ILanguageTexts.ICommon.ILanguage.ISpanish Spanish
                {  get  => SpanishImpl.Instance;}

                /// <summary>
                /// One class per language keeps each name behind its own interface, so a catalog
                /// must supply every language's name separately.
                /// </summary>
                private class DanishImpl : ILanguageTexts.ICommon.ILanguage.IDanish
                {

                    public static readonly DanishImpl Instance = new ();

                    public string Danish
                    {  get  => "Dansk";}

                }

                private class EnglishImpl : ILanguageTexts.ICommon.ILanguage.IEnglish
                {

                    public static readonly EnglishImpl Instance = new ();

                    public string English
                    {  get  => "English";}

                }

                private class FrenchImpl : ILanguageTexts.ICommon.ILanguage.IFrench
                {

                    public static readonly FrenchImpl Instance = new ();

                    public string French
                    {  get  => "Français";}

                }

                private class GermanImpl : ILanguageTexts.ICommon.ILanguage.IGerman
                {

                    public static readonly GermanImpl Instance = new ();

                    public string German
                    {  get  => "Deutsch";}

                }

                private class ItalianImpl : ILanguageTexts.ICommon.ILanguage.IItalian
                {

                    public static readonly ItalianImpl Instance = new ();

                    public string Italian
                    {  get  => "Italiano";}

                }

                private class Portuguese_BRImpl : ILanguageTexts.ICommon.ILanguage.IPortuguese_BR
                {

                    public static readonly Portuguese_BRImpl Instance = new ();

                    public string Portuguese_BR
                    {  get  => "Português (Brasil)";}

                }

                private class SpanishImpl : ILanguageTexts.ICommon.ILanguage.ISpanish
                {

                    public static readonly SpanishImpl Instance = new ();

                    public string Spanish
                    {  get  => "Español";}

                }

            }

            /// <summary>
            /// List-related texts; at present this holds only the pager subgroup.
            /// </summary>
            private class ListImpl : ILanguageTexts.ICommon.IList
            {

                public static readonly ListImpl Instance = new ();

                public ILanguageTexts.ICommon.IList.IPager Pager
                {  get  => PagerImpl.Instance;}

                /// <summary>
                /// Pager wording. Its single member is the connecting word placed between paging
                /// figures.
                /// </summary>
                private class PagerImpl : ILanguageTexts.ICommon.IList.IPager
                {

                    public static readonly PagerImpl Instance = new ();

                    public string Of
                    {  get  => "af";}

                }

            }

            /// <summary>
            /// Generic result messages shown after save, update and delete actions. Two are fixed
            /// and two insert the affected item's name.
            /// </summary>
            private class SnackbarImpl : ILanguageTexts.ICommon.ISnackbar
            {

                public static readonly SnackbarImpl Instance = new ();

                public string Changes_could_not_be_saved
                {  get  => "Ændringer kunne ikke gemmes";}

                public string Changes_has_been_saved
                {  get  => "Ændringerne er gemt.";}

                /// <summary>
                /// The key "x" pairs with the argument x, so the caller's item name takes the place
                /// of {x} in the template.
                /// </summary>
                public string X_updated_successfully(string x)
                => LanguageTextsUtils.Format("{x} blev opdateret",new[] {"x"},new[] {x});

                /// <summary>
                /// Same single-key pattern as X_updated_successfully, but with the deletion
                /// template.
                /// </summary>
                public string X_was_deleted(string x)
                => LanguageTextsUtils.Format("{x} blev slettet",new[] {"x"},new[] {x});

            }

        }

        private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator
        {

            /// <summary>
            /// Shared root of the configurator-screen texts, which split into the model view and
            /// password groups.
            /// </summary>
            public static readonly ConfiguratorImpl Instance = new ();

            /// <summary>
            /// Returns the model-view branch, which holds its button bar, dialog and sidebar texts.
            /// </summary>
            public ILanguageTexts.IConfigurator.IModel Model
            {
                get  => ModelImpl.Instance;
            }
            public ILanguageTexts.IConfigurator.IPassword Password
            {
                get  => PasswordImpl.Instance;
            }

            private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel
            {

                /// <summary>
                /// Single shared node for the model view.
                /// </summary>
                public static readonly ModelImpl Instance = new ();

                public ILanguageTexts.IConfigurator.IModel.IButtonBar ButtonBar
                {  get  => ButtonBarImpl.Instance;}

                public ILanguageTexts.IConfigurator.IModel.IDialog Dialog
                {  get  => DialogImpl.Instance;}

                public ILanguageTexts.IConfigurator.IModel.ISidebar Sidebar
                {  get  => SidebarImpl.Instance;}

                /// <summary>
                /// Captions on the model view's button bar, plus two subgroups: notices shown while
                /// a refresh is pending, and tooltips.
                /// </summary>
                private class ButtonBarImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar
                {

                    public static readonly ButtonBarImpl Instance = new ();

                    /// <summary>
                    /// The leading underscore is needed because a C# identifier cannot start with a
                    /// digit.
                    /// </summary>
                    public string _3D_View
                    {  get  => "3D VISNING";}

                    public string BOM
                    {  get  => "BOM";}

                    public string Drawings
                    {  get  => "Tegninger";}

                    public ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded RefreshNeeded
                    {  get  => RefreshNeededImpl.Instance;}

                    public ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips ToolTips
                    {  get  => ToolTipsImpl.Instance;}

                    /// <summary>
                    /// Notices saying the model must be refreshed before download or a quote
                    /// request becomes available. There is one fixed text per blocked action.
                    /// </summary>
                    private class RefreshNeededImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded
                    {

                        public static readonly RefreshNeededImpl Instance = new ();

                        public string Download
                        {  get  => "Modellen skal opdateres, før download er tilgængelig.";}

                        public string RequestForQuote
                        {  get  => "Modellen skal opdateres, før 'Anmodning om tilbud' er tilgængelig.";}

                    }

                    /// <summary>
                    /// Tooltip texts for the button-bar icons; each is a fixed string.
                    /// </summary>
                    private class ToolTipsImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips
                    {

                        public static readonly ToolTipsImpl Instance = new ();

                        public string AddBookmark
                        {  get  => "Tilføj bogmærke til den aktuelle konfiguration";}

                        public string Bookmarks
                        {  get  => "Bogmærker";}

                        public string CreateLink
                        {  get  => "Opret delings link";}

                        public string Download
                        {  get  => "Hent";}

                    }

                }

                private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog
                {

                    /// <summary>
                    /// Model-view dialog texts, split into add-bookmark, bookmarks, download and
                    /// link-generator groups.
                    /// </summary>
                    public static readonly DialogImpl Instance = new ();

                    public ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark AddBookmark
                    {  get  => AddBookmarkImpl.Instance;}

                    public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks Bookmarks
                    {  get  => BookmarksImpl.Instance;}

                    public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload Download
                    {  get  => DownloadImpl.Instance;}

                    public ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator LinkGenerator
                    {  get  => LinkGeneratorImpl.Instance;}

                    /// <summary>
                    /// Texts for adding a bookmark: the confirmation snackbar, the folder prompt
                    /// and the dialog title.
                    /// </summary>
                    private class AddBookmarkImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark
                    {

                        public static readonly AddBookmarkImpl Instance = new ();

                        public string BookmarkAddedSnackbar
                        {  get  => "Bogmærke tilføjet";}

                        public string SelectFolder
                        {  get  => "Vælg en mappe til bogmærket";}

                        public string Title
                        {  get  => "";}

                    }

                    private partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                    {

                        /// <summary>
                        /// Texts for the bookmark manager dialog. It also links to subgroups for
                        /// editing a bookmark, editing a folder, creating a folder and tooltips.
                        /// </summary>
                        public static readonly BookmarksImpl Instance = new ();

                        public string PromptDeleteSelected
                        {  get  => "Vil du slette valgte bogmærker?";}

                        public string RefreshBeforeBookmark
                        {  get  => "Modellen skal opdateres, før den kan bogmærkes";}

                        /// <summary>
                        /// RootFolderName and Title return the same text but are separate members,
                        /// so either can change without affecting the other.
                        /// </summary>
                        public string RootFolderName
                        {  get  => "Bogmærker";}

                        public string Title
                        {  get  => "Bogmærker";}

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog EditBookmarkDialog
                        {  get  => EditBookmarkDialogImpl.Instance;}

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog EditFolderDialog
                        {  get  => EditFolderDialogImpl.Instance;}

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog NewFolderDialog
                        {  get  => NewFolderDialogImpl.Instance;}

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip Tooltip
                        {  get  => TooltipImpl.Instance;}

                        /// <summary>
                        /// Holds only the title of the dialog for editing an existing bookmark.
                        /// </summary>
                        private class EditBookmarkDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog
                        {

                            public static readonly EditBookmarkDialogImpl Instance = new ();

                            public string Title
                            {  get  => "Rediger bogmærke";}

                        }

                        /// <summary>
                        /// Texts for renaming a bookmark folder: the field label and the message
                        /// shown when the name is left empty.
                        /// </summary>
                        private class EditFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog
                        {

                            public static readonly EditFolderDialogImpl Instance = new ();

                            public string Name
                            {  get  => "Nyt navn til mappe";}

                            public string NameEmptyError
                            {  get  => "Navn må ikke være tomt";}

                        }

                    }

                }

            }

        }


    }

}
