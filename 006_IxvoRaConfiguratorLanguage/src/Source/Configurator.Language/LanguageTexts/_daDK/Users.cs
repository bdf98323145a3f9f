/*
 * Supplies Danish texts for the admin user pages through private classes that implement
 * ILanguageTexts.IAdmin.IUsers and its nested interfaces one level at a time. The root exposes a
 * few page texts directly. It hands out shared Instance objects for activation messages, common
 * snackbar texts, the add and edit dialogs, and the list. Most leaves return fixed literals. The
 * methods build a message from a username by passing a template, a placeholder-name list and a
 * value list to LanguageTextsUtils.Format.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_daDK
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class UsersImpl : ILanguageTexts.IAdmin.IUsers
            {
                /// <summary>
                /// Single shared, read-only root instance of the users texts.
                /// </summary>
                public static readonly UsersImpl Instance = new();

                public string ShowInactive => "Vis inaktive brugere";

                public string Title => "Brugere";

                /// <summary>
                /// Each branch property is expression-bodied and returns the nested class's static
                /// Instance, so every read yields the same object.
                /// </summary>
                public ILanguageTexts.IAdmin.IUsers.IActivateMessages ActivateMessages => ActivateMessagesImpl.Instance;

                public ILanguageTexts.IAdmin.IUsers.ICommon Common => CommonImpl.Instance;

                public ILanguageTexts.IAdmin.IUsers.IDialog Dialog => DialogImpl.Instance;

                public ILanguageTexts.IAdmin.IUsers.IList List => ListImpl.Instance;

                /// <summary>
                /// Holds the activation error texts and has a single member.
                /// </summary>
                private class ActivateMessagesImpl : ILanguageTexts.IAdmin.IUsers.IActivateMessages
                {
                    public static readonly ActivateMessagesImpl Instance = new();
                    
                    public string ErrorIsSelf => "Kan ikke deaktivere den aktuelle bruger";
                }

                private class CommonImpl : ILanguageTexts.IAdmin.IUsers.ICommon
                {
                    public static readonly CommonImpl Instance = new();
                    
                    public ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar Snackbar => SnackbarImpl.Instance;

                    /// <summary>
                    /// This SnackbarImpl is a different class from the SnackbarImpl classes nested
                    /// under the dialog classes below; each name binds within its own enclosing
                    /// class.
                    /// </summary>
                    private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.ICommon.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new();
                        
                        /// <summary>
                        /// The braced placeholder name in the template and the single entry in the
                        /// names list are spelled the same, and the names and values lists line up
                        /// by position, so they must be changed together. The literal ends with a
                        /// space after the colon, and that space is part of the template text.
                        /// </summary>
                        public string OneTimePasswordForUserMessage(string username) => LanguageTextsUtils.Format("Adgangskode for bruger: {username}: ", ["username"], [username]);

                        /// <summary>
                        /// The copy failure and copy success texts are fixed literals with no
                        /// parameters.
                        /// </summary>
                        public string PasswordCopyFailedMessage => "Kunne ikke kopiere adgangskoden!";

                        public string PasswordCopySuccessMessage => "Adgangskode kopieret!";
                    }
                }

                private partial class DialogImpl : ILanguageTexts.IAdmin.IUsers.IDialog
                {
                    public static readonly DialogImpl Instance = new();

                    /// <summary>
                    /// The add and edit dialogs share one texts object for their common fields.
                    /// Each dialog also has its own object for its title and snackbar.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon AddEditUserCommon => AddEditUserCommonImpl.Instance;

                    public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User Edit_User => Edit_UserImpl.Instance;

                    public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User New_User => New_UserImpl.Instance;

                    private class AddEditUserCommonImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon
                    {
                        public static readonly AddEditUserCommonImpl Instance = new();
                        
                        public string Enable_login_dialog => "Aktiver login-dialogen";

                        public string Group_memberships => "Gruppemedlemskaber";

                        public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar Snackbar => SnackbarImpl.Instance;

                        public ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators Validators => ValidatorsImpl.Instance;

                        /// <summary>
                        /// Because it lives under AddEditUserCommonImpl, this duplicate-email text
                        /// is reachable from the common texts of both the add and edit dialogs.
                        /// </summary>
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();

                            public string Email_already_exists => "Emailen eksisterer allerede";
                        }

                        /// <summary>
                        /// Has one member, the email format message.
                        /// </summary>
                        private class ValidatorsImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IAddEditUserCommon.IValidators
                        {
                            public static readonly ValidatorsImpl Instance = new();
                            
                            public string Email_is_not_valid => "E-mail er ikke gyldig";
                        }
                    }

                    private class Edit_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User
                    {
                        public static readonly Edit_UserImpl Instance = new();
                        
                        public string Title => "Rediger bruger";

                        public ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.IEdit_User.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();
                            
                            /// <summary>
                            /// A fixed text, unlike SaveSuccess below, which inserts the username.
                            /// </summary>
                            public string ErrorRemoveSelfAsAdmin => "Kan ikke fjerne administratorrettigheder fra den aktuelle bruger.";

                            /// <summary>
                            /// Follows the same pattern as the other formatted messages: the braced
                            /// name matches the names list entry, and the username is the only
                            /// value.
                            /// </summary>
                            public string SaveSuccess(string username) => LanguageTextsUtils.Format("{username} er blevet opdateret", ["username"], [username]);
                        }
                    }

                    private partial class New_UserImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User
                    {
                        public static readonly New_UserImpl Instance = new();
                        
                        public string Title => "Ny bruger";
                   
                        /// <summary>
                        /// Holds one reminder text for the new-user dialog.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox Infobox => InfoboxImpl.Instance;

                        public ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class InfoboxImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.IInfobox
                        {
                            public static readonly InfoboxImpl Instance = new();
                            
                            public string Remember_to_give_the_user_the_password => "Husk at give brugeren adgangskoden";
                        }

                        private partial class SnackbarImpl : ILanguageTexts.IAdmin.IUsers.IDialog.INew_User.ISnackbar
                        {
                            /// <summary>
                            /// Builds the message from the username using the same template, names
                            /// list and values list pattern as SaveSuccess.
                            /// </summary>
                            public string User_has_been_created(string username) => LanguageTextsUtils.Format("{username} er blevet oprettet", ["username"], [username]);
                        }
                    }
                }
            }
        }
    }
}
