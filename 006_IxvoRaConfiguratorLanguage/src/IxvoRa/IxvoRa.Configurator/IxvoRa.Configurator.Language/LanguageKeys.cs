/*
 * Defines language-text keys as a tree of nested classes. Each string property returns a fixed
 * dotted key, and that key is also the argument of the property's LanguageKey attribute. The
 * dotted segments follow the class nesting, so MailKeys.Instance.PasswordReset.Subject returns
 * "Mail.PasswordReset.Subject". Classes with a private constructor expose their object through a
 * static readonly Instance field, and parent classes hand out child objects through properties
 * that return those fields.
 */
using System.Linq.Expressions;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageKeys
    {
        public partial class ConfiguratorKeys
        {
            public partial class ModelKeys
            {
                public partial class DialogKeys
                {
                    public partial class DownloadKeys
                    {
                        public partial class CheckboxKeys
                        {
                            /// <summary>
                            /// The key keeps the spaces of the phrase, while the property name
                            /// swaps them for underscores. In every key property here, the
                            /// attribute argument and the returned string are kept identical.
                            /// </summary>
                            [LanguageKey("Configurator.Model.Dialog.Download.Checkbox.Also zip single files")]
                            public string Also_zip_single_files
                            {
                                get { return "Configurator.Model.Dialog.Download.Checkbox.Also zip single files"; }
                            }

                            /// <summary>
                            /// Shared object through which the checkbox keys are read.
                            /// </summary>
                            public static readonly CheckboxKeys Instance = new CheckboxKeys();
                        }

                        /// <summary>
                        /// SnackbarKeys can only be obtained through Instance, because its
                        /// constructor is private.
                        /// </summary>
                        public class SnackbarKeys
                        {
                            [LanguageKey("Configurator.Model.Dialog.Download.Snackbar.Download failed")]
                            public string Download_failed
                            {
                                get { return "Configurator.Model.Dialog.Download.Snackbar.Download failed"; }
                            }
                            private SnackbarKeys() { }
                            public static readonly SnackbarKeys Instance = new SnackbarKeys();
                        }
                    }
                    
                    /// <summary>
                    /// LinkGeneratorKeys sits directly under DialogKeys, so its key path has no
                    /// Download segment: "Configurator.Model.Dialog.LinkGenerator.Title".
                    /// </summary>
                    public class LinkGeneratorKeys
                    {
                        [LanguageKey("Configurator.Model.Dialog.LinkGenerator.Title")]
                        public string Title
                        {
                            get { return "Configurator.Model.Dialog.LinkGenerator.Title"; }
                        }
                        private LinkGeneratorKeys() { }
                        public static readonly LinkGeneratorKeys Instance = new LinkGeneratorKeys();
                    }
                }

                /// <summary>
                /// Sidebar keys are split into a Button group and a Warning group. The two
                /// properties below let callers walk
                /// SidebarKeys.Instance.Button.Go_to_operating_version without naming the nested
                /// types.
                /// </summary>
                public class SidebarKeys
                {
                    /// <summary>
                    /// Returns the shared ButtonKeys object rather than creating one, so every
                    /// access yields the same reference.
                    /// </summary>
                    public ButtonKeys Button { get { return ButtonKeys.Instance; } }
                    public WarningKeys Warning { get { return WarningKeys.Instance; } }
                    public class ButtonKeys
                    {
                        [LanguageKey("Configurator.Model.Sidebar.Button.Go to operating version")]
                        public string Go_to_operating_version
                        {
                            get { return "Configurator.Model.Sidebar.Button.Go to operating version"; }
                        }
                        private ButtonKeys() { }
                        public static readonly ButtonKeys Instance = new ButtonKeys();
                    }

                    public class WarningKeys
                    {
                        /// <summary>
                        /// The two warning keys share the prefix
                        /// "Configurator.Model.Sidebar.Warning." and differ only in their last
                        /// segment.
                        /// </summary>
                        [LanguageKey("Configurator.Model.Sidebar.Warning.No longer operating version")]
                        public string No_longer_operating_version
                        {
                            get { return "Configurator.Model.Sidebar.Warning.No longer operating version"; }
                        }
                        
                        [LanguageKey("Configurator.Model.Sidebar.Warning.No operating version exist")]
                        public string No_operating_version_exist
                        {
                            get { return "Configurator.Model.Sidebar.Warning.No operating version exist"; }
                        }
                        private WarningKeys() { }
                        public static readonly WarningKeys Instance = new WarningKeys();
                    }
                    /// <summary>
                    /// The private constructor stops outside code from creating more SidebarKeys,
                    /// so Instance is the only object of this class.
                    /// </summary>
                    private SidebarKeys() { }

                    public static readonly SidebarKeys Instance = new SidebarKeys();
                }

            }

            /// <summary>
            /// PasswordKeys is a sibling of ModelKeys under ConfiguratorKeys, so its keys start
            /// with "Configurator.Password." and skip the Model segment.
            /// </summary>
            public class PasswordKeys
            {
                [LanguageKey("Configurator.Password.Change Password")]
                public string Change_Password
                {
                    get { return "Configurator.Password.Change Password"; }
                }

                /// <summary>
                /// This key has no spaces, unlike its neighbours, so the property name and the
                /// final key segment match exactly.
                /// </summary>
                [LanguageKey("Configurator.Password.ConfirmNewPassword")]
                public string ConfirmNewPassword
                {
                    get { return "Configurator.Password.ConfirmNewPassword"; }
                }

                [LanguageKey("Configurator.Password.New Password")]
                public string New_Password
                {
                    get { return "Configurator.Password.New Password"; }
                }

                [LanguageKey("Configurator.Password.Return to login")]
                public string Return_to_login
                {
                    get { return "Configurator.Password.Return to login"; }
                }

                [LanguageKey("Configurator.Password.Save")]
                public string Save
                {
                    get { return "Configurator.Password.Save"; }
                }
                /// <summary>
                /// The private constructor leaves Instance as the only PasswordKeys object.
                /// </summary>
                private PasswordKeys() { }

                public static readonly PasswordKeys Instance = new PasswordKeys();
            }
        }

        /// <summary>
        /// MailKeys sits directly under LanguageKeys, so its keys begin with "Mail." rather than
        /// "Configurator.".
        /// </summary>
        public class MailKeys
        {
            /// <summary>
            /// The last segment is lower-case "title", unlike the "Title" keys of the child groups.
            /// Keep that exact spelling wherever this key is written out as a string.
            /// </summary>
            [LanguageKey("Mail.title")]
            public string Title { get { return "Mail.title"; } }



            /// <summary>
            /// Returns the shared ForgeUsageKeys object, so MailKeys.Instance.ForgeUsage.Message
            /// yields "Mail.ForgeUsage.Message".
            /// </summary>
            public ForgeUsageKeys ForgeUsage { get { return ForgeUsageKeys.Instance; } }
            public class ForgeUsageKeys
            {
                [LanguageKey("Mail.ForgeUsage.DateDefinition")]
                public string DateDefinition
                {
                    get { return "Mail.ForgeUsage.DateDefinition"; }
                }

                [LanguageKey("Mail.ForgeUsage.Message")]
                public string Message
                {
                    get { return "Mail.ForgeUsage.Message"; }
                }

                [LanguageKey("Mail.ForgeUsage.Title")]
                public string Title
                {
                    get { return "Mail.ForgeUsage.Title"; }
                }
                private ForgeUsageKeys() { }

                public static readonly ForgeUsageKeys Instance = new ForgeUsageKeys();
            }


            /// <summary>
            /// Same pattern as ForgeUsage: MailKeys.Instance.PasswordReset.Link returns
            /// "Mail.PasswordReset.Link".
            /// </summary>
            public PasswordResetKeys PasswordReset { get { return PasswordResetKeys.Instance; } }
            public class PasswordResetKeys
            {
                [LanguageKey("Mail.PasswordReset.Link")]
                public string Link
                {
                    get { return "Mail.PasswordReset.Link"; }
                }

                [LanguageKey("Mail.PasswordReset.Message")]
                public string Message
                {
                    get { return "Mail.PasswordReset.Message"; }
                }

                [LanguageKey("Mail.PasswordReset.Subject")]
                public string Subject
                {
                    get { return "Mail.PasswordReset.Subject"; }
                }

                [LanguageKey("Mail.PasswordReset.Title")]
                public string Title
                {
                    get { return "Mail.PasswordReset.Title"; }
                }
                private PasswordResetKeys() { }

                public static readonly PasswordResetKeys Instance = new PasswordResetKeys();
            }
            /// <summary>
            /// The private constructor means MailKeys objects come only from the Instance field
            /// below.
            /// </summary>
            private MailKeys() { }

            public static readonly MailKeys Instance = new MailKeys();
        }
    }
}
