/*
 * Supplies the Brazilian Portuguese texts for the configurator's model dialogs, sidebar and
 * password screen, and for mails. Each is a private nested class that implements the matching
 * nested ILanguageTexts interface. Each class keeps one static readonly Instance, and a parent's
 * property returns its child's Instance, so callers walk the interface tree through shared objects
 * without allocating per access. Plain texts are string literals. The few that take values are
 * methods that pass their text, the parameter name from nameof and the argument to
 * LanguageTextsUtils.Format.
 */
namespace IxvoRa.Configurator.Language {

    public partial class LanguageTexts_ptBR : ILanguageTexts {

        private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator {
            private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel {

                private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog {

                    private partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks {
                        /// <summary>
                        /// Typed as the interface, so the private TooltipImpl stays hidden. Every
                        /// access returns the same object, created when TooltipImpl's static field
                        /// is initialized.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip Tooltip => TooltipImpl.Instance;

                        /// <summary>
                        /// The runtime initializes this static readonly field before first use of
                        /// BookmarksImpl, and it is shared afterwards; every Instance field in this
                        /// file follows the same pattern.
                        /// </summary>
                        public static readonly BookmarksImpl Instance = new();

                        /// <summary>
                        /// Title text for the dialog that edits an existing bookmark.
                        /// </summary>
                        private class EditBookmarkDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog {
                            public string Title => "Editar marcador";

                            public static readonly EditBookmarkDialogImpl Instance = new();
                        }

                        /// <summary>
                        /// Label and validation message for renaming a folder. NameEmptyError is
                        /// only the message text for a blank name; no check is done here.
                        /// </summary>
                        private class EditFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog {
                            public string Name => "Novo nome para pasta";

                            public string NameEmptyError => "O nome não deve estar vazio";

                            public static readonly EditFolderDialogImpl Instance = new();
                        }

                        /// <summary>
                        /// Same pair of texts as the rename dialog, worded for creating a folder.
                        /// </summary>
                        private class NewFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog {
                            public string Name => "Nome para a nova pasta";

                            public string NameEmptyError => "O nome não deve estar vazio";

                            public static readonly NewFolderDialogImpl Instance = new();
                        }

                        /// <summary>
                        /// Tooltip texts for the bookmark management controls.
                        /// </summary>
                        private class TooltipImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip {
                            public string CloseManageBookmarks => "Fechar administrar marcadores";

                            public string CreateNewFolder => "Criar nova pasta";

                            public string DeleteBookmarks => "Apagar marcadores selecionados";

                            public string ManageBookmarks => "Gerenciar marcadores";

                            public string MoveSelected => "Mova os marcadores selecionados aqui";

                            public static readonly TooltipImpl Instance = new();
                        }
                    }

                    /// <summary>
                    /// Texts for the download dialog, grouped into buttons, checkbox and snackbar.
                    /// </summary>
                    private class DownloadImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload {
                        public string Additional_documents => "Documentos adicionais";

                        /// <summary>
                        /// Fills the {count} placeholder with the argument as given, so the caller
                        /// chooses its number formatting; for count "4" the result is "4
                        /// selecionados". nameof(count) ties the placeholder name to the parameter,
                        /// so renaming the parameter requires renaming the placeholder in the
                        /// literal too.
                        /// </summary>
                        public string SelectedCount(string count) => LanguageTextsUtils.Format("{count} selecionados", [nameof(count)], [count]);

                        public string Title => "Download";

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons Buttons => ButtonsImpl.Instance;
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox Checkbox => CheckboxImpl.Instance;
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar Snackbar => SnackbarImpl.Instance;

                        public static readonly DownloadImpl Instance = new();

                        /// <summary>
                        /// Labels for the dialog's download and selection buttons.
                        /// </summary>
                        private class ButtonsImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons {
                            public string Download => "Download";

                            public string Select_all => "Selecionar todos";

                            public string Select_none => "Selecionar nenhum";

                            public static readonly ButtonsImpl Instance = new();
                        }


                        /// <summary>
                        /// Label for the option that also zips single files.
                        /// </summary>
                        private class CheckboxImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox {
                            public string Also_zip_single_files => "Compactar também arquivos individuais";

                            public static readonly CheckboxImpl Instance = new();
                        }

                        /// <summary>
                        /// Message shown for a failed download.
                        /// </summary>
                        private class SnackbarImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar {
                            public string Download_failed => "Erro de download";

                            public static readonly SnackbarImpl Instance = new();
                        }
                    }

                    /// <summary>
                    /// Title of the dialog that shares a link to a configuration.
                    /// </summary>
                    private class LinkGeneratorImpl : ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator {
                        public string Title => "Compartilhar link para configuração";

                        public static readonly LinkGeneratorImpl Instance = new();
                    }
                }

                /// <summary>
                /// Sidebar texts, split into a button and warnings about the model's operating
                /// version.
                /// </summary>
                private class SidebarImpl : ILanguageTexts.IConfigurator.IModel.ISidebar {
                    public ILanguageTexts.IConfigurator.IModel.ISidebar.IButton Button => ButtonImpl.Instance;

                    public ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning Warning => WarningImpl.Instance;

                    public static readonly SidebarImpl Instance = new();

                    private class ButtonImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IButton {
                        public string Go_to_operating_version => "Ir para a versão operacional";

                        public static readonly ButtonImpl Instance = new();
                    }

                    private class WarningImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning {
                        public string No_longer_operating_version => "Esta não é mais a versão operacional.";

                        public string No_operating_version_exist => "Não existe mais uma versão operacional deste modelo";

                        public static readonly WarningImpl Instance = new();
                    }
                }
            }

            /// <summary>
            /// Labels for the password change screen, including the return-to-login action.
            /// </summary>
            private class PasswordImpl : ILanguageTexts.IConfigurator.IPassword {
                public string Change_Password => "Alterar senha";

                public string ConfirmNewPassword => "Confirmar nova senha";

                public string New_Password => "Nova senha";

                public string Return_to_login => "Retornar ao Login";

                public string Save => "Salvar senha";

                public static readonly PasswordImpl Instance = new();
            }
        }

        /// <summary>
        /// Mail texts, with child objects for the usage warning mail and the password reset mail.
        /// </summary>
        private class MailImpl : ILanguageTexts.IMail {
            public string Title => "dummy";

            public ILanguageTexts.IMail.IForgeUsage ForgeUsage => ForgeUsageImpl.Instance;

            public ILanguageTexts.IMail.IPasswordReset PasswordReset => PasswordResetImpl.Instance;

            public static readonly MailImpl Instance = new();

            private class ForgeUsageImpl : ILanguageTexts.IMail.IForgeUsage {
                public string DateDefinition => "Data";

                /// <summary>
                /// In this raw string literal, the line breaks right after the opening quotes and
                /// before the closing quotes are dropped, and the break between the two sentences
                /// is kept. Because the closing quotes start at column zero, no indentation is
                /// removed. The percentage is inserted verbatim, so for "92%" the second line reads
                /// "Você utilizou 92%"; the caller must supply any percent sign.
                /// </summary>
                public string Message(string UsagePercentage) => LanguageTextsUtils.Format("""
Enviamos esta mensagem para informar que você quase atingiu seu limite diário para o Autodesk Platform Service.
Você utilizou {UsagePercentage}
""", [nameof(UsagePercentage)], [UsagePercentage]);

                public string Title => "O uso diário da Plataforma Forge está quase sendo atingido";

                public static readonly ForgeUsageImpl Instance = new();
            }

            private class PasswordResetImpl : ILanguageTexts.IMail.IPasswordReset {
                public string Link => "Clique aqui para reiniciar sua senha";

                /// <summary>
                /// Raw string literal whose blank lines remain as paragraph breaks in the mail
                /// body. The 30-minute lifetime is fixed wording and is not derived from any value
                /// in this code.
                /// </summary>
                public string Message => """
Você pode utilizar o link a seguir para redefinir sua senha e escolher uma nova.

O link permanecerá ativo por 30 minutos ou até que a senha seja alterada.

Se você não solicitou a redefinição de senha, pode ignorar este e-mail com segurança.
""";

                /// <summary>
                /// Subject line of the password reset mail.
                /// </summary>
                public string Subject => "Solicitação de redefinição de senha";

                public string Title => "Foi feita uma solicitação para redefinir a senha para";

                public static readonly PasswordResetImpl Instance = new();
            }
        }
    }
}
