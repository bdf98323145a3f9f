/*
 * Supplies the Brazilian Portuguese texts for the configurator's user interface by implementing
 * the ILanguageTexts interface tree with private nested classes, one class per interface. Each
 * class keeps a single static readonly Instance. Every property that leads to a sub-group returns
 * that sub-group's Instance, so a caller walks down through properties such as Buttons or Dialog
 * until it reaches a leaf. Leaf properties return fixed strings. Leaf methods that take arguments
 * pass three things to LanguageTextsUtils.Format: a template with braced placeholders, the
 * placeholder names and the argument values. The getters shown have no side effects, so the order
 * of calls does not matter.
 */
namespace IxvoRa.Configurator.Language
{
	public partial class LanguageTexts_ptBR : ILanguageTexts
	{
		private partial class AdminImpl : ILanguageTexts.IAdmin
		{

			private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
			{

				private partial class DialogImpl : ILanguageTexts.IAdmin.IUsers.IDialog
				{

					/// <summary>
					/// Texts for the dialog that adds a user: its title, plus one sub-group for the
					/// information box and one for the snackbar message that reports the created
					/// user.
					/// </summary>
					private class New_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User
					{
						public string Title => "Adicionar usuário";
						/// <summary>
						/// This is an expression-bodied getter that reads the static field on each
						/// access, so every call returns the same InfoboxImpl object rather than
						/// building a new one.
						/// </summary>
						public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox Infobox => InfoboxImpl.Instance;
						public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar Snackbar => SnackbarImpl.Instance;

						/// <summary>
						/// The class is private, so code outside LanguageTexts_ptBR can reach this
						/// object only through the interface-typed getters of its parent group.
						/// </summary>
						public static readonly New_UserImpl Instance = new New_UserImpl();

						private class InfoboxImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox
						{
							public string Remember_to_give_the_user_the_password => "Lembre de fornecer a senha ao usuário";

							public static readonly InfoboxImpl Instance = new InfoboxImpl();
						}

						private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar
						{
							/// <summary>
							/// The username argument is the only value. Its name "username" in the
							/// first array must match the braced placeholder in the template, and
							/// the two arrays are paired by position. For example, a call with
							/// "operator1" passes the template "{username} foi criado", the names
							/// array ["username"] and the values array ["operator1"].
							/// </summary>
							public string User_has_been_created(string username)
								=> LanguageTextsUtils.Format("{username} foi criado", new[] { "username" }, new[] { username });

							public static readonly SnackbarImpl Instance = new SnackbarImpl();
						}
					}
				}

				/// <summary>
				/// Texts for the user list: a column header and the snackbar messages around
				/// resetting a user's password.
				/// </summary>
				private class ListImpl : ILanguageTexts.IAdmin.IUsers.IList
				{
					public ILanguageTexts.IAdmin.IUsers.IList.IColumns Columns => ColumnsImpl.Instance;
					public ILanguageTexts.IAdmin.IUsers.IList.ISnackbar Snackbar => SnackbarImpl.Instance;

					public static readonly ListImpl Instance = new ListImpl();

					private class ColumnsImpl : ILanguageTexts.IAdmin.IUsers.IList.IColumns
					{
						public string Renew_password => "Renovar senha";

						public static readonly ColumnsImpl Instance = new ColumnsImpl();
					}

					private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IList.ISnackbar
					{
						/// <summary>
						/// Builds the question that asks whether to reset the given user's
						/// password, using the same one-placeholder pattern as
						/// User_has_been_created.
						/// </summary>
						public string ConfirmResetOnUserMessage(string username)
							=> LanguageTextsUtils.Format("Deseja redefinir a senha de {username}?", new[] { "username" }, new[] { username });

						/// <summary>
						/// This is a plain property rather than a method because the message names
						/// no user, so it takes no argument.
						/// </summary>
						public string DenyResetOnAdminMessage => "Você não pode alterar a senha do SuperAdmin";

						public static readonly SnackbarImpl Instance = new SnackbarImpl();
					}
				}
			}
		}

		/// <summary>
		/// Texts shared across screens, split into eight sub-groups. Each getter below hands out
		/// its sub-group's single instance.
		/// </summary>
		private class CommonImpl : ILanguageTexts.ICommon
		{
			public ILanguageTexts.ICommon.IButtons Buttons => ButtonsImpl.Instance;
			public ILanguageTexts.ICommon.IClipboard Clipboard => ClipboardImpl.Instance;
			public ILanguageTexts.ICommon.IDialog Dialog => DialogImpl.Instance;
			public ILanguageTexts.ICommon.IGeneric_Sentences Generic_Sentences => Generic_SentencesImpl.Instance;
			public ILanguageTexts.ICommon.IGeneric_words Generic_words => Generic_wordsImpl.Instance;
			public ILanguageTexts.ICommon.ILanguage Language => LanguageImpl.Instance;
			public ILanguageTexts.ICommon.IList List => ListImpl.Instance;
			public ILanguageTexts.ICommon.ISnackbar Snackbar => SnackbarImpl.Instance;

			public static readonly CommonImpl Instance = new CommonImpl();

			/// <summary>
			/// Button captions. Delete, Yes and No also appear in Generic_words with the same
			/// Portuguese text. They are separate properties, so editing one leaves the other
			/// unchanged.
			/// </summary>
			private class ButtonsImpl : ILanguageTexts.ICommon.IButtons
			{
				public string Activate => "Ativar";
				public string Add => "Adicionar";
				public string Cancel => "Cancelar";
				public string Close => "Fechar";
				public string Deactivate => "Desativar";
				public string Delete => "Deletar";
				public string No => "Não";
				public string OK => "OK";
				public string Refresh => "Atualizar";
				public string Rename => "Renomear";
				public string Save => "Salvar";
				public string Send => "Enviar";
				public string Yes => "Sim";
				/// <summary>
				/// Captions for the file upload button sit in their own sub-group, reached through
				/// this getter.
				/// </summary>
				public ILanguageTexts.ICommon.IButtons.IFileupload Fileupload => FileuploadImpl.Instance;

				public static readonly ButtonsImpl Instance = new ButtonsImpl();

				private class FileuploadImpl : ILanguageTexts.ICommon.IButtons.IFileupload
				{
					public string Title => "Escolher arquivo";

					public static readonly FileuploadImpl Instance = new FileuploadImpl();
				}
			}

			/// <summary>
			/// Clipboard messages, built from the name of the copied item rather than stored as
			/// fixed strings.
			/// </summary>
			private class ClipboardImpl : ILanguageTexts.ICommon.IClipboard
			{
				/// <summary>
				/// Both clipboard messages, one for success and one for failure, take the item's
				/// name as their only placeholder value.
				/// </summary>
				public string Copied_to_clipboard(string name)
					=> LanguageTextsUtils.Format("{name} copiado para a área de transferência", new[] { "name" }, new[] { name });
				public string Could_not_copy_to_clipboard(string name)
					=> LanguageTextsUtils.Format("Não foi possível copiar {name} para a área de transferência", new[] { "name" }, new[] { name });

				public static readonly ClipboardImpl Instance = new ClipboardImpl();
			}

			/// <summary>
			/// Texts for shared dialogs: the check list box dialog, file type status and name
			/// validation, each as its own sub-group.
			/// </summary>
			private class DialogImpl : ILanguageTexts.ICommon.IDialog
			{
				public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog CheckListBoxDialog => CheckListBoxDialogImpl.Instance;
				public ILanguageTexts.ICommon.IDialog.IFileTypes FileTypes => FileTypesImpl.Instance;
				public ILanguageTexts.ICommon.IDialog.IValidators Validators => ValidatorsImpl.Instance;

				public static readonly DialogImpl Instance = new DialogImpl();

				private class CheckListBoxDialogImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog
				{
					public ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox Checkbox => CheckboxImpl.Instance;

					public static readonly CheckListBoxDialogImpl Instance = new CheckListBoxDialogImpl();

					private class CheckboxImpl : ILanguageTexts.ICommon.IDialog.ICheckListBoxDialog.ICheckbox
					{
						public string OnlyShowSelected => "Mostrar somente selecionado";

						public static readonly CheckboxImpl Instance = new CheckboxImpl();
					}
				}

				/// <summary>
				/// Status labels for file types in a dialog: two fixed notes in parentheses and a
				/// count of selected items built from an argument.
				/// </summary>
				private class FileTypesImpl : ILanguageTexts.ICommon.IDialog.IFileTypes
				{
					public ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation StatusInformation => StatusInformationImpl.Instance;

					public static readonly FileTypesImpl Instance = new FileTypesImpl();

					private class StatusInformationImpl : ILanguageTexts.ICommon.IDialog.IFileTypes.IStatusInformation
					{
						public string No_instances_created => "(nenhuma instância criada)";
						public string Only_default_available => "(Somente disponível por padrão)";

						/// <summary>
						/// The count arrives as a string, so the caller formats the number before
						/// passing it in.
						/// </summary>
						public string Selected(string amount) => LanguageTextsUtils.Format("({amount } selecionado)", new[] { "amount " }, new[] { amount });

						public static readonly StatusInformationImpl Instance = new StatusInformationImpl();
					}
				}

				/// <summary>
				/// Messages for validating names entered in dialogs: three fixed messages and one
				/// built from arguments.
				/// </summary>
				private class ValidatorsImpl : ILanguageTexts.ICommon.IDialog.IValidators
				{
					public string InvalidName => "Nome inválido";

					/// <summary>
					/// Takes two values. The names array lists "type" then "amount", and the values
					/// array lists type then amount, so the two arrays line up by index. Reordering
					/// only one of the arrays would pair each placeholder with the wrong value. The
					/// amount is a string, so a caller with a minimum of 3 passes "3".
					/// </summary>
					public string Minimum_length(string type, string amount)
						=> LanguageTextsUtils.Format("O comprimento do nome {type} deve ser maior que {amount} caracteres", new[] { "type", "amount" }, new[] { type, amount });
					public string Name_already_exists => "O nome já está sendo utilizado";
					public string Name_is_required => "Nome é obrigatório";

					public static readonly ValidatorsImpl Instance = new ValidatorsImpl();
				}
			}

			/// <summary>
			/// Holds a single longer phrase that does not belong to any one screen.
			/// </summary>
			private class Generic_SentencesImpl : ILanguageTexts.ICommon.IGeneric_Sentences
			{
				public string None_Only_Administrators => "Nenhum (Somente administradores)";

				public static readonly Generic_SentencesImpl Instance = new Generic_SentencesImpl();
			}

			/// <summary>
			/// Single words and short labels, each returned as a fixed string. Where both forms are
			/// needed they come in singular and plural pairs, such as BOM and Boms, Drawing and
			/// Drawings, and Format and Formats.
			/// </summary>
			private class Generic_wordsImpl : ILanguageTexts.ICommon.IGeneric_words
			{
				public string Access_Policy => "Política de acesso";
				public string Active => "Ativo";
				public string Added => "Adicionado";
				public string Added_by => "Adicionado por";
				public string BOM => "Lista de materiais";
				public string Boms => "Listas de materiais";
				public string Column => "Coluna";
				public string Columns => "Colunas";
				public string Comment => "Comentário";
				public string Configure => "Configurar";
				public string Created => "Criado";
				public string Default => "Por padrão";
				public string Delete => "Deletar";
				public string Description => "Descrição";
				public string DisplayName => "Mostrar nome";
				public string Drawing => "Desenho";
				public string Drawings => "Desenhos";
				public string Edit => "Editar";
				public string Email => "email";
				public string File_type => "Tipo de arquivo";
				public string File_types => "Tipos de arquivos";
				public string Firstname => "Primeiro nome";
				public string Format => "Formato";
				public string Formats => "Formatos";
				public string From => "Desde";
				public string Id => "ID";
				public string Lastname => "Último nome";
				public string Model => "modelo";
				public string Move_down => "Mover abaixo";
				public string Move_up => "Mover acima";
				public string Name => "Nome";
				public string New => "Novo";
				public string No => "Não";
				public string None => "Nenhum";
				public string None_Found => "Nenhum encontrado";
				public string Note => "Nota";
				public string OpenConfiguration => "Abrir configuração";
				public string Permissions => "Permissões";
				public string Required => "Requeridos";
				public string Search => "Buscar";
				public string Source => "Origem";
				public string Status => "Status";
				public string To => "Para";
				public string Updated => "Atualizado";
				public string Username => "Nome do usuário";
				public string Value => "Valor";
				public string Version => "Versão";
				public string Yes => "Sim";

				public static readonly Generic_wordsImpl Instance = new Generic_wordsImpl();
			}

			/// <summary>
			/// Names of the seven languages, each kept in its own group with one property. Every
			/// name is written in that language itself rather than in Portuguese, for example
			/// Deutsch and Español.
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
					public string Danish => "Dansk";
					public static readonly DanishImpl Instance = new DanishImpl();
				}

				private class EnglishImpl : ILanguageTexts.ICommon.ILanguage.IEnglish
				{
					public string English => "English";
					public static readonly EnglishImpl Instance = new EnglishImpl();
				}

				private class FrenchImpl : ILanguageTexts.ICommon.ILanguage.IFrench
				{
					public string French => "Français";
					public static readonly FrenchImpl Instance = new FrenchImpl();
				}

				private class GermanImpl : ILanguageTexts.ICommon.ILanguage.IGerman
				{
					public string German => "Deutsch";
					public static readonly GermanImpl Instance = new GermanImpl();
				}

				private class ItalianImpl : ILanguageTexts.ICommon.ILanguage.IItalian
				{
					public string Italian => "Italiano";

					public static readonly ItalianImpl Instance = new ItalianImpl();
				}

				/// <summary>
				/// Within this file, this is the entry that names its own language, "Português
				/// (Brasil)".
				/// </summary>
				private class Portuguese_BRImpl : ILanguageTexts.ICommon.ILanguage.IPortuguese_BR
				{
					public string Portuguese_BR => "Português (Brasil)";

					public static readonly Portuguese_BRImpl Instance = new Portuguese_BRImpl();
				}

				private class SpanishImpl : ILanguageTexts.ICommon.ILanguage.ISpanish
				{
					public string Spanish => "Español";
					public static readonly SpanishImpl Instance = new SpanishImpl();
				}
			}

			/// <summary>
			/// Texts for list paging. The pager group holds a single word, Of.
			/// </summary>
			private class ListImpl : ILanguageTexts.ICommon.IList
			{
				public ILanguageTexts.ICommon.IList.IPager Pager => PagerImpl.Instance;

				public static readonly ListImpl Instance = new ListImpl();

				private class PagerImpl : ILanguageTexts.ICommon.IList.IPager
				{
					public string Of => "De";

					public static readonly PagerImpl Instance = new PagerImpl();
				}
			}

			/// <summary>
			/// General messages about saving, updating and deleting. The X_ methods take the
			/// display name of the affected item as the value for the {x} placeholder.
			/// </summary>
			private class SnackbarImpl : ILanguageTexts.ICommon.ISnackbar
			{
				public string Changes_could_not_be_saved => "Alterações não podem ser salvas";
				public string Changes_has_been_saved => "As alterações foram salvas";

				/// <summary>
				/// For the argument "Modelo", the call passes the template "{x} Atualizado com
				/// sucesso" with names ["x"] and values ["Modelo"].
				/// </summary>
				public string X_updated_successfully(string x)
					=> LanguageTextsUtils.Format("{x} Atualizado com sucesso", new[] { "x" }, new[] { x });
				public string X_was_deleted(string x)
					=> LanguageTextsUtils.Format("{x} foi excluído", new[] { "x" }, new[] { x });

				public static readonly SnackbarImpl Instance = new SnackbarImpl();
			}
		}

		private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator
		{
			/// <summary>
			/// Entry to the texts for the configurator screen, split into the model view and the
			/// password area.
			/// </summary>
			public ILanguageTexts.IConfigurator.IModel Model => ModelImpl.Instance;

			public ILanguageTexts.IConfigurator.IPassword Password => PasswordImpl.Instance;

			public static readonly ConfiguratorImpl Instance = new ConfiguratorImpl();

			private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel
			{
				public ILanguageTexts.IConfigurator.IModel.IButtonBar ButtonBar => ButtonBarImpl.Instance;
				public ILanguageTexts.IConfigurator.IModel.IDialog Dialog => DialogImpl.Instance;
				public ILanguageTexts.IConfigurator.IModel.ISidebar Sidebar => SidebarImpl.Instance;

				public static readonly ModelImpl Instance = new ModelImpl();

				/// <summary>
				/// Labels for the model view's button bar: three captions, texts explaining why an
				/// action needs a model refresh first, and tooltips.
				/// </summary>
				private class ButtonBarImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar
				{
					public string _3D_View => "VISTA 3D";
					public string BOM => "Lista de Materiais";
					public string Drawings => "Desenhos";
					public ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded RefreshNeeded => RefreshNeededImpl.Instance;
					public ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips ToolTips => ToolTipsImpl.Instance;

					public static readonly ButtonBarImpl Instance = new ButtonBarImpl();

					/// <summary>
					/// Messages for actions that stay unavailable until the model is refreshed, one
					/// for download and one for a request for quote.
					/// </summary>
					private class RefreshNeededImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IRefreshNeeded
					{
						public string Download => "O modelo deve ser atualizado antes que o download esteja disponível.";
						public string RequestForQuote => "O modelo deve ser atualizado antes que 'Solicitação de orçamento (RFQ)' esteja disponível.";

						public static readonly RefreshNeededImpl Instance = new RefreshNeededImpl();
					}

					/// <summary>
					/// Tooltip texts for the button bar, covering bookmarks, share links and
					/// download.
					/// </summary>
					private class ToolTipsImpl : ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips
					{
						public string AddBookmark => "Adicionar marcador à configuração atual";
						public string Bookmarks => "Marcadores";
						public string CreateLink => "Criar link de compartilhamento";
						public string Download => "Download";

						public static readonly ToolTipsImpl Instance = new ToolTipsImpl();
					}
				}

				private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog
				{
					/// <summary>
					/// Each dialog of the model view has its own text group, and these getters
					/// return their single instances.
					/// </summary>
					public ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark AddBookmark => AddBookmarkImpl.Instance;
					public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks Bookmarks => BookmarksImpl.Instance;
					public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload Download => DownloadImpl.Instance;
					public ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator LinkGenerator => LinkGeneratorImpl.Instance;

					public static readonly DialogImpl Instance = new DialogImpl();

					/// <summary>
					/// Texts for adding a bookmark: the snackbar shown once it is added, the folder
					/// prompt and the dialog title.
					/// </summary>
					private class AddBookmarkImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark
					{
						public string BookmarkAddedSnackbar => "Marcador adicionado";
						public string SelectFolder => "Selecione uma pasta para o marcador";
						public string Title => "";

						public static readonly AddBookmarkImpl Instance = new AddBookmarkImpl();
					}

					private partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
					{
						/// <summary>
						/// Fixed texts for the bookmarks dialog. RootFolderName and Title carry the
						/// same word, Marcadores, as separate properties, so either can change
						/// without affecting the other.
						/// </summary>
						public string PromptDeleteSelected => "Exclui marcadores selecionados?";
						public string RefreshBeforeBookmark => "O modelo deve ser atualizado antes de ser marcado";
						public string RootFolderName => "Marcadores";
						public string Title => "Marcadores";
						/// <summary>
						/// The edit bookmark, edit folder and new folder dialogs each have their
						/// own text group, reached through these getters.
						/// </summary>
						public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog EditBookmarkDialog => EditBookmarkDialogImpl.Instance;
						public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog EditFolderDialog => EditFolderDialogImpl.Instance;
						public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog NewFolderDialog => NewFolderDialogImpl.Instance;
					}
				}
			}
		}
	}
}
