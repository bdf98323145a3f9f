/*
 * Supplies the French (France) screen and email texts for the configurator by implementing the
 * ILanguageTexts interface tree with a matching tree of private nested classes. Each leaf class
 * holds fixed strings as expression-bodied properties and exposes one shared object through a
 * static readonly Instance field. Parent classes hand out those objects through getter properties,
 * so a caller walks from a section to a subsection to a string. No class here has a field that can
 * change, so repeated access yields the same object and text. Texts that take arguments are built
 * through LanguageTextsUtils.Format with a template and parallel arrays of placeholder names and
 * values.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_frFR : ILanguageTexts
    {
        #region Configurator texts
        private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator
        {
            private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel
            {
                private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog
                {
                    private partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
                    {
                        /// <summary>
                        /// Texts for the dialog that edits a single bookmark, which here is only
                        /// its title.
                        /// </summary>
                        private class EditBookmarkDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog
                        {
                            /// <summary>
                            /// Created once, when the class is initialised; the object has no
                            /// fields to change, so every caller can share it.
                            /// </summary>
                            public static readonly EditBookmarkDialogImpl Instance = new EditBookmarkDialogImpl();

                            public string Title => "Modifier un favori";
                        }

                        private class EditFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditFolderDialog
                        {
                            public static readonly EditFolderDialogImpl Instance = new EditFolderDialogImpl();

                            public string Name => "Nouveau nom pour le dossier";

                            /// <summary>
                            /// The same wording appears in NewFolderDialogImpl, but the two are
                            /// separate interface members, so editing one leaves the other as it
                            /// is.
                            /// </summary>
                            public string NameEmptyError => "Le nom ne peut pas être vide";
                        }

                        private class NewFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog
                        {
                            public static readonly NewFolderDialogImpl Instance = new NewFolderDialogImpl();

                            public string Name => "Nom du nouveau dossier";

                            public string NameEmptyError => "Le nom ne peut pas être vide";
                        }

                        /// <summary>
                        /// Hover texts for the bookmark management controls; each property is one
                        /// tooltip, and the texts for selected items are phrased in the plural.
                        /// </summary>
                        private class TooltipImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip
                        {
                            public static readonly TooltipImpl Instance = new TooltipImpl();

                            public string CloseManageBookmarks => "Quitter la gestion des favoris";

                            public string CreateNewFolder => "Créer un nouveau dossier";

                            public string DeleteBookmarks => "Supprimer les favoris sélectionnés";

                            public string ManageBookmarks => "Gérer les favoris";

                            public string MoveSelected => "Déplacer les favoris sélectionnés ici";
                        }

                        public static readonly BookmarksImpl Instance = new BookmarksImpl();

                        /// <summary>
                        /// Returns the shared TooltipImpl object instead of creating one, so two
                        /// reads of Tooltip give the same reference.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip Tooltip
                        {
                            get
                            {
                                return BookmarksImpl.TooltipImpl.Instance;
                            }
                        }
                    }

                    private class DownloadImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload
                    {
                        private class ButtonsImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons
                        {
                            public static readonly ButtonsImpl Instance = new ButtonsImpl();

                            public string Download => "Télécharger";

                            public string Select_all => "Sélectionner tout";

                            public string Select_none => "Sélectionner aucun";
                        }

                        private class CheckboxImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox
                        {
                            public static readonly CheckboxImpl Instance = new CheckboxImpl();

                            public string Also_zip_single_files => "Compresser les fichiers uniques aussi";
                        }

                        private class SnackbarImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();

                            public string Download_failed => "Le téléchargement a échoué.";
                        }

                        public static readonly DownloadImpl Instance = new DownloadImpl();

                        public string Additional_documents => "Documents supplémentaires";

                        /// <summary>
                        /// The count arrives already as a string, so any number formatting is left
                        /// to the caller; this method only places it in front of the French word.
                        /// </summary>
                        public string SelectedCount(string count)
                        {
                            // The name in the second array must match the braces in the template
                            // and sit at the same index as its value in the third array, for
                            // example "count" at index 0 pairing with the count argument at index
                            // 0, so the template and the arrays have to be changed together.
                            return LanguageTextsUtils.Format(
                                "{count} sélectionnés",
                                new string[] { "count" },
                                new string[] { count });
                        }

                        /// <summary>
                        /// Has the same wording as Buttons.Download but is a separate member, so
                        /// the dialog title and the button label can be changed independently.
                        /// </summary>
                        public string Title => "Télécharger";

                        /// <summary>
                        /// Each of the three getters below returns the shared object of its nested
                        /// class, keeping the download dialog's texts grouped by control type.
                        /// </summary>
                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons Buttons
                        {
                            get
                            {
                                return DownloadImpl.ButtonsImpl.Instance;
                            }
                        }

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox Checkbox
                        {
                            get
                            {
                                return DownloadImpl.CheckboxImpl.Instance;
                            }
                        }

                        public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar Snackbar
                        {
                            get
                            {
                                return DownloadImpl.SnackbarImpl.Instance;
                            }
                        }
                    }

                    private class LinkGeneratorImpl : ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator
                    {
                        public static readonly LinkGeneratorImpl Instance = new LinkGeneratorImpl();

                        public string Title => "Partager un lien vers la configuration";
                    }
                }

                private class SidebarImpl : ILanguageTexts.IConfigurator.IModel.ISidebar
                {
                    private class ButtonImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IButton
                    {
                        public static readonly ButtonImpl Instance = new ButtonImpl();

                        /// <summary>
                        /// Label of the sidebar button that switches to the version currently in
                        /// operation.
                        /// </summary>
                        public string Go_to_operating_version => "Passer à la version en fonctionnement";
                    }

                    private class WarningImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning
                    {
                        public static readonly WarningImpl Instance = new WarningImpl();
                        /// <summary>
                        /// The typographic apostrophe is used here and in the other French texts,
                        /// so edits should keep it rather than a straight quote.
                        /// </summary>
                        public string No_longer_operating_version => "Ce n’est plus la version en fonctionnement.";

                        public string No_operating_version_exist => "Il n’y a plus de version en fonctionnement pour ce modèle";
                    }

                    public static readonly SidebarImpl Instance = new SidebarImpl();

                    public ILanguageTexts.IConfigurator.IModel.ISidebar.IButton Button
                    {
                        get
                        {
                            return SidebarImpl.ButtonImpl.Instance;
                        }
                    }

                    public ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning Warning
                    {
                        get
                        {
                            return SidebarImpl.WarningImpl.Instance;
                        }
                    }
                }
            }

            /// <summary>
            /// Texts for the password change form, from field labels to the save button and the way
            /// back to the login window.
            /// </summary>
            private class PasswordImpl : ILanguageTexts.IConfigurator.IPassword
            {
                public static readonly PasswordImpl Instance = new PasswordImpl();

                public string Change_Password => "Modifier le mot de passe";

                public string ConfirmNewPassword => "Confirmer le nouveau mot de passe";

                public string New_Password => "Nouveau mot de passe";

                public string Return_to_login => "Revenir à la fenêtre de connexion";

                public string Save => "Enregistrer le mot de passe";

            }
        }
        #endregion

        #region Mail texts
        /// <summary>
        /// Texts used in outgoing emails, grouped into the quota warning and the password reset
        /// message.
        /// </summary>
        private class MailImpl : ILanguageTexts.IMail
        {
            private class ForgeUsageImpl : ILanguageTexts.IMail.IForgeUsage
            {
                public static readonly ForgeUsageImpl Instance = new ForgeUsageImpl();

                public string DateDefinition => "Date";

                /// <summary>
                /// The parameter name also serves as the placeholder name in the template below, so
                /// renaming one calls for renaming the other to keep them matched.
                /// </summary>
                public string Message(
                    string UsagePercentage)
                {
                    // The template adds no percent sign after the placeholder, so any unit must
                    // already be part of the string passed in; "\n" starts the usage figure on its
                    // own line.
                    return LanguageTextsUtils.Format(
                        "Nous vous envoyons ce message pour vous signaler que vous avez presque atteint votre quota journalier pour le Autodesk Platform Service.\nVous avez utilisé {UsagePercentage}",
                        new string[] { "UsagePercentage" },
                        new string[] { UsagePercentage });
                }

                public string Title => "Quota journalier de Forge Platform presque atteint";
            }

            private class PasswordResetImpl : ILanguageTexts.IMail.IPasswordReset
            {
                public static readonly PasswordResetImpl Instance = new PasswordResetImpl();

                public string Link => "Cliquez ici pour réinitialiser votre mot de passe";

                public string Message => "Le lien suivant permet de réinitialiser votre mot de passe et d’en choisir un nouveau.\n\nLe lien est actif pendant 30\u00A0minutes ou jusqu’à ce que le mot de passe change.\n\nSi ce message n’est pas sollicité, vous pouvez l’ignorer.";

                public string Subject => "Demande de réinitialisation de mot de passe";

                /// <summary>
                /// Ends with a preposition and no trailing space or colon, so whatever is placed
                /// after it must supply its own spacing.
                /// </summary>
                public string Title => "Une demande de réinitialisation de mot de passe a été envoyée pour";
            }

            public static readonly MailImpl Instance = new MailImpl();

            public string Title => "dummy";

            /// <summary>
            /// Like PasswordReset below, returns the single shared object of the nested class, so
            /// callers always get the same mail texts.
            /// </summary>
            public ILanguageTexts.IMail.IForgeUsage ForgeUsage
            {
                get
                {
                    return MailImpl.ForgeUsageImpl.Instance;
                }
            }

            public ILanguageTexts.IMail.IPasswordReset PasswordReset
            {
                get
                {
                    return MailImpl.PasswordResetImpl.Instance;
                }
            }
        }
        #endregion
    }
}
