/*
 * Supplies the French (fr-FR) user-interface texts for the configurator. It implements
 * ILanguageTexts as a tree of nested private classes shaped like the nested interfaces, so a
 * caller walks from a section down to a dialog, snackbar or tooltip node and reads the text there.
 * Each node is a singleton held in a static readonly Instance field, and a parent exposes a child
 * through a property that returns that child's Instance, so repeated navigation yields the same
 * objects. Fixed texts are expression-bodied string properties. Texts with runtime parts are
 * methods that pass a template, an array of placeholder names and an array of values to
 * LanguageTextsUtils.Format.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_frFR : ILanguageTexts {

        private partial class AdminImpl : ILanguageTexts.IAdmin {
            private partial class FiletypesImpl : ILanguageTexts.IAdmin.IFiletypes {
                private partial class DialogImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog {
                    private partial class AddEditFiletypeCommonImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon {
                        /// <summary>
                        /// Shared singleton for the texts common to the add and edit file-type
                        /// dialogs; the members shown keep no state, so one instance can serve
                        /// every caller.
                        /// </summary>
                        public static readonly AddEditFiletypeCommonImpl Instance = new AddEditFiletypeCommonImpl();
                        /// <summary>
                        /// Bitmap export label node; being private, it is reachable from outside
                        /// only through the interface type it implements.
                        /// </summary>
                        private class BMPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP {
                            public string Rasterize_DPI => "DPI Raster";
                            public static readonly BMPImpl Instance = new BMPImpl();
                        }
                        /// <summary>
                        /// Checkbox labels at the file-type dialog level; a second class with the
                        /// same name, CheckboxImpl, is nested inside PDFImpl below, and the two are
                        /// distinct classes implementing different interfaces.
                        /// </summary>
                        private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox {
                            public string Include_Sketches => "Inclure les esquisses";
                            public static readonly CheckboxImpl Instance = new CheckboxImpl();
                        }
                        /// <summary>
                        /// PDF export texts: its own resolution label plus a checkbox sub-node.
                        /// </summary>
                        private class PDFImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF {
                            public string Vector_Resolution => "Résolution de vecteur";
                            /// <summary>
                            /// C# name lookup checks the innermost scope first, so CheckboxImpl
                            /// here binds to PDFImpl.CheckboxImpl, which implements IPDF.ICheckbox;
                            /// if the inner class were renamed, this name would resolve to the
                            /// outer CheckboxImpl instead.
                            /// </summary>
                            public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox Checkbox => CheckboxImpl.Instance;
                            public static readonly PDFImpl Instance = new PDFImpl();
                            private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox {
                                public string All_colors_as_black => "Noir et blanc";
                                public static readonly CheckboxImpl Instance = new CheckboxImpl();
                            }
                        }
                        /// <summary>
                        /// STEP export texts: one label and its singleton.
                        /// </summary>
                        private class STEPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP {
                            public string Spline_Fit_Accuracy => "Précision du lissage des splines";
                            public static readonly STEPImpl Instance = new STEPImpl();
                        }
                    }

                    /// <summary>
                    /// Error text for a failed delete of selected file types; the wording covers
                    /// one or several selections, so callers use the same string whatever the
                    /// count.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete {
                        public string CannotDelete => "Impossible de supprimer un ou plusieurs des types de fichier sélectionnés.";
                        public static readonly DeleteImpl Instance = new DeleteImpl();
                    }
                }

                /// <summary>
                /// Drawings section of file types: a title plus a bitmap sub-node reached through
                /// Bitmap.
                /// </summary>
                private class DrawingsImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings {
                    public string Title => "Dessins";
                    /// <summary>
                    /// Returns the shared BitmapImpl instance rather than creating one per access,
                    /// so every read of Bitmap gives the same object.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap Bitmap => BitmapImpl.Instance;

                    public static readonly DrawingsImpl Instance = new DrawingsImpl();
                    private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap {
                        public string Format => "Format";
                        public static readonly BitmapImpl Instance = new BitmapImpl();
                    }
                }
            
                /// <summary>
                /// The Excel and Word template sections each carry only a title string and their
                /// singleton.
                /// </summary>
                private class Microsoft_Excel_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates {
                    public string Title => "Modèles Microsoft Excel";
                    public static readonly Microsoft_Excel_TemplatesImpl Instance = new Microsoft_Excel_TemplatesImpl();
                }

                private class Microsoft_Word_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates {
                    public string Title => "Modèles Microsoft Word";
                    public static readonly Microsoft_Word_TemplatesImpl Instance = new Microsoft_Word_TemplatesImpl();
                }
            }

            /// <summary>
            /// Model access policy section: a title and a Dialog node that branches into the
            /// add/edit dialog and the delete dialog.
            /// </summary>
            private class Model_Access_PoliciesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies {
                public string Title => "Politiques d’accès au modèle";
                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog Dialog => DialogImpl.Instance;
                public static readonly Model_Access_PoliciesImpl Instance = new Model_Access_PoliciesImpl();
                /// <summary>
                /// Groups the two dialogs of this section; each property returns the nested class's
                /// singleton.
                /// </summary>
                private class DialogImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog {
                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy AddEditModelAccessPolicy => AddEditModelAccessPolicyImpl.Instance;
                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete Delete => DeleteImpl.Instance;

                    public static readonly DialogImpl Instance = new DialogImpl();
                    /// <summary>
                    /// Texts for the one dialog used both to add and to edit a policy; because the
                    /// verb differs between those uses, the title takes it as an argument instead
                    /// of being two fixed strings.
                    /// </summary>
                    private class AddEditModelAccessPolicyImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy {
                        /// <summary>
                        /// The name "type" in the names array is spelled like the {type}
                        /// placeholder in the template, and names and values are paired by index,
                        /// so the caller's type string is the single value at index 0.
                        /// </summary>
                        public string Add_or_Remove_User_Groups_from_all(string type) => LanguageTextsUtils.Format("Ajouter/supprimer des groupes d’utilisateurs de tout {type}", new string[] { "type" }, new string[] { type });
                        public string Allowed_User_Groups => "Groupes d’utilisateurs autorisés";
                        /// <summary>
                        /// One template serves both the add and edit titles: with AddOrEdit set to
                        /// "Modifier", the name "AddOrEdit" at index 0 pairs with that value, and
                        /// the {AddOrEdit} slot that opens the French sentence is where it goes.
                        /// </summary>
                        public string Title(string AddOrEdit) => LanguageTextsUtils.Format("{AddOrEdit} une politique d’accès au modèle", new string[] { "AddOrEdit" }, new string[] { AddOrEdit });
                        /// <summary>
                        /// Snackbar messages shown after saving; SnackbarImpl nests one more level
                        /// for the add-or-update result.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar Snackbar => SnackbarImpl.Instance;
                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll UserGroupToAll => UserGroupToAllImpl.Instance;

                        public static readonly AddEditModelAccessPolicyImpl Instance = new AddEditModelAccessPolicyImpl();

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar {
                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate MAP_AddOrEditUpdate => MAP_AddOrEditUpdateImpl.Instance;
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                            private class MAP_AddOrEditUpdateImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate {
                                /// <summary>
                                /// Two placeholders: the names array lists ModelAccessPolicyName
                                /// then CreatedOrUpdated, and the values array must follow the same
                                /// order, since reordering only one array would put the status word
                                /// where the policy name belongs. CreatedOrUpdated arrives already
                                /// worded, so the caller chooses the word that fits.
                                /// </summary>
                                public string Success(string ModelAccessPolicyName, string CreatedOrUpdated) => LanguageTextsUtils.Format("Politiques d’accès au modèle {ModelAccessPolicyName} {CreatedOrUpdated}", new string[] { "ModelAccessPolicyName", "CreatedOrUpdated" }, new string[] { ModelAccessPolicyName, CreatedOrUpdated });
                                public static readonly MAP_AddOrEditUpdateImpl Instance = new MAP_AddOrEditUpdateImpl();
                            }
                        }

                        /// <summary>
                        /// Tooltips for the buttons that add or remove a user group on every BOM
                        /// type or every file type at once; the two branches have the same shape
                        /// but separate classes because they implement different interfaces.
                        /// </summary>
                        private class UserGroupToAllImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll {
                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes BomTypes => BomTypesImpl.Instance;
                            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes FileTypes => FileTypesImpl.Instance;
                            public static readonly UserGroupToAllImpl Instance = new UserGroupToAllImpl();
                            private class BomTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes {
                                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons Buttons => ButtonsImpl.Instance;
                                public static readonly BomTypesImpl Instance = new BomTypesImpl();
                                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons {
                                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip Tooltip => TooltipImpl.Instance;
                                    public static readonly ButtonsImpl Instance = new ButtonsImpl();
                                    /// <summary>
                                    /// Add and Remove tooltips for the BOM-type buttons; they
                                    /// differ from the file-type tooltips further down only in the
                                    /// closing noun.
                                    /// </summary>
                                    private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip {
                                        public string Add => "Ajouter un groupe d’utilisateurs à tous les types de nomenclature";
                                        public string Remove => "Supprimer un groupe d’utilisateurs de tous les types de nomenclature";
                                        public static readonly TooltipImpl Instance = new TooltipImpl();
                                    }
                                }
                            }
                            /// <summary>
                            /// File-type branch of the same button layout; its ButtonsImpl and
                            /// TooltipImpl share names with the BOM branch but are separate nested
                            /// classes, so each Tooltip property resolves to the class inside its
                            /// own branch.
                            /// </summary>
                            private class FileTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes {
                                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons Buttons => ButtonsImpl.Instance;
                                public static readonly FileTypesImpl Instance = new FileTypesImpl();
                                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons {
                                    public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip Tooltip => TooltipImpl.Instance;
                                    public static readonly ButtonsImpl Instance = new ButtonsImpl();
                                    private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip {
                                        public string Add => "Ajouter un groupe d’utilisateurs à tous les types de fichier";
                                        public string Remove => "Supprimer un groupe d’utilisateurs de tous les types de fichier";
                                        public static readonly TooltipImpl Instance = new TooltipImpl();
                                    }
                                }
                            }
                        }
                    }
                    /// <summary>
                    /// Delete dialog of this section, exposing only a snackbar node.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete {
                        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;
                        public static readonly DeleteImpl Instance = new DeleteImpl();
                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar {
                            /// <summary>
                            /// selectedAccessPolicies is a single string, so a caller deleting
                            /// several policies joins their names before the call.
                            /// </summary>
                            public string Success(string selectedAccessPolicies) => LanguageTextsUtils.Format("Les politiques d’accès {selectedAccessPolicies} ont été supprimées avec succès.", new string[] { "selectedAccessPolicies" }, new string[] { selectedAccessPolicies });
                            public static readonly SnackBarImpl Instance = new SnackBarImpl();
                        }
                    }
                }
            }

            /// <summary>
            /// Model filter tag section: a title plus a Dialog node grouping the add, shared
            /// add/edit, delete and edit dialogs.
            /// </summary>
            private class ModelFilterTagsImpl : ILanguageTexts.IAdmin.IModelFilterTags {
                public string Title => "Étiquettes de filtrage du modèle";
                public ILanguageTexts.IAdmin.IModelFilterTags.IDialog Dialog => DialogImpl.Instance;
                public static readonly ModelFilterTagsImpl Instance = new ModelFilterTagsImpl();
                private class DialogImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog {
                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag Add_Tag => Add_TagImpl.Instance;
                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon AddEditTagCommon => AddEditTagCommonImpl.Instance;
                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete Delete => DeleteImpl.Instance;
                    public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag Edit_Tag => Edit_TagImpl.Instance;
                    public static readonly DialogImpl Instance = new DialogImpl();
                    /// <summary>
                    /// Add-tag dialog: a title and a snackbar confirming creation with the new
                    /// tag's name.
                    /// </summary>
                    private class Add_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag {
                        public string Title => "Ajouter une étiquette";
                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar Snackbar => SnackbarImpl.Instance;
                        public static readonly Add_TagImpl Instance = new Add_TagImpl();
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar {
                            /// <summary>
                            /// The name "tagname" matches the {tagname} placeholder exactly, as in
                            /// the other formatted texts, with the tag name as the one paired
                            /// value.
                            /// </summary>
                            public string New_tag_created(string tagname) => LanguageTextsUtils.Format("Nouvelle étiquette {tagname} créée", new string[] { "tagname" }, new string[] { tagname });
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                        }
                    }
                    /// <summary>
                    /// Texts shared by the add and edit tag dialogs, which hold only the validation
                    /// message.
                    /// </summary>
                    private class AddEditTagCommonImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon {
                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation Validation => ValidationImpl.Instance;
                        public static readonly AddEditTagCommonImpl Instance = new AddEditTagCommonImpl();
                        /// <summary>
                        /// Message for a tag name that duplicates an existing tag.
                        /// </summary>
                        private class ValidationImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation {
                            public string AlreadyExist => "Cette étiquette existe déjà.";
                            public static readonly ValidationImpl Instance = new ValidationImpl();
                        }
                    }
                    /// <summary>
                    /// Delete-tag dialog with its success snackbar.
                    /// </summary>
                    private class DeleteImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete {
                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;
                        public static readonly DeleteImpl Instance = new DeleteImpl();
                        private class SnackBarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar {
                            public string Success(string count) => LanguageTextsUtils.Format("{count}\u00A0étiquettes supprimées avec succès.", new string[] { "count" }, new string[] { count });
                            public static readonly SnackBarImpl Instance = new SnackBarImpl();
                        }
                    }
                    /// <summary>
                    /// Edit-tag dialog; unlike the add dialog, its snackbar text is a fixed string
                    /// with no tag name.
                    /// </summary>
                    private class Edit_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag {
                        public string Title => "Modifier l’étiquette.";
                        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar Snackbar => SnackbarImpl.Instance;
                        public static readonly Edit_TagImpl Instance = new Edit_TagImpl();
                        private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar {
                            public string Tag_updated => "Étiquette mise à jour.";
                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                        }
                    }
                }
            }

            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels {
                /// <summary>
                /// Top-level model section: Title is fixed, while Dialog, List and Versions each
                /// return a shared child instance.
                /// </summary>
                public string Title => "Modèles";
                public ILanguageTexts.IAdmin.IModels.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.IModels.IList List => ListImpl.Instance;
                public ILanguageTexts.IAdmin.IModels.IVersions Versions => VersionsImpl.Instance;
                public static readonly ModelsImpl Instance = new ModelsImpl();
                private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog {
                    /// <summary>
                    /// Delete and Edit_Model follow the same pattern, each returning the singleton
                    /// of its own node class.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IDialog.IDelete Delete => DeleteImpl.Instance;
                    public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model Edit_Model => Edit_ModelImpl.Instance;
                }
            }
        }
    }
}
