/*
 * Supplies the US English text for the shared UI strings and for part of the configurator screens,
 * arranged as a tree of small objects behind the ILanguageTexts interfaces. Each node class holds
 * no fields and exposes one shared static readonly Instance. A parent's property returns its
 * child's Instance, so a caller walks a chain such as Common.Dialog.Validators.Name_is_required
 * and gets a constant literal back. Leaf members are either properties that return fixed strings
 * or methods that pass a brace template, its placeholder names and the caller's values to
 * LanguageTextsUtils.Format. The nested classes are private, so callers reach the text only
 * through the interface types, and no order of calls is required.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_enUS : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
            {
                private partial class ListImpl : ILanguageTexts.IAdmin.IUsers.IList
                {
                    private partial class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IList.ISnackbar
                    {
                        /// <summary>
                        /// Shared instance of the users-list snackbar group. It is a different
                        /// class from CommonImpl.SnackbarImpl despite the same simple name, because
                        /// the two are nested under different parents and each parent's code binds
                        /// the name to its own nested class.
                        /// </summary>
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();
                    }
                }
            }
        }

        /// <summary>
        /// Root of the text groups shared across screens. Inside this class, the simple names
        /// ButtonsImpl, DialogImpl, ListImpl and SnackbarImpl bind to the classes nested here.
        /// Same-named classes under AdminImpl or ConfiguratorImpl are not picked up, so each
        /// property below returns CommonImpl's own group.
        /// </summary>
        private class CommonImpl : ILanguageTexts.ICommon
        {
            public ILanguageTexts.ICommon.IButtons Buttons
            {
                // Returns the same shared object on every read. No allocation happens per access,
                // and callers may compare or cache the returned reference.
                get { return ButtonsImpl.Instance; }
            }

            public ILanguageTexts.ICommon.IClipboard Clipboard
            {
                get { return ClipboardImpl.Instance; }
            }

            public ILanguageTexts.ICommon.IDialog Dialog
            {
                // Binds to CommonImpl.DialogImpl (check-list, file-type and validator text), not
                // to the model dialog class nested under ConfiguratorImpl.ModelImpl.
                get { return DialogImpl.Instance; }
            }

            public ILanguageTexts.ICommon.IGeneric_Sentences Generic_Sentences
            {
                get { return Generic_SentencesImpl.Instance; }
            }

            public ILanguageTexts.ICommon.IGeneric_words Generic_words
            {
                get { return Generic_wordsImpl.Instance; }
            }

            public ILanguageTexts.ICommon.ILanguage Language
            {
                get { return LanguageImpl.Instance; }
            }

            public ILanguageTexts.ICommon.IList List
            {
                // Binds to CommonImpl.ListImpl, which holds pager text. It is not the users-list
                // group nested under AdminImpl.UsersImpl, even though both are named ListImpl.
                get { return ListImpl.Instance; }
            }

            public ILanguageTexts.ICommon.ISnackbar Snackbar
            {
                // Binds to CommonImpl.SnackbarImpl with the general save and delete messages, not
                // to the users-list SnackbarImpl declared at the top of this class.
                get { return SnackbarImpl.Instance; }
            }

            /// <summary>
            /// Created when CommonImpl is first initialised and then shared by every caller of
            /// Common. The class has no fields, so sharing it carries no state from one caller to
            /// another.
            /// </summary>
            public static readonly CommonImpl Instance = new CommonImpl();

            /// <summary>
            /// Button captions. Each string property returns a literal, so repeated reads give
            /// equal strings. Fileupload is a nested group rather than a caption and is reached
            /// through its own Instance.
            /// </summary>
            private class ButtonsImpl : ILanguageTexts.ICommon.IButtons
            {
                public string Activate
                {
                    get { return "Activate"; }
                }

                public string Add
                {
                    get { return "Add"; }
                }

                public string Cancel
                {
                    get { return "Cancel"; }
                }

                public string Close
                {
                    get { return "Close"; }
                }

                public string Deactivate
                {
                    get { return "Deactivate"; }
                }

                public string Delete
                {
                    get { return "Delete"; }
                }

                /// <summary>
                /// No and Yes also exist in Generic_words with the same text. The two groups are
                /// separate members, so editing one of them leaves the other unchanged.
                /// </summary>
                public string No
                {
                    get { return "No"; }
                }

                public string OK
                {
                    get { return "OK"; }
                }

                public string Refresh
                {
                    get { return "Refresh"; }
                }

                public string Rename
                {
                    get { return "Rename"; }
                }

                public string Save
                {
                    get { return "Save"; }
                }

                public string Send
                {
                    get { return "Send"; }
                }

                public string Yes
                {
                    get { return "Yes"; }
                }

                /// <summary>
                /// Returns a group object rather than a string, so the caller reads
                /// Fileupload.Title for the actual caption.
                /// </summary>
                public ILanguageTexts.ICommon.IButtons.IFileupload Fileupload
                {
                    get { return FileuploadImpl.Instance; }
                }

                public static readonly ButtonsImpl Instance = new ButtonsImpl();

                /// <summary>
                /// Holds the single caption for the file-picker button.
                /// </summary>
                private class FileuploadImpl : ILanguageTexts.ICommon.IButtons.IFileupload
                {
                    public string Title
                    {
                        get { return "Choose file"; }
                    }

                    public static readonly FileuploadImpl Instance = new FileuploadImpl();
                }
            }

            /// <summary>
            /// Clipboard messages are methods rather than properties because they embed a
            /// caller-supplied name. Each one builds its text by handing a template, the names of
            /// its placeholders and the matching values to LanguageTextsUtils.Format.
            /// </summary>
            private class ClipboardImpl : ILanguageTexts.ICommon.IClipboard
            {
                public string Copied_to_clipboard(string name)
                {
                    // The key "name" must stay identical to the {name} token in the template, and
                    // the values array must keep the same order as the keys array.
                    return LanguageTextsUtils.Format("{name} copied to clipboard", new[] { "name" }, new[] { name });
                }

                public string Could_not_copy_to_clipboard(string name)
                {
                    // Same one-placeholder pattern as Copied_to_clipboard. For a name of "Link",
                    // the arrays passed along are {"name"} and {"Link"}.
                    return LanguageTextsUtils.Format("Could not copy {name} to clipboard", new[] { "name" },
                        new[] { name });
                }

                public static readonly ClipboardImpl Instance = new ClipboardImpl();
            }

            /// <summary>
            /// Groups the text for shared dialogs into three nested sets, each reached through its
            /// own shared Instance.
            /// </summary>
            private class DialogImpl : ILanguageTexts.ICommon.IDialog
            {
                public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog CheckListBoxDialog
                {
                    get { return CheckListBoxDialogImpl.Instance; }
                }

                public ILanguageTexts.ICommon.IDialog.IFileTypes FileTypes
                {
                    get { return FileTypesImpl.Instance; }
                }

                public ILanguageTexts.ICommon.IDialog.IValidators Validators
                {
                    get { return ValidatorsImpl.Instance; }
                }

                public static readonly DialogImpl Instance = new DialogImpl();

                /// <summary>
                /// Adds one more level so that checkbox text sits under
                /// CheckListBoxDialog.Checkbox.
                /// </summary>
                private class CheckListBoxDialogImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog
                {
                    public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox Checkbox
                    {
                        get { return CheckboxImpl.Instance; }
                    }

                    public static readonly CheckListBoxDialogImpl Instance = new CheckListBoxDialogImpl();

                    /// <summary>
                    /// Label for the toggle that filters the check list down to the ticked entries.
                    /// </summary>
                    private class CheckboxImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox
                    {
                        public string OnlyShowSelected
                        {
                            get { return "Only show selected"; }
                        }

                        public static readonly CheckboxImpl Instance = new CheckboxImpl();
                    }
                }

                /// <summary>
                /// Wraps the status-information group, so callers read
                /// FileTypes.StatusInformation.&lt;member&gt;.
                /// </summary>
                private class FileTypesImpl : ILanguageTexts.ICommon.IDialog.IFileTypes
                {
                    public ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation StatusInformation
                    {
                        get { return StatusInformationImpl.Instance; }
                    }

                    public static readonly FileTypesImpl Instance = new FileTypesImpl();

                    /// <summary>
                    /// Status labels wrapped in parentheses. Two are fixed strings and one is
                    /// formatted with a caller's count.
                    /// </summary>
                    private class StatusInformationImpl : ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation
                    {
                        public string No_instances_created
                        {
                            get { return "(no instances created)"; }
                        }

                        public string Only_default_available
                        {
                            get { return "(only default available)"; }
                        }

                        /// <summary>
                        /// The amount parameter is a string, so a caller holding a number converts
                        /// it first. Both the template token and the key carry a space after
                        /// "amount" and must stay character-for-character equal. With amount "4",
                        /// the arrays passed are {"amount "} and {"4"}.
                        /// </summary>
                        public string Selected(string amount)
                        {
                            return LanguageTextsUtils.Format("({amount } selected)", new[] { "amount " }, new[] { amount });
                        }

                        public static readonly StatusInformationImpl Instance = new StatusInformationImpl();
                    }
                }

                /// <summary>
                /// Validation messages for name fields. Three are fixed strings and Minimum_length
                /// is formatted from two values.
                /// </summary>
                private class ValidatorsImpl : ILanguageTexts.ICommon.IDialog.IValidators
                {
                    public string InvalidName
                    {
                        get { return "Invalid name"; }
                    }

                    /// <summary>
                    /// Two placeholders. The keys array lists "type" then "amount", and the values
                    /// array passes type then amount in that same order. Reordering one array
                    /// without the other would pair each token with the other value. Example: type
                    /// "Folder" and amount "3" give keys {"type","amount"} and values
                    /// {"Folder","3"}.
                    /// </summary>
                    public string Minimum_length(string type, string amount)
                    {
                        return LanguageTextsUtils.Format("{type} name length must be longer than {amount} characters",
                            new[] { "type", "amount" }, new[] { type, amount });
                    }

                    public string Name_already_exists
                    {
                        get { return "The name already in use"; }
                    }

                    public string Name_is_required
                    {
                        get { return "Name is required"; }
                    }

                    public static readonly ValidatorsImpl Instance = new ValidatorsImpl();
                }
            }

            /// <summary>
            /// Holds longer fixed phrases, as opposed to the single words in Generic_words.
            /// </summary>
            private class Generic_SentencesImpl : ILanguageTexts.ICommon.IGeneric_Sentences
            {
                public string None_Only_Administrators
                {
                    get { return "None (Only Administrators)"; }
                }

                public static readonly Generic_SentencesImpl Instance = new Generic_SentencesImpl();
            }

            /// <summary>
            /// Single-word or short labels used across screens. Several property names differ from
            /// their text: Id returns "ID", Firstname returns "First name", Lastname returns "Last
            /// name", DisplayName returns "Display name" and Boms returns "BOMs". Callers look up
            /// by property name, and the literal is what they get back.
            /// </summary>
            private class Generic_wordsImpl : ILanguageTexts.ICommon.IGeneric_words
            {
                public string Access_Policy
                {
                    get { return "Access policy"; }
                }

                public string Active
                {
                    get { return "Active"; }
                }

                public string Added
                {
                    get { return "Added"; }
                }

                public string Added_by
                {
                    get { return "Added by"; }
                }

                public string BOM
                {
                    get { return "BOM"; }
                }

                public string Boms
                {
                    get { return "BOMs"; }
                }

                public string Column
                {
                    get { return "Column"; }
                }

                public string Columns
                {
                    get { return "Columns"; }
                }

                public string Comment
                {
                    get { return "Comment"; }
                }

                public string Configure
                {
                    get { return "Configure"; }
                }

                public string Created
                {
                    get { return "Created"; }
                }

                public string Default
                {
                    get { return "Default"; }
                }

                /// <summary>
                /// Delete also exists in Buttons with the same text. The two are independent
                /// members.
                /// </summary>
                public string Delete
                {
                    get { return "Delete"; }
                }

                public string Description
                {
                    get { return "Description"; }
                }

                public string DisplayName
                {
                    get { return "Display name"; }
                }

                public string Drawing
                {
                    get { return "Drawing"; }
                }

                public string Drawings
                {
                    get { return "Drawings"; }
                }

                public string Edit
                {
                    get { return "Edit"; }
                }

                public string Email
                {
                    get { return "Email"; }
                }

                public string File_type
                {
                    get { return "File type"; }
                }

                public string File_types
                {
                    get { return "File types"; }
                }

                public string Firstname
                {
                    get { return "First name"; }
                }

                /// <summary>
                /// Format is only a text label here. It is a property of Generic_wordsImpl and is
                /// not the LanguageTextsUtils.Format method the formatted members call.
                /// </summary>
                public string Format
                {
                    get { return "Format"; }
                }

                public string Formats
                {
                    get { return "Formats"; }
                }

                public string From
                {
                    get { return "From"; }
                }

                public string Id
                {
                    get { return "ID"; }
                }

                public string Lastname
                {
                    get { return "Last name"; }
                }

                public string Model
                {
                    get { return "Model"; }
                }

                public string Move_down
                {
                    get { return "Move down"; }
                }

                public string Move_up
                {
                    get { return "Move up"; }
                }

                public string Name
                {
                    get { return "Name"; }
                }

                public string New
                {
                    get { return "New"; }
                }

                public string No
                {
                    get { return "No"; }
                }

                public string None
                {
                    get { return "None"; }
                }

                public string None_Found
                {
                    get { return "None found"; }
                }

                public string Note
                {
                    get { return "Note"; }
                }

                public string OpenConfiguration
                {
                    get { return "Open configuration"; }
                }

                public string Permissions
                {
                    get { return "Permissions"; }
                }

                public string Required
                {
                    get { return "Required"; }
                }

                public string Search
                {
                    get { return "Search"; }
                }

                public string Source
                {
                    get { return "Source"; }
                }

                public string Status
                {
                    get { return "Status"; }
                }

                public string To
                {
                    get { return "To"; }
                }

                public string Updated
                {
                    get { return "Updated"; }
                }

                public string Username
                {
                    get { return "Username"; }
                }

                public string Value
                {
                    get { return "Value"; }
                }

                public string Version
                {
                    get { return "Version"; }
                }

                public string Yes
                {
                    get { return "Yes"; }
                }

                /// <summary>
                /// The shared instance returned by CommonImpl.Generic_words.
                /// </summary>
                public static readonly Generic_wordsImpl Instance = new Generic_wordsImpl();
            }

            /// <summary>
            /// Each language has its own nested group holding one string, and that string is the
            /// language's name written in that language, for example "Dansk", "Deutsch" or
            /// "Español", rather than an English name such as Danish or German.
            /// </summary>
            private class LanguageImpl : ILanguageTexts.ICommon.ILanguage
            {
                public ILanguageTexts.ICommon.ILanguage.IDanish Danish
                {
                    get { return DanishImpl.Instance; }
                }

                public ILanguageTexts.ICommon.ILanguage.IEnglish English
                {
                    get { return EnglishImpl.Instance; }
                }

                public ILanguageTexts.ICommon.ILanguage.IFrench French
                {
                    get { return FrenchImpl.Instance; }
                }

                public ILanguageTexts.ICommon.ILanguage.IGerman German
                {
                    get { return GermanImpl.Instance; }
                }

                public ILanguageTexts.ICommon.ILanguage.IItalian Italian
                {
                    get { return ItalianImpl.Instance; }
                }

                public ILanguageTexts.ICommon.ILanguage.IPortuguese_BR Portuguese_BR
                {
                    get { return Portuguese_BRImpl.Instance; }
                }

                public ILanguageTexts.ICommon.ILanguage.ISpanish Spanish
                {
                    get { return SpanishImpl.Instance; }
                }

                /// <summary>
                /// The shared instance returned by CommonImpl.Language. Each of the seven
                /// properties above returns another class's Instance.
                /// </summary>
                public static readonly LanguageImpl Instance = new LanguageImpl();

                private class DanishImpl : ILanguageTexts.ICommon.ILanguage.IDanish
                {
                    public string Danish
                    {
                        get { return "Dansk"; }
                    }

                    public static readonly DanishImpl Instance = new DanishImpl();
                }

                private class EnglishImpl : ILanguageTexts.ICommon.ILanguage.IEnglish
                {
                    public string English
                    {
                        get { return "English"; }
                    }

                    public static readonly EnglishImpl Instance = new EnglishImpl();
                }

                private class FrenchImpl : ILanguageTexts.ICommon.ILanguage.IFrench
                {
                    /// <summary>
                    /// The literal contains a non-ASCII character, so the source file's encoding
                    /// must keep it intact.
                    /// </summary>
                    public string French
                    {
                        get { return "Français"; }
                    }

                    public static readonly FrenchImpl Instance = new FrenchImpl();
                }

                private class GermanImpl : ILanguageTexts.ICommon.ILanguage.IGerman
                {
                    public string German
                    {
                        get { return "Deutsch"; }
                    }

                    public static readonly GermanImpl Instance = new GermanImpl();
                }

                private class ItalianImpl : ILanguageTexts.ICommon.ILanguage.IItalian
                {
                    public string Italian
                    {
                        get { return "Italiano"; }
                    }

                    public static readonly ItalianImpl Instance = new ItalianImpl();
                }

                /// <summary>
                /// Unlike the other language names, this one carries the region in parentheses:
                /// "Português (Brasil)".
                /// </summary>
                private class Portuguese_BRImpl : ILanguageTexts.ICommon.ILanguage.IPortuguese_BR
                {
                    public string Portuguese_BR
                    {
                        get { return "Português (Brasil)"; }
                    }

                    public static readonly Portuguese_BRImpl Instance = new Portuguese_BRImpl();
                }

                private class SpanishImpl : ILanguageTexts.ICommon.ILanguage.ISpanish
                {
                    public string Spanish
                    {
                        get { return "Español"; }
                    }

                    public static readonly SpanishImpl Instance = new SpanishImpl();
                }
            }

            /// <summary>
            /// Pager text for lists, reached as Common.List.Pager.
            /// </summary>
            private class ListImpl : ILanguageTexts.ICommon.IList
            {
                public ILanguageTexts.ICommon.IList.IPager Pager
                {
                    get { return PagerImpl.Instance; }
                }

                public static readonly ListImpl Instance = new ListImpl();

                private class PagerImpl : ILanguageTexts.ICommon.IList.IPager
                {
                    public string Of
                    {
                        // Returns a lowercase "of", a connecting word rather than a capitalised
                        // label like the other entries.
                        get { return "of"; }
                    }

                    public static readonly PagerImpl Instance = new PagerImpl();
                }
            }

            /// <summary>
            /// General result messages. Two are fixed and two are formatted with the name of the
            /// affected item.
            /// </summary>
            private class SnackbarImpl : ILanguageTexts.ICommon.ISnackbar
            {
                public string Changes_could_not_be_saved
                {
                    get { return "Changes could not be saved"; }
                }

                /// <summary>
                /// The property name reads Changes_has_been_saved while the text reads "Changes
                /// have been saved.". Callers refer to the name, and the literal is what is
                /// returned. Unlike Changes_could_not_be_saved, this text ends with a full stop.
                /// </summary>
                public string Changes_has_been_saved
                {
                    get { return "Changes have been saved."; }
                }

                /// <summary>
                /// Single placeholder {x}. With x "Model", the arrays passed are {"x"} and
                /// {"Model"}.
                /// </summary>
                public string X_updated_successfully(string x)
                {
                    return LanguageTextsUtils.Format("{x} updated successfully", new[] { "x" }, new[] { x });
                }

                /// <summary>
                /// Same pattern as X_updated_successfully, with only the template differing.
                /// </summary>
                public string X_was_deleted(string x)
                {
                    return LanguageTextsUtils.Format("{x} was deleted", new[] { "x" }, new[] { x });
                }

                public static readonly SnackbarImpl Instance = new SnackbarImpl();
            }
        }

        private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator
        {
            /// <summary>
            /// Entry to the model-screen text tree, which is split into button bar, dialog and
            /// sidebar groups.
            /// </summary>
            public ILanguageTexts.IConfigurator.IModel Model
            {
                get { return ModelImpl.Instance; }
            }

            public ILanguageTexts.IConfigurator.IPassword Password
            {
                get { return PasswordImpl.Instance; }
            }

            /// <summary>
            /// The shared instance for the configurator group. Like the others, it has no fields.
            /// </summary>
            public static readonly ConfiguratorImpl Instance = new ConfiguratorImpl();

            private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel
            {
                public ILanguageTexts.IConfigurator.IModel.IButtonBar ButtonBar
                {
                    get { return ButtonBarImpl.Instance; }
                }

                public ILanguageTexts.IConfigurator.IModel.IDialog Dialog
                {
                    // Binds to the DialogImpl nested inside ModelImpl (bookmark, download and
                    // link-generator text). CommonImpl.DialogImpl is private to CommonImpl and is
                    // not visible from here.
                    get { return DialogImpl.Instance; }
                }

                public ILanguageTexts.IConfigurator.IModel.ISidebar Sidebar
                {
                    get { return SidebarImpl.Instance; }
                }

                public static readonly ModelImpl Instance = new ModelImpl();

                /// <summary>
                /// Captions and tooltips for the model's button bar. Two nested groups hold the
                /// refresh-needed messages and the tooltips.
                /// </summary>
                private class ButtonBarImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar
                {
                    /// <summary>
                    /// The leading underscore is needed because a C# identifier cannot start with a
                    /// digit. The text "3D VIEW" is upper case, unlike the other captions in this
                    /// class.
                    /// </summary>
                    public string _3D_View
                    {
                        get { return "3D VIEW"; }
                    }

                    public string BOM
                    {
                        get { return "BOM"; }
                    }

                    public string Drawings
                    {
                        get { return "Drawings"; }
                    }

                    public ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded RefreshNeeded
                    {
                        get { return RefreshNeededImpl.Instance; }
                    }

                    public ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips ToolTips
                    {
                        get { return ToolTipsImpl.Instance; }
                    }

                    public static readonly ButtonBarImpl Instance = new ButtonBarImpl();

                    /// <summary>
                    /// Messages for actions that stay unavailable until the model has been
                    /// refreshed, one per blocked action.
                    /// </summary>
                    private class RefreshNeededImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded
                    {
                        public string Download
                        {
                            get { return "The model must be refreshed before downloading is available."; }
                        }

                        public string RequestForQuote
                        {
                            // The single quotes around Request for Quote are ordinary characters
                            // inside a double-quoted C# literal and need no escaping.
                            get { return "The model must be refreshed before 'Request for Quote' is available."; }
                        }

                        public static readonly RefreshNeededImpl Instance = new RefreshNeededImpl();
                    }

                    /// <summary>
                    /// Tooltip text for the button-bar icons. Download here is a tooltip, separate
                    /// from the Download caption in the RefreshNeeded group and from the download
                    /// dialog title.
                    /// </summary>
                    private class ToolTipsImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips
                    {
                        public string AddBookmark
                        {
                            get { return "Add bookmark to the current configuration"; }
                        }

                        public string Bookmarks
                        {
                            get { return "Bookmarks"; }
                        }

                        public string CreateLink
                        {
                            get { return "Create share link"; }
                        }

                        public string Download
                        {
                            get { return "Download"; }
                        }

                        public static readonly ToolTipsImpl Instance = new ToolTipsImpl();
                    }
                }

                private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog
                {
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark AddBookmark
                    {
                        get { return AddBookmarkImpl.Instance; }
                    }

                    public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks Bookmarks
                    {
                        get { return BookmarksImpl.Instance; }
                    }

                    public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload Download
                    {
                        get { return DownloadImpl.Instance; }
                    }

                    public ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator LinkGenerator
                    {
                        get { return LinkGeneratorImpl.Instance; }
                    }

                    public static readonly DialogImpl Instance = new DialogImpl();

                    /// <summary>
                    /// Text for the add-bookmark dialog: a snackbar confirmation shown after adding
                    /// and the folder-selection prompt.
                    /// </summary>
                    private class AddBookmarkImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark
                    {
                        public string BookmarkAddedSnackbar
                        {
                            get { return "Bookmark added"; }
                        }

                        public string SelectFolder
                        {
                            get { return "Select a folder for the bookmark"; }
                        }

                        public string Title
                        {
                            get { return ""; }
                        }

                        public static readonly AddBookmarkImpl Instance = new AddBookmarkImpl();
                    }

                    /// <summary>
                    /// Text for the bookmark manager. RootFolderName and Title both return
                    /// "Bookmarks", but they are separate members, so either can change without
                    /// affecting the other.
                    /// </summary>
                    private class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                    {
                        public string PromptDeleteSelected
                        {
                            get { return "Delete selected bookmarks?"; }
                        }

                        public string RefreshBeforeBookmark
                        {
                            get { return "The model must be refreshed before it can be bookmarked"; }
                        }

                        public string RootFolderName
                        {
                            get { return "Bookmarks"; }
                        }

                        public string Title
                        {
                            get { return "Bookmarks"; }
                        }

                        /// <summary>
                        /// The property declaration is wrapped onto two lines only for width, and
                        /// the type is still the nested IEditBookmarkDialog interface.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog
                            EditBookmarkDialog
                        {
                            get { return EditBookmarkDialogImpl.Instance; }
                        }

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog EditFolderDialog
                        {
                            get { return EditFolderDialogImpl.Instance; }
                        }

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog NewFolderDialog
                        {
                            get { return NewFolderDialogImpl.Instance; }
                        }

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip Tooltip
                        {
                            get { return TooltipImpl.Instance; }
                        }

                        public static readonly BookmarksImpl Instance = new BookmarksImpl();

                        /// <summary>
                        /// Holds only the dialog title for editing a single bookmark.
                        /// </summary>
                        private class EditBookmarkDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                            .IEditBookmarkDialog
                        {
                            public string Title
                            {
                                get { return "Edit bookmark"; }
                            }

                            public static readonly EditBookmarkDialogImpl Instance = new EditBookmarkDialogImpl();
                        }

                        /// <summary>
                        /// Edit-folder and new-folder dialogs share the same NameEmptyError text
                        /// but are separate classes, so each message can be changed independently.
                        /// </summary>
                        private class EditFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                            .IEditFolderDialog
                        {
                            public string Name
                            {
                                get { return "New name for folder"; }
                            }

                            public string NameEmptyError
                            {
                                get { return "Name must not be empty"; }
                            }

                            public static readonly EditFolderDialogImpl Instance = new EditFolderDialogImpl();
                        }

                        /// <summary>
                        /// Counterpart to EditFolderDialogImpl for creating a folder. The Name
                        /// prompt differs and the empty-name message is the same.
                        /// </summary>
                        private class NewFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                            .INewFolderDialog
                        {
                            public string Name
                            {
                                get { return "Name for new folder"; }
                            }

                            public string NameEmptyError
                            {
                                get { return "Name must not be empty"; }
                            }

                            public static readonly NewFolderDialogImpl Instance = new NewFolderDialogImpl();
                        }

                        /// <summary>
                        /// Tooltips for the bookmark manager's icons. DeleteBookmarks is the
                        /// tooltip, while the confirmation question for the same action is
                        /// PromptDeleteSelected in BookmarksImpl.
                        /// </summary>
                        private class TooltipImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip
                        {
                            public string CloseManageBookmarks
                            {
                                get { return "Close manage bookmarks"; }
                            }

                            public string CreateNewFolder
                            {
                                get { return "Create new folder"; }
                            }

                            public string DeleteBookmarks
                            {
                                get { return "Delete selected bookmarks"; }
                            }

                            public string ManageBookmarks
                            {
                                get { return "Manage bookmarks"; }
                            }

                            public string MoveSelected
                            {
                                get { return "Move selected bookmarks here"; }
                            }

                            public static readonly TooltipImpl Instance = new TooltipImpl();
                        }
                    }

                    private partial class DownloadImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload
                    {
                        public string Additional_documents
                        {
                            get { return "Additional Documents"; }
                        }

                        /// <summary>
                        /// The count arrives as a string. With count "2", the arrays passed are
                        /// {"count"} and {"2"}. This text has no parentheses, unlike
                        /// Common.Dialog.FileTypes.StatusInformation.Selected.
                        /// </summary>
                        public string SelectedCount(string count)
                        {
                            return LanguageTextsUtils.Format("{count} selected", new[] { "count" }, new[] { count });
                        }

                        public string Title
                        {
                            get { return "Download"; }
                        }

                        /// <summary>
                        /// The simple name ButtonsImpl cannot bind to CommonImpl's private
                        /// ButtonsImpl from here, so Download.Buttons is a separate group from
                        /// Common.Buttons.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons Buttons
                        {
                            get { return ButtonsImpl.Instance; }
                        }

                        /// <summary>
                        /// Likewise, CheckboxImpl here is not the private CheckboxImpl under
                        /// CommonImpl.DialogImpl.CheckListBoxDialogImpl, which this class cannot
                        /// see.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox Checkbox
                        {
                            get { return CheckboxImpl.Instance; }
                        }
                    }
                }
            }
        }
    }
}
