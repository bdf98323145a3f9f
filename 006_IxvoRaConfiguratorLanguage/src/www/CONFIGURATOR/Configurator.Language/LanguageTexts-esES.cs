/*
 * Supplies the Spanish texts for the configurator interface by implementing ILanguageTexts as a
 * tree of private nested classes that mirrors the tree of nested interfaces. Each node class holds
 * a static readonly Instance, and each parent exposes a child as an interface-typed property
 * returning that child's Instance, so a caller walks down properties such as Common, then Buttons,
 * then Save to reach a string. Fixed texts are getters returning literals. Texts with variable
 * parts are methods that pass a template with {token} markers, the token names and the values to
 * LanguageTextsUtils.Format. The nodes keep no other fields, so calls need no order.
 */
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_esES: ILanguageTexts
    {

        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
            {
                private partial class ListImpl : ILanguageTexts.IAdmin.IUsers.IList
                {
                    /// <summary>
                    /// The one object of this node. The class has no other fields, so a single
                    /// instance serves every caller; it is built when the type is first
                    /// initialized.
                    /// </summary>
                    public static readonly ListImpl Instance = new ListImpl();
                    /// <summary>
                    /// Node for the IColumns branch of the user list. Like the other nodes it holds
                    /// only its Instance and getters that return literals.
                    /// </summary>
                    private class ColumnsImpl : ILanguageTexts.IAdmin.IUsers.IList.IColumns
                    {
                        public static readonly ColumnsImpl Instance = new ColumnsImpl();
                        public string Renew_password => "Renovar contraseña";
                    }

                    /// <summary>
                    /// Typed as the interface, so callers depend only on ILanguageTexts and never
                    /// on the private class. Every read returns the same SnackbarImpl.Instance
                    /// object.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUsers.IList.ISnackbar Snackbar => SnackbarImpl.Instance;
                    private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IList.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();
                        /// <summary>
                        /// Passes Format the template, an array of token names and an array of
                        /// values, matched by position. nameof(username) yields "username", the
                        /// same text as the {username} token in the template, so renaming the
                        /// parameter changes the key and the token must be renamed with it.
                        /// </summary>
                        public string ConfirmResetOnUserMessage(string username) => LanguageTextsUtils.Format("¿Desea restablecer la contraseña para {username}?", new[] { nameof(username) }, new[] { username });
                        /// <summary>
                        /// A plain getter, not a method, because the text has no variable part.
                        /// </summary>
                        public string DenyResetOnAdminMessage => "No puede cambiar la contraseña del SuperAdmin";
                    }
                }
            }
        }

        /// <summary>
        /// Groups the general-purpose texts: buttons, clipboard, dialog, sentences, words, language
        /// names, list and snackbar. Each group is reached through a property that returns the
        /// Instance of its nested class.
        /// </summary>
        private class CommonImpl : ILanguageTexts.ICommon
        {
            /// <summary>
            /// Root object of the common branch, shared by every caller that asks for common texts.
            /// </summary>
            public static readonly CommonImpl Instance = new CommonImpl();
            public ILanguageTexts.ICommon.IButtons Buttons => ButtonsImpl.Instance;
            /// <summary>
            /// Button captions. Fileupload sits one level deeper as its own node, not as a plain
            /// string property.
            /// </summary>
            private class ButtonsImpl : ILanguageTexts.ICommon.IButtons
            {
                public static readonly ButtonsImpl Instance = new ButtonsImpl();
                public string Activate => "Activar";
                public string Add => "Añadir";
                public string Cancel => "Cancelar";
                public string Close => "Cerrar";
                public string Deactivate => "Desactivar";
                /// <summary>
                /// The same word appears again as Generic_words.Delete, but it is a separate
                /// literal, so changing one leaves the other as it is.
                /// </summary>
                public string Delete => "Borrar";
                public string No => "No";
                public string OK => "Aceptar";
                public string Refresh => "Refrescar";
                public string Rename => "Renombrar";
                public string Save => "Guardar";
                public string Send => "Enviar";
                public string Yes => "Sí";
                /// <summary>
                /// Nested node reached as Buttons.Fileupload.Title, not as a caption on Buttons
                /// itself.
                /// </summary>
                public ILanguageTexts.ICommon.IButtons.IFileupload Fileupload => FileuploadImpl.Instance;
                private class FileuploadImpl : ILanguageTexts.ICommon.IButtons.IFileupload
                {
                    public static readonly FileuploadImpl Instance = new FileuploadImpl();
                    public string Title => "Elegir archivo";
                }
            }
            public ILanguageTexts.ICommon.IClipboard Clipboard => ClipboardImpl.Instance;
            private class ClipboardImpl : ILanguageTexts.ICommon.IClipboard
            {
                public static readonly ClipboardImpl Instance = new ClipboardImpl();
                /// <summary>
                /// The value goes in front of the fixed words. Format gets the names {"name"} and
                /// the values {name}; nameof keeps the key equal to the parameter name.
                /// </summary>
                public string Copied_to_clipboard(string name) => LanguageTextsUtils.Format("{name} copiado a portapapeles", new[] { nameof(name) }, new[] { name });
                /// <summary>
                /// Same arrays as the method above, but here the token sits mid-sentence. Word
                /// order is changed only in the template, never in the arrays.
                /// </summary>
                public string Could_not_copy_to_clipboard(string name) => LanguageTextsUtils.Format("No se ha podido copiar {name} al portapapeles", new[] { nameof(name) }, new[] { name });
            }
            public ILanguageTexts.ICommon.IDialog Dialog => DialogImpl.Instance;
            private class DialogImpl : ILanguageTexts.ICommon.IDialog
            {
                public static readonly DialogImpl Instance = new DialogImpl();
                /// <summary>
                /// Node for the check-list box dialog. It only passes on to its Checkbox node,
                /// which holds the one caption.
                /// </summary>
                public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog CheckListBoxDialog => CheckListBoxDialogImpl.Instance;
                private class CheckListBoxDialogImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog
                {
                    public static readonly CheckListBoxDialogImpl Instance = new CheckListBoxDialogImpl();
                    public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox Checkbox => CheckboxImpl.Instance;
                    private class CheckboxImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox
                    {
                        public static readonly CheckboxImpl Instance = new CheckboxImpl();
                        public string OnlyShowSelected => "Mostrar solo seleccionados";
                    }
                }
                /// <summary>
                /// File-type dialog texts are grouped under StatusInformation, one level below this
                /// node.
                /// </summary>
                public ILanguageTexts.ICommon.IDialog.IFileTypes FileTypes => FileTypesImpl.Instance;
                private class FileTypesImpl : ILanguageTexts.ICommon.IDialog.IFileTypes
                {
                    public static readonly FileTypesImpl Instance = new FileTypesImpl();
                    public ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation StatusInformation => StatusInformationImpl.Instance;
                    private class StatusInformationImpl : ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation
                    {
                        public static readonly StatusInformationImpl Instance = new StatusInformationImpl();
                        /// <summary>
                        /// The parentheses are part of the literal, so whoever shows the text shows
                        /// them too.
                        /// </summary>
                        public string No_instances_created => "(no se han creado instancias)";
                        public string Only_default_available => "(solo disponibles por defecto)";
                        /// <summary>
                        /// The token name here is a string literal, not nameof. It matches the
                        /// template token character for character, trailing space included, so the
                        /// two must be edited together. amount is a string, so any number must be
                        /// formatted by the caller first.
                        /// </summary>
                        public string Selected(string amount) => LanguageTextsUtils.Format("({amount } seleccionados)", new[] { "amount " }, new[] { amount });
                    }
                }
                public ILanguageTexts.ICommon.IDialog.IValidators Validators => ValidatorsImpl.Instance;
                private class ValidatorsImpl : ILanguageTexts.ICommon.IDialog.IValidators
                {
                    public static readonly ValidatorsImpl Instance = new ValidatorsImpl();
                    public string InvalidName => "Nombre no válido";
                    /// <summary>
                    /// Two tokens: the names {"type", "amount"} line up with the values {type,
                    /// amount} by index. Swapping one array and not the other would pair each token
                    /// with the wrong value. Both arguments arrive as strings.
                    /// </summary>
                    public string Minimum_length(string type, string amount) => LanguageTextsUtils.Format("La longitud de nombre de {type} debe tener más de {amount} caracteres", new[] { nameof(type), nameof(amount) }, new[] { type, amount });
                    /// <summary>
                    /// Plain getters hold the validator messages that need no input; only
                    /// Minimum_length takes values.
                    /// </summary>
                    public string Name_already_exists => "Este nombre ya está en uso";
                    public string Name_is_required => "Se requiere nombre";
                }
            }
            /// <summary>
            /// Holds full sentences, kept apart from the single words in Generic_words.
            /// </summary>
            public ILanguageTexts.ICommon.IGeneric_Sentences Generic_Sentences => Generic_SentencesImpl.Instance;
            private class Generic_SentencesImpl : ILanguageTexts.ICommon.IGeneric_Sentences
            {
                public static readonly Generic_SentencesImpl Instance = new Generic_SentencesImpl();
                public string None_Only_Administrators => "Ninguno (solo Administradores)";
            }
            public ILanguageTexts.ICommon.IGeneric_words Generic_words => Generic_wordsImpl.Instance;
            private class Generic_wordsImpl : ILanguageTexts.ICommon.IGeneric_words
            {
                public static readonly Generic_wordsImpl Instance = new Generic_wordsImpl();
                public string Access_Policy => "Política de acceso";
                public string Active => "Activo";
                public string Added => "Añadido";
                public string Added_by => "Añadido por";
                /// <summary>
                /// BOM and Boms below return the same plural text but are separate members, so each
                /// can be changed alone.
                /// </summary>
                public string BOM => "Listas de materiales";
                public string Boms => "Listas de materiales";
                public string Column => "Columna";
                public string Columns => "Columnas";
                public string Comment => "Comentar";
                public string Configure => "Configurar";
                public string Created => "Creado";
                public string Default => "Por defecto";
                public string Delete => "Borrar";
                public string Description => "Descripción";
                /// <summary>
                /// Separate from Name further down, which returns a different literal.
                /// </summary>
                public string DisplayName => "Mostrar nombre";
                public string Drawing => "Plano";
                public string Drawings => "Planos";
                public string Edit => "Editar";
                public string Email => "Correo electrónico";
                public string File_type => "Tipo de archivo";
                public string File_types => "Tipos de archivo";
                public string Firstname => "Nombre de pila";
                public string Format => "Formato";
                public string Formats => "Formatos";
                public string From => "Desde";
                public string Id => "ID";
                public string Lastname => "Apellido";
                public string Model => "Modelo";
                public string Move_down => "Bajar";
                public string Move_up => "Subir";
                public string Name => "Nombre";
                public string New => "Nuevo";
                public string No => "No";
                public string None => "Ninguno";
                public string None_Found => "Ninguno encontrado";
                public string Note => "Nota";
                public string OpenConfiguration => "Abrir configuración";
                public string Permissions => "Permisos";
                public string Required => "Requeridos";
                public string Search => "Buscar";
                public string Source => "Origen";
                public string Status => "Estado";
                public string To => "A";
                public string Updated => "Actualizado";
                public string Username => "Nombre de usuario";
                public string Value => "Valor";
                public string Version => "Versión";
                public string Yes => "Sí";
            }
            /// <summary>
            /// Each language has its own node class with one property of the same name, so a name
            /// is read as, for example, Language.German.German.
            /// </summary>
            public ILanguageTexts.ICommon.ILanguage Language => LanguageImpl.Instance;
            private class LanguageImpl : ILanguageTexts.ICommon.ILanguage
            {
                public static readonly LanguageImpl Instance = new LanguageImpl();
                public ILanguageTexts.ICommon.ILanguage.IDanish Danish => DanishImpl.Instance;
                private class DanishImpl : ILanguageTexts.ICommon.ILanguage.IDanish
                {
                    public static readonly DanishImpl Instance = new DanishImpl();
                    /// <summary>
                    /// The language names are given in their own language, not in Spanish: "Dansk",
                    /// "English", "Français" and so on, not "Danés" or "Inglés".
                    /// </summary>
                    public string Danish => "Dansk";
                }
                public ILanguageTexts.ICommon.ILanguage.IEnglish English => EnglishImpl.Instance;
                private class EnglishImpl : ILanguageTexts.ICommon.ILanguage.IEnglish
                {
                    public static readonly EnglishImpl Instance = new EnglishImpl();
                    public string English => "English";
                }
                public ILanguageTexts.ICommon.ILanguage.IFrench French => FrenchImpl.Instance;
                private class FrenchImpl : ILanguageTexts.ICommon.ILanguage.IFrench
                {
                    public static readonly FrenchImpl Instance = new FrenchImpl();
                    public string French => "Français";
                }
                public ILanguageTexts.ICommon.ILanguage.IGerman German => GermanImpl.Instance;
                private class GermanImpl : ILanguageTexts.ICommon.ILanguage.IGerman
                {
                    public static readonly GermanImpl Instance = new GermanImpl();
                    public string German => "Deutsch";
                }
                public ILanguageTexts.ICommon.ILanguage.IItalian Italian => ItalianImpl.Instance;
                private class ItalianImpl : ILanguageTexts.ICommon.ILanguage.IItalian
                {
                    public static readonly ItalianImpl Instance = new ItalianImpl();
                    public string Italian => "Italiano";
                }
                public ILanguageTexts.ICommon.ILanguage.IPortuguese_BR Portuguese_BR => Portuguese_BRImpl.Instance;
                private class Portuguese_BRImpl : ILanguageTexts.ICommon.ILanguage.IPortuguese_BR
                {
                    public static readonly Portuguese_BRImpl Instance = new Portuguese_BRImpl();
                    public string Portuguese_BR => "Português (Brasil)";
                }
                public ILanguageTexts.ICommon.ILanguage.ISpanish Spanish => SpanishImpl.Instance;
                private class SpanishImpl : ILanguageTexts.ICommon.ILanguage.ISpanish
                {
                    public static readonly SpanishImpl Instance = new SpanishImpl();
                    public string Spanish => "Español";
                }
            }
            /// <summary>
            /// List texts have one child, Pager, which holds a single word.
            /// </summary>
            public ILanguageTexts.ICommon.IList List => ListImpl.Instance;
            private class ListImpl : ILanguageTexts.ICommon.IList
            {
                public static readonly ListImpl Instance = new ListImpl();
                public ILanguageTexts.ICommon.IList.IPager Pager => PagerImpl.Instance;
                private class PagerImpl : ILanguageTexts.ICommon.IList.IPager
                {
                    public static readonly PagerImpl Instance = new PagerImpl();
                    public string Of => "de";
                }
            }

            /// <summary>
            /// Notices from the common snackbar. Two are fixed getters; the other two are methods
            /// that fill in a value.
            /// </summary>
            public ILanguageTexts.ICommon.ISnackbar Snackbar => SnackbarImpl.Instance;
            private class SnackbarImpl : ILanguageTexts.ICommon.ISnackbar
            {
                public static readonly SnackbarImpl Instance = new SnackbarImpl();
                public string Changes_could_not_be_saved => "Los cambios no se han podido guardar";
                /// <summary>
                /// This literal ends with a full stop and the one above does not; the texts are
                /// returned exactly as written.
                /// </summary>
                public string Changes_has_been_saved => "Los cambios se han guardado.";
                /// <summary>
                /// x is the only token. Format gets the names {"x"} and the values {x}, and the
                /// value goes before the fixed words.
                /// </summary>
                public string X_updated_successfully(string x) => LanguageTextsUtils.Format("{x} actualizado con éxito", new[] { nameof(x) }, new[] { x });
                /// <summary>
                /// Same one-token pattern as the method above; only the template differs.
                /// </summary>
                public string X_was_deleted(string x) => LanguageTextsUtils.Format("{x} se ha eliminado", new[] { nameof(x) }, new[] { x });
            }
        }

        private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator
        {
            /// <summary>
            /// Root object of the configurator branch. Its children Model and Password are reached
            /// through interface-typed properties.
            /// </summary>
            public static readonly ConfiguratorImpl Instance = new ConfiguratorImpl();
            public ILanguageTexts.IConfigurator.IModel Model => ModelImpl.Instance;
            private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel
            {
                public static readonly ModelImpl Instance = new ModelImpl();
                /// <summary>
                /// Model texts split into ButtonBar, Dialog and Sidebar. Each is exposed as the
                /// Instance of its nested class.
                /// </summary>
                public ILanguageTexts.IConfigurator.IModel.IButtonBar ButtonBar => ButtonBarImpl.Instance;
                private class ButtonBarImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar
                {
                    public static readonly ButtonBarImpl Instance = new ButtonBarImpl();
                    public string _3D_View => "VISTA 3D";
                    /// <summary>
                    /// The same text as Generic_words.BOM, but held in a separate literal.
                    /// </summary>
                    public string BOM => "Listas de materiales";
                    public string Drawings => "Planos";
                    /// <summary>
                    /// Messages shown before a model refresh, one for each action that needs a
                    /// refreshed model.
                    /// </summary>
                    public ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded RefreshNeeded => RefreshNeededImpl.Instance;
                    private class RefreshNeededImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded
                    {
                        public static readonly RefreshNeededImpl Instance = new RefreshNeededImpl();
                        public string Download => "El modelo debe refrescarse antes de que la descarga esté disponible.";
                        /// <summary>
                        /// The single quotes inside the literal are part of the text shown.
                        /// </summary>
                        public string RequestForQuote => "El modelo debe refrescarse antes de que 'Solicitar oferta' esté disponible.";
                    }
                    /// <summary>
                    /// Tooltips for the button bar. Download here is a different member from
                    /// RefreshNeeded.Download, with different text.
                    /// </summary>
                    public ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips ToolTips => ToolTipsImpl.Instance;
                    private class ToolTipsImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips
                    {
                        public static readonly ToolTipsImpl Instance = new ToolTipsImpl();
                        public string AddBookmark => "Añadir marcador a la configuración actual";
                        public string Bookmarks => "Marcadores";
                        public string CreateLink => "Crear un enlace para compartir";
                        public string Download => "Descargar";
                    }
                }
                /// <summary>
                /// Dialog texts for the model, grouped per dialog: AddBookmark, Bookmarks, Download
                /// and LinkGenerator.
                /// </summary>
                public ILanguageTexts.IConfigurator.IModel.IDialog Dialog => DialogImpl.Instance;
                private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog
                {
                    public static readonly DialogImpl Instance = new DialogImpl();
                    /// <summary>
                    /// Texts for the add-bookmark dialog, including the notice given once a
                    /// bookmark has been added.
                    /// </summary>
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark AddBookmark => AddBookmarkImpl.Instance;
                    private class AddBookmarkImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark
                    {
                        public static readonly AddBookmarkImpl Instance = new AddBookmarkImpl();
                        public string BookmarkAddedSnackbar => "Marcador añadido";
                        public string SelectFolder => "Seleccionar una carpeta para el marcador";
                        public string Title => "";
                    }
                    /// <summary>
                    /// The bookmark manager's texts. Edit-bookmark, edit-folder, new-folder and
                    /// tooltip texts each sit in their own nested node.
                    /// </summary>
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks Bookmarks => BookmarksImpl.Instance;
                    private partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                    {
                        public static readonly BookmarksImpl Instance = new BookmarksImpl();
                        /// <summary>
                        /// Title of the dialog for editing one bookmark; the node has nothing else.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog EditBookmarkDialog => EditBookmarkDialogImpl.Instance;
                        private class EditBookmarkDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog
                        {
                            public static readonly EditBookmarkDialogImpl Instance = new EditBookmarkDialogImpl();
                            public string Title => "Editar marcador";
                        }
                        /// <summary>
                        /// The edit-folder and new-folder nodes below each have their own
                        /// NameEmptyError with identical text. They are separate literals, so
                        /// changing one does not change the other.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog EditFolderDialog => EditFolderDialogImpl.Instance;
                        private class EditFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog
                        {
                            public static readonly EditFolderDialogImpl Instance = new EditFolderDialogImpl();
                            public string Name => "Nuevo nombre para carpeta";
                            public string NameEmptyError => "El nombre no debe estar vacío";
                        }
                        /// <summary>
                        /// Confirmation prompt before the selected bookmarks are deleted.
                        /// </summary>
                        public string PromptDeleteSelected => "¿Borrar marcadores seleccionados?";
                        /// <summary>
                        /// Shown when bookmarking is asked for before the model has been refreshed,
                        /// like the RefreshNeeded texts of the button bar.
                        /// </summary>
                        public string RefreshBeforeBookmark => "El modelo debe refrescarse antes de que se pueda marcar";
                        /// <summary>
                        /// Only Name differs from the edit-folder node; NameEmptyError has the same
                        /// text in both.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog NewFolderDialog => NewFolderDialogImpl.Instance;
                        private class NewFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog
                        {
                            public static readonly NewFolderDialogImpl Instance = new NewFolderDialogImpl();
                            public string Name => "Nombre para carpeta nueva";
                            public string NameEmptyError => "El nombre no debe estar vacío";
                        }
                        /// <summary>
                        /// RootFolderName and Title further down return the same text but are
                        /// separate members.
                        /// </summary>
                        public string RootFolderName => "Marcadores";
                        /// <summary>
                        /// Typed as the interface, like every other child property, so callers
                        /// reach the tooltip texts without seeing TooltipImpl.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip Tooltip => TooltipImpl.Instance;
                        private partial class TooltipImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip
                        {
                            /// <summary>
                            /// Tooltips for the manage, create-folder, delete and close actions of
                            /// the bookmark manager.
                            /// </summary>
                            public string CloseManageBookmarks => "Cerrar Administrar marcadores";
                            public string CreateNewFolder => "Crear nueva carpeta";
                            public string DeleteBookmarks => "Borrar marcadores seleccionados";
                            public string ManageBookmarks => "Gestionar marcadores";
                        }
                        public string Title => "Marcadores";
                    }
                    /// <summary>
                    /// Download and LinkGenerator follow the same pattern: each returns the
                    /// Instance of its nested class, typed as the interface.
                    /// </summary>
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload Download => DownloadImpl.Instance;
                    public ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator LinkGenerator => LinkGeneratorImpl.Instance;
                }
                /// <summary>
                /// Sidebar texts are reached the same way, through the Instance of SidebarImpl
                /// typed as the interface.
                /// </summary>
                public ILanguageTexts.IConfigurator.IModel.ISidebar Sidebar => SidebarImpl.Instance;
            }

            /// <summary>
            /// Password texts are the configurator's second branch beside Model and follow the same
            /// Instance pattern.
            /// </summary>
            public ILanguageTexts.IConfigurator.IPassword Password => PasswordImpl.Instance;
        }
    }
}
