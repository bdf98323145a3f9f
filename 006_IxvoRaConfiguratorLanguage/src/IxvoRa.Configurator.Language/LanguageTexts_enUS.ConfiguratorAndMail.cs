/*
 * Supplies the US English strings for the configurator's download and link dialogs, its model
 * sidebar and password screen, and two outgoing mails, as nested private classes that each
 * implement one ILanguageTexts interface. Most nested classes hold one static Instance, and parent
 * properties return those shared objects, so a text is reached through a chain of interface
 * properties ending in a string, such as PasswordReset.Subject on the mail texts. None of the
 * classes have fields that change, which is why one shared instance per class can serve every
 * caller. Only the usage-mail message takes a runtime value, filled in through the statically
 * imported Format helper.
 */
using static IxvoRa.Configurator.Language.LanguageTextsUtils;

namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_enUS: ILanguageTexts {
    private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator {
        private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel {
            private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog {
                private partial class DownloadImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload {
                    /// <summary>
                    /// Created once during type initialization and handed out on every request,
                    /// which works because the class holds only constant texts.
                    /// </summary>
                    public static readonly DownloadImpl Instance = new DownloadImpl();
                    private class ButtonsImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons {
                        public static readonly ButtonsImpl Instance = new ButtonsImpl();

                        /// <summary>
                        /// Each expression-bodied property returns a string literal, so repeated
                        /// reads give the same interned string and allocate nothing.
                        /// </summary>
                        public string Download => "Download";
                        public string Select_all => "Select all";
                        public string Select_none => "Select none";
                    }
                    private class CheckboxImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox {
                        public static readonly CheckboxImpl Instance = new CheckboxImpl();
                        public string Also_zip_single_files => "Also zip single files";
                    }
                    private class SnackbarImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar {
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();
                        public string Download_failed => "Download failed.";
                    }

                    /// <summary>
                    /// Returns the shared SnackbarImpl rather than a new object, so every read
                    /// yields the same reference.
                    /// </summary>
                    public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar Snackbar => SnackbarImpl.Instance;
                }
                private class LinkGeneratorImpl: ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator {
                    public static readonly LinkGeneratorImpl Instance = new LinkGeneratorImpl();
                    public string Title => "Share link to configuration";
                }
            }

            private class SidebarImpl: ILanguageTexts.IConfigurator.IModel.ISidebar {
                public static readonly SidebarImpl Instance = new SidebarImpl();

                private class ButtonImpl: ILanguageTexts.IConfigurator.IModel.ISidebar.IButton {
                    public static readonly ButtonImpl Instance = new ButtonImpl();
                    public string Go_to_operating_version => "Go to operating version";
                }
                private class WarningImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning {
                    public static readonly WarningImpl Instance = new WarningImpl();
                    public string No_longer_operating_version => "This is no longer the operating version.";
                    public string No_operating_version_exist => "There is no longer an operating version of this model";
                }

                /// <summary>
                /// Both sidebar properties return singletons, so walking from the sidebar to its
                /// button or warning texts creates no objects.
                /// </summary>
                public ILanguageTexts.IConfigurator.IModel.ISidebar.IButton Button => ButtonImpl.Instance;
                public ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning Warning => WarningImpl.Instance;
            }
        }

        private class PasswordImpl: ILanguageTexts.IConfigurator.IPassword {
            public static readonly PasswordImpl Instance = new PasswordImpl();
            public string Change_Password => "Change password";
            public string ConfirmNewPassword => "Confirm new password";
            public string New_Password => "New password";
            public string Return_to_login => "Return to Login";
            /// <summary>
            /// Save is a label text for the button, not an operation; like the other members here
            /// it only returns a fixed string.
            /// </summary>
            public string Save => "Save password";
        }
    }

    private class MailImpl: ILanguageTexts.IMail {
        public static readonly MailImpl Instance = new MailImpl();

        private class ForgeUsageImpl: ILanguageTexts.IMail.IForgeUsage {
            public static readonly ForgeUsageImpl Instance = new ForgeUsageImpl();
            public string DateDefinition => "Date";
            /// <summary>
            /// The template is a plain string, not C# interpolation, so {UsagePercentage} stays
            /// literal until Format receives the placeholder name and its value in two arrays with
            /// one entry each. The text ends right after the placeholder, so any percent sign or
            /// unit must already be part of the value the caller passes in.
            /// </summary>
            public string Message(string UsagePercentage) =>
                Format("We have sent you this message to tell you that you have almost reached your daily limit for the Autodesk Platform Service.\nYou have used {UsagePercentage}", new string[] { "UsagePercentage" }, new string[] { UsagePercentage });
            public string Title => "Forge Platform daily usage almost reached";
        }

        private class PasswordResetImpl: ILanguageTexts.IMail.IPasswordReset {
            public static readonly PasswordResetImpl Instance = new PasswordResetImpl();
            public string Link => "Click here to reset your password";
            /// <summary>
            /// The embedded \n\n pairs put blank lines between the three paragraphs; the 30-minute
            /// period is only wording here, and nothing in this class measures or enforces it.
            /// </summary>
            public string Message => "You can use the following link to reset your password and choose a new one.\n\nThe link will stay active for 30 min or until the password has changed.\n\nIf you did not request the password reset, you can safely ignore this email.";
            public string Subject => "Request for password reset";
            public string Title => "A request for resetting your password has been made for";
        }

        public string Title => "dummy";
        /// <summary>
        /// Like the sidebar and snackbar properties, these return the per-class singletons instead
        /// of building new objects.
        /// </summary>
        public ILanguageTexts.IMail.IForgeUsage ForgeUsage => ForgeUsageImpl.Instance;
        public ILanguageTexts.IMail.IPasswordReset PasswordReset => PasswordResetImpl.Instance;
    }
}
