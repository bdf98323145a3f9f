/*
 * Supplies the Italian user interface texts for the admin area's file type, model access policy,
 * model filter tag and model screens by implementing the nested ILanguageTexts interfaces with a
 * matching tree of private classes. Each class exposes one shared static Instance, and each parent
 * property returns its child's Instance, so a caller walks a chain of properties such as
 * Dialog.Delete.SnackBar without creating any objects. Fixed texts come straight from raw string
 * literals. Texts that carry runtime values pass a brace-marked template, the placeholder names
 * and the caller's values to LanguageTextsUtils.Format.
 */
using System.Collections.Generic;
using System.Numerics;


namespace IxvoRa.Configurator.Language
{
	public partial class LanguageTexts_itIT : ILanguageTexts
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
						/// Holds the label for the bitmap export option of the add/edit file type
						/// dialog; like every leaf class here it has no fields, so one shared
						/// object serves all callers.
						/// </summary>
						private class BMPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP
						{
							/// <summary>
							/// Triple-quoted raw string literal: the text is taken exactly as
							/// written with no escape processing, so a translation can contain
							/// quotes or backslashes without escaping them.
							/// </summary>
							public string Rasterize_DPI { get { return """Rasterizza DPI"""; } }
							/// <summary>
							/// The public parameterless constructor allows more objects to be made,
							/// but every getter in this tree returns Instance, and any extra object
							/// would return the same constant texts.
							/// </summary>
							public BMPImpl() { }
							/// <summary>
							/// Static readonly singleton, created once before the class is first
							/// used; parent getters hand out this same object, so reading a text
							/// allocates nothing.
							/// </summary>
							public static readonly BMPImpl Instance = new BMPImpl();

						}
						/// <summary>
						/// Shares its name with the CheckboxImpl nested inside PDFImpl below, but
						/// implements a different interface and holds the sketch option label.
						/// </summary>
						private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox
						{
							public string Include_Sketches { get { return """Includi schizzi"""; } }
							public CheckboxImpl() { }
							public static readonly CheckboxImpl Instance = new CheckboxImpl();

						}
						/// <summary>
						/// Groups the PDF vector resolution label with a nested group of checkbox
						/// labels, which it hands out through Checkbox.
						/// </summary>
						private class PDFImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF
						{
							public string Vector_Resolution { get { return """Risoluzione vettoriale"""; } }
							/// <summary>
							/// Name lookup finds PDFImpl's own nested CheckboxImpl before the
							/// sibling class above, so this returns the IPDF.ICheckbox texts;
							/// without the nested class the name would bind to the sibling, which
							/// does not implement IPDF.ICheckbox, and the build would fail.
							/// </summary>
							public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox Checkbox { get { return CheckboxImpl.Instance; } }
							public PDFImpl() { }
							public static readonly PDFImpl Instance = new PDFImpl();
							private class CheckboxImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF.ICheckbox
							{
								public string All_colors_as_black { get { return """Tutti i colori in nero"""; } }
								public CheckboxImpl() { }
								public static readonly CheckboxImpl Instance = new CheckboxImpl();

							}
						}
						/// <summary>
						/// Holds the label for the spline fit accuracy setting of STEP files.
						/// </summary>
						private class STEPImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP
						{
							public string Spline_Fit_Accuracy { get { return """Precisione adattamento spline"""; } }
							public STEPImpl() { }
							public static readonly STEPImpl Instance = new STEPImpl();

						}

					}
					/// <summary>
					/// Message for a refused delete; it names no file type, so the same wording
					/// serves one or many selected entries.
					/// </summary>
					private class DeleteImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete
					{
						public string CannotDelete { get { return """Uno o più tipi di file selezionati non possono essere eliminati."""; } }
						public DeleteImpl() { }
						public static readonly DeleteImpl Instance = new DeleteImpl();

					}

				}
				/// <summary>
				/// Drawings title plus a nested Bitmap group, whose getter returns the nested
				/// BitmapImpl's shared Instance.
				/// </summary>
				private class DrawingsImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings
				{
					public string Title { get { return """Disegni"""; } }
					public ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap Bitmap { get { return BitmapImpl.Instance; } }
					public DrawingsImpl() { }
					public static readonly DrawingsImpl Instance = new DrawingsImpl();
					private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IDrawings.IBitmap
					{
						public string Format { get { return """Formato"""; } }
						public BitmapImpl() { }
						public static readonly BitmapImpl Instance = new BitmapImpl();
					}
				}
				/// <summary>
				/// The product name stays untranslated inside the Italian title, as it does in the
				/// Word templates title below.
				/// </summary>
				private class Microsoft_Excel_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates
				{
					public string Title { get { return """Modelli di Microsoft Excel"""; } }
					public Microsoft_Excel_TemplatesImpl() { }
					public static readonly Microsoft_Excel_TemplatesImpl Instance = new Microsoft_Excel_TemplatesImpl();

				}
				private class Microsoft_Word_TemplatesImpl : ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates
				{
					public string Title { get { return """Modelli di Microsoft Word"""; } }
					public Microsoft_Word_TemplatesImpl() { }
					public static readonly Microsoft_Word_TemplatesImpl Instance = new Microsoft_Word_TemplatesImpl();

				}

			}
			/// <summary>
			/// Model access policy admin texts: a page title and a Dialog branch for the add/edit
			/// and delete dialogs.
			/// </summary>
			private class Model_Access_PoliciesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies
			{
				public string Title { get { return """Policy di accesso al modello"""; } }
				public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog Dialog { get { return DialogImpl.Instance; } }
				public Model_Access_PoliciesImpl() { }
				public static readonly Model_Access_PoliciesImpl Instance = new Model_Access_PoliciesImpl();
				/// <summary>
				/// Holds no text itself; its two getters lead to the add/edit branch and the delete
				/// branch.
				/// </summary>
				private class DialogImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog
				{
					public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy AddEditModelAccessPolicy { get { return AddEditModelAccessPolicyImpl.Instance; } }
					public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete Delete { get { return DeleteImpl.Instance; } }
					public DialogImpl() { }
					public static readonly DialogImpl Instance = new DialogImpl();
					private class AddEditModelAccessPolicyImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy
					{
						/// <summary>
						/// The template has no $ prefix, so {type} reaches
						/// LanguageTextsUtils.Format as literal text; the name array ["type"] and
						/// the value array [type] are collection expressions paired by position, so
						/// each name must match a placeholder spelled the same way in the template.
						/// </summary>
						public string Add_or_Remove_User_Groups_from_all(string type) { return LanguageTextsUtils.Format("""Aggiungi/rimuovi gruppi di utenti da tutti i {type}""", ["type"], [type]); }
						public string Allowed_User_Groups { get { return """Gruppi di utenti consentiti"""; } }
						/// <summary>
						/// One title serves both modes: the caller supplies the add or edit wording
						/// as AddOrEdit, and the template places it before the fixed noun phrase,
						/// so that wording has to fit Italian word order.
						/// </summary>
						public string Title(string AddOrEdit) { return LanguageTextsUtils.Format("""{AddOrEdit} Policy di accesso al modello""", ["AddOrEdit"], [AddOrEdit]); }
						public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }
						public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll UserGroupToAll { get { return UserGroupToAllImpl.Instance; } }
						public AddEditModelAccessPolicyImpl() { }
						public static readonly AddEditModelAccessPolicyImpl Instance = new AddEditModelAccessPolicyImpl();
						/// <summary>
						/// Holds a single branch, the result message shown after a policy is added
						/// or updated.
						/// </summary>
						private class SnackbarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar
						{
							public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate MAP_AddOrEditUpdate { get { return MAP_AddOrEditUpdateImpl.Instance; } }
							public SnackbarImpl() { }
							public static readonly SnackbarImpl Instance = new SnackbarImpl();
							private class MAP_AddOrEditUpdateImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.ISnackbar.IMAP_AddOrEditUpdate
							{
								/// <summary>
								/// Two placeholders with names and values listed in the same order;
								/// swapping only one array would send the policy name to the
								/// CreatedOrUpdated slot. For example, Success("Vendite", "creata")
								/// passes "Vendite" under ModelAccessPolicyName and "creata" under
								/// CreatedOrUpdated.
								/// </summary>
								public string Success(string ModelAccessPolicyName, string CreatedOrUpdated) { return LanguageTextsUtils.Format("""policy di accesso al modello {ModelAccessPolicyName} {CreatedOrUpdated}""", ["ModelAccessPolicyName", "CreatedOrUpdated"], [ModelAccessPolicyName, CreatedOrUpdated]); }
								public MAP_AddOrEditUpdateImpl() { }
								public static readonly MAP_AddOrEditUpdateImpl Instance = new MAP_AddOrEditUpdateImpl();

							}

						}
						/// <summary>
						/// Splits the bulk add/remove tooltips into a BOM type branch and a file
						/// type branch of the same Buttons.Tooltip shape; each branch needs its own
						/// private classes because their interfaces differ.
						/// </summary>
						private class UserGroupToAllImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll
						{
							public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes BomTypes { get { return BomTypesImpl.Instance; } }
							public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes FileTypes { get { return FileTypesImpl.Instance; } }
							public UserGroupToAllImpl() { }
							public static readonly UserGroupToAllImpl Instance = new UserGroupToAllImpl();
							private class BomTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes
							{
								public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons Buttons { get { return ButtonsImpl.Instance; } }
								public BomTypesImpl() { }
								public static readonly BomTypesImpl Instance = new BomTypesImpl();
								private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons
								{
									public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip Tooltip { get { return TooltipImpl.Instance; } }
									public ButtonsImpl() { }
									public static readonly ButtonsImpl Instance = new ButtonsImpl();
									private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IBomTypes.IButtons.ITooltip
									{
										/// <summary>
										/// Add and Remove are the tooltips for the paired bulk
										/// buttons; "distinta pezzi" is the Italian term for a bill
										/// of materials.
										/// </summary>
										public string Add { get { return """Aggiungi gruppo di utenti a tutti i tipi di distinta pezzi"""; } }
										public string Remove { get { return """Rimuovi gruppo di utenti da tutti i tipi di distinta pezzi"""; } }
										public TooltipImpl() { }
										public static readonly TooltipImpl Instance = new TooltipImpl();

									}

								}

							}
							private class FileTypesImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes
							{
								public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons Buttons { get { return ButtonsImpl.Instance; } }
								public FileTypesImpl() { }
								public static readonly FileTypesImpl Instance = new FileTypesImpl();
								private class ButtonsImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons
								{
									public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip Tooltip { get { return TooltipImpl.Instance; } }
									public ButtonsImpl() { }
									public static readonly ButtonsImpl Instance = new ButtonsImpl();
									private class TooltipImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy.IUserGroupToAll.IFileTypes.IButtons.ITooltip
									{
										/// <summary>
										/// Same pair as the BOM type tooltips, worded for file
										/// types.
										/// </summary>
										public string Add { get { return """Aggiungi gruppo di utenti a tutti i tipi di file"""; } }
										public string Remove { get { return """Rimuovi il gruppo di utenti da tutti i tipi di file"""; } }
										public TooltipImpl() { }
										public static readonly TooltipImpl Instance = new TooltipImpl();

									}

								}

							}

						}

					}
					/// <summary>
					/// The delete dialog of model access policies carries only a snackbar group for
					/// its confirmation message.
					/// </summary>
					private class DeleteImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete
					{
						public ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar SnackBar { get { return SnackBarImpl.Instance; } }
						public DeleteImpl() { }
						public static readonly DeleteImpl Instance = new DeleteImpl();
						private class SnackBarImpl : ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IDelete.ISnackBar
						{
							/// <summary>
							/// selectedAccessPolicies is a single string, so a caller with several
							/// policies joins their names into one value before calling.
							/// </summary>
							public string Success(string selectedAccessPolicies) { return LanguageTextsUtils.Format("""Le policy di accesso di {selectedAccessPolicies} sono stati eliminate con successo.""", ["selectedAccessPolicies"], [selectedAccessPolicies]); }
							public SnackBarImpl() { }
							public static readonly SnackBarImpl Instance = new SnackBarImpl();

						}

					}

				}

			}
			/// <summary>
			/// Texts for the model filter tag admin page: a title plus a dialog branch with add,
			/// shared add/edit, delete and edit sections.
			/// </summary>
			private class ModelFilterTagsImpl : ILanguageTexts.IAdmin.IModelFilterTags
			{
				public string Title { get { return """Tag filtro modello"""; } }
				public ILanguageTexts.IAdmin.IModelFilterTags.IDialog Dialog { get { return DialogImpl.Instance; } }
				public ModelFilterTagsImpl() { }
				public static readonly ModelFilterTagsImpl Instance = new ModelFilterTagsImpl();
				private class DialogImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog
				{
					public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag Add_Tag { get { return Add_TagImpl.Instance; } }
					public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon AddEditTagCommon { get { return AddEditTagCommonImpl.Instance; } }
					public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete Delete { get { return DeleteImpl.Instance; } }
					public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag Edit_Tag { get { return Edit_TagImpl.Instance; } }
					public DialogImpl() { }
					public static readonly DialogImpl Instance = new DialogImpl();
					/// <summary>
					/// The add dialog's title plus a snackbar whose confirmation names the new tag.
					/// </summary>
					private class Add_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag
					{
						public string Title { get { return """Aggiungi tag"""; } }
						public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }
						public Add_TagImpl() { }
						public static readonly Add_TagImpl Instance = new Add_TagImpl();
						private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAdd_Tag.ISnackbar
						{
							/// <summary>
							/// The tag name passed as tagname is the only value handed to
							/// LanguageTextsUtils.Format for this confirmation.
							/// </summary>
							public string New_tag_created(string tagname) { return LanguageTextsUtils.Format("""Nuovo tag {tagname} creato""", ["tagname"], [tagname]); }
							public SnackbarImpl() { }
							public static readonly SnackbarImpl Instance = new SnackbarImpl();

						}

					}
					/// <summary>
					/// Texts shared by the add and edit tag dialogs, reached through
					/// AddEditTagCommon rather than being repeated in Add_Tag and Edit_Tag.
					/// </summary>
					private class AddEditTagCommonImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon
					{
						public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation Validation { get { return ValidationImpl.Instance; } }
						public AddEditTagCommonImpl() { }
						public static readonly AddEditTagCommonImpl Instance = new AddEditTagCommonImpl();
						private class ValidationImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IAddEditTagCommon.IValidation
						{
							/// <summary>
							/// Because this sits in the shared branch, both the add and the edit
							/// dialog report a duplicate tag with the same wording.
							/// </summary>
							public string AlreadyExist { get { return """Tag già esistente."""; } }
							public ValidationImpl() { }
							public static readonly ValidationImpl Instance = new ValidationImpl();

						}

					}
					private class DeleteImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete
					{
						public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar SnackBar { get { return SnackBarImpl.Instance; } }
						public DeleteImpl() { }
						public static readonly DeleteImpl Instance = new DeleteImpl();
						private class SnackBarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IDelete.ISnackBar
						{
							/// <summary>
							/// count is a string, so the caller converts the number of deleted tags
							/// itself, for example passing "3" after deleting three tags.
							/// </summary>
							public string Success(string count) { return LanguageTextsUtils.Format("""{count} tag cancellati con successo.""", ["count"], [count]); }
							public SnackBarImpl() { }
							public static readonly SnackBarImpl Instance = new SnackBarImpl();

						}

					}
					/// <summary>
					/// The edit dialog's title plus a snackbar for the update confirmation.
					/// </summary>
					private class Edit_TagImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag
					{
						public string Title { get { return """Modificare il tag."""; } }
						public ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar Snackbar { get { return SnackbarImpl.Instance; } }
						public Edit_TagImpl() { }
						public static readonly Edit_TagImpl Instance = new Edit_TagImpl();
						private class SnackbarImpl : ILanguageTexts.IAdmin.IModelFilterTags.IDialog.IEdit_Tag.ISnackbar
						{
							/// <summary>
							/// Unlike New_tag_created in the add dialog, this confirmation is a
							/// fixed property and carries no tag name.
							/// </summary>
							public string Tag_updated { get { return """Tag aggiornato."""; } }
							public SnackbarImpl() { }
							public static readonly SnackbarImpl Instance = new SnackbarImpl();

						}

					}

				}

			}
			private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
			{
				/// <summary>
				/// Models page texts: a title plus getters for the Dialog, List and Versions
				/// branches, each returning that branch's shared Instance.
				/// </summary>
				public string Title { get { return """Modelli"""; } }
				public ILanguageTexts.IAdmin.IModels.IDialog Dialog { get { return DialogImpl.Instance; } }
				public ILanguageTexts.IAdmin.IModels.IList List { get { return ListImpl.Instance; } }
				public ILanguageTexts.IAdmin.IModels.IVersions Versions { get { return VersionsImpl.Instance; } }
				public ModelsImpl() { }
				public static readonly ModelsImpl Instance = new ModelsImpl();
				private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
				{
					/// <summary>
					/// Three dialog branches, for deleting, editing and creating a model, each
					/// reached through its class's static Instance.
					/// </summary>
					public ILanguageTexts.IAdmin.IModels.IDialog.IDelete Delete { get { return DeleteImpl.Instance; } }
					public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model Edit_Model { get { return Edit_ModelImpl.Instance; } }
					public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model New_Model { get { return New_ModelImpl.Instance; } }
					public DialogImpl() { }
				}


			}

		}
	}
}
