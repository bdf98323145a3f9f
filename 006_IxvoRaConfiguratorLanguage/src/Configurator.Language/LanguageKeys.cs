/*
 * Provides a tree of nested singleton classes that hand out fixed localization key strings for
 * admin screens covering file types, model access policies and model filter tags. Each leaf
 * property returns its full dot-separated key path, and a LanguageKey attribute carrying that same
 * string sits on the property. Each class keeps a single static Instance, and parents expose their
 * children through properties that return those instances. A caller can therefore walk a chain
 * such as DialogKeys.Instance.AddEditFiletypeCommon.PDF.Checkbox down to a key. No translation
 * happens here: every leaf returns the key itself, not localized text.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageKeys
    {
        public partial class AdminKeys
        {
            public partial class FiletypesKeys
            {
                public partial class AssemblyKeys
                {
                    public partial class DXF_DWGKeys
                    {
                        /// <summary>
                        /// The attribute argument and the getter return the same literal, so
                        /// renaming a key means editing both strings; otherwise attribute-based
                        /// metadata and runtime lookups would refer to different keys.
                        /// </summary>
                        [LanguageKey("Admin.Filetypes.Assembly.DXF DWG.Format")]
                        public string Format => "Admin.Filetypes.Assembly.DXF DWG.Format";
                        #region Static Language Keys

                        /// <summary>
                        /// Built once during type initialization. Because the getters only return
                        /// constants, this instance holds no state and can be shared freely.
                        /// </summary>
                        public static readonly DXF_DWGKeys Instance = new DXF_DWGKeys();
                        #endregion
                    }
                }

                /// <summary>
                /// Has a single leaf and no children, so it needs no navigation properties.
                /// </summary>
                public class BOMKeys
                {
                    [LanguageKey("Admin.Filetypes.BOM.Title")]
                    public string Title => "Admin.Filetypes.BOM.Title";
                    #region Static Language Keys

                    /// <summary>
                    /// The private constructor stops code outside the class from creating
                    /// instances, which leaves Instance as the usual way to reach these keys.
                    /// </summary>
                    private BOMKeys()
                    {
                    }

                    /// <summary>
                    /// The AddEditFiletypeCommon and Delete properties on the sibling DialogKeys
                    /// type do not reference this class, so this shown code offers no chain from a
                    /// parent to it.
                    /// </summary>
                    public static readonly BOMKeys Instance = new BOMKeys();
                    #endregion
                }

                /// <summary>
                /// Groups keys for the file-type dialogs. Its two child groups are reached through
                /// the AddEditFiletypeCommon and Delete properties near the end of the class, not
                /// through nested type names.
                /// </summary>
                public class DialogKeys
                {
                    public class AddEditFiletypeCommonKeys
                    {
                        /// <summary>
                        /// The key path is built from the nesting: Admin, Filetypes, Dialog,
                        /// AddEditFiletypeCommon, then the label "Application Protocol". In the
                        /// identifier the space becomes an underscore, but the string keeps it.
                        /// </summary>
                        [LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.Application Protocol")]
                        public string Application_Protocol => "Admin.Filetypes.Dialog.AddEditFiletypeCommon.Application Protocol";
                        [LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.Author")]
                        public string Author => "Admin.Filetypes.Dialog.AddEditFiletypeCommon.Author";
                        [LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.Source")]
                        public string Source => "Admin.Filetypes.Dialog.AddEditFiletypeCommon.Source";

                        /// <summary>
                        /// Holds keys specific to the BMP format within the shared add/edit dialog.
                        /// </summary>
                        public class BMPKeys
                        {
                            /// <summary>
                            /// Example of the naming rule: the label "Rasterize DPI" gives the
                            /// property Rasterize_DPI, while the key ends in "BMP.Rasterize DPI".
                            /// </summary>
                            [LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.BMP.Rasterize DPI")]
                            public string Rasterize_DPI => "Admin.Filetypes.Dialog.AddEditFiletypeCommon.BMP.Rasterize DPI";
                            #region Static Language Keys

                            private BMPKeys()
                            {
                            }

                            public static readonly BMPKeys Instance = new BMPKeys();
                            #endregion
                        }

                        /// <summary>
                        /// This CheckboxKeys belongs to AddEditFiletypeCommonKeys and is a
                        /// different type from the CheckboxKeys nested inside PDFKeys below, even
                        /// though the names match.
                        /// </summary>
                        public class CheckboxKeys
                        {
                            /// <summary>
                            /// Resolves to
                            /// "Admin.Filetypes.Dialog.AddEditFiletypeCommon.Checkbox.Include
                            /// Sketches", with no format segment in the path.
                            /// </summary>
                            [LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.Checkbox.Include Sketches")]
                            public string Include_Sketches => "Admin.Filetypes.Dialog.AddEditFiletypeCommon.Checkbox.Include Sketches";
                            #region Static Language Keys

                            private CheckboxKeys()
                            {
                            }

                            public static readonly CheckboxKeys Instance = new CheckboxKeys();
                            #endregion
                        }

                        /// <summary>
                        /// Holds keys specific to PDF. Unlike BMP and STEP, it also has its own
                        /// nested checkbox group.
                        /// </summary>
                        public class PDFKeys
                        {
                            [LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.PDF.Vector Resolution")]
                            public string Vector_Resolution => "Admin.Filetypes.Dialog.AddEditFiletypeCommon.PDF.Vector Resolution";

                            /// <summary>
                            /// Inside PDFKeys, the simple name CheckboxKeys binds to this nested
                            /// type and hides the outer AddEditFiletypeCommonKeys.CheckboxKeys.
                            /// </summary>
                            public class CheckboxKeys
                            {
                                /// <summary>
                                /// Its key carries the extra "PDF" segment, so it sits under a
                                /// separate path from the Include Sketches checkbox.
                                /// </summary>
                                [LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.PDF.Checkbox.All colors as black")]
                                public string All_colors_as_black => "Admin.Filetypes.Dialog.AddEditFiletypeCommon.PDF.Checkbox.All colors as black";
                                #region Static Language Keys

                                private CheckboxKeys()
                                {
                                }

                                public static readonly CheckboxKeys Instance = new CheckboxKeys();
                                #endregion
                            }

                            #region Static Language Keys

                            /// <summary>
                            /// As in the other groups, the private constructor keeps creation
                            /// inside the class.
                            /// </summary>
                            private PDFKeys()
                            {
                            }

                            /// <summary>
                            /// This field and the nested CheckboxKeys.Instance are initialized on
                            /// their own, each when its type is first used.
                            /// </summary>
                            public static readonly PDFKeys Instance = new PDFKeys();

                            /// <summary>
                            /// Because of the hiding above, this returns the PDF-specific checkbox
                            /// group. So PDF.Checkbox.All_colors_as_black yields
                            /// "...PDF.Checkbox.All colors as black", and no Include_Sketches
                            /// member is reachable from here.
                            /// </summary>
                            public CheckboxKeys Checkbox => CheckboxKeys.Instance;
                            #endregion
                        }

                        /// <summary>
                        /// Holds keys specific to STEP. It has one leaf and no children.
                        /// </summary>
                        public class STEPKeys
                        {
                            /// <summary>
                            /// The key ends in "STEP.Spline Fit Accuracy". The identifier swaps the
                            /// two spaces for underscores.
                            /// </summary>
                            [LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.STEP.Spline Fit Accuracy")]
                            public string Spline_Fit_Accuracy => "Admin.Filetypes.Dialog.AddEditFiletypeCommon.STEP.Spline Fit Accuracy";
                            #region Static Language Keys

                            private STEPKeys()
                            {
                            }

                            public static readonly STEPKeys Instance = new STEPKeys();
                            #endregion
                        }

                        #region Static Language Keys

                        /// <summary>
                        /// Private, so this group is reachable only through the Instance below and
                        /// the parent's AddEditFiletypeCommon property.
                        /// </summary>
                        private AddEditFiletypeCommonKeys()
                        {
                        }

                        /// <summary>
                        /// Creating this instance does not touch the nested types. Each child
                        /// initializes only when its navigation property is first read.
                        /// </summary>
                        public static readonly AddEditFiletypeCommonKeys Instance = new AddEditFiletypeCommonKeys();

                        /// <summary>
                        /// Each navigation property returns the child's shared Instance, so walking
                        /// a chain allocates nothing new.
                        /// </summary>
                        public BMPKeys BMP => BMPKeys.Instance;
                        /// <summary>
                        /// Here CheckboxKeys means AddEditFiletypeCommonKeys.CheckboxKeys, the one
                        /// with Include_Sketches, not the PDF group.
                        /// </summary>
                        public CheckboxKeys Checkbox => CheckboxKeys.Instance;
                        public PDFKeys PDF => PDFKeys.Instance;
                        public STEPKeys STEP => STEPKeys.Instance;
                        #endregion
                    }

                    /// <summary>
                    /// Holds keys for the delete dialog of file types.
                    /// </summary>
                    public class DeleteKeys
                    {
                        /// <summary>
                        /// The key segment "CannotDelete" has no spaces, so the property name and
                        /// the last key segment match exactly.
                        /// </summary>
                        [LanguageKey("Admin.Filetypes.Dialog.Delete.CannotDelete")]
                        public string CannotDelete => "Admin.Filetypes.Dialog.Delete.CannotDelete";
                        #region Static Language Keys

                        private DeleteKeys()
                        {
                        }

                        public static readonly DeleteKeys Instance = new DeleteKeys();
                        #endregion
                    }

                    #region Static Language Keys

                    /// <summary>
                    /// A private constructor again; navigation from outside starts at the Instance
                    /// below.
                    /// </summary>
                    private DialogKeys()
                    {
                    }

                    /// <summary>
                    /// Entry point for the file-type dialog key chains.
                    /// </summary>
                    public static readonly DialogKeys Instance = new DialogKeys();

                    /// <summary>
                    /// Returns the shared singleton, so repeated reads give the same reference.
                    /// </summary>
                    public AddEditFiletypeCommonKeys AddEditFiletypeCommon => AddEditFiletypeCommonKeys.Instance;
                    public DeleteKeys Delete => DeleteKeys.Instance;
                    #endregion
                }

                /// <summary>
                /// Combines a leaf of its own (Title) with a child group (Bitmap). Both keys share
                /// the "Admin.Filetypes.Drawings" prefix.
                /// </summary>
                public class DrawingsKeys
                {
                    [LanguageKey("Admin.Filetypes.Drawings.Title")]
                    public string Title => "Admin.Filetypes.Drawings.Title";

                    public class BitmapKeys
                    {
                        /// <summary>
                        /// Resolves to "Admin.Filetypes.Drawings.Bitmap.Format". The "Format" label
                        /// also appears under DXF DWG, but with a different path.
                        /// </summary>
                        [LanguageKey("Admin.Filetypes.Drawings.Bitmap.Format")]
                        public string Format => "Admin.Filetypes.Drawings.Bitmap.Format";
                        #region Static Language Keys

                        private BitmapKeys()
                        {
                        }

                        public static readonly BitmapKeys Instance = new BitmapKeys();
                        #endregion
                    }

                    #region Static Language Keys

                    /// <summary>
                    /// Private; reached through Instance.
                    /// </summary>
                    private DrawingsKeys()
                    {
                    }

                    /// <summary>
                    /// Shared instance used for both the Title key and navigation to Bitmap.
                    /// </summary>
                    public static readonly DrawingsKeys Instance = new DrawingsKeys();

                    /// <summary>
                    /// Lets callers write DrawingsKeys.Instance.Bitmap.Format to get the bitmap
                    /// format key.
                    /// </summary>
                    public BitmapKeys Bitmap => BitmapKeys.Instance;
                    #endregion
                }

                /// <summary>
                /// The class name uses underscores, but the key segment keeps the spaces:
                /// "Microsoft Excel Templates".
                /// </summary>
                public class Microsoft_Excel_TemplatesKeys
                {
                    [LanguageKey("Admin.Filetypes.Microsoft Excel Templates.Title")]
                    public string Title => "Admin.Filetypes.Microsoft Excel Templates.Title";
                    #region Static Language Keys

                    /// <summary>
                    /// Private; reached through Instance.
                    /// </summary>
                    private Microsoft_Excel_TemplatesKeys()
                    {
                    }

                    /// <summary>
                    /// Single shared instance of this one-key group.
                    /// </summary>
                    public static readonly Microsoft_Excel_TemplatesKeys Instance = new Microsoft_Excel_TemplatesKeys();
                    #endregion
                }

                /// <summary>
                /// Follows the same pattern as the Excel group, with the key segment "Microsoft
                /// Word Templates".
                /// </summary>
                public class Microsoft_Word_TemplatesKeys
                {
                    [LanguageKey("Admin.Filetypes.Microsoft Word Templates.Title")]
                    public string Title => "Admin.Filetypes.Microsoft Word Templates.Title";
                    #region Static Language Keys

                    /// <summary>
                    /// Private; reached through Instance.
                    /// </summary>
                    private Microsoft_Word_TemplatesKeys()
                    {
                    }

                    /// <summary>
                    /// Single shared instance of this one-key group.
                    /// </summary>
                    public static readonly Microsoft_Word_TemplatesKeys Instance = new Microsoft_Word_TemplatesKeys();
                    #endregion
                }
            }

            /// <summary>
            /// Root of the model access policy keys. Its DialogKeys is a separate type from
            /// Filetypes' DialogKeys because each is nested in a different parent.
            /// </summary>
            public class Model_Access_PoliciesKeys
            {
                /// <summary>
                /// The key segment "Model Access Policies" has spaces; the class name uses
                /// underscores instead.
                /// </summary>
                [LanguageKey("Admin.Model Access Policies.Title")]
                public string Title => "Admin.Model Access Policies.Title";

                /// <summary>
                /// Groups the add/edit and delete dialogs, which are reached through the properties
                /// at the end of this class.
                /// </summary>
                public class DialogKeys
                {
                    public class AddEditModelAccessPolicyKeys
                    {
                        /// <summary>
                        /// The label "Add or Remove User Groups from all" becomes an identifier by
                        /// swapping each space for an underscore, and the key keeps the spaces.
                        /// </summary>
                        [LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Add or Remove User Groups from all")]
                        public string Add_or_Remove_User_Groups_from_all => "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Add or Remove User Groups from all";
                        [LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Allowed User Groups")]
                        public string Allowed_User_Groups => "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Allowed User Groups";
                        [LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Title")]
                        public string Title => "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Title";

                        /// <summary>
                        /// Spelled "Snackbar" with a lowercase b. The key path keeps the same
                        /// spelling, so lookups must match its case exactly.
                        /// </summary>
                        public class SnackbarKeys
                        {
                            /// <summary>
                            /// The segment MAP_AddOrEditUpdate appears unchanged in both the class
                            /// name (with "Keys" added) and the key string.
                            /// </summary>
                            public class MAP_AddOrEditUpdateKeys
                            {
                                /// <summary>
                                /// Full key: "Admin.Model Access
                                /// Policies.Dialog.AddEditModelAccessPolicy.Snackbar.MAP_AddOrEditUpdate.Success".
                                /// </summary>
                                [LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Snackbar.MAP_AddOrEditUpdate.Success")]
                                public string Success => "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Snackbar.MAP_AddOrEditUpdate.Success";
                                #region Static Language Keys

                                private MAP_AddOrEditUpdateKeys()
                                {
                                }

                                public static readonly MAP_AddOrEditUpdateKeys Instance = new MAP_AddOrEditUpdateKeys();
                                #endregion
                            }

                            #region Static Language Keys

                            /// <summary>
                            /// Private; reached through Instance.
                            /// </summary>
                            private SnackbarKeys()
                            {
                            }

                            public static readonly SnackbarKeys Instance = new SnackbarKeys();
                            /// <summary>
                            /// Navigation to the success-message group of the add/edit snackbar.
                            /// </summary>
                            public MAP_AddOrEditUpdateKeys MAP_AddOrEditUpdate => MAP_AddOrEditUpdateKeys.Instance;
                            #endregion
                        }

                        /// <summary>
                        /// Contains two parallel branches, BomTypes and FileTypes, each built as
                        /// Buttons.Tooltip.Add/Remove. Their types are distinct even though the
                        /// nested names repeat.
                        /// </summary>
                        public class UserGroupToAllKeys
                        {
                            public class BomTypesKeys
                            {
                                public class ButtonsKeys
                                {
                                    public class TooltipKeys
                                    {
                                        /// <summary>
                                        /// Resolves to
                                        /// "...UserGroupToAll.BomTypes.Buttons.Tooltip.Add".
                                        /// </summary>
                                        [LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.BomTypes.Buttons.Tooltip.Add")]
                                        public string Add => "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.BomTypes.Buttons.Tooltip.Add";
                                        /// <summary>
                                        /// Resolves to
                                        /// "...UserGroupToAll.BomTypes.Buttons.Tooltip.Remove", the
                                        /// counterpart of Add.
                                        /// </summary>
                                        [LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.BomTypes.Buttons.Tooltip.Remove")]
                                        public string Remove => "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.BomTypes.Buttons.Tooltip.Remove";
                                        #region Static Language Keys

                                        private TooltipKeys()
                                        {
                                        }

                                        public static readonly TooltipKeys Instance = new TooltipKeys();
                                        #endregion
                                    }

                                    #region Static Language Keys

                                    private ButtonsKeys()
                                    {
                                    }

                                    public static readonly ButtonsKeys Instance = new ButtonsKeys();

                                    /// <summary>
                                    /// Within BomTypesKeys.ButtonsKeys, TooltipKeys binds to the
                                    /// nested type declared just above.
                                    /// </summary>
                                    public TooltipKeys Tooltip => TooltipKeys.Instance;
                                    #endregion
                                }

                                #region Static Language Keys

                                private BomTypesKeys()
                                {
                                }

                                public static readonly BomTypesKeys Instance = new BomTypesKeys();

                                /// <summary>
                                /// Part of the chain UserGroupToAll.BomTypes.Buttons.Tooltip.
                                /// </summary>
                                public ButtonsKeys Buttons => ButtonsKeys.Instance;
                                #endregion
                            }

                            /// <summary>
                            /// Mirrors BomTypesKeys, differing only in the "FileTypes" path
                            /// segment.
                            /// </summary>
                            public class FileTypesKeys
                            {
                                public class ButtonsKeys
                                {
                                    public class TooltipKeys
                                    {
                                        /// <summary>
                                        /// Resolves to
                                        /// "...UserGroupToAll.FileTypes.Buttons.Tooltip.Add", so it
                                        /// stays separate from the BomTypes Add key.
                                        /// </summary>
                                        [LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.FileTypes.Buttons.Tooltip.Add")]
                                        public string Add => "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.FileTypes.Buttons.Tooltip.Add";
                                        [LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.FileTypes.Buttons.Tooltip.Remove")]
                                        public string Remove => "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.FileTypes.Buttons.Tooltip.Remove";
                                        #region Static Language Keys

                                        private TooltipKeys()
                                        {
                                        }

                                        public static readonly TooltipKeys Instance = new TooltipKeys();
                                        #endregion
                                    }

                                    #region Static Language Keys

                                    private ButtonsKeys()
                                    {
                                    }

                                    public static readonly ButtonsKeys Instance = new ButtonsKeys();

                                    /// <summary>
                                    /// Binds to FileTypesKeys.ButtonsKeys.TooltipKeys, not the
                                    /// BomTypes tooltip group, because name lookup takes the
                                    /// innermost declaration.
                                    /// </summary>
                                    public TooltipKeys Tooltip => TooltipKeys.Instance;
                                    #endregion
                                }

                                #region Static Language Keys

                                private FileTypesKeys()
                                {
                                }

                                public static readonly FileTypesKeys Instance = new FileTypesKeys();

                                public ButtonsKeys Buttons => ButtonsKeys.Instance;
                                #endregion
                            }

                            #region Static Language Keys

                            private UserGroupToAllKeys()
                            {
                            }

                            public static readonly UserGroupToAllKeys Instance = new UserGroupToAllKeys();

                            /// <summary>
                            /// Both branches share the UserGroupToAll prefix and split at this
                            /// point.
                            /// </summary>
                            public BomTypesKeys BomTypes => BomTypesKeys.Instance;
                            public FileTypesKeys FileTypes => FileTypesKeys.Instance;
                            #endregion
                        }

                        #region Static Language Keys

                        /// <summary>
                        /// Private; reached through Instance.
                        /// </summary>
                        private AddEditModelAccessPolicyKeys()
                        {
                        }

                        public static readonly AddEditModelAccessPolicyKeys Instance = new AddEditModelAccessPolicyKeys();

                        /// <summary>
                        /// Navigation to the snackbar keys shown after saving a policy.
                        /// </summary>
                        public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                        /// <summary>
                        /// Navigation to the tooltip keys for adding or removing groups from all
                        /// items.
                        /// </summary>
                        public UserGroupToAllKeys UserGroupToAll => UserGroupToAllKeys.Instance;
                        #endregion
                    }

                    /// <summary>
                    /// Holds keys for the delete dialog of access policies.
                    /// </summary>
                    public class DeleteKeys
                    {
                        public class SnackBarKeys
                        {
                            /// <summary>
                            /// Spelled "SnackBar" with a capital B, unlike the add/edit "Snackbar"
                            /// path. The key string follows the same spelling.
                            /// </summary>
                            [LanguageKey("Admin.Model Access Policies.Dialog.Delete.SnackBar.Success")]
                            public string Success => "Admin.Model Access Policies.Dialog.Delete.SnackBar.Success";
                            #region Static Language Keys

                            private SnackBarKeys()
                            {
                            }

                            public static readonly SnackBarKeys Instance = new SnackBarKeys();
                            #endregion
                        }

                        #region Static Language Keys

                        /// <summary>
                        /// Private; reached through Instance.
                        /// </summary>
                        private DeleteKeys()
                        {
                        }

                        public static readonly DeleteKeys Instance = new DeleteKeys();

                        /// <summary>
                        /// Gives DeleteKeys.Instance.SnackBar.Success.
                        /// </summary>
                        public SnackBarKeys SnackBar => SnackBarKeys.Instance;
                        #endregion
                    }

                    #region Static Language Keys

                    /// <summary>
                    /// Private; reached through Instance.
                    /// </summary>
                    private DialogKeys()
                    {
                    }

                    public static readonly DialogKeys Instance = new DialogKeys();

                    /// <summary>
                    /// Navigation to the add/edit dialog keys.
                    /// </summary>
                    public AddEditModelAccessPolicyKeys AddEditModelAccessPolicy => AddEditModelAccessPolicyKeys.Instance;
                    /// <summary>
                    /// Navigation to the delete dialog keys.
                    /// </summary>
                    public DeleteKeys Delete => DeleteKeys.Instance;
                    #endregion
                }

                #region Static Language Keys

                private Model_Access_PoliciesKeys()
                {
                }

                /// <summary>
                /// Root instance for the model access policy chains.
                /// </summary>
                public static readonly Model_Access_PoliciesKeys Instance = new Model_Access_PoliciesKeys();

                /// <summary>
                /// Starts chains such as
                /// Model_Access_PoliciesKeys.Instance.Dialog.Delete.SnackBar.Success.
                /// </summary>
                public DialogKeys Dialog => DialogKeys.Instance;
                #endregion
            }

            public partial class ModelFilterTagsKeys
            {
                /// <summary>
                /// The key segment "ModelFilterTags" has no spaces, so it matches the class name
                /// without the "Keys" suffix.
                /// </summary>
                [LanguageKey("Admin.ModelFilterTags.Title")]
                public string Title => "Admin.ModelFilterTags.Title";

                public partial class DialogKeys
                {
                    /// <summary>
                    /// The class uses an underscore, while the key segment is "Add Tag" with a
                    /// space.
                    /// </summary>
                    public class Add_TagKeys
                    {
                        [LanguageKey("Admin.ModelFilterTags.Dialog.Add Tag.Title")]
                        public string Title => "Admin.ModelFilterTags.Dialog.Add Tag.Title";

                        public class SnackbarKeys
                        {
                            /// <summary>
                            /// The label "New tag created" maps to New_tag_created and keeps its
                            /// spaces in the key.
                            /// </summary>
                            [LanguageKey("Admin.ModelFilterTags.Dialog.Add Tag.Snackbar.New tag created")]
                            public string New_tag_created => "Admin.ModelFilterTags.Dialog.Add Tag.Snackbar.New tag created";
                            #region Static Language Keys

                            /// <summary>
                            /// Private; reached through Instance.
                            /// </summary>
                            private SnackbarKeys()
                            {
                            }

                            public static readonly SnackbarKeys Instance = new SnackbarKeys();
                            #endregion
                        }

                        #region Static Language Keys

                        /// <summary>
                        /// Private; reached through Instance.
                        /// </summary>
                        private Add_TagKeys()
                        {
                        }

                        public static readonly Add_TagKeys Instance = new Add_TagKeys();

                        /// <summary>
                        /// Gives Add_Tag.Snackbar.New_tag_created.
                        /// </summary>
                        public SnackbarKeys Snackbar => SnackbarKeys.Instance;
                        #endregion
                    }

                    /// <summary>
                    /// Holds keys shared by the add and edit tag dialogs, currently only validation
                    /// messages.
                    /// </summary>
                    public class AddEditTagCommonKeys
                    {
                        public class ValidationKeys
                        {
                            /// <summary>
                            /// Resolves to
                            /// "Admin.ModelFilterTags.Dialog.AddEditTagCommon.Validation.AlreadyExist".
                            /// </summary>
                            [LanguageKey("Admin.ModelFilterTags.Dialog.AddEditTagCommon.Validation.AlreadyExist")]
                            public string AlreadyExist => "Admin.ModelFilterTags.Dialog.AddEditTagCommon.Validation.AlreadyExist";
                            #region Static Language Keys

                            /// <summary>
                            /// Private; reached through Instance.
                            /// </summary>
                            private ValidationKeys()
                            {
                            }

                            public static readonly ValidationKeys Instance = new ValidationKeys();
                            #endregion
                        }

                        #region Static Language Keys

                        private AddEditTagCommonKeys()
                        {
                        }

                        public static readonly AddEditTagCommonKeys Instance = new AddEditTagCommonKeys();

                        /// <summary>
                        /// Navigation to the validation keys.
                        /// </summary>
                        public ValidationKeys Validation => ValidationKeys.Instance;
                        #endregion
                    }

                    public partial class DeleteKeys
                    {
                        public partial class SnackBarKeys
                        {
                            /// <summary>
                            /// Resolves to "Admin.ModelFilterTags.Dialog.Delete.SnackBar.Success",
                            /// which is distinct from the access policy delete key despite the
                            /// identical tail.
                            /// </summary>
                            [LanguageKey("Admin.ModelFilterTags.Dialog.Delete.SnackBar.Success")]
                            public string Success => "Admin.ModelFilterTags.Dialog.Delete.SnackBar.Success";
                            #region Static Language Keys

                            /// <summary>
                            /// The private constructor restricts creation to this class.
                            /// </summary>
                            private SnackBarKeys()
                            {
                            }
                            #endregion
                        }

                        #region Static Language Keys

                        /// <summary>
                        /// Private; reached through Instance.
                        /// </summary>
                        private DeleteKeys()
                        {
                        }

                        /// <summary>
                        /// This DeleteKeys is nested under ModelFilterTagsKeys.DialogKeys, a
                        /// separate type from the two other DeleteKeys classes.
                        /// </summary>
                        public static readonly DeleteKeys Instance = new DeleteKeys();

                        /// <summary>
                        /// Gives Delete.SnackBar.Success for tags.
                        /// </summary>
                        public SnackBarKeys SnackBar => SnackBarKeys.Instance;
                        #endregion
                    }

                    #region Static Language Keys

                    /// <summary>
                    /// Private; reached through Instance.
                    /// </summary>
                    private DialogKeys()
                    {
                    }

                    /// <summary>
                    /// Entry point for the tag dialog chains.
                    /// </summary>
                    public static readonly DialogKeys Instance = new DialogKeys();

                    /// <summary>
                    /// Each of these four properties returns the child's singleton Instance.
                    /// </summary>
                    public Add_TagKeys Add_Tag => Add_TagKeys.Instance;
                    public AddEditTagCommonKeys AddEditTagCommon => AddEditTagCommonKeys.Instance;
                    public DeleteKeys Delete => DeleteKeys.Instance;
                    public Edit_TagKeys Edit_Tag => Edit_TagKeys.Instance;
                    #endregion
                }

                #region Static Language Keys

                /// <summary>
                /// Private; reached through Instance.
                /// </summary>
                private ModelFilterTagsKeys()
                {
                }

                /// <summary>
                /// Root instance for the model filter tag keys.
                /// </summary>
                public static readonly ModelFilterTagsKeys Instance = new ModelFilterTagsKeys();

                /// <summary>
                /// Starts chains such as
                /// ModelFilterTagsKeys.Instance.Dialog.Add_Tag.Snackbar.New_tag_created.
                /// </summary>
                public DialogKeys Dialog => DialogKeys.Instance;
                #endregion
            }
        }
    }
}
