/*
 * Supplies the Spanish (Spain) wording for configurator dialogs, the model sidebar, the password
 * screen and outgoing mails, using private nested classes that implement the matching nested
 * ILanguageTexts interfaces. Each class is a stateless singleton reached through its static
 * Instance field. A parent exposes a child group by returning that child's Instance, so callers
 * walk the tree by property, as in Download.Buttons.Select_all. Most members return fixed
 * literals, while the two methods that take parameters pass a template, the placeholder names and
 * their values to LanguageTextsUtils.Format. Nothing is stored or changed, so members can be read
 * in any order.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_esES : ILanguageTexts
    {
        private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator
        {
            private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel
            {
                private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog
                {
                    private partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                    {
                        private partial class TooltipImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip
                        {

                            /// <summary>
                            /// Getter-only property that yields the same literal on every read.
                            /// </summary>
                            public string MoveSelected { get => "Mover los marcadores seleccionados aquí"; }

                            /// <summary>
                            /// Shared instance of a private class, so outside code reaches it only
                            /// through the tooltip interface.
                            /// </summary>
                            public static readonly TooltipImpl Instance = new TooltipImpl();
                        }
                    }

                    private class DownloadImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload
                    {
                        public string Additional_documents { get => "Documentos adicionales"; }
                        /// <summary>
                        /// The doubled braces are escapes inside the interpolated string, so the
                        /// template handed on is the literal text {count} seleccionados. The names
                        /// and values arrays match by position, so "count" pairs with the argument,
                        /// for example "3" when three items are selected.
                        /// </summary>
                        public string SelectedCount(string count) => LanguageTextsUtils.Format($"{{count}} seleccionados", new string[] { "count" }, new string[] { count });
                        public string Title { get => "Descargar"; }

                        /// <summary>
                        /// Returns the existing nested singleton instead of building a new object,
                        /// so repeated reads give the same reference.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons Buttons => ButtonsImpl.Instance;

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox Checkbox => CheckboxImpl.Instance;

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar Snackbar => SnackbarImpl.Instance;

                        /// <summary>
                        /// Static readonly fields are set when each type is initialized, and a
                        /// child's Instance is read only when the parent's property is called.
                        /// </summary>
                        public static readonly DownloadImpl Instance = new DownloadImpl();

                        private class ButtonsImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons
                        {
                            public string Download { get => "Descargar"; }
                            public string Select_all { get => "Seleccionar todos"; }
                            /// <summary>
                            /// Label for the action that clears the whole selection, paired with
                            /// Select_all above.
                            /// </summary>
                            public string Select_none { get => "No seleccionar ninguno"; }

                            public static readonly ButtonsImpl Instance = new ButtonsImpl();
                        }

                        private class CheckboxImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox
                        {
                            public string Also_zip_single_files { get => "También comprimir archivos individuales"; }
                            public static readonly CheckboxImpl Instance = new CheckboxImpl();
                        }

                        private class SnackbarImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar
                        {
                            /// <summary>
                            /// The trailing period belongs to the message text, unlike the button
                            /// labels.
                            /// </summary>
                            public string Download_failed { get => "Error de descarga."; }

                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                        }
                    }

                    private class LinkGeneratorImpl : ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator
                    {
                        /// <summary>
                        /// Heading for the dialog that shares a link to the current configuration.
                        /// </summary>
                        public string Title { get => "Compartir enlace a la configuración"; }

                        public static readonly LinkGeneratorImpl Instance = new LinkGeneratorImpl();
                    }

                }

                private class SidebarImpl : ILanguageTexts.IConfigurator.IModel.ISidebar
                {

                    /// <summary>
                    /// Group accessors hand back child singletons in the same way as DownloadImpl.
                    /// </summary>
                    public ILanguageTexts.IConfigurator.IModel.ISidebar.IButton Button => ButtonImpl.Instance;

                    public ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning Warning => WarningImpl.Instance;

                    public static readonly SidebarImpl Instance = new SidebarImpl();

                    private class ButtonImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IButton
                    {
                        public string Go_to_operating_version { get => "Ir a la versión operativa"; }

                        public static readonly ButtonImpl Instance = new ButtonImpl();
                    }

                    private class WarningImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning
                    {
                        /// <summary>
                        /// Covers the case where the version being viewed has been superseded. The
                        /// next property covers a model that has no operating version at all.
                        /// </summary>
                        public string No_longer_operating_version { get => "Esta ya no es la versión operativa."; }

                        public string No_operating_version_exist { get => "Ya no existe ninguna versión operativa de este modelo"; }

                        public static readonly WarningImpl Instance = new WarningImpl();
                    }
                }
            }

            /// <summary>
            /// The Save label is a full phrase rather than a bare verb, so it reads on its own.
            /// </summary>
            private class PasswordImpl : ILanguageTexts.IConfigurator.IPassword
            {
                public string Change_Password { get => "Cambiar contraseña"; }

                public string ConfirmNewPassword { get => "Confirmar contraseña nueva"; }

                public string New_Password { get => "Nueva contraseña"; }

                public string Return_to_login { get => "Volver a Iniciar sesión"; }

                public string Save { get => "Guardar contraseña"; }

                public static readonly PasswordImpl Instance = new PasswordImpl();
            }
        }

        private class MailImpl : ILanguageTexts.IMail
        {
            public string Title => "dummy";

            /// <summary>
            /// Each mail kind is its own group with its own Title, separate from this class's
            /// Title.
            /// </summary>
            public ILanguageTexts.IMail.IForgeUsage ForgeUsage => ForgeUsageImpl.Instance;

            public ILanguageTexts.IMail.IPasswordReset PasswordReset => PasswordResetImpl.Instance;

            public static readonly MailImpl Instance = new MailImpl();

            private class ForgeUsageImpl : ILanguageTexts.IMail.IForgeUsage
            {
                public string DateDefinition => "Fecha";

                /// <summary>
                /// A plain, non-interpolated string, so {UsagePercentage} stays as a marker for
                /// Format. The template ends right after that marker with no percent sign of its
                /// own.
                /// </summary>
                public string Message(string UsagePercentage) => LanguageTextsUtils.Format("Le hemos enviado este mensaje para comunicarle que casi ha alcanzado su límite diario para Autodesk Platform Service.\nHa utilizado el {UsagePercentage}", new string[] { "UsagePercentage" }, new string[] { UsagePercentage });

                /// <summary>
                /// The subject-like title uses different product wording from the message body;
                /// both are fixed literals.
                /// </summary>
                public string Title => "Casi se ha alcanzado el límite diario de uso de Forge Platform.";

                public static readonly ForgeUsageImpl Instance = new ForgeUsageImpl();
            }

            private class PasswordResetImpl : ILanguageTexts.IMail.IPasswordReset
            {
                public string Link => "Haga clic aquí para restaurar su contraseña";

                /// <summary>
                /// Each \n\n puts a blank line between paragraphs. The 30-minute figure is only
                /// wording, and nothing in this class enforces it.
                /// </summary>
                public string Message => "Puede utilizar el siguiente enlace para restablecer su contraseña y elegir una nueva.\n\nEl enlace permanecerá activo durante 30 minutos o hasta que haya cambiado la contraseña.\n\nSi no ha solicitado el restablecimiento de la contraseña, puede ignorar este correo electrónico.";

                public string Subject => "Solicitar restablecimiento de contraseña";

                /// <summary>
                /// Ends on "para" with no placeholder after it, so nothing here supplies the text
                /// that should follow.
                /// </summary>
                public string Title => "Se ha solicitado el restablecimiento de contraseña para";

                public static readonly PasswordResetImpl Instance = new PasswordResetImpl();
            }
        }
    }
}
