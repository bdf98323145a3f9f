/*
 * Supplies the Danish (da-DK) texts for the admin screens: file-type dialogs, drawings and Office
 * templates, model access policies, model filter tags and models. Each implementation class holds
 * one static readonly Instance, and each parent exposes its children through properties that
 * return those instances, so a caller walks a chain such as
 * Model_Access_Policies.Dialog.Delete.SnackBar.Success. Fixed texts are properties that return
 * string literals. Texts with parameters are methods that pass a template, an array of placeholder
 * names and an array of values to LanguageTextsUtils.Format. The classes keep no mutable state, so
 * the order in which members are called does not matter.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_daDK : ILanguageTexts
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
                        /// Each class implements the interface at the same path inside
                        /// ILanguageTexts, and the compiler requires every interface member to be
                        /// implemented, so a member added to the interface must also get a Danish
                        /// text here.
                        /// </summary>
                        private class BMPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP
                        {
                            /// <summary>
                            /// The singleton is created once when the type is initialised; every
                            /// parent property returns this same object, so navigating the text
                            /// tree allocates nothing per access.
                            /// </summary>
                            public static readonly BMPImpl Instance = new BMPImpl();

                            /// <summary>
                            /// The expression-bodied getter returns the same literal on every read,
                            /// so callers may cache it or read it again without difference.
                            /// </summary>
                            public string Rasterize_DPI => "Rasteriser DPI";
                        }

                        /// <summary>
                        /// This CheckboxImpl belongs to the common file-type dialog; PDFImpl
                        /// declares its own nested CheckboxImpl with the same name for PDF-only
                        /// checkbox texts.
                        /// </summary>
                        private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox
                        {
                            public static readonly CheckboxImpl Instance = new CheckboxImpl();

                            public string Include_Sketches => "Inkluder skitser";
                        }

                        /// <summary>
                        /// PDF texts combine a direct string with a nested Checkbox group, the only
                        /// sub-group among the file-format classes here.
                        /// </summary>
                        private class PDFImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF
                        {
                            public static readonly PDFImpl Instance = new PDFImpl();

                            public string Vector_Resolution => "Vector opløsning";

                            /// <summary>
                            /// Inside PDFImpl the simple name CheckboxImpl binds to the nested
                            /// class below, which hides the sibling CheckboxImpl, so this returns
                            /// the PDF checkbox texts and not Include_Sketches; renaming either
                            /// class changes which one this line resolves to.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox Checkbox => CheckboxImpl.Instance;

                            /// <summary>
                            /// Implements the PDF-specific ICheckbox interface, a different type
                            /// from the common dialog's ICheckbox, so the two cannot be swapped
                            /// even though their class names are the same.
                            /// </summary>
                            private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox
                            {
                                public static readonly CheckboxImpl Instance = new CheckboxImpl();

                                public string All_colors_as_black => "Alle farver som sort";
                            }
                        }

                        /// <summary>
                        /// STEP export texts; Spline_Fit_Accuracy is the label for that format's
                        /// accuracy setting.
                        /// </summary>
                        private class STEPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP
                        {
                            public static readonly STEPImpl Instance = new STEPImpl();

                            public string Spline_Fit_Accuracy => "Spline Fit nøjagtighed";
                        }
                    }

                    /// <summary>
                    /// Delete texts for the file-type dialog; it is separate from the DeleteImpl
                    /// classes further down, which are nested in other dialogs and implement other
                    /// interfaces.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new DeleteImpl();

                        /// <summary>
                        /// The text is plural-neutral ("one or more"), so it needs no count
                        /// argument and is a plain property rather than a method.
                        /// </summary>
                        public string CannotDelete => "En eller flere af de valgte filtyper kan ikke slettes.";
                    }
                }

                /// <summary>
                /// Groups the drawing file-type texts; its Bitmap property reaches the nested
                /// BitmapImpl through the same singleton pattern.
                /// </summary>
                private class DrawingsImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings
                {
                    public static readonly DrawingsImpl Instance = new DrawingsImpl();
                    public string Title => "Tegninger";

                    /// <summary>
                    /// Returns the nested BitmapImpl singleton, so repeated reads of Bitmap give
                    /// the same object.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap Bitmap => BitmapImpl.Instance;

                    private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap
                    {
                        public static readonly BitmapImpl Instance = new BitmapImpl();

                        public string Format => "Format";
                    }
                }

                /// <summary>
                /// Holds only a title, so no nested group or Instance-returning property is needed
                /// beyond the singleton itself.
                /// </summary>
                private class Microsoft_Excel_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates
                {
                    public static readonly Microsoft_Excel_TemplatesImpl Instance = new Microsoft_Excel_TemplatesImpl();

                    public string Title => "Microsoft Excel-skabeloner";
                }

                /// <summary>
                /// Mirrors the Excel class for Word templates; the two differ only in the interface
                /// they implement and the title literal.
                /// </summary>
                private class Microsoft_Word_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates
                {
                    public static readonly Microsoft_Word_TemplatesImpl Instance = new Microsoft_Word_TemplatesImpl();

                    public string Title => "Microsoft Word-skabeloner";
                }
            }

            /// <summary>
            /// Root of the model access policy texts; its Dialog property leads to the add/edit and
            /// delete dialogs nested below.
            /// </summary>
            private class Model_Access_PoliciesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies
            {
                public static readonly Model_Access_PoliciesImpl Instance = new Model_Access_PoliciesImpl();

                /// <summary>
                /// The $ prefix has no placeholders, so the interpolated string evaluates to the
                /// literal unchanged.
                /// </summary>
                public string Title => $"Modeladgangspolitikker";

                /// <summary>
                /// Returns the DialogImpl nested in this class, not the file-type DialogImpl,
                /// because the name resolves within the enclosing class first.
                /// </summary>
                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog Dialog => DialogImpl.Instance;

                private class DialogImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog
                {
                    public static readonly DialogImpl Instance = new DialogImpl();

                    /// <summary>
                    /// Both dialog groups are exposed as properties returning singletons, so
                    /// AddEditModelAccessPolicy and Delete always give the same objects.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy AddEditModelAccessPolicy => AddEditModelAccessPolicyImpl.Instance;

                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete Delete => DeleteImpl.Instance;

                    private class AddEditModelAccessPolicyImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy
                    {
                        public static readonly AddEditModelAccessPolicyImpl Instance = new AddEditModelAccessPolicyImpl();

                        /// <summary>
                        /// The template's {type} placeholder matches the single entry in the names
                        /// array, and the value array carries the caller's type text at the same
                        /// index; the two arrays must stay the same length and order.
                        /// </summary>
                        public string Add_or_Remove_User_Groups_from_all(string type) => LanguageTextsUtils.Format("Tilføj/fjern bruger grupper fra alle {type}", new string[] { "type" }, new string[] { type });

                        public string Allowed_User_Groups => "Tilladte bruger grupper";

                        /// <summary>
                        /// The caller supplies the verb text as AddOrEdit, placed before the noun,
                        /// so one title template serves both the add and the edit form.
                        /// </summary>
                        public string Title(string AddOrEdit) => LanguageTextsUtils.Format("{AddOrEdit} Modeladgangspolitik", new string[] { "AddOrEdit" }, new string[] { AddOrEdit });

                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar Snackbar => SnackbarImpl.Instance;

                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll UserGroupToAll => UserGroupToAllImpl.Instance;

                        /// <summary>
                        /// Snackbar messages for the add/edit dialog; they are reached through the
                        /// nested MAP_AddOrEditUpdate group rather than directly.
                        /// </summary>
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();

                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate MAP_AddOrEditUpdate => MAP_AddOrEditUpdateImpl.Instance;

                            private class MAP_AddOrEditUpdateImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate
                            {
                                public static readonly MAP_AddOrEditUpdateImpl Instance = new MAP_AddOrEditUpdateImpl();

                                /// <summary>
                                /// Two placeholders are passed in the order ModelAccessPolicyName
                                /// then CreatedOrUpdated, and the values array follows the same
                                /// order; swapping the values without swapping the names would put
                                /// the status word where the policy name belongs.
                                /// </summary>
                                public string Success(string ModelAccessPolicyName, string CreatedOrUpdated) => LanguageTextsUtils.Format("modeladgangspolitik {ModelAccessPolicyName} {CreatedOrUpdated}", new string[] { "ModelAccessPolicyName", "CreatedOrUpdated" }, new string[] { ModelAccessPolicyName, CreatedOrUpdated });
                            }
                        }

                        /// <summary>
                        /// Groups the tooltip texts for the buttons that add a user group to every
                        /// BOM type or every file type at once.
                        /// </summary>
                        private class UserGroupToAllImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll
                        {
                            public static readonly UserGroupToAllImpl Instance = new UserGroupToAllImpl();

                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes BomTypes => BomTypesImpl.Instance;

                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes FileTypes => FileTypesImpl.Instance;

                            /// <summary>
                            /// The BOM and file-type branches each declare their own ButtonsImpl
                            /// and TooltipImpl; each name resolves to the class nested in its own
                            /// branch, so the two sets of texts stay separate.
                            /// </summary>
                            private class BomTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes
                            {
                                public static readonly BomTypesImpl Instance = new BomTypesImpl();

                                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons Buttons => ButtonsImpl.Instance;

                                /// <summary>
                                /// Exists only to reach the Tooltip group, matching the nesting
                                /// depth of the interface.
                                /// </summary>
                                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons
                                {
                                    public static readonly ButtonsImpl Instance = new ButtonsImpl();

                                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip Tooltip => TooltipImpl.Instance;

                                    /// <summary>
                                    /// Add and Remove are the two tooltip strings for the BOM-type
                                    /// bulk buttons.
                                    /// </summary>
                                    private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip
                                    {
                                        public static readonly TooltipImpl Instance = new TooltipImpl();

                                        public string Add => "Tilføj bruger gruppe til alle BOM typer";

                                        public string Remove => "Fjern bruger gruppe fra alle BOM typer";
                                    }
                                }
                            }

                            /// <summary>
                            /// Same shape as BomTypesImpl, but its tooltips name file types instead
                            /// of BOM types.
                            /// </summary>
                            private class FileTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes
                            {
                                public static readonly FileTypesImpl Instance = new FileTypesImpl();

                                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons Buttons => ButtonsImpl.Instance;

                                /// <summary>
                                /// This ButtonsImpl resolves to the class nested in FileTypesImpl,
                                /// not the one in BomTypesImpl, because lookup starts in the
                                /// enclosing class.
                                /// </summary>
                                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons
                                {
                                    public static readonly ButtonsImpl Instance = new ButtonsImpl();

                                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip Tooltip => TooltipImpl.Instance;

                                    private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip
                                    {
                                        public static readonly TooltipImpl Instance = new TooltipImpl();

                                        public string Add => "Tilføj bruger gruppe til alle fil typer";

                                        public string Remove => "Fjern brugergruppe fra alle fil typer";
                                    }
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// Delete texts for model access policies; they are reached through the
                    /// SnackBar property rather than as strings on this class.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new DeleteImpl();

                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new SnackBarImpl();

                            /// <summary>
                            /// The count arrives as a string, so the caller formats the number
                            /// before the call; the name "selectedAccessPolicies" appears both in
                            /// the braces and in the names array.
                            /// </summary>
                            public string Success(string selectedAccessPolicies) => LanguageTextsUtils.Format("{selectedAccessPolicies} adgangspolitikker blev slettet.", new string[] { "selectedAccessPolicies" }, new string[] { selectedAccessPolicies });
                        }
                    }
                }
            }

            /// <summary>
            /// Root of the model filter tag texts, with a title and a Dialog group covering add,
            /// edit, delete and shared validation.
            /// </summary>
            private class ModelFilterTagsImpl : ILanguageTexts.IAdmin.IModelFilterTags
            {
                public static readonly ModelFilterTagsImpl Instance = new ModelFilterTagsImpl();

                public string Title => "Model filter tags";

                public ILanguageTexts.IAdmin.IModelFilterTags.IDialog Dialog => DialogImpl.Instance;

                /// <summary>
                /// Exposes four dialog groups, each backed by its own nested singleton.
                /// </summary>
                private class DialogImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog
                {
                    public static readonly DialogImpl Instance = new DialogImpl();

                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag Add_Tag => Add_TagImpl.Instance;

                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon AddEditTagCommon => AddEditTagCommonImpl.Instance;

                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete Delete => DeleteImpl.Instance;

                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag Edit_Tag => Edit_TagImpl.Instance;

                    /// <summary>
                    /// Texts for the add-tag dialog: a fixed title and a snackbar message that
                    /// takes the new tag's name.
                    /// </summary>
                    private class Add_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag
                    {
                        public static readonly Add_TagImpl Instance = new Add_TagImpl();

                        public string Title => "Tilføj tag";

                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();

                            /// <summary>
                            /// A single placeholder, tagname, is paired with the caller's value at
                            /// index 0 of each array.
                            /// </summary>
                            public string New_tag_created(string tagname) => LanguageTextsUtils.Format("Ny tag {tagname} oprettet", new string[] { "tagname" }, new string[] { tagname });
                        }
                    }

                    /// <summary>
                    /// Holds texts used by both the add and the edit tag dialogs; currently only
                    /// the validation message for duplicates.
                    /// </summary>
                    private class AddEditTagCommonImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon
                    {
                        public static readonly AddEditTagCommonImpl Instance = new AddEditTagCommonImpl();

                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation Validation => ValidationImpl.Instance;

                        private class ValidationImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation
                        {
                            public static readonly ValidationImpl Instance = new ValidationImpl();

                            /// <summary>
                            /// Shown when the entered tag duplicates an existing one; the duplicate
                            /// check itself is done by the caller, not here.
                            /// </summary>
                            public string AlreadyExist => "Tag findes allerede.";
                        }
                    }

                    /// <summary>
                    /// Delete texts for filter tags, following the same SnackBar nesting as the
                    /// access-policy delete group.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new DeleteImpl();

                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new SnackBarImpl();

                            /// <summary>
                            /// The count parameter is a string, so any number formatting is done
                            /// before the call, as in the access-policy delete message.
                            /// </summary>
                            public string Success(string count) => LanguageTextsUtils.Format("{count} tags  slettet.", new string[] { "count" }, new string[] { count });
                        }
                    }

                    /// <summary>
                    /// The edit dialog's confirmation is a fixed property, unlike the add dialog,
                    /// whose message takes the tag name.
                    /// </summary>
                    private class Edit_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag
                    {
                        public static readonly Edit_TagImpl Instance = new Edit_TagImpl();

                        public string Title => "Rediger tag.";

                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();

                            /// <summary>
                            /// Needs no argument, so it is a property rather than a formatted
                            /// method.
                            /// </summary>
                            public string Tag_updated => "Tag opdateret.";
                        }
                    }
                }
            }

            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                /// <summary>
                /// Root of the model texts; its Dialog, List and Versions properties each return a
                /// nested singleton.
                /// </summary>
                public static readonly ModelsImpl Instance = new ModelsImpl();

                public string Title => "Modeller";

                /// <summary>
                /// Returns the DialogImpl nested in ModelsImpl, which gives the delete, edit and
                /// new-model dialog groups.
                /// </summary>
                public ILanguageTexts.IAdmin.IModels.IDialog Dialog => DialogImpl.Instance;

                public ILanguageTexts.IAdmin.IModels.IList List => ListImpl.Instance;

                public ILanguageTexts.IAdmin.IModels.IVersions Versions => VersionsImpl.Instance;

                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
                {
                    /// <summary>
                    /// The singleton lets Dialog return one shared object for every caller.
                    /// </summary>
                    public static readonly DialogImpl Instance = new DialogImpl();

                    public ILanguageTexts.IAdmin.IModels.IDialog.IDelete Delete => DeleteImpl.Instance;

                    public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model Edit_Model => Edit_ModelImpl.Instance;

                    /// <summary>
                    /// New_Model, Edit_Model and Delete each return the singleton of their own
                    /// implementation class.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model New_Model => New_ModelImpl.Instance;
                }
            }
        }
    }
}
