/*
 * Supplies the Brazilian Portuguese strings for the admin screens that manage file types, model
 * access policies, model filter tags and models, by implementing the nested ILanguageTexts
 * interfaces. Most nested classes keep one static readonly Instance, and a parent's property
 * returns its child's Instance. Callers therefore walk from ILanguageTexts down to a leaf and read
 * a string. Fixed labels return literals. Texts with runtime parts call LanguageTextsUtils.Format
 * with a template, an array of placeholder names and an array of values in the same order. The
 * text members are explicit interface implementations, so they can be reached only through the
 * interface types, never through the Impl classes.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_ptBR : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class FiletypesImpl : ILanguageTexts.IAdmin.IFiletypes
            {
                private partial class DialogImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog
                {
                    private partial class AddEditFiletypeCommonImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon
                    {
                        /// <summary>
                        /// Shared node for the add/edit file-type dialog texts. The runtime creates
                        /// the static readonly field once, when the type is first used, so every
                        /// caller reaching this node gets the same object, which holds no state of
                        /// its own.
                        /// </summary>
                        public static readonly AddEditFiletypeCommonImpl Instance = new AddEditFiletypeCommonImpl();

                        /// <summary>
                        /// Bitmap-specific label of the add/edit file-type dialog. The class has no
                        /// fields, so one shared instance serves every caller.
                        /// </summary>
                        private class BMPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP
                        {
                            public static readonly BMPImpl Instance = new BMPImpl();
                            /// <summary>
                            /// Label for the rasterization resolution setting. It returns the same
                            /// literal on every read, with no formatting step.
                            /// </summary>
                            string ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP.Rasterize_DPI => "Rasterizar DPI";
                        }

                        /// <summary>
                        /// Checkbox captions at the dialog level. This class is distinct from the
                        /// CheckboxImpl nested inside PDFImpl, which implements a different
                        /// interface despite the same simple name.
                        /// </summary>
                        private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox
                        {
                            public static readonly CheckboxImpl Instance = new CheckboxImpl();
                            string ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox.Include_Sketches => "Incluir esboços";
                        }

                        /// <summary>
                        /// PDF options of the add/edit file-type dialog. It combines a direct label
                        /// with a nested group of checkbox captions that apply only to PDF.
                        /// </summary>
                        private class PDFImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF
                        {
                            public static readonly PDFImpl Instance = new PDFImpl();
                            string ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.Vector_Resolution => "Resolução do vetor";
                            /// <summary>
                            /// Inside PDFImpl, the simple name CheckboxImpl resolves to the nested
                            /// class declared just below, not to the dialog-level CheckboxImpl. C#
                            /// name lookup searches the innermost enclosing type first. If that
                            /// nested class were renamed or moved, this line would bind to the
                            /// outer class, whose Instance does not implement the PDF checkbox
                            /// interface, and the property would no longer compile.
                            /// </summary>
                            ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.Checkbox => CheckboxImpl.Instance;

                            private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox
                            {
                                public static readonly CheckboxImpl Instance = new CheckboxImpl();
                                /// <summary>
                                /// Caption of the PDF option that renders every color in black. It
                                /// is a plain literal with no parameters.
                                /// </summary>
                                string ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox.All_colors_as_black => "Todas as cores em preto";
                            }
                        }

                        /// <summary>
                        /// STEP export options of the dialog. It holds a single label for spline
                        /// fitting accuracy.
                        /// </summary>
                        private class STEPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP
                        {
                            public static readonly STEPImpl Instance = new STEPImpl();
                            string ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP.Spline_Fit_Accuracy => "Precisão do ajuste de spline";
                        }
                    }

                    private class DeleteImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new DeleteImpl();
                        /// <summary>
                        /// Message shown when at least one selected file type cannot be removed. It
                        /// is a fixed sentence with no count, so it reads the same for one or many
                        /// selections.
                        /// </summary>
                        string ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete.CannotDelete => "Um ou mais tipos de arquivo selecionados não podem ser excluídos.";
                    }
                }

                /// <summary>
                /// Drawings section of the file-type screen. It has its own title plus a nested
                /// bitmap group that supplies the format label.
                /// </summary>
                private class DrawingsImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings
                {
                    public static readonly DrawingsImpl Instance = new DrawingsImpl();
                    string ILanguageTexts.IAdmin.IFiletypes.IDrawings.Title => "Desenhos";
                    /// <summary>
                    /// Returns the BitmapImpl singleton, so repeated reads of Bitmap yield the same
                    /// object.
                    /// </summary>
                    ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap ILanguageTexts.IAdmin.IFiletypes.IDrawings.Bitmap => BitmapImpl.Instance;

                    private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap
                    {
                        public static readonly BitmapImpl Instance = new BitmapImpl();
                        string ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap.Format => "Formato";
                    }
                }

                /// <summary>
                /// Title node for the spreadsheet-template file-type section. It holds only the
                /// section title.
                /// </summary>
                private class Microsoft_Excel_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates
                {
                    public static readonly Microsoft_Excel_TemplatesImpl Instance = new Microsoft_Excel_TemplatesImpl();
                    string ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates.Title => "Modelos Microsoft Excel";
                }

                /// <summary>
                /// Title node for the word-processor-template file-type section. Like the
                /// spreadsheet node, it has only a Title.
                /// </summary>
                private class Microsoft_Word_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates
                {
                    public static readonly Microsoft_Word_TemplatesImpl Instance = new Microsoft_Word_TemplatesImpl();
                    string ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates.Title => "Modelos Microsoft Word";
                }
            }

            /// <summary>
            /// Model access policy screen. It pairs the screen title with the dialog subtree for
            /// adding, editing and deleting policies.
            /// </summary>
            private class Model_Access_PoliciesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies
            {
                public static readonly Model_Access_PoliciesImpl Instance = new Model_Access_PoliciesImpl();
                string ILanguageTexts.IAdmin.IModel_Access_Policies.Title => "Política de acesso do modelo";
                ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog ILanguageTexts.IAdmin.IModel_Access_Policies.Dialog => DialogImpl.Instance;

                /// <summary>
                /// Groups the add/edit dialog and the delete dialog of the policy screen. Each is
                /// exposed as a property that returns a singleton.
                /// </summary>
                private class DialogImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog
                {
                    public static readonly DialogImpl Instance = new DialogImpl();
                    ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.AddEditModelAccessPolicy => AddEditModelAccessPolicyImpl.Instance;
                    ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.Delete => DeleteImpl.Instance;

                    /// <summary>
                    /// Texts of the add/edit policy dialog. Fixed labels sit next to formatted
                    /// texts whose variable parts come from the caller.
                    /// </summary>
                    private class AddEditModelAccessPolicyImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy
                    {
                        public static readonly AddEditModelAccessPolicyImpl Instance = new AddEditModelAccessPolicyImpl();
                        string ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.Add_or_Remove_User_Groups_from_all(string type) => LanguageTextsUtils.Format("Adicionar/remover grupos de usuários de todos os {type}", new[] { "type" }, new[] { type });
                        string ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.Allowed_User_Groups => "Grupos de usuários permitidos";
                        /// <summary>
                        /// The title has no verb of its own, so the caller's AddOrEdit word fills
                        /// the leading placeholder. For example, AddOrEdit "Editar" bound to
                        /// {AddOrEdit} puts "Editar" at the start of the title. Nothing here
                        /// translates the argument, so the caller must pass an already localized
                        /// word.
                        /// </summary>
                        string ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.Title(string AddOrEdit) => LanguageTextsUtils.Format("{AddOrEdit} Política de acesso ao modelo", new[] { "AddOrEdit" }, new[] { AddOrEdit });
                        ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.Snackbar => SnackbarImpl.Instance;
                        /// <summary>
                        /// Returns the bulk-action tooltip subtree, which is split into a
                        /// bill-of-materials branch and a file-type branch.
                        /// </summary>
                        ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.UserGroupToAll => UserGroupToAllImpl.Instance;

                        /// <summary>
                        /// Snackbar messages shown after a policy is saved. They are reached
                        /// through MAP_AddOrEditUpdate.
                        /// </summary>
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                            ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.MAP_AddOrEditUpdate => MAP_AddOrEditUpdateImpl.Instance;

                            private class MAP_AddOrEditUpdateImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate
                            {
                                public static readonly MAP_AddOrEditUpdateImpl Instance = new MAP_AddOrEditUpdateImpl();
                                /// <summary>
                                /// Two placeholders need two names and two values, and name i in
                                /// the first array pairs with value i in the second. Swapping one
                                /// array's order would put the name where the status word belongs.
                                /// For ModelAccessPolicyName "Padrão" and CreatedOrUpdated
                                /// "criada", each slot is bound to its value. The caller supplies
                                /// the participle, so its agreement with "Política" is up to the
                                /// caller.
                                /// </summary>
                                string ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate.Success(string ModelAccessPolicyName, string CreatedOrUpdated) => LanguageTextsUtils.Format("Política de acesso ao modelo {ModelAccessPolicyName} {CreatedOrUpdated}", new[] { "ModelAccessPolicyName", "CreatedOrUpdated" }, new[] { ModelAccessPolicyName, CreatedOrUpdated });
                            }
                        }

                        /// <summary>
                        /// Tooltips for the buttons that add or remove a user group across every
                        /// entry of a type list. BOM types and file types each get their own
                        /// branch.
                        /// </summary>
                        private class UserGroupToAllImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll
                        {
                            public static readonly UserGroupToAllImpl Instance = new UserGroupToAllImpl();
                            ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.BomTypes => BomTypesImpl.Instance;
                            ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.FileTypes => FileTypesImpl.Instance;

                            private class BomTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes
                            {
                                public static readonly BomTypesImpl Instance = new BomTypesImpl();
                                /// <summary>
                                /// Returns this branch's own ButtonsImpl. The file-type branch
                                /// declares another ButtonsImpl, but each name is private to its
                                /// enclosing class, so the two never clash.
                                /// </summary>
                                ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.Buttons => ButtonsImpl.Instance;

                                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons
                                {
                                    public static readonly ButtonsImpl Instance = new ButtonsImpl();
                                    ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.Tooltip => TooltipImpl.Instance;

                                    /// <summary>
                                    /// BOM-type tooltips for the add and remove buttons. Like its
                                    /// sibling in the file-type branch, it is looked up by nearest
                                    /// scope from the Tooltip property above.
                                    /// </summary>
                                    private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip
                                    {
                                        public static readonly TooltipImpl Instance = new TooltipImpl();
                                        /// <summary>
                                        /// Add and Remove form a matched pair. Changing one wording
                                        /// without the other leaves the two buttons describing
                                        /// different scopes.
                                        /// </summary>
                                        string ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip.Add => "Adicionar grupo de usuários a todos os tipos de listas de materiais";
                                        string ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip.Remove => "Remover grupo de usuários de todos os tipos de listas de materiais";
                                    }
                                }
                            }

                            private class FileTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes
                            {
                                public static readonly FileTypesImpl Instance = new FileTypesImpl();
                                /// <summary>
                                /// Mirrors the BOM-type branch: Buttons resolves to the ButtonsImpl
                                /// nested in FileTypesImpl, not to the one under BomTypesImpl.
                                /// </summary>
                                ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.Buttons => ButtonsImpl.Instance;

                                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons
                                {
                                    public static readonly ButtonsImpl Instance = new ButtonsImpl();
                                    ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.Tooltip => TooltipImpl.Instance;

                                    private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip
                                    {
                                        public static readonly TooltipImpl Instance = new TooltipImpl();
                                        /// <summary>
                                        /// File-type counterpart of the BOM-type Add tooltip. It
                                        /// differs only in the noun at the end.
                                        /// </summary>
                                        string ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip.Add => "Adicionar grupo de usuários a todos os tipos de arquivo";
                                        string ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip.Remove => "Remover grupo de usuários de todos os tipos de arquivo";
                                    }
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// Delete dialog of the policy screen. Its only content is the success
                    /// snackbar.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new DeleteImpl();
                        ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new SnackBarImpl();
                            /// <summary>
                            /// The count arrives as a string that the caller has already formatted.
                            /// For "3", the {selectedAccessPolicies} slot is bound to "3", which
                            /// starts the sentence. The wording is always plural, so a count of one
                            /// still reads in the plural.
                            /// </summary>
                            string ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar.Success(string selectedAccessPolicies) => LanguageTextsUtils.Format("{selectedAccessPolicies} políticas de acesso excluídas com sucesso.", new[] { "selectedAccessPolicies" }, new[] { selectedAccessPolicies });
                        }
                    }
                }
            }

            /// <summary>
            /// Model filter tag screen. It holds the title plus a dialog subtree with add, edit,
            /// delete and shared validation texts.
            /// </summary>
            private class ModelFilterTagsImpl : ILanguageTexts.IAdmin.IModelFilterTags
            {
                public static readonly ModelFilterTagsImpl Instance = new ModelFilterTagsImpl();
                string ILanguageTexts.IAdmin.IModelFilterTags.Title => "Tags de filtro de modelo";
                ILanguageTexts.IAdmin.IModelFilterTags.IDialog ILanguageTexts.IAdmin.IModelFilterTags.Dialog => DialogImpl.Instance;

                private class DialogImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog
                {
                    public static readonly DialogImpl Instance = new DialogImpl();
                    /// <summary>
                    /// Each of the four dialog properties returns the singleton of a sibling class
                    /// declared below. The Delete property binds to this DialogImpl's own
                    /// DeleteImpl, because the same name under other dialogs is private to those
                    /// classes.
                    /// </summary>
                    ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag ILanguageTexts.IAdmin.IModelFilterTags.IDialog.Add_Tag => Add_TagImpl.Instance;
                    ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon ILanguageTexts.IAdmin.IModelFilterTags.IDialog.AddEditTagCommon => AddEditTagCommonImpl.Instance;
                    ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete ILanguageTexts.IAdmin.IModelFilterTags.IDialog.Delete => DeleteImpl.Instance;
                    ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag ILanguageTexts.IAdmin.IModelFilterTags.IDialog.Edit_Tag => Edit_TagImpl.Instance;

                    /// <summary>
                    /// Add-tag dialog texts: a fixed title and a snackbar that names the created
                    /// tag.
                    /// </summary>
                    private class Add_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag
                    {
                        public static readonly Add_TagImpl Instance = new Add_TagImpl();
                        string ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.Title => "Adicionar tag";
                        ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                            /// <summary>
                            /// The single name/value pair binds {tagname} to the caller's tag name.
                            /// For tagname "Parafuso", that name lands between "Nova tag" and
                            /// "criada".
                            /// </summary>
                            string ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar.New_tag_created(string tagname) => LanguageTextsUtils.Format("Nova tag {tagname} criada", new[] { "tagname" }, new[] { tagname });
                        }
                    }

                    /// <summary>
                    /// Texts shared by the add and edit tag dialogs. Only a validation message is
                    /// here, so both dialogs report a duplicate name with the same wording.
                    /// </summary>
                    private class AddEditTagCommonImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon
                    {
                        public static readonly AddEditTagCommonImpl Instance = new AddEditTagCommonImpl();
                        ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.Validation => ValidationImpl.Instance;

                        private class ValidationImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation
                        {
                            public static readonly ValidationImpl Instance = new ValidationImpl();
                            /// <summary>
                            /// Shown when the entered tag name matches an existing tag. It is a
                            /// fixed sentence that does not repeat the name.
                            /// </summary>
                            string ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation.AlreadyExist => "A tag já existe";
                        }
                    }

                    /// <summary>
                    /// Delete confirmation texts for tags, reached through the SnackBar property.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new DeleteImpl();
                        ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new SnackBarImpl();
                            /// <summary>
                            /// Like the policy delete message, the count is passed as a string and
                            /// sits in front of a plural noun. For count "5", the {count} slot is
                            /// bound to "5".
                            /// </summary>
                            string ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar.Success(string count) => LanguageTextsUtils.Format("{count} tags excluídas com sucesso", new[] { "count" }, new[] { count });
                        }
                    }

                    /// <summary>
                    /// Edit-tag dialog: a fixed title and its snackbar.
                    /// </summary>
                    private class Edit_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag
                    {
                        public static readonly Edit_TagImpl Instance = new Edit_TagImpl();
                        string ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.Title => "Editar tag";
                        ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                            /// <summary>
                            /// Unlike New_tag_created, this confirmation takes no argument, so it
                            /// does not name the tag that was updated.
                            /// </summary>
                            string ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar.Tag_updated => "Tag atualizada";
                        }
                    }
                }
            }

            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                /// <summary>
                /// Shared node for the models screen. The title and the three subtree properties
                /// below all read from it.
                /// </summary>
                public static readonly ModelsImpl Instance = new ModelsImpl();
                string ILanguageTexts.IAdmin.IModels.Title => "Modelos";
                ILanguageTexts.IAdmin.IModels.IDialog ILanguageTexts.IAdmin.IModels.Dialog => DialogImpl.Instance;
                /// <summary>
                /// List and Versions each return a singleton, in the same pattern as Dialog.
                /// </summary>
                ILanguageTexts.IAdmin.IModels.IList ILanguageTexts.IAdmin.IModels.List => ListImpl.Instance;
                ILanguageTexts.IAdmin.IModels.IVersions ILanguageTexts.IAdmin.IModels.Versions => VersionsImpl.Instance;

                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
                {
                    /// <summary>
                    /// Returns the DeleteImpl singleton found by nearest-scope lookup from this
                    /// DialogImpl, so the models dialog shares one delete-texts object across all
                    /// reads.
                    /// </summary>
                    ILanguageTexts.IAdmin.IModels.IDialog.IDelete ILanguageTexts.IAdmin.IModels.IDialog.Delete => DeleteImpl.Instance;
                }
            }
        }
    }
}
