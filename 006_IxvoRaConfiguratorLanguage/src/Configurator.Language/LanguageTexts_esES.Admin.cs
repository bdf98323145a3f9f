/*
 * Supplies the Spanish admin texts as a tree of nested private classes, each implementing the
 * nested ILanguageTexts interface at the same path. Most classes keep one shared Instance, created
 * once per class, and each navigation property returns a child class's Instance, so walking from
 * the admin root down to a leaf text reuses the same objects on every read. Leaf properties return
 * fixed literals; methods with parameters hand a template with brace placeholders, the placeholder
 * names and the argument values to LanguageTextsUtils.Format. Several classes share a short name
 * such as DeleteImpl, DialogImpl, CheckboxImpl, ButtonsImpl or TooltipImpl, and each reference
 * resolves to the one nested nearest to it.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_esES : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class FiletypesImpl : ILanguageTexts.IAdmin.IFiletypes
            {
                private partial class DialogImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog
                {
                    private partial class AddEditFiletypeCommonImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon
                    {
                        private partial class BMPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP
                        {
                            /// <summary>
                            /// The single BMPImpl object returned wherever the BMP texts of the
                            /// common add/edit dialog are asked for.
                            /// </summary>
                            public static readonly BMPImpl Instance = new();
                        }

                        /// <summary>
                        /// Checkbox texts at the common add/edit level; it is a different class
                        /// from the CheckboxImpl nested inside PDFImpl, although both carry the
                        /// same name.
                        /// </summary>
                        private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox
                        {
                            public static readonly CheckboxImpl Instance = new();

                            /// <summary>
                            /// A fixed literal returned unchanged on every read; no formatting step
                            /// runs.
                            /// </summary>
                            public string Include_Sketches => "Incluir bocetos";
                        }

                        /// <summary>
                        /// PDF-specific texts of the add/edit dialog, with a label of its own and a
                        /// nested checkbox group.
                        /// </summary>
                        private class PDFImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF
                        {
                            public static readonly PDFImpl Instance = new();

                            public string Vector_Resolution => "Resolución vectorial";

                            /// <summary>
                            /// Here CheckboxImpl binds to PDFImpl's own nested class, because C#
                            /// looks in the innermost enclosing type first; removing or renaming
                            /// that nested class would bind the name to the outer CheckboxImpl,
                            /// which implements a different interface.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox Checkbox => CheckboxImpl.Instance;

                            /// <summary>
                            /// Implements IPDF.ICheckbox, not the ICheckbox of the common dialog
                            /// level, so it cannot be merged with the outer CheckboxImpl.
                            /// </summary>
                            private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox
                            {
                                public static readonly CheckboxImpl Instance = new();

                                public string All_colors_as_black => "Todos los colores en negro";
                            }
                        }

                        /// <summary>
                        /// STEP-specific texts of the add/edit dialog; like its siblings it is
                        /// reached only through its Instance.
                        /// </summary>
                        private class STEPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP
                        {
                            public static readonly STEPImpl Instance = new();

                            public string Spline_Fit_Accuracy => "Precisión de ajuste de spline";
                        }
                    }

                    /// <summary>
                    /// Delete texts of the file type dialog; the model access policy and model
                    /// filter tag dialogs each nest their own DeleteImpl implementing other
                    /// interfaces.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new();

                        /// <summary>
                        /// One message covers a selection of one or several file types, so it takes
                        /// no count parameter.
                        /// </summary>
                        public string CannotDelete => "Uno o más de los tipos de archivo seleccionados no se pueden borrar.";
                    }
                }

                /// <summary>
                /// Drawing texts of the file type page: a title plus a nested bitmap group.
                /// </summary>
                private class DrawingsImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings
                {
                    public static readonly DrawingsImpl Instance = new();

                    public string Title => "Planos";

                    /// <summary>
                    /// Returns the BitmapImpl nested directly below, through its shared Instance.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap Bitmap => BitmapImpl.Instance;

                    private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap
                    {
                        public static readonly BitmapImpl Instance = new();

                        public string Format => "Formato";
                    }
                }

                /// <summary>
                /// Holds only a title; it exposes no nested groups.
                /// </summary>
                private class Microsoft_Excel_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates
                {
                    public static readonly Microsoft_Excel_TemplatesImpl Instance = new();

                    public string Title => "Plantillas de Microsoft Excel";
                }

                /// <summary>
                /// Holds only a title, in the same shape as the Excel templates class above.
                /// </summary>
                private class Microsoft_Word_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates
                {
                    public static readonly Microsoft_Word_TemplatesImpl Instance = new();

                    public string Title => "Plantillas de Microsoft Word";
                }
            }

            /// <summary>
            /// Root of the model access policy texts: a page title and the dialog subtree.
            /// </summary>
            private class Model_Access_PoliciesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies
            {
                public static readonly Model_Access_PoliciesImpl Instance = new();

                public string Title => "Política de acceso de modelo";

                /// <summary>
                /// Resolves to the DialogImpl nested in this class, not the file type DialogImpl of
                /// the same name.
                /// </summary>
                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog Dialog => DialogImpl.Instance;

                private class DialogImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog
                {
                    public static readonly DialogImpl Instance = new();

                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy AddEditModelAccessPolicy => AddEditModelAccessPolicyImpl.Instance;

                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete Delete => DeleteImpl.Instance;

                    /// <summary>
                    /// Texts for adding or editing one policy, mixing fixed labels, templated
                    /// methods and two nested groups.
                    /// </summary>
                    private class AddEditModelAccessPolicyImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy
                    {
                        public static readonly AddEditModelAccessPolicyImpl Instance = new();

                        /// <summary>
                        /// The names array lists "type" to match the {type} placeholder, and the
                        /// values array carries the argument in the same slot; the two arrays must
                        /// stay the same length, in the same order, and spelt as in the template.
                        /// </summary>
                        public string Add_or_Remove_User_Groups_from_all(string type) =>
                            LanguageTextsUtils.Format("Añadir/quitar grupos de usuario de todos los {type}",
                                new string[] { "type" }, new string[] { type });

                        public string Allowed_User_Groups => "Grupos de usuario permitidos";

                        /// <summary>
                        /// The parameter keeps the placeholder's exact casing, so the names array,
                        /// the template and the parameter all read AddOrEdit.
                        /// </summary>
                        public string Title(string AddOrEdit) =>
                            LanguageTextsUtils.Format("{AddOrEdit} política de acceso de modelo",
                                new string[] { "AddOrEdit" }, new string[] { AddOrEdit });

                        /// <summary>
                        /// Goes to this class's own SnackbarImpl; the tag dialogs nest different
                        /// SnackbarImpl classes.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar Snackbar => SnackbarImpl.Instance;

                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll UserGroupToAll => UserGroupToAllImpl.Instance;

                        /// <summary>
                        /// Snackbar texts shown after a policy is added or updated.
                        /// </summary>
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();

                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate MAP_AddOrEditUpdate => MAP_AddOrEditUpdateImpl.Instance;

                            private class MAP_AddOrEditUpdateImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate
                            {
                                public static readonly MAP_AddOrEditUpdateImpl Instance = new();

                                /// <summary>
                                /// Two placeholders: the names array and the values array pair by
                                /// index, so ModelAccessPolicyName goes with the first argument and
                                /// CreatedOrUpdated with the second.
                                /// </summary>
                                public string Success(string ModelAccessPolicyName, string CreatedOrUpdated) =>
                                    LanguageTextsUtils.Format("Política de acceso de modelo {ModelAccessPolicyName} {CreatedOrUpdated}",
                                        new string[] { "ModelAccessPolicyName", "CreatedOrUpdated" }, new string[] { ModelAccessPolicyName, CreatedOrUpdated });
                            }
                        }

                        /// <summary>
                        /// Texts for the controls that add a user group to, or remove it from,
                        /// every BOM type or every file type at once.
                        /// </summary>
                        private class UserGroupToAllImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll
                        {
                            public static readonly UserGroupToAllImpl Instance = new();

                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes BomTypes => BomTypesImpl.Instance;

                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes FileTypes => FileTypesImpl.Instance;

                            /// <summary>
                            /// BOM-type branch; its ButtonsImpl and TooltipImpl share names with
                            /// the file-type branch below but are separate classes.
                            /// </summary>
                            private class BomTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes
                            {
                                public static readonly BomTypesImpl Instance = new();

                                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons Buttons => ButtonsImpl.Instance;

                                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons
                                {
                                    public static readonly ButtonsImpl Instance = new();

                                    /// <summary>
                                    /// TooltipImpl here means the class nested in this ButtonsImpl,
                                    /// so the BOM-type wording is returned.
                                    /// </summary>
                                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip Tooltip => TooltipImpl.Instance;

                                    private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip
                                    {
                                        public static readonly TooltipImpl Instance = new();

                                        /// <summary>
                                        /// Fixed tooltip; the file-type branch keeps a parallel
                                        /// pair with its own wording.
                                        /// </summary>
                                        public string Add => "Añadir grupo de usuario a todos los tipos de lista de materiales";

                                        public string Remove => "Quitar grupo de usuario de todos los tipos de lista de materiales";
                                    }
                                }
                            }

                            /// <summary>
                            /// File-type branch, in the same shape as the BOM-type branch above but
                            /// with its own nested classes.
                            /// </summary>
                            private class FileTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes
                            {
                                public static readonly FileTypesImpl Instance = new();

                                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons Buttons => ButtonsImpl.Instance;

                                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons
                                {
                                    public static readonly ButtonsImpl Instance = new();

                                    /// <summary>
                                    /// Resolves to the TooltipImpl nested in this ButtonsImpl, so
                                    /// the file-type wording is returned.
                                    /// </summary>
                                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip Tooltip => TooltipImpl.Instance;

                                    private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip
                                    {
                                        public static readonly TooltipImpl Instance = new();

                                        public string Add => "Añadir grupo de usuario a todos los tipos de archivo";

                                        public string Remove => "Quitar grupo de usuario de todos los tipos de archivo";
                                    }
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// Delete texts for access policies; only a snackbar subtree, unlike the file
                    /// type DeleteImpl, which holds a direct message.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new();

                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new();

                            /// <summary>
                            /// The caller passes the selection count already turned into a string;
                            /// it fills the single {selectedAccessPolicies} placeholder.
                            /// </summary>
                            public string Success(string selectedAccessPolicies) =>
                                LanguageTextsUtils.Format("{selectedAccessPolicies} política(s) de acceso borrada(s) con éxito.",
                                    new string[] { "selectedAccessPolicies" }, new string[] { selectedAccessPolicies });
                        }
                    }
                }
            }

            /// <summary>
            /// Root of the model filter tag texts: a title and a dialog with add, edit, delete and
            /// shared groups.
            /// </summary>
            private class ModelFilterTagsImpl : ILanguageTexts.IAdmin.IModelFilterTags
            {
                public static readonly ModelFilterTagsImpl Instance = new();

                public string Title => "Etiquetas de filtro de modelo";

                public ILanguageTexts.IAdmin.IModelFilterTags.IDialog Dialog => DialogImpl.Instance;

                /// <summary>
                /// Groups the four tag dialogs; each of its properties returns the Instance of a
                /// class nested right here.
                /// </summary>
                private class DialogImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog
                {
                    public static readonly DialogImpl Instance = new();

                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag Add_Tag => Add_TagImpl.Instance;

                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon AddEditTagCommon => AddEditTagCommonImpl.Instance;

                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete Delete => DeleteImpl.Instance;

                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag Edit_Tag => Edit_TagImpl.Instance;

                    /// <summary>
                    /// Texts for creating a tag: a title and a snackbar confirming creation.
                    /// </summary>
                    private class Add_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag
                    {
                        public static readonly Add_TagImpl Instance = new();

                        public string Title => "Añadir etiqueta";

                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();

                            /// <summary>
                            /// Fills {tagname} with the created tag's name through the one-entry
                            /// names and values arrays.
                            /// </summary>
                            public string New_tag_created(string tagname) =>
                                LanguageTextsUtils.Format("Nueva etiqueta creada: {tagname}",
                                    new string[] { "tagname" }, new string[] { tagname });
                        }
                    }

                    /// <summary>
                    /// Texts shared by the add and edit tag dialogs; here only validation messages.
                    /// </summary>
                    private class AddEditTagCommonImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon
                    {
                        public static readonly AddEditTagCommonImpl Instance = new();

                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation Validation => ValidationImpl.Instance;

                        private class ValidationImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation
                        {
                            public static readonly ValidationImpl Instance = new();

                            /// <summary>
                            /// Validation message for a tag name that is already taken.
                            /// </summary>
                            public string AlreadyExist => "La etiqueta ya existe.";
                        }
                    }

                    /// <summary>
                    /// Delete texts for tags, with the same snackbar shape as the policy delete
                    /// texts.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete
                    {
                        public static readonly DeleteImpl Instance = new();

                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar
                        {
                            public static readonly SnackBarImpl Instance = new();

                            /// <summary>
                            /// The count arrives as a string and fills {count}; the literal carries
                            /// optional plural endings, so one template serves one or many tags.
                            /// </summary>
                            public string Success(string count) =>
                                LanguageTextsUtils.Format("{count} etiqueta(s) borrada(s) con éxito.",
                                    new string[] { "count" }, new string[] { count });
                        }
                    }

                    /// <summary>
                    /// Texts for editing a tag: a title and a snackbar.
                    /// </summary>
                    private class Edit_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag
                    {
                        public static readonly Edit_TagImpl Instance = new();

                        public string Title => "Editar etiqueta";

                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar Snackbar => SnackbarImpl.Instance;

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar
                        {
                            public static readonly SnackbarImpl Instance = new();

                            /// <summary>
                            /// A fixed confirmation with no placeholder, unlike the templated
                            /// message shown after a tag is added.
                            /// </summary>
                            public string Tag_updated => "Etiqueta actualizada.";
                        }
                    }
                }
            }

            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                /// <summary>
                /// The model texts' shared object, returned whenever the admin tree asks for its
                /// models group.
                /// </summary>
                public static readonly ModelsImpl Instance = new();

                public string Title => "Modelos";

                /// <summary>
                /// Each of these three properties returns the Instance of a class of that name
                /// nested in ModelsImpl.
                /// </summary>
                public ILanguageTexts.IAdmin.IModels.IDialog Dialog => DialogImpl.Instance;

                public ILanguageTexts.IAdmin.IModels.IList List => ListImpl.Instance;

                public ILanguageTexts.IAdmin.IModels.IVersions Versions => VersionsImpl.Instance;

                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
                {
                    /// <summary>
                    /// The single object the models page returns for its dialog texts.
                    /// </summary>
                    public static readonly DialogImpl Instance = new();

                    /// <summary>
                    /// Resolves to the DeleteImpl nested in this DialogImpl, not to any of the
                    /// other DeleteImpl classes of the same name.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IDialog.IDelete Delete => DeleteImpl.Instance;

                    public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model Edit_Model => Edit_ModelImpl.Instance;

                    /// <summary>
                    /// Like the two properties above, returns a nested class's shared Instance
                    /// rather than building a new object.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model New_Model => New_ModelImpl.Instance;
                }
            }
        }
    }
}
