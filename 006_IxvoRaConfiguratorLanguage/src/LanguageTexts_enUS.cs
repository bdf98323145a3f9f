/*
 * Supplies the US English wording for the administration screens as a tree of nested singleton
 * objects, one class per node of the ILanguageTexts interface hierarchy. A caller starts at an
 * outer object and follows interface-typed properties such as Dialog, Snackbar or Tooltip down to
 * a leaf. At the leaf, a property returns a fixed string or a method builds a message from its
 * arguments. Each node keeps one shared object in a static readonly Instance field, and each
 * navigation property just returns the child class's Instance, so no node is built twice and none
 * holds per-call state. Messages with arguments go through LanguageTextsUtils.Format with a braced
 * template, an array of parameter names and a parallel array of values.
 */
using IxvoRa.Configurator.Language;
using System.Collections.Generic;
using System.Linq;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_enUS : ILanguageTexts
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
                        /// Checkbox captions shared by the add and edit file-type dialogs. A second
                        /// class with the same name is nested inside PDFImpl; it is a different
                        /// type with a different interface, so wording changes must go to the right
                        /// one.
                        /// </summary>
                        private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox
                        {
                            /// <summary>
                            /// Created once, when the class is first used. The class has no
                            /// instance fields, so this single object can be handed to every
                            /// caller.
                            /// </summary>
                            public static readonly CheckboxImpl Instance = new();
                            /// <summary>
                            /// An expression-bodied property with a literal, so every read returns
                            /// the same text and nothing is stored per instance.
                            /// </summary>
                            public string Include_Sketches => "Include sketches";
                        }
                        private class PDFImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF
                        {
                            /// <summary>
                            /// Same singleton pattern as every other node: one static readonly
                            /// object that the parent's navigation property returns.
                            /// </summary>
                            public static readonly PDFImpl Instance = new();
                            public string Vector_Resolution => "Vector resolution";
                            /// <summary>
                            /// Binds to the CheckboxImpl nested directly inside PDFImpl, not the
                            /// one declared beside PDFImpl, because C# searches the innermost
                            /// enclosing class first. That inner class is the one that implements
                            /// the PDF-specific ICheckbox interface this property's type requires.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox Checkbox => CheckboxImpl.Instance;

                            private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox
                            {
                                public static readonly CheckboxImpl Instance = new();
                                public string All_colors_as_black => "All colors as black";
                            }
                        }
                        private class STEPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP
                        {
                            public static readonly STEPImpl Instance = new();
                            public string Spline_Fit_Accuracy => "Spline Fit accuracy";
                        }
                    }
                    /// <summary>
                    /// Holds the message shown when a file-type deletion is refused. Several
                    /// classes named DeleteImpl live in this file, and each parent's Delete
                    /// property binds to the one nested in its own class.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new ();
                        public string CannotDelete => "One or more of the selected file types can not be deleted.";
                    }
                }
                private class DrawingsImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings
                {
                    public static readonly DrawingsImpl Instance = new();
                    public string Title => "Drawings";
                    /// <summary>
                    /// Returns the same BitmapImpl object on every read, so reference comparisons
                    /// between two reads hold true.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap Bitmap => BitmapImpl.Instance;

                    private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap
                    {
                        public static readonly BitmapImpl Instance = new();
                        public string Format => "Format";
                    }
                }
                private class Microsoft_Excel_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates
                {
                    public static readonly Microsoft_Excel_TemplatesImpl Instance = new();
                    public string Title => "Microsoft Excel templates";
                }
                private class Microsoft_Word_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates
                {
                    public static readonly Microsoft_Word_TemplatesImpl Instance = new ();
                    public string Title => "Microsoft Word templates";
                }
            }
            /// <summary>
            /// Root of the model access policy texts: a title plus a Dialog branch that splits into
            /// an add/edit subtree and a delete subtree.
            /// </summary>
            private class Model_Access_PoliciesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies
            {
                public static readonly Model_Access_PoliciesImpl Instance = new();
                public string Title => "Model Access Policies";

                /// <summary>
                /// Navigation only; the title stays at this level and everything dialog-related
                /// hangs below DialogImpl.
                /// </summary>
                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog Dialog => DialogImpl.Instance;

                private class DialogImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog
                {
                    public static readonly DialogImpl Instance = new();
                    /// <summary>
                    /// Both children are resolved against the classes nested in this DialogImpl,
                    /// not against same-named classes elsewhere in the file.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy AddEditModelAccessPolicy => AddEditModelAccessPolicyImpl.Instance;
                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete Delete => DeleteImpl.Instance;

                    private class AddEditModelAccessPolicyImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy
                    {
                        public static readonly AddEditModelAccessPolicyImpl Instance = new ();
                        /// <summary>
                        /// The {type} placeholder in the literal must match the name produced by
                        /// nameof(type). Renaming the parameter alone changes the key handed to
                        /// Format while the template still says {type}. A call with "BOM types"
                        /// gives Format the single pair ("type", "BOM types").
                        /// </summary>
                        public string Add_or_Remove_User_Groups_from_all(string type) => LanguageTextsUtils.Format("Add/Remove user groups from all {type}", new[] { nameof(type) }, new[] { type });
                        public string Allowed_User_Groups => "Allowed user groups";
                        /// <summary>
                        /// The caller supplies AddOrEdit, so one template serves both the add and
                        /// the edit form of the dialog. Format receives ("AddOrEdit", value) as its
                        /// only pair.
                        /// </summary>
                        public string Title(string AddOrEdit) => LanguageTextsUtils.Format("{AddOrEdit} Model Access Policy", new[] { nameof(AddOrEdit) }, new[] { AddOrEdit });

                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar Snackbar => SnackbarImpl.Instance;
                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll UserGroupToAll => UserGroupToAllImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();
                            /// <summary>
                            /// The snackbar level adds no text of its own; it only leads to the
                            /// message for a completed add or update.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate MAP_AddOrEditUpdate => MAP_AddOrEditUpdateImpl.Instance;

                            private class MAP_AddOrEditUpdateImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate
                            {
                                public static readonly MAP_AddOrEditUpdateImpl Instance = new();
                                /// <summary>
                                /// The name and value arrays are parallel, so their order must
                                /// agree. Index 0 pairs ModelAccessPolicyName with the first
                                /// argument, and index 1 pairs CreatedOrUpdated with the second.
                                /// Reordering only one of the two arrays would attach each name to
                                /// the other value.
                                /// </summary>
                                public string Success(string ModelAccessPolicyName, string CreatedOrUpdated) => LanguageTextsUtils.Format("model access policy {ModelAccessPolicyName} {CreatedOrUpdated}",
                                    new[] { nameof(ModelAccessPolicyName), nameof(CreatedOrUpdated) }, new[] { ModelAccessPolicyName, CreatedOrUpdated });
                            }
                        }
                        /// <summary>
                        /// Tooltip texts for the bulk add and remove buttons. The BOM-type and
                        /// file-type branches have the same shape but separate classes, because
                        /// each implements its own interface.
                        /// </summary>
                        private class UserGroupToAllImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll
                        {
                            public static readonly UserGroupToAllImpl Instance = new();
                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes BomTypes => BomTypesImpl.Instance;
                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes FileTypes => FileTypesImpl.Instance;

                            private class BomTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes
                            {
                                public static readonly BomTypesImpl Instance = new();
                                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons Buttons => ButtonsImpl.Instance;

                                /// <summary>
                                /// Intermediate node with no text; it exists so that the path
                                /// Buttons.Tooltip mirrors the interface nesting.
                                /// </summary>
                                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons
                                {
                                    public static readonly ButtonsImpl Instance = new();
                                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip Tooltip => TooltipImpl.Instance;

                                    private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip
                                    {
                                        public static readonly TooltipImpl Instance = new();
                                        /// <summary>
                                        /// Add and Remove form a pair for the two bulk buttons;
                                        /// changing the wording of one usually means checking the
                                        /// other.
                                        /// </summary>
                                        public string Add => "Add user group to all BOM types";
                                        public string Remove => "Remove  user group from all BOM types";
                                    }
                                }
                            }
                            private class FileTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes
                            {
                                public static readonly FileTypesImpl Instance = new();
                                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons Buttons => ButtonsImpl.Instance;

                                /// <summary>
                                /// Same name as the ButtonsImpl under BomTypesImpl but a separate
                                /// type. The Buttons property just above resolves to this one
                                /// because it is nested in FileTypesImpl.
                                /// </summary>
                                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons
                                {
                                    public static readonly ButtonsImpl Instance = new ();
                                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip Tooltip => TooltipImpl.Instance;

                                    private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip
                                    {
                                        public static readonly TooltipImpl Instance = new ();
                                        /// <summary>
                                        /// File-type counterpart of the BOM-type tooltips; the two
                                        /// branches are kept as separate literals, so an edit to
                                        /// one does not carry over to the other.
                                        /// </summary>
                                        public string Add => "Add user group to all file types";
                                        public string Remove => "Remove usergroup from all file types";
                                    }
                                }
                            }
                        }
                    }
                    /// <summary>
                    /// Delete dialog for access policies; only its snackbar carries text at this
                    /// level.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new ();
                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new();
                            /// <summary>
                            /// The argument arrives as a string, so any number formatting is done
                            /// by the caller before the call. Format receives the single pair
                            /// ("selectedAccessPolicies", argument) to match the
                            /// {selectedAccessPolicies} placeholder.
                            /// </summary>
                            public string Success(string selectedAccessPolicies) => LanguageTextsUtils.Format("{selectedAccessPolicies} access policies successfully deleted.",
                                new[] { nameof(selectedAccessPolicies) }, new[] { selectedAccessPolicies });
                        }
                    }
                }
            }
            /// <summary>
            /// Root of the model filter tag texts: a title plus dialogs for adding, editing and
            /// deleting tags, and a branch for texts the add and edit dialogs share.
            /// </summary>
            private class ModelFilterTagsImpl : ILanguageTexts.IAdmin.IModelFilterTags
            {
                public static readonly ModelFilterTagsImpl Instance = new ();
                public string Title => "Model filter tags";

                public ILanguageTexts.IAdmin.IModelFilterTags.IDialog Dialog => DialogImpl.Instance;

                private class DialogImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog
                {
                    public static readonly DialogImpl Instance = new ();
                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag Add_Tag => Add_TagImpl.Instance;
                    /// <summary>
                    /// Texts needed by both the add and the edit tag dialog sit here once, instead
                    /// of being repeated under Add_Tag and Edit_Tag.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon AddEditTagCommon => AddEditTagCommonImpl.Instance;
                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete Delete => DeleteImpl.Instance;
                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag Edit_Tag => Edit_TagImpl.Instance;

                    private class Add_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag
                    {
                        public static readonly Add_TagImpl Instance = new ();
                        public string Title => "Add tag";
                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new ();
                            /// <summary>
                            /// The tag name is the only substituted value; Format gets ("tagname",
                            /// name) for the {tagname} placeholder in the template.
                            /// </summary>
                            public string New_tag_created(string tagname) => LanguageTextsUtils.Format("New tag {tagname} created", new[] { nameof(tagname) }, new[] { tagname });
                        }
                    }
                    private class AddEditTagCommonImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon
                    {
                        public static readonly AddEditTagCommonImpl Instance = new ();
                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation Validation => ValidationImpl.Instance;

                        private class ValidationImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation
                        {
                            public static readonly ValidationImpl Instance = new();
                            /// <summary>
                            /// Validation message for a duplicate tag. Deciding whether a tag
                            /// already exists is left to the caller; this node only supplies the
                            /// text.
                            /// </summary>
                            public string AlreadyExist => "Tag already exists.";
                        }
                    }
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new ();
                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new ();
                            /// <summary>
                            /// count is typed as string, so a caller holding an int must convert it
                            /// first. Passing "3" gives Format the pair ("count", "3") against the
                            /// {count} template.
                            /// </summary>
                            public string Success(string count) => LanguageTextsUtils.Format("{count} tags successfully deleted.", new[] { nameof(count) }, new[] { count });
                        }
                    }
                    private class Edit_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag
                    {
                        public static readonly Edit_TagImpl Instance = new();
                        public string Title => "Edit tag.";
                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new ();
                            /// <summary>
                            /// Fixed text with no arguments, unlike New_tag_created on the add
                            /// side, so the edit snackbar does not name the tag.
                            /// </summary>
                            public string Tag_updated => "Tag updated.";
                        }
                    }
                }
            }
            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                /// <summary>
                /// Root of the model administration texts, with three branches: dialogs, the list
                /// view and versions.
                /// </summary>
                public static readonly ModelsImpl Instance = new ();
                public string Title => "Models";

                /// <summary>
                /// Each of these three properties returns a shared singleton of a class nested in
                /// ModelsImpl, following the same pattern as the other nodes.
                /// </summary>
                public ILanguageTexts.IAdmin.IModels.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.IModels.IList List => ListImpl.Instance;
                public ILanguageTexts.IAdmin.IModels.IVersions Versions => VersionsImpl.Instance;

                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
                {
                    public static readonly DialogImpl Instance = new();
                    /// <summary>
                    /// Delete, Edit_Model and New_Model each resolve to classes nested in this
                    /// DialogImpl. The DeleteImpl here is a different type from the Delete classes
                    /// under file types, access policies and tags.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IDialog.IDelete Delete => DeleteImpl.Instance;
                    public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model Edit_Model => Edit_ModelImpl.Instance;
                    public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model New_Model => New_ModelImpl.Instance;

                    private partial class DeleteImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new();
                        /// <summary>
                        /// Returns the shared SnackBarImpl.Instance of the partial SnackBarImpl
                        /// nested just below.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                        private partial class SnackBarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar
                        {
                            /// <summary>
                            /// Unlike the delete snackbars for tags and access policies, this
                            /// message is a property that takes no count, so callers read it
                            /// without building any arguments.
                            /// </summary>
                            public string Success => "Selected models were deleted";
                        }
                    }
                }
            }
        }
    }
}
