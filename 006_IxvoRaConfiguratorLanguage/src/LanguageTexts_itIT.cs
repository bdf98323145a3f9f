/*
 * Supplies the Italian texts for the configurator screens and for outgoing mail by implementing
 * the nested ILanguageTexts interfaces, with one private class for each interface node. Leaf
 * classes return fixed text from expression-bodied properties. Parent classes expose their
 * children through getters that return the child's static readonly Instance, so walking a path
 * such as dialog, download, buttons always yields the same shared objects. Texts with variable
 * parts are methods that pass a template, a name array and a value array to Format, imported by
 * this static using. The classes hold no mutable state, so no call order is required.
 */
using static IxvoRa.Configurator.Language.LanguageTextsUtils;

namespace IxvoRa.Configurator.Language {
  public partial class LanguageTexts_itIT : ILanguageTexts {
    private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator {
      private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel {
        private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog {
          private partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks {
            /// <summary>
            /// Texts for renaming an existing bookmark folder. Its empty-name error has the same
            /// wording as the one in NewFolderDialogImpl, but the two are separate classes, so
            /// either can be reworded without affecting the other.
            /// </summary>
            private class EditFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog {
              public EditFolderDialogImpl() {
              }
              public string Name => "Nuovo nome per la cartella";
              public string NameEmptyError => "Il nome non deve essere vuoto";
              /// <summary>
              /// Created once, during static initialization of the class. The field is typed as the
              /// interface, so callers see only the interface members. Being readonly, the shared
              /// object cannot be swapped out later.
              /// </summary>
              public static readonly ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog Instance = new EditFolderDialogImpl();
            }
            private class NewFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog {
              public NewFolderDialogImpl() {
              }
              public string Name => "Nome della nuova cartella";
              public string NameEmptyError => "Il nome non deve essere vuoto";
              public static readonly ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog Instance = new NewFolderDialogImpl();
            }
            /// <summary>
            /// Tooltips for the bookmark management controls. All are constant strings with no
            /// placeholders, so nothing has to be passed in.
            /// </summary>
            private class TooltipImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip {
              public TooltipImpl() {
              }
              public string CloseManageBookmarks => "Chiudere la gestione dei segnalibri";
              public string CreateNewFolder => "Crea nuova cartella";
              public string DeleteBookmarks => "Cancella i segnalibri selezionati";
              public string ManageBookmarks => "Gestisci i segnalibri";
              public string MoveSelected => "Sposta qui i segnalibri selezionati";
              public static readonly ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip Instance = new TooltipImpl();
            }
          }
          private class DownloadImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload {
            public DownloadImpl() {
            }
            public string Additional_documents => "Documenti aggiuntivi";
            /// <summary>
            /// The two arrays are parallel: the name at index 0 pairs with the value at index 0,
            /// and that name matches the braced placeholder count in the template. The count
            /// arrives as a string, so the caller turns the number into text first; for three
            /// selected items the caller passes "3".
            /// </summary>
            public string SelectedCount(string count) => Format("{count} selezionato", new string[] { "count" }, new string[] { count });
            public string Title => "Scarica";
            /// <summary>
            /// Child groups are not built on each call. Each getter returns the child class's
            /// shared Instance, so repeated reads of Buttons give the same object.
            /// </summary>
            public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons Buttons => ButtonsImpl.Instance;
            public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox Checkbox => CheckboxImpl.Instance;
            public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar Snackbar => SnackbarImpl.Instance;
            public static readonly ILanguageTexts.IConfigurator.IModel.IDialog.IDownload Instance = new DownloadImpl();

            private class ButtonsImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons {
              public ButtonsImpl() {
              }
              public string Download => "Scarica";
              public string Select_all => "Seleziona tutti";
              public string Select_none => "Non selezionare nessuno";
              public static readonly ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons Instance = new ButtonsImpl();
            }

            private class CheckboxImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox {
              public CheckboxImpl() {
              }
              public string Also_zip_single_files => "Esegui zip anche per singoli file";
              public static readonly ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox Instance = new CheckboxImpl();
            }

            private class SnackbarImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar {
              public SnackbarImpl() {
              }
              public string Download_failed => "Download fallito.";
              public static readonly ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar Instance = new SnackbarImpl();
            }
          }
          private class LinkGeneratorImpl : ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator {
            public LinkGeneratorImpl() {
            }
            public string Title => "Condividi il link alla configurazione";
            public static readonly ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator Instance = new LinkGeneratorImpl();
          }
        }

        /// <summary>
        /// Sidebar texts. Unlike the dialog classes, it declares no constructor, so Instance is
        /// built with the default one.
        /// </summary>
        private class SidebarImpl : ILanguageTexts.IConfigurator.IModel.ISidebar {
          public ILanguageTexts.IConfigurator.IModel.ISidebar.IButton Button => ButtonImpl.Instance;

          public ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning Warning => WarningImpl.Instance;
          /// <summary>
          /// Assigned during static initialization of SidebarImpl. ButtonImpl and WarningImpl are
          /// first touched only when their getters run, and their own Instance fields are
          /// initialized by then.
          /// </summary>
          public static readonly ILanguageTexts.IConfigurator.IModel.ISidebar Instance = new SidebarImpl();

          private class ButtonImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IButton {
            public ButtonImpl() {
            }
            public string Go_to_operating_version => "Vai alla versione operativa";
            public static readonly ILanguageTexts.IConfigurator.IModel.ISidebar.IButton Instance = new ButtonImpl();
          }

          private class WarningImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning {
            public WarningImpl() {
            }
            public string No_longer_operating_version => "Questa non è più la versione operativa.";
            public string No_operating_version_exist => "Non esiste più una versione operativa di questo modello";
            public static readonly ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning Instance = new WarningImpl();
          }
        }
      }

      /// <summary>
      /// Texts for the password-change screen, all fixed strings. Save carries a password-specific
      /// label rather than a generic one.
      /// </summary>
      private class PasswordImpl : ILanguageTexts.IConfigurator.IPassword {
        public string Change_Password => "Modifica password";
        public string ConfirmNewPassword => "Conferma la nuova password";
        public string New_Password => "Nuova password";
        public string Return_to_login => "Torna al login";
        public string Save => "Salva password";
        public static readonly ILanguageTexts.IConfigurator.IPassword Instance = new PasswordImpl();
      }
    }

    /// <summary>
    /// Mail texts sit beside the configurator group at the top level. They follow the same pattern
    /// of fixed strings plus getters that return shared child instances.
    /// </summary>
    private class MailImpl : ILanguageTexts.IMail {
      public string Title => "utente fittizio";

      public ILanguageTexts.IMail.IForgeUsage ForgeUsage => ForgeUsageImpl.Instance;

      public ILanguageTexts.IMail.IPasswordReset PasswordReset => PasswordResetImpl.Instance;
      public static readonly ILanguageTexts.IMail Instance = new MailImpl();

      private class ForgeUsageImpl : ILanguageTexts.IMail.IForgeUsage {
        public string DateDefinition => "Data";
        /// <summary>
        /// Builds the usage warning. The template contains a newline, so the usage figure starts on
        /// a second line. The parameter name doubles as the placeholder name. The percentage
        /// arrives as text paired with {UsagePercentage}, so any percent sign or rounding is up to
        /// the caller.
        /// </summary>
        public string Message(string UsagePercentage) {
          return Format("Ricevi questo messaggio perché hai quasi raggiunto il limite giornaliero per il servizio Autodesk Platform.\nHai utilizzato {UsagePercentage}", new string[] { "UsagePercentage" }, new string[] { UsagePercentage });
        }
        public string Title => "Utilizzo giornaliero di Forge Platform quasi raggiunto";
        public static readonly ILanguageTexts.IMail.IForgeUsage Instance = new ForgeUsageImpl();
      }

      /// <summary>
      /// Texts for the password reset mail. Link is the label for the reset link and Subject is the
      /// mail subject line; both are fixed and take no placeholders.
      /// </summary>
      private class PasswordResetImpl : ILanguageTexts.IMail.IPasswordReset {
        public string Link => "Fai clic qui per reimpostare la password";
        /// <summary>
        /// Each \n\n pair leaves a blank line between paragraphs. The 30-minute lifetime exists
        /// here only as wording; this class does not set or check any expiry of the link.
        /// </summary>
        public string Message => "È possibile utilizzare il seguente link per reimpostare la password e sceglierne una nuova.\n\nIl link rimarrà attivo per 30 minuti o fino alla modifica della password.\n\nSe non hai richiesto la reimpostazione della password, puoi ignorare questa e-mail.";
        public string Subject => "Richiesta di reimpostazione della password";
        public string Title => "È stata presentata una richiesta di reimpostazione della password per";
        public static readonly ILanguageTexts.IMail.IPasswordReset Instance = new PasswordResetImpl();
      }
    }
  }
}
