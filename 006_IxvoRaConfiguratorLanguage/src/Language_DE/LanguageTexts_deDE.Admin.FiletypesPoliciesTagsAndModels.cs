/*
 * Supplies German texts for the admin screens on file types, model access policies, model filter
 * tags and models by implementing a tree of nested interfaces under ILanguageTexts.IAdmin. Each
 * node is a private class with a static readonly Instance, and a parent reaches a child through a
 * read-only property that returns that child's Instance. A lookup such as
 * Dialog.AddEditModelAccessPolicy.Snackbar.MAP_AddOrEditUpdate therefore walks down shared
 * singletons and creates no objects per call. Leaf members are either fixed string literals or
 * methods that pass a template, an array of placeholder names and an array of values to
 * LanguageTextsUtils.Format.
 */
using IxvoRa.Configurator.Language;
namespace IxvoRa.Configurator.Language {
  
  public partial class LanguageTexts_deDE : ILanguageTexts {
    


    #region Admin
    private partial class AdminImpl : ILanguageTexts.IAdmin {

      #region Filetypes
      private partial class FiletypesImpl : ILanguageTexts.IAdmin.IFiletypes {

        #region Dialog
        private partial class DialogImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog {

          #region AddEditFiletypeCommon
          private partial class AddEditFiletypeCommonImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon {
            /// <summary>
            /// Instance
            /// </summary>
            public static readonly AddEditFiletypeCommonImpl Instance = new ();

            /// <summary>
            /// Every node follows this shape: an empty public constructor used once by the static
            /// Instance initializer, and no instance fields, so the single shared object carries no
            /// state between calls.
            /// </summary>
            public AddEditFiletypeCommonImpl() { }

            #region BMP
            /// <summary>
            /// BMP export option text. It is a leaf node with one fixed label and no child nodes.
            /// </summary>
            private class BMPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly BMPImpl Instance = new ();

              public BMPImpl() { }

              /// <summary>
              /// Plain literal, so each read returns the same string and no formatting call is
              /// made.
              /// </summary>
              public string Rasterize_DPI => "DPI rastern";
            }
            #endregion // BMP
          
            #region Checkbox
            /// <summary>
            /// Checkbox labels for the add/edit file type dialog. This is a different class from
            /// the CheckboxImpl nested inside PDFImpl, even though both share the same simple name.
            /// </summary>
            private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly CheckboxImpl Instance = new ();

              public CheckboxImpl() { }

              public string Include_Sketches => "Skizzen einbeziehen";
            }
            #endregion // Checkbox

            #region PDF
            /// <summary>
            /// PDF option texts. Unlike BMPImpl and STEPImpl, this node also owns a child node with
            /// its own checkbox labels.
            /// </summary>
            private class PDFImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly PDFImpl Instance = new ();

              public PDFImpl() { }

              public string Vector_Resolution => "Vektorauflösung";

              #region Checkbox
              /// <summary>
              /// Inside PDFImpl, this declaration hides the outer
              /// AddEditFiletypeCommonImpl.CheckboxImpl, because C# name lookup searches the
              /// innermost enclosing class first.
              /// </summary>
              private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox {
                /// <summary>
                /// Instance
                /// </summary>
                public static readonly CheckboxImpl Instance = new ();

                public CheckboxImpl() { }

                public string All_colors_as_black => "Alle Farben schwarz";
              }
              #endregion // Checkbox

              /// <summary>
              /// CheckboxImpl here binds to the class nested just above, so this property yields
              /// All_colors_as_black and not Include_Sketches. If the nested class were moved or
              /// renamed, the name would bind to the outer CheckboxImpl instead. That class does
              /// not implement IPDF.ICheckbox, so the property would then fail to compile.
              /// </summary>
              public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox Checkbox => CheckboxImpl.Instance;
            }
            #endregion // PDF

            #region STEP
            private class STEPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly STEPImpl Instance = new ();

              public STEPImpl() { }

              public string Spline_Fit_Accuracy => "Spline-Anpassungsgenauigkeit";
            }
            #endregion // STEP
          }
          #endregion // AddEditFiletypeCommon

          #region Delete
          /// <summary>
          /// Delete dialog text for file types. Its message is a fixed literal, so it carries
          /// neither the number nor the names of the file types that could not be removed.
          /// </summary>
          private class DeleteImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete {
            /// <summary>
            /// Instance
            /// </summary>
            public static readonly DeleteImpl Instance = new ();

            public DeleteImpl() { }

            public string CannotDelete => "Eine oder mehrere der ausgewählten Dateitypen können nicht gelöscht werden.";
          }
          #endregion // Delete
        }
        #endregion // Dialog

        #region Drawings
        /// <summary>
        /// Drawing file type texts. This node combines its own Title with a Bitmap child node.
        /// </summary>
        private class DrawingsImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings {
          /// <summary>
          /// Instance
          /// </summary>
          public static readonly DrawingsImpl Instance = new ();

          public DrawingsImpl() { }

          public string Title => "Zeichnungen";

          #region Bitmap
          private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap {
            /// <summary>
            /// Instance
            /// </summary>
            public static readonly BitmapImpl Instance = new ();

            public BitmapImpl() { }

            public string Format => "Format";
          }
          #endregion // Bitmap

          /// <summary>
          /// Returns the shared BitmapImpl singleton, so repeated reads give the same object.
          /// </summary>
          public ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap Bitmap => BitmapImpl.Instance;
        }
        #endregion // Drawings

        #region Microsoft_Excel_Templates
        /// <summary>
        /// Excel and Word template nodes each carry only a title literal and have no children.
        /// </summary>
        private class Microsoft_Excel_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates {
          /// <summary>
          /// Instance
          /// </summary>
          public static readonly Microsoft_Excel_TemplatesImpl Instance = new ();

          public Microsoft_Excel_TemplatesImpl() { }

          public string Title => "Microsoft Excel-Vorlagen";
        }
        #endregion // Microsoft_Excel_Templates

        #region Microsoft_Word_Templates
        private class Microsoft_Word_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates {
          /// <summary>
          /// Instance
          /// </summary>
          public static readonly Microsoft_Word_TemplatesImpl Instance = new ();

          public Microsoft_Word_TemplatesImpl() { }

          public string Title => "Microsoft Word-Vorlagen";
        }
        #endregion // Microsoft_Word_Templates
      }
      #endregion // Filetypes

      #region Model_Access_Policies
      /// <summary>
      /// Root of the model access policy texts. It holds the page title plus the Dialog subtree for
      /// the add/edit and delete dialogs.
      /// </summary>
      private class Model_Access_PoliciesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies {
        /// <summary>
        /// Instance
        /// </summary>
        public static readonly Model_Access_PoliciesImpl Instance = new ();

        public Model_Access_PoliciesImpl() { }

        public string Title => "Modell-Zugriffsrichtlinien";

        #region Dialog
        /// <summary>
        /// This DialogImpl is nested in Model_Access_PoliciesImpl. It is not the same class as the
        /// DialogImpl types under FiletypesImpl, ModelFilterTagsImpl or ModelsImpl, and each
        /// parent's Dialog property binds to its own nested class.
        /// </summary>
        private class DialogImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog {
          /// <summary>
          /// Instance
          /// </summary>
          public static readonly DialogImpl Instance = new ();

          public DialogImpl() { }

          #region AddEditModelAccessPolicy
          private class AddEditModelAccessPolicyImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy {
            /// <summary>
            /// Instance
            /// </summary>
            public static readonly AddEditModelAccessPolicyImpl Instance = new ();

            public AddEditModelAccessPolicyImpl() { }

            /// <summary>
            /// The template contains {type}, the names array holds "type", and the values array
            /// holds the argument at the same position. A caller passing "Dateitypen" sends that
            /// string paired with the name type. When editing, keep the braced name and the array
            /// entry identical to each other.
            /// </summary>
            public string Add_or_Remove_User_Groups_from_all(string type) => LanguageTextsUtils.Format("Benutzergruppen aus allen {type} hinzufügen/entfernen", 
              ["type"], [type]);

            public string Allowed_User_Groups => "Zulässige Benutzergruppen";

            /// <summary>
            /// The caller supplies the leading word, so one template serves both the add and the
            /// edit title. The parameter name, the braced placeholder and the names-array entry are
            /// all spelled AddOrEdit.
            /// </summary>
            public string Title(string AddOrEdit) => LanguageTextsUtils.Format("{AddOrEdit} Modell-Zugriffsrichtlinien", 
              ["AddOrEdit"], [AddOrEdit]);

            #region Snackbar
            /// <summary>
            /// Snackbar messages shown after a model access policy is saved, grouped under
            /// MAP_AddOrEditUpdate.
            /// </summary>
            private class SnackbarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly SnackbarImpl Instance = new ();

              public SnackbarImpl() { }

              #region MAP_AddOrEditUpdate
              private class MAP_AddOrEditUpdateImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate {
                /// <summary>
                /// Instance
                /// </summary>
                public static readonly MAP_AddOrEditUpdateImpl Instance = new ();

                public MAP_AddOrEditUpdateImpl() { }

                /// <summary>
                /// Two placeholders, listed in the same order in both arrays: ModelAccessPolicyName
                /// first, CreatedOrUpdated second. Keep that order aligned if either array is
                /// edited. The verb comes from the caller, so one text covers both creating and
                /// updating a policy.
                /// </summary>
                public string Success(string ModelAccessPolicyName, string CreatedOrUpdated) => LanguageTextsUtils.Format("Modell-Zugriffsrichtlinien {ModelAccessPolicyName} {CreatedOrUpdated}", 
                  ["ModelAccessPolicyName", "CreatedOrUpdated"], [ModelAccessPolicyName, CreatedOrUpdated]);
              }
              #endregion // MAP_AddOrEditUpdate

              public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate MAP_AddOrEditUpdate => MAP_AddOrEditUpdateImpl.Instance;
            }
            #endregion // Snackbar

            #region UserGroupToAll
            /// <summary>
            /// Tooltip texts for buttons that add or remove one user group across all BOM types or
            /// all file types. The two branches have the same shape but are built from separate
            /// classes.
            /// </summary>
            private class UserGroupToAllImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly UserGroupToAllImpl Instance = new ();

              public UserGroupToAllImpl() { }

              #region BomTypes
              private class BomTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes {
                /// <summary>
                /// Instance
                /// </summary>
                public static readonly BomTypesImpl Instance = new ();

                public BomTypesImpl() { }

                #region Buttons
                /// <summary>
                /// This ButtonsImpl and its TooltipImpl are nested in BomTypesImpl. FileTypesImpl
                /// declares classes with the same names, and each parent binds to its own copy.
                /// </summary>
                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons {
                  /// <summary>
                  /// Instance
                  /// </summary>
                  public static readonly ButtonsImpl Instance = new ();

                  public ButtonsImpl() { }

                  #region Tooltip
                  private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip {
                    /// <summary>
                    /// Instance
                    /// </summary>
                    public static readonly TooltipImpl Instance = new ();

                    public TooltipImpl() { }

                    /// <summary>
                    /// Add and Remove are fixed literals. The user group name is not inserted into
                    /// either tooltip.
                    /// </summary>
                    public string Add => "Benutzergruppe zu allen Stücklistentypen hinzufügen";

                    public string Remove => "Benutzergruppe von allen Stücklistentypen entfernen";
                  }
                  #endregion // Tooltip

                  /// <summary>
                  /// Resolves to the TooltipImpl declared inside this ButtonsImpl, whose strings
                  /// mention Stücklistentypen.
                  /// </summary>
                  public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip Tooltip => TooltipImpl.Instance;
                }
                #endregion // Buttons

                /// <summary>
                /// Lookup starts inside BomTypesImpl, so this returns the BOM-type buttons and not
                /// the file-type ones.
                /// </summary>
                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons Buttons => ButtonsImpl.Instance;
              }
              #endregion // BomTypes

              #region FileTypes
              private class FileTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes {
                /// <summary>
                /// Instance
                /// </summary>
                public static readonly FileTypesImpl Instance = new ();

                public FileTypesImpl() { }

                #region Buttons
                private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons {
                  /// <summary>
                  /// Instance
                  /// </summary>
                  public static readonly ButtonsImpl Instance = new ();

                  public ButtonsImpl() { }

                  #region Tooltip
                  /// <summary>
                  /// Same member names as the BOM-type tooltip class, but the strings mention
                  /// Dateitypen, so the two classes are not interchangeable.
                  /// </summary>
                  private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip {
                    /// <summary>
                    /// Instance
                    /// </summary>
                    public static readonly TooltipImpl Instance = new ();

                    public TooltipImpl() { }

                    public string Add => "Benutzergruppe zu allen Dateitypen hinzufügen";

                    public string Remove => "Benutzergruppe von allen Dateitypen entfernen";
                  }
                  #endregion // Tooltip

                  public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip Tooltip => TooltipImpl.Instance;
                }
                #endregion // Buttons

                /// <summary>
                /// Binds to the ButtonsImpl nested in FileTypesImpl for the same innermost-first
                /// lookup reason as in BomTypesImpl.
                /// </summary>
                public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons Buttons => ButtonsImpl.Instance;
              }
              #endregion // FileTypes

              /// <summary>
              /// BomTypes and FileTypes each return a singleton, so every read hands back the same
              /// object for each branch.
              /// </summary>
              public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes BomTypes => BomTypesImpl.Instance;

              public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes FileTypes => FileTypesImpl.Instance;
            }
            #endregion // UserGroupToAll

            /// <summary>
            /// Snackbar and UserGroupToAll are exposed through the same Instance pattern as every
            /// other child node.
            /// </summary>
            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar Snackbar => SnackbarImpl.Instance;

            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll UserGroupToAll => UserGroupToAllImpl.Instance;
          }
          #endregion // AddEditModelAccessPolicy

          #region Delete
          /// <summary>
          /// Delete dialog texts for access policies. Unlike the file type DeleteImpl, this one has
          /// a SnackBar child with a parameterized success message.
          /// </summary>
          private class DeleteImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete {
            /// <summary>
            /// Instance
            /// </summary>
            public static readonly DeleteImpl Instance = new ();

            public DeleteImpl() { }

            #region SnackBar
            private class SnackBarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly SnackBarImpl Instance = new ();

              public SnackBarImpl() { }

              /// <summary>
              /// selectedAccessPolicies is a string, so any number or list conversion happens at
              /// the call site before the value is paired with the placeholder name.
              /// </summary>
              public string Success(string selectedAccessPolicies) => LanguageTextsUtils.Format("{selectedAccessPolicies} Zugriffsrichtlinien erfolgreich gelöscht.", 
                ["selectedAccessPolicies"], [selectedAccessPolicies]);
            }
            #endregion // SnackBar

            public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;
          }
          #endregion // Delete

          /// <summary>
          /// AddEditModelAccessPolicy and Delete both resolve to classes nested in this DialogImpl.
          /// Because of that, Delete here is not the file type DeleteImpl that provides
          /// CannotDelete.
          /// </summary>
          public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy AddEditModelAccessPolicy => AddEditModelAccessPolicyImpl.Instance;

          public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete Delete => DeleteImpl.Instance;
        }
        #endregion // Dialog

        /// <summary>
        /// Hands out this parent's own nested DialogImpl singleton.
        /// </summary>
        public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog Dialog => DialogImpl.Instance;
      }
      #endregion // Model_Access_Policies

      #region ModelFilterTags
      /// <summary>
      /// Root of the model filter tag texts. It holds the page title and a Dialog node covering
      /// add, edit, delete and shared validation.
      /// </summary>
      private class ModelFilterTagsImpl : ILanguageTexts.IAdmin.IModelFilterTags {
        /// <summary>
        /// Instance
        /// </summary>
        public static readonly ModelFilterTagsImpl Instance = new ();

        public ModelFilterTagsImpl() { }

        public string Title => "Modellfiltertags";

        #region Dialog
        private class DialogImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog {
          /// <summary>
          /// Instance
          /// </summary>
          public static readonly DialogImpl Instance = new ();

          public DialogImpl() { }

          #region Add_Tag
          private class Add_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag {
            /// <summary>
            /// Instance
            /// </summary>
            public static readonly Add_TagImpl Instance = new ();

            public Add_TagImpl() { }

            /// <summary>
            /// Add_Tag has a title and a Snackbar child, and the snackbar message takes the tag
            /// name as input.
            /// </summary>
            public string Title => "Tag hinzufügen";

            #region Snackbar
            private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly SnackbarImpl Instance = new ();

              public SnackbarImpl() { }

              /// <summary>
              /// Single placeholder: a call such as New_tag_created("Rot") passes "Rot" paired with
              /// the name tagname to LanguageTextsUtils.Format.
              /// </summary>
              public string New_tag_created(string tagname) => LanguageTextsUtils.Format("Neues Tag {tagname} erstellt", 
                ["tagname"], [tagname]);
            }
            #endregion // Snackbar

            public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar Snackbar => SnackbarImpl.Instance;
          }
          #endregion // Add_Tag

          #region AddEditTagCommon
          /// <summary>
          /// Texts shared by the add and edit tag dialogs, reached through AddEditTagCommon rather
          /// than through either dialog node.
          /// </summary>
          private class AddEditTagCommonImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon {
            /// <summary>
            /// Instance
            /// </summary>
            public static readonly AddEditTagCommonImpl Instance = new ();

            public AddEditTagCommonImpl() { }

            #region Validation
            private class ValidationImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly ValidationImpl Instance = new ();

              public ValidationImpl() { }

              /// <summary>
              /// Validation message for a tag that already exists. It is a fixed literal and does
              /// not include the tag name.
              /// </summary>
              public string AlreadyExist => "Tag ist bereits vorhanden.";
            }
            #endregion // Validation

            public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation Validation => ValidationImpl.Instance;
          }
          #endregion // AddEditTagCommon

          #region Delete
          private class DeleteImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete {
            /// <summary>
            /// Instance
            /// </summary>
            public static readonly DeleteImpl Instance = new ();

            public DeleteImpl() { }

            #region SnackBar
            private class SnackBarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly SnackBarImpl Instance = new ();

              public SnackBarImpl() { }

              /// <summary>
              /// count is taken as a string, so the caller converts the number before the call. For
              /// example, Success("4") sends "4" paired with the name count.
              /// </summary>
              public string Success(string count) => LanguageTextsUtils.Format("{count} Tags erfolgreich gelöscht.", 
                ["count"], [count]);
            }
            #endregion // SnackBar

            public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;
          }
          #endregion // Delete

          #region Edit_Tag
          /// <summary>
          /// Edit_Tag mirrors Add_Tag, except that its snackbar text is a fixed literal rather than
          /// a method.
          /// </summary>
          private class Edit_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag {
            /// <summary>
            /// Instance
            /// </summary>
            public static readonly Edit_TagImpl Instance = new ();

            public Edit_TagImpl() { }

            public string Title => "Tag bearbeiten.";

            #region Snackbar
            private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar {
              /// <summary>
              /// Instance
              /// </summary>
              public static readonly SnackbarImpl Instance = new ();

              public SnackbarImpl() { }

              /// <summary>
              /// Fixed literal, so the updated tag's name is not shown in this message.
              /// </summary>
              public string Tag_updated => "Tag aktualisiert.";
            }
            #endregion // Snackbar

            public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar Snackbar => SnackbarImpl.Instance;
          }
          #endregion // Edit_Tag

          /// <summary>
          /// The four dialog nodes are exposed side by side, and each returns its own singleton.
          /// </summary>
          public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag Add_Tag => Add_TagImpl.Instance;

          public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon AddEditTagCommon => AddEditTagCommonImpl.Instance;

          public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete Delete => DeleteImpl.Instance;

          public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag Edit_Tag => Edit_TagImpl.Instance;
        }
        #endregion // Dialog

        /// <summary>
        /// Returns the DialogImpl nested in ModelFilterTagsImpl, distinct from the dialog classes
        /// under the other admin areas.
        /// </summary>
        public ILanguageTexts.IAdmin.IModelFilterTags.IDialog Dialog => DialogImpl.Instance;
      }
      #endregion // ModelFilterTags

      #region Models
      private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels {
        /// <summary>
        /// Instance
        /// </summary>
        public static readonly ModelsImpl Instance = new ();

        /// <summary>
        /// Constructor of the models node, invoked once by its static Instance initializer.
        /// </summary>
        public ModelsImpl() { }

        public string Title => "Modelle";

        #region Dialog
        private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog {
          /// <summary>
          /// The declared return type IModels.IDialog.IDelete requires that whichever DeleteImpl
          /// this name binds to from inside this DialogImpl implements that interface, or the
          /// property does not compile.
          /// </summary>
          public ILanguageTexts.IAdmin.IModels.IDialog.IDelete Delete => DeleteImpl.Instance;
        }
        #endregion // Dialog

        /// <summary>
        /// Dialog, List and Versions are all reached the same way: each returns the static Instance
        /// of the class its name resolves to from inside ModelsImpl.
        /// </summary>
        public ILanguageTexts.IAdmin.IModels.IDialog Dialog => DialogImpl.Instance;

        public ILanguageTexts.IAdmin.IModels.IList List => ListImpl.Instance;

        public ILanguageTexts.IAdmin.IModels.IVersions Versions => VersionsImpl.Instance;
      }
      #endregion // Models
    }
    #endregion // Admin
  }
}
