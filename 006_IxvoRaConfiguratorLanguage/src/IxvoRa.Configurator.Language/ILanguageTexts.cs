/*
 * Defines every user-interface and mail text as a tree of nested interfaces, plus a lookup that
 * reaches the same texts by a dotted string key. The root ILanguageTexts has four branches: Admin,
 * Common, Configurator and Mail. Each nested interface stands for one segment of the key path, and
 * each leaf is either a string property or, for a text with placeholders, a method taking string
 * arguments. Each leaf carries a LanguageKey attribute holding its full dotted key. GetTextById
 * switches on that same key string and walks the property chain to the leaf, filling placeholder
 * arguments from its parameters array by position, so adding a text means adding the leaf, its
 * attribute and a matching switch arm.
 */
using System;

namespace IxvoRa.Configurator.Language
{
/// <summary>
/// Root of the text tree; its members and GetTextById are all that a caller sees at this level.
/// GetTextById has a body here, so an implementing class inherits it without writing it. C# exposes
/// such a default interface member only through a reference typed as ILanguageTexts, not through a
/// variable of the implementing class. All branch interfaces are nested inside this one, so code
/// outside it names them ILanguageTexts.IAdmin, ILanguageTexts.ICommon and so on.
/// </summary>
public interface ILanguageTexts
{
	/// <summary>
	/// Every key beginning with "Admin." is routed through this property by GetTextById. If an
	/// implementation returns null here, every Admin lookup throws NullReferenceException while
	/// walking the chain, not the ArgumentException used for unknown keys.
	/// </summary>
	IAdmin Admin { get; }
	/// <summary>
	/// Entry point for every key beginning with "Common.": buttons, clipboard messages, dialog
	/// validators, generic words, language names, the pager and shared snackbar messages.
	/// </summary>
	ICommon Common { get; }
	/// <summary>
	/// Entry point for every key beginning with "Configurator.". It is split into the model page
	/// (button bar, dialogs, sidebar) and the password screen.
	/// </summary>
	IConfigurator Configurator { get; }
	/// <summary>
	/// Entry point for every key beginning with "Mail.". Its own root leaf is keyed "Mail.title" in
	/// lower case even though the member is Title, and only the lower-case key matches in
	/// GetTextById.
	/// </summary>
	IMail Mail { get; }
	
	/// <summary>
	/// Helper function for getting a type-safe all encompassing translation function.
	/// Usage: Instead of calling "name of the function" => must use textIdentifier in this manner: LanguageTexts.GetTextById("Common.Buttons.Yes");
	/// </summary>
	/// <param name="textId">The LanguageKey id of the text value.</param>
	/// <param name="parameters">Arguments defined in the text, if any as an array. Only one argument per {i}, must be increasing index{0,1,2...} but not necessarily sequential.</param>
	public string GetTextById(string textId, string[] parameters = null)
	{
		// Each arm compares the whole key by ordinal, case-sensitive string equality, so callers
		// must pass the spaced key exactly as it appears in the LanguageKey attribute, e.g.
		// "Admin.Boms.Info for empty list", not the member name Info_for_empty_list. Plain-text
		// arms never read parameters; template arms read parameters![0], and also parameters![1]
		// for two-argument texts, in the order of the target method's arguments. The ! only
		// silences nullable warnings: a null array throws NullReferenceException and a short one
		// throws IndexOutOfRangeException. An unknown or wrong-cased key such as "Mail.Title"
		// reaches the discard arm and throws ArgumentException with no message.
		return textId switch
		{
		    "Admin.Title" => this.Admin.Title,
		    "Admin.Api App Registrations.Dialog.Add_Title" => this.Admin.Api_App_Registrations.Dialog.Add_Title,
		    "Admin.Api App Registrations.Dialog.Allowed scopes" => this.Admin.Api_App_Registrations.Dialog.Allowed_scopes,
		    "Admin.Api App Registrations.Dialog.ClientId" => this.Admin.Api_App_Registrations.Dialog.ClientId,
		    "Admin.Api App Registrations.Dialog.ClientSecret" => this.Admin.Api_App_Registrations.Dialog.ClientSecret,
		    "Admin.Api App Registrations.Dialog.Default Authenticated User" => this.Admin.Api_App_Registrations.Dialog.Default_Authenticated_User,
		    "Admin.Api App Registrations.Dialog.Edit_Title" => this.Admin.Api_App_Registrations.Dialog.Edit_Title,
		    "Admin.Api App Registrations.Dialog.Alerts.ClientSecretNeedsSave" => this.Admin.Api_App_Registrations.Dialog.Alerts.ClientSecretNeedsSave,
		    "Admin.Api App Registrations.Dialog.Alerts.RegenerateBeforeCopy" => this.Admin.Api_App_Registrations.Dialog.Alerts.RegenerateBeforeCopy,
		    "Admin.Api App Registrations.Dialog.Alerts.RememberToCopy" => this.Admin.Api_App_Registrations.Dialog.Alerts.RememberToCopy,
		    "Admin.Api App Registrations.Dialog.Snackbar.AppRegistrationCreated" => this.Admin.Api_App_Registrations.Dialog.Snackbar.AppRegistrationCreated,
		    "Admin.Api App Registrations.Dialog.Snackbar.AppRegistrationUpdated" => this.Admin.Api_App_Registrations.Dialog.Snackbar.AppRegistrationUpdated,
		    "Admin.Api App Registrations.Page.Title" => this.Admin.Api_App_Registrations.Page.Title,
		    "Admin.Boms.Info for empty list" => this.Admin.Boms.Info_for_empty_list,
		    "Admin.Boms.Title" => this.Admin.Boms.Title,
		    "Admin.Boms.Dialog.Include in download" => this.Admin.Boms.Dialog.Include_in_download,
		    "Admin.Boms.Dialog.Include in viewer" => this.Admin.Boms.Dialog.Include_in_viewer,
		    "Admin.Boms.Dialog.Single bom" => this.Admin.Boms.Dialog.Single_bom,
		    "Admin.Boms.Dialog.View to show" => this.Admin.Boms.Dialog.View_to_show,
		    "Admin.Boms.Dialog.Alert.Cannot change default bom" => this.Admin.Boms.Dialog.Alert.Cannot_change_default_bom,
		    "Admin.Boms.Dialog.BomViews.All levels" => this.Admin.Boms.Dialog.BomViews.All_levels,
		    "Admin.Boms.Dialog.BomViews.First level only" => this.Admin.Boms.Dialog.BomViews.First_level_only,
		    "Admin.Boms.Dialog.BomViews.Parts only" => this.Admin.Boms.Dialog.BomViews.Parts_only,
		    "Admin.Boms.Dialog.ColumnDialog.Custom iProperty name" => this.Admin.Boms.Dialog.ColumnDialog.Custom_iProperty_name,
		    "Admin.Boms.Dialog.ColumnDialog.iProperty name" => this.Admin.Boms.Dialog.ColumnDialog.IProperty_name,
		    "Admin.Boms.Dialog.ColumnDialog.iProperty set" => this.Admin.Boms.Dialog.ColumnDialog.IProperty_set,
		    "Admin.Boms.Dialog.ColumnDialog.Maximum decimal count" => this.Admin.Boms.Dialog.ColumnDialog.Maximum_decimal_count,
		    "Admin.Boms.List.Columns.UseForWordOrExcelTemplates" => this.Admin.Boms.List.Columns.UseForWordOrExcelTemplates,
		    "Admin.Embedding.Title" => this.Admin.Embedding.Title,
		    "Admin.Embedding.Dialog.Add domain.Title" => this.Admin.Embedding.Dialog.Add_domain.Title,
		    "Admin.Embedding.Dialog.AddEditCommon.Domain name text field example" => this.Admin.Embedding.Dialog.AddEditCommon.Domain_name_text_field_example,
		    "Admin.Embedding.Dialog.Delete domain.Snackbar.Deleted domain success" => this.Admin.Embedding.Dialog.Delete_domain.Snackbar.Deleted_domain_success,
		    "Admin.Embedding.Dialog.Edit domain.Title" => this.Admin.Embedding.Dialog.Edit_domain.Title,
		    "Admin.ErrorLog.NewErrors" => this.Admin.ErrorLog.NewErrors,
		    "Admin.ErrorLog.Timestamp" => this.Admin.ErrorLog.Timestamp,
		    "Admin.ErrorLog.Dialog.Error Timestamp" => this.Admin.ErrorLog.Dialog.Error_Timestamp,
		    "Admin.ErrorLog.Dialog.Link To Model" => this.Admin.ErrorLog.Dialog.Link_To_Model,
		    "Admin.ErrorLog.Dialog.Model TimeStamp" => this.Admin.ErrorLog.Dialog.Model_TimeStamp,
		    "Admin.ErrorLog.Dialog.Title" => this.Admin.ErrorLog.Dialog.Title,
		    "Admin.ErrorLog.Dropdown.Title" => this.Admin.ErrorLog.Dropdown.Title,
		    "Admin.ErrorLog.Dropdown.Types.Model view errors" => this.Admin.ErrorLog.Dropdown.Types.Model_view_errors,
		    "Admin.ErrorLog.Dropdown.Types.System errors" => this.Admin.ErrorLog.Dropdown.Types.System_errors,
		    "Admin.ErrorLog.ModelVersion.Model Name" => this.Admin.ErrorLog.ModelVersion.Model_Name,
		    "Admin.ErrorLog.ModelVersion.Model Version" => this.Admin.ErrorLog.ModelVersion.Model_Version,
		    "Admin.ErrorLog.ModelVersion.Operation" => this.Admin.ErrorLog.ModelVersion.Operation,
		    "Admin.ErrorLog.ModelVersion.Title" => this.Admin.ErrorLog.ModelVersion.Title,
		    "Admin.ErrorLog.System.Message" => this.Admin.ErrorLog.System.Message,
		    "Admin.ErrorLog.System.Title" => this.Admin.ErrorLog.System.Title,
		    "Admin.Filetypes.Title" => this.Admin.Filetypes.Title,
		    "Admin.Filetypes.Assembly.Title" => this.Admin.Filetypes.Assembly.Title,
		    "Admin.Filetypes.Assembly.Bitmap.Background Color" => this.Admin.Filetypes.Assembly.Bitmap.Background_Color,
		    "Admin.Filetypes.Assembly.Bitmap.Format" => this.Admin.Filetypes.Assembly.Bitmap.Format,
		    "Admin.Filetypes.Assembly.Bitmap.Height" => this.Admin.Filetypes.Assembly.Bitmap.Height,
		    "Admin.Filetypes.Assembly.Bitmap.View Orientation" => this.Admin.Filetypes.Assembly.Bitmap.View_Orientation,
		    "Admin.Filetypes.Assembly.Bitmap.Width" => this.Admin.Filetypes.Assembly.Bitmap.Width,
		    "Admin.Filetypes.Assembly.Bitmap.Warnings.Bmp background color" => this.Admin.Filetypes.Assembly.Bitmap.Warnings.Bmp_background_color,
		    "Admin.Filetypes.Assembly.Bitmap.Warnings.Gif background color" => this.Admin.Filetypes.Assembly.Bitmap.Warnings.Gif_background_color,
		    "Admin.Filetypes.Assembly.Bitmap.Warnings.Jpeg background color" => this.Admin.Filetypes.Assembly.Bitmap.Warnings.Jpeg_background_color,
		    "Admin.Filetypes.Assembly.DXF DWG.Format" => this.Admin.Filetypes.Assembly.DXF_DWG.Format,
		    "Admin.Filetypes.BOM.Title" => this.Admin.Filetypes.BOM.Title,
		    "Admin.Filetypes.Dialog.AddEditFiletypeCommon.Application Protocol" => this.Admin.Filetypes.Dialog.AddEditFiletypeCommon.Application_Protocol,
		    "Admin.Filetypes.Dialog.AddEditFiletypeCommon.Author" => this.Admin.Filetypes.Dialog.AddEditFiletypeCommon.Author,
		    "Admin.Filetypes.Dialog.AddEditFiletypeCommon.Source" => this.Admin.Filetypes.Dialog.AddEditFiletypeCommon.Source,
		    "Admin.Filetypes.Dialog.AddEditFiletypeCommon.BMP.Rasterize DPI" => this.Admin.Filetypes.Dialog.AddEditFiletypeCommon.BMP.Rasterize_DPI,
		    "Admin.Filetypes.Dialog.AddEditFiletypeCommon.Checkbox.Include Sketches" => this.Admin.Filetypes.Dialog.AddEditFiletypeCommon.Checkbox.Include_Sketches,
		    "Admin.Filetypes.Dialog.AddEditFiletypeCommon.PDF.Vector Resolution" => this.Admin.Filetypes.Dialog.AddEditFiletypeCommon.PDF.Vector_Resolution,
		    "Admin.Filetypes.Dialog.AddEditFiletypeCommon.PDF.Checkbox.All colors as black" => this.Admin.Filetypes.Dialog.AddEditFiletypeCommon.PDF.Checkbox.All_colors_as_black,
		    "Admin.Filetypes.Dialog.AddEditFiletypeCommon.STEP.Spline Fit Accuracy" => this.Admin.Filetypes.Dialog.AddEditFiletypeCommon.STEP.Spline_Fit_Accuracy,
		    "Admin.Filetypes.Dialog.Delete.CannotDelete" => this.Admin.Filetypes.Dialog.Delete.CannotDelete,
		    "Admin.Filetypes.Drawings.Title" => this.Admin.Filetypes.Drawings.Title,
		    "Admin.Filetypes.Drawings.Bitmap.Format" => this.Admin.Filetypes.Drawings.Bitmap.Format,
		    "Admin.Filetypes.Microsoft Excel Templates.Title" => this.Admin.Filetypes.Microsoft_Excel_Templates.Title,
		    "Admin.Filetypes.Microsoft Word Templates.Title" => this.Admin.Filetypes.Microsoft_Word_Templates.Title,
		    "Admin.Model Access Policies.Title" => this.Admin.Model_Access_Policies.Title,
		    "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Add or Remove User Groups from all" => this.Admin.Model_Access_Policies.Dialog.AddEditModelAccessPolicy.Add_or_Remove_User_Groups_from_all(
		        parameters![0]),
		    "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Allowed User Groups" => this.Admin.Model_Access_Policies.Dialog.AddEditModelAccessPolicy.Allowed_User_Groups,
		    "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Title" => this.Admin.Model_Access_Policies.Dialog.AddEditModelAccessPolicy.Title(
		        parameters![0]),
		    "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Snackbar.MAP_AddOrEditUpdate.Success" => this.Admin.Model_Access_Policies.Dialog.AddEditModelAccessPolicy.Snackbar.MAP_AddOrEditUpdate.Success(
		        parameters![0],
		        parameters![1]),
		    "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.BomTypes.Buttons.Tooltip.Add" => this.Admin.Model_Access_Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.BomTypes.Buttons.Tooltip.Add,
		    "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.BomTypes.Buttons.Tooltip.Remove" => this.Admin.Model_Access_Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.BomTypes.Buttons.Tooltip.Remove,
		    "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.FileTypes.Buttons.Tooltip.Add" => this.Admin.Model_Access_Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.FileTypes.Buttons.Tooltip.Add,
		    "Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.FileTypes.Buttons.Tooltip.Remove" => this.Admin.Model_Access_Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.FileTypes.Buttons.Tooltip.Remove,
		    "Admin.Model Access Policies.Dialog.Delete.SnackBar.Success" => this.Admin.Model_Access_Policies.Dialog.Delete.SnackBar.Success(parameters![0]),
		    "Admin.ModelFilterTags.Title" => this.Admin.ModelFilterTags.Title,
		    "Admin.ModelFilterTags.Dialog.Add Tag.Title" => this.Admin.ModelFilterTags.Dialog.Add_Tag.Title,
		    "Admin.ModelFilterTags.Dialog.Add Tag.Snackbar.New tag created" => this.Admin.ModelFilterTags.Dialog.Add_Tag.Snackbar.New_tag_created(parameters![0]),
		    "Admin.ModelFilterTags.Dialog.AddEditTagCommon.Validation.AlreadyExist" => this.Admin.ModelFilterTags.Dialog.AddEditTagCommon.Validation.AlreadyExist,
		    "Admin.ModelFilterTags.Dialog.Delete.SnackBar.Success" => this.Admin.ModelFilterTags.Dialog.Delete.SnackBar.Success(parameters![0]),
		    "Admin.ModelFilterTags.Dialog.Edit Tag.Title" => this.Admin.ModelFilterTags.Dialog.Edit_Tag.Title,
		    "Admin.ModelFilterTags.Dialog.Edit Tag.Snackbar.Tag updated" => this.Admin.ModelFilterTags.Dialog.Edit_Tag.Snackbar.Tag_updated,
		    "Admin.Models.Title" => this.Admin.Models.Title,
		    "Admin.Models.Dialog.Delete.SnackBar.Success" => this.Admin.Models.Dialog.Delete.SnackBar.Success,
		    "Admin.Models.Dialog.Edit Model.AccessPolicyNone" => this.Admin.Models.Dialog.Edit_Model.AccessPolicyNone,
		    "Admin.Models.Dialog.Edit Model.Title" => this.Admin.Models.Dialog.Edit_Model.Title,
		    "Admin.Models.Dialog.Edit Model.Snackbar.Changes to model saved" => this.Admin.Models.Dialog.Edit_Model.Snackbar.Changes_to_model_saved(
		        parameters![0]),
		    "Admin.Models.Dialog.New Model.Title" => this.Admin.Models.Dialog.New_Model.Title,
		    "Admin.Models.Dialog.New Model.Snackbar.New model created" => this.Admin.Models.Dialog.New_Model.Snackbar.New_model_created(parameters![0]),
		    "Admin.Models.List.Columns.Operating Version" => this.Admin.Models.List.Columns.Operating_Version,
		    "Admin.Models.List.Columns.Preview" => this.Admin.Models.List.Columns.Preview,
		    "Admin.Models.List.Tooltip.ClickToPreview" => this.Admin.Models.List.Tooltip.ClickToPreview,
		    "Admin.Models.Versions.Title" => this.Admin.Models.Versions.Title,
		    "Admin.Models.Versions.Buttons.Set Operating" => this.Admin.Models.Versions.Buttons.Set_Operating,
		    "Admin.Models.Versions.Configurations.Title" => this.Admin.Models.Versions.Configurations.Title,
		    "Admin.Models.Versions.Configurations.List.Columns.LastUsageTime" => this.Admin.Models.Versions.Configurations.List.Columns.LastUsageTime,
		    "Admin.Models.Versions.Dialog.Add Version.Title" => this.Admin.Models.Versions.Dialog.Add_Version.Title,
		    "Admin.Models.Versions.Dialog.Add Version.ProcessingStates.Already one in process" => this.Admin.Models.Versions.Dialog.Add_Version.ProcessingStates.Already_one_in_process,
		    "Admin.Models.Versions.Dialog.Add Version.Snackbar.New version created" => this.Admin.Models.Versions.Dialog.Add_Version.Snackbar.New_version_created,
		    "Admin.Models.Versions.Dialog.Add Version.Upload.Choose ipt or zip" => this.Admin.Models.Versions.Dialog.Add_Version.Upload.Choose_ipt_or_zip,
		    "Admin.Models.Versions.Dialog.Add Version.Upload.No inventor documents present" => this.Admin.Models.Versions.Dialog.Add_Version.Upload.No_inventor_documents_present,
		    "Admin.Models.Versions.Dialog.Add Version.Upload.The uploaded zip file could not be opened" => this.Admin.Models.Versions.Dialog.Add_Version.Upload.The_uploaded_zip_file_could_not_be_opened,
		    "Admin.Models.Versions.Dialog.Add Version.Validators.LogicEngine.Choose file or dll" => this.Admin.Models.Versions.Dialog.Add_Version.Validators.LogicEngine.Choose_file_or_dll,
		    "Admin.Models.Versions.Dialog.Add Version.Validators.LogicEngine.Error processing" => this.Admin.Models.Versions.Dialog.Add_Version.Validators.LogicEngine.Error_processing,
		    "Admin.Models.Versions.Dialog.Edit Version.ProcessingStates.Failed" => this.Admin.Models.Versions.Dialog.Edit_Version.ProcessingStates.Failed,
		    "Admin.Models.Versions.Dialog.Edit Version.ProcessingStates.InProcess" => this.Admin.Models.Versions.Dialog.Edit_Version.ProcessingStates.InProcess,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.Title" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Inventor_Model.Title,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.Main document" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Inventor_Model.SubMenus.Main_document,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.Separate parameters document" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Inventor_Model.SubMenus.Separate_parameters_document,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.SkeletonNoParameters" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Inventor_Model.SubMenus.SkeletonNoParameters,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Logic Engine.Title" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Logic_Engine.Title,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Thumbnail.Title" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Thumbnail.Title,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Background color" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Background_color,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Direction" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Direction,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Elevation" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Elevation,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Environment Map" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Environment_Map,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Initial camera orientation" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Initial_camera_orientation,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Inventor model placement" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Inventor_model_placement,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Model display mode" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Model_display_mode,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Show ground shadow" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Show_ground_shadow,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Title" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Title,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.GroundPlaneSettings" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.GroundPlaneSettings,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.InventorCoordinateSystem" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.InventorCoordinateSystem,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceAtOrigin" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceAtOrigin,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceOnGround" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceOnGround,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Hybrid" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Hybrid,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Inventor" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Inventor,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Sketch" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Sketch,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes.Configurator" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes.Configurator,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes.Forge" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes.Forge,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Warnings.exactly2023" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Warnings.Exactly2023,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Warnings.lessthan2023" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Warnings.Lessthan2023,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Warnings.CustomLogicEngineIfNoEngine" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Warnings.CustomLogicEngineIfNoEngine,
		    "Admin.Models.Versions.Dialog.ExpansionPanels.Warnings.MELDERIAViewerIfNoEngine" => this.Admin.Models.Versions.Dialog.ExpansionPanels.Warnings.MELDERIAViewerIfNoEngine,
		    "Admin.Models.Versions.Dialog.Labels.InventorEngine" => this.Admin.Models.Versions.Dialog.Labels.InventorEngine,
		    "Admin.Models.Versions.Dialog.Labels.Set operating when ready" => this.Admin.Models.Versions.Dialog.Labels.Set_operating_when_ready,
		    "Admin.Models.Versions.Dialog.LogicEngineOptions.Custom" => this.Admin.Models.Versions.Dialog.LogicEngineOptions.Custom,
		    "Admin.Models.Versions.Dialog.LogicEngineOptions.Default" => this.Admin.Models.Versions.Dialog.LogicEngineOptions.Default,
		    "Admin.Models.Versions.InfoBox.No versions on this model" => this.Admin.Models.Versions.InfoBox.No_versions_on_this_model,
		    "Admin.Models.Versions.List.Columns.Configurations" => this.Admin.Models.Versions.List.Columns.Configurations,
		    "Admin.Models.Versions.List.Columns.Errors" => this.Admin.Models.Versions.List.Columns.Errors,
		    "Admin.Models.Versions.List.Columns.Operating" => this.Admin.Models.Versions.List.Columns.Operating,
		    "Admin.Models.Versions.List.Columns.Preview" => this.Admin.Models.Versions.List.Columns.Preview,
		    "Admin.Models.Versions.List.Columns.Version" => this.Admin.Models.Versions.List.Columns.Version,
		    "Admin.Models.Versions.List.Tooltip.ClickToPreview" => this.Admin.Models.Versions.List.Tooltip.ClickToPreview,
		    "Admin.Request For Quote.Title" => this.Admin.Request_For_Quote.Title,
		    "Admin.Request For Quote.Buttons.RFQ CustomFields" => this.Admin.Request_For_Quote.Buttons.RFQ_CustomFields,
		    "Admin.Request For Quote.Buttons.RFQ Setup" => this.Admin.Request_For_Quote.Buttons.RFQ_Setup,
		    "Admin.Request For Quote.Context words.custom fields" => this.Admin.Request_For_Quote.Context_words.Custom_fields,
		    "Admin.Request For Quote.Context words.Request for quote" => this.Admin.Request_For_Quote.Context_words.Request_for_quote,
		    "Admin.Request For Quote.Context words.setup" => this.Admin.Request_For_Quote.Context_words.Setup,
		    "Admin.Request For Quote.Dialog.Custom field.EditDialog.Title" => this.Admin.Request_For_Quote.Dialog.Custom_field.EditDialog.Title,
		    "Admin.Request For Quote.Dialog.Custom field.OverviewDialog.Title" => this.Admin.Request_For_Quote.Dialog.Custom_field.OverviewDialog.Title,
		    "Admin.Request For Quote.Dialog.Custom field.OverviewDialog.List.Columns.Index down" => this.Admin.Request_For_Quote.Dialog.Custom_field.OverviewDialog.List.Columns.Index_down,
		    "Admin.Request For Quote.Dialog.Custom field.OverviewDialog.List.Columns.Index up" => this.Admin.Request_For_Quote.Dialog.Custom_field.OverviewDialog.List.Columns.Index_up,
		    "Admin.Request For Quote.Dialog.MailingList.RecipientListText" => this.Admin.Request_For_Quote.Dialog.MailingList.RecipientListText,
		    "Admin.Request For Quote.Dialog.MailingList.Title" => this.Admin.Request_For_Quote.Dialog.MailingList.Title,
		    "Admin.Request For Quote.Dialog.MailingList.InfoBox.SeperatorExplained" => this.Admin.Request_For_Quote.Dialog.MailingList.InfoBox.SeperatorExplained,
		    "Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.Title" => this.Admin.Request_For_Quote.Dialog.Setup.TextForButtonAndTitle.Title,
		    "Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Contact me" => this.Admin.Request_For_Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Contact_me,
		    "Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Custom text" => this.Admin.Request_For_Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Custom_text,
		    "Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request for quote" => this.Admin.Request_For_Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request_for_quote,
		    "Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request more info" => this.Admin.Request_For_Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request_more_info,
		    "Admin.Request For Quote.List.ChildList.Title" => this.Admin.Request_For_Quote.List.ChildList.Title,
		    "Admin.Request For Quote.List.ChildList.Columns.Unique name" => this.Admin.Request_For_Quote.List.ChildList.Columns.Unique_name,
		    "Admin.Request For Quote.List.Columns.InventorParameters" => this.Admin.Request_For_Quote.List.Columns.InventorParameters,
		    "Admin.Request For Quote.List.Columns.SummaryAsJson" => this.Admin.Request_For_Quote.List.Columns.SummaryAsJson,
		    "Admin.Settings.Appearance.Topbar.Title" => this.Admin.Settings.Appearance.Topbar.Title,
		    "Admin.Settings.Appearance.Viewer Environment Maps.Title" => this.Admin.Settings.Appearance.Viewer_Environment_Maps.Title,
		    "Admin.SideMenu.API App Registrations" => this.Admin.SideMenu.API_App_Registrations,
		    "Admin.SideMenu.Bom" => this.Admin.SideMenu.Bom,
		    "Admin.SideMenu.Embedding" => this.Admin.SideMenu.Embedding,
		    "Admin.SideMenu.ErrorLogs" => this.Admin.SideMenu.ErrorLogs,
		    "Admin.SideMenu.Filetypes" => this.Admin.SideMenu.Filetypes,
		    "Admin.SideMenu.Model Access Policies" => this.Admin.SideMenu.Model_Access_Policies,
		    "Admin.SideMenu.Model Filter Tags" => this.Admin.SideMenu.Model_Filter_Tags,
		    "Admin.SideMenu.Models" => this.Admin.SideMenu.Models,
		    "Admin.SideMenu.RFQ Setup" => this.Admin.SideMenu.RFQ_Setup,
		    "Admin.SideMenu.Sites" => this.Admin.SideMenu.Sites,
		    "Admin.SideMenu.User Groups" => this.Admin.SideMenu.User_Groups,
		    "Admin.SideMenu.Users" => this.Admin.SideMenu.Users,
		    "Admin.SideMenu.Settings.Title" => this.Admin.SideMenu.Settings.Title,
		    "Admin.SideMenu.Settings.Appearance.Title" => this.Admin.SideMenu.Settings.Appearance.Title,
		    "Admin.SideMenu.Statistics.Title" => this.Admin.SideMenu.Statistics.Title,
		    "Admin.SideMenu.Statistics.ModelViews.Title" => this.Admin.SideMenu.Statistics.ModelViews.Title,
		    "Admin.SideMenu.Statistics.ModelViewsByModel.Title" => this.Admin.SideMenu.Statistics.ModelViewsByModel.Title,
		    "Admin.SideMenu.Statistics.ModelViewsByUser.Title" => this.Admin.SideMenu.Statistics.ModelViewsByUser.Title,
		    "Admin.SideMenu.Statistics.Usage.Title" => this.Admin.SideMenu.Statistics.Usage.Title,
		    "Admin.Sites.Title" => this.Admin.Sites.Title,
		    "Admin.Sites.Dialog.DefaultSiteInfo" => this.Admin.Sites.Dialog.DefaultSiteInfo,
		    "Admin.Sites.Dialog.Title_Add" => this.Admin.Sites.Dialog.Title_Add,
		    "Admin.Sites.Dialog.Title_Edit" => this.Admin.Sites.Dialog.Title_Edit,
		    "Admin.Sites.Dialog.AnonymousAccess.AdminWarning" => this.Admin.Sites.Dialog.AnonymousAccess.AdminWarning,
		    "Admin.Sites.Dialog.AnonymousAccess.ImpersonatedUser" => this.Admin.Sites.Dialog.AnonymousAccess.ImpersonatedUser,
		    "Admin.Sites.Dialog.AnonymousAccess.Title" => this.Admin.Sites.Dialog.AnonymousAccess.Title,
		    "Admin.Sites.Dialog.AutodeskViewerOptions.BackgroundEnvironment" => this.Admin.Sites.Dialog.AutodeskViewerOptions.BackgroundEnvironment,
		    "Admin.Sites.Dialog.AutodeskViewerOptions.GroundReflection" => this.Admin.Sites.Dialog.AutodeskViewerOptions.GroundReflection,
		    "Admin.Sites.Dialog.AutodeskViewerOptions.LightPreset" => this.Admin.Sites.Dialog.AutodeskViewerOptions.LightPreset,
		    "Admin.Sites.Dialog.AutodeskViewerOptions.Title" => this.Admin.Sites.Dialog.AutodeskViewerOptions.Title,
		    "Admin.Sites.Dialog.LayoutOptions.ShowBOMButton" => this.Admin.Sites.Dialog.LayoutOptions.ShowBOMButton,
		    "Admin.Sites.Dialog.LayoutOptions.ShowBookmarkButtons" => this.Admin.Sites.Dialog.LayoutOptions.ShowBookmarkButtons,
		    "Admin.Sites.Dialog.LayoutOptions.ShowConfigureButton" => this.Admin.Sites.Dialog.LayoutOptions.ShowConfigureButton,
		    "Admin.Sites.Dialog.LayoutOptions.ShowDownloadButton" => this.Admin.Sites.Dialog.LayoutOptions.ShowDownloadButton,
		    "Admin.Sites.Dialog.LayoutOptions.ShowDrawingsButton" => this.Admin.Sites.Dialog.LayoutOptions.ShowDrawingsButton,
		    "Admin.Sites.Dialog.LayoutOptions.ShowParameterBar" => this.Admin.Sites.Dialog.LayoutOptions.ShowParameterBar,
		    "Admin.Sites.Dialog.LayoutOptions.ShowRequestForQuoteButton" => this.Admin.Sites.Dialog.LayoutOptions.ShowRequestForQuoteButton,
		    "Admin.Sites.Dialog.LayoutOptions.ShowShareButton" => this.Admin.Sites.Dialog.LayoutOptions.ShowShareButton,
		    "Admin.Sites.Dialog.LayoutOptions.ShowTopBar" => this.Admin.Sites.Dialog.LayoutOptions.ShowTopBar,
		    "Admin.Sites.Dialog.LayoutOptions.Title" => this.Admin.Sites.Dialog.LayoutOptions.Title,
		    "Admin.Sites.Dialog.ModelsFilter.Enable" => this.Admin.Sites.Dialog.ModelsFilter.Enable,
		    "Admin.Sites.Dialog.ModelsFilter.HelperText" => this.Admin.Sites.Dialog.ModelsFilter.HelperText,
		    "Admin.Sites.Dialog.ModelsFilter.Title" => this.Admin.Sites.Dialog.ModelsFilter.Title,
		    "Admin.Sites.Dialog.Snackbar.CreateSuccess" => this.Admin.Sites.Dialog.Snackbar.CreateSuccess,
		    "Admin.Sites.Dialog.Snackbar.UpdateSuccess" => this.Admin.Sites.Dialog.Snackbar.UpdateSuccess,
		    "Admin.Sites.Dialog.Validators.Max length" => this.Admin.Sites.Dialog.Validators.Max_length,
		    "Admin.Sites.Dialog.Validators.Valid characters" => this.Admin.Sites.Dialog.Validators.Valid_characters,
		    "Admin.Sites.List.Messages.SelectedSitesDeleted" => this.Admin.Sites.List.Messages.SelectedSitesDeleted,
		    "Admin.Statistics.ModelViews.Title" => this.Admin.Statistics.ModelViews.Title,
		    "Admin.Statistics.ModelViews.Buttons.Last x days" => this.Admin.Statistics.ModelViews.Buttons.Last_x_days(parameters![0]),
		    "Admin.Statistics.ModelViews.Charts.Configurations per day.Title" => this.Admin.Statistics.ModelViews.Charts.Configurations_per_day.Title,
		    "Admin.Statistics.ModelViews.Datepicker.Placeholder.Select date" => this.Admin.Statistics.ModelViews.Datepicker.Placeholder.Select_date,
		    "Admin.Statistics.ModelViews.Frames.Configurations.Cache hits" => this.Admin.Statistics.ModelViews.Frames.Configurations.Cache_hits,
		    "Admin.Statistics.ModelViews.Frames.Configurations.Title" => this.Admin.Statistics.ModelViews.Frames.Configurations.Title,
		    "Admin.Statistics.ModelViews.Frames.Models.Title" => this.Admin.Statistics.ModelViews.Frames.Models.Title,
		    "Admin.Statistics.ModelViews.Frames.Processing time.Average" => this.Admin.Statistics.ModelViews.Frames.Processing_time.Average,
		    "Admin.Statistics.ModelViews.Frames.Processing time.Highest" => this.Admin.Statistics.ModelViews.Frames.Processing_time.Highest,
		    "Admin.Statistics.ModelViews.Frames.Processing time.Lowest" => this.Admin.Statistics.ModelViews.Frames.Processing_time.Lowest,
		    "Admin.Statistics.ModelViews.Frames.Processing time.Title" => this.Admin.Statistics.ModelViews.Frames.Processing_time.Title,
		    "Admin.Statistics.ModelViews.Frames.Unique users.Title" => this.Admin.Statistics.ModelViews.Frames.Unique_users.Title,
		    "Admin.Statistics.ModelViews.Validation.Snackbar.FromToDate" => this.Admin.Statistics.ModelViews.Validation.Snackbar.FromToDate,
		    "Admin.Statistics.ModelViewsByModel.Title" => this.Admin.Statistics.ModelViewsByModel.Title,
		    "Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.All models" =>
		        this.Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.All_models,
		    "Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By model" => this.Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By_model,
		    "Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By user" => this.Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By_user,
		    "Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns.Total number of configurations viewed" => this
		        .Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns.Total_number_of_configurations_viewed,
		    "Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns.Total number of unique users" => this
		        .Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns.Total_number_of_unique_users,
		    "Admin.Statistics.ModelViewsByModel.Components.ListByModel.List.Columns.Total number of configurations" => this
		        .Admin.Statistics.ModelViewsByModel.Components.ListByModel.List.Columns.Total_number_of_configurations,
		    "Admin.Statistics.ModelViewsByUsers.Title" => this.Admin.Statistics.ModelViewsByUsers.Title,
		    "Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.All users" => this.Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.All_users,
		    "Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By model" => this.Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By_model,
		    "Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By user" => this.Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By_user,
		    "Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns.Time" =>
		        this.Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns.Time,
		    "Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns.Version Id" => this
		        .Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns.Version_Id,
		    "Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns.Total number of configurations viewed" => this
		        .Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns.Total_number_of_configurations_viewed,
		    "Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns.Unique models viewed" => this
		        .Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns.Unique_models_viewed,
		    "Admin.Statistics.ModelViewsByUsers.Components.ListByUser.List.Columns.Total number of configurations" => this
		        .Admin.Statistics.ModelViewsByUsers.Components.ListByUser.List.Columns.Total_number_of_configurations,
		    "Admin.Statistics.Usage.Chart.Labels.Remaining" => this.Admin.Statistics.Usage.Chart.Labels.Remaining,
		    "Admin.Statistics.Usage.Chart.Labels.Used" => this.Admin.Statistics.Usage.Chart.Labels.Used,
		    "Admin.Statistics.Usage.Container.AzureBlobStorage.Title" => this.Admin.Statistics.Usage.Container.AzureBlobStorage.Title,
		    "Admin.Statistics.Usage.Container.Forge.Title" => this.Admin.Statistics.Usage.Container.Forge.Title,
		    "Admin.User Groups.Title" => this.Admin.User_Groups.Title,
		    "Admin.User Groups.Dialog.Add Group.Title" => this.Admin.User_Groups.Dialog.Add_Group.Title,
		    "Admin.User Groups.Dialog.AddEditGroupCommon.Member Groups" => this.Admin.User_Groups.Dialog.AddEditGroupCommon.Member_Groups,
		    "Admin.User Groups.Dialog.AddEditGroupCommon.Member Users" => this.Admin.User_Groups.Dialog.AddEditGroupCommon.Member_Users,
		    "Admin.User Groups.Dialog.AddEditGroupCommon.Memberships of other groups" => this.Admin.User_Groups.Dialog.AddEditGroupCommon.Memberships_of_other_groups,
		    "Admin.User Groups.Dialog.AddEditGroupCommon.ChecklistBoxDialog.Title" => this.Admin.User_Groups.Dialog.AddEditGroupCommon.ChecklistBoxDialog.Title,
		    "Admin.User Groups.Dialog.Delete.SnackBar.Success" => this.Admin.User_Groups.Dialog.Delete.SnackBar.Success(parameters![0]),
		    "Admin.User Groups.Dialog.Edit Group.Title" => this.Admin.User_Groups.Dialog.Edit_Group.Title,
		    "Admin.User Groups.List.Columns.Member Groups" => this.Admin.User_Groups.List.Columns.Member_Groups,
		    "Admin.User Groups.List.Columns.Member Users" => this.Admin.User_Groups.List.Columns.Member_Users,
		    "Admin.User Groups.List.Columns.Membership of other groups" => this.Admin.User_Groups.List.Columns.Membership_of_other_groups,
		    "Admin.Users.ShowInactive" => this.Admin.Users.ShowInactive,
		    "Admin.Users.Title" => this.Admin.Users.Title,
		    "Admin.Users.ActivateMessages.ErrorIsSelf" => this.Admin.Users.ActivateMessages.ErrorIsSelf,
		    "Admin.Users.Common.Snackbar.OneTimePasswordForUserMessage" => this.Admin.Users.Common.Snackbar.OneTimePasswordForUserMessage(parameters![0]),
		    "Admin.Users.Common.Snackbar.PasswordCopyFailedMessage" => this.Admin.Users.Common.Snackbar.PasswordCopyFailedMessage,
		    "Admin.Users.Common.Snackbar.PasswordCopySuccessMessage" => this.Admin.Users.Common.Snackbar.PasswordCopySuccessMessage,
		    "Admin.Users.Dialog.AddEditUserCommon.Enable login dialog" => this.Admin.Users.Dialog.AddEditUserCommon.Enable_login_dialog,
		    "Admin.Users.Dialog.AddEditUserCommon.Group memberships" => this.Admin.Users.Dialog.AddEditUserCommon.Group_memberships,
		    "Admin.Users.Dialog.AddEditUserCommon.Snackbar.Email already exists" => this.Admin.Users.Dialog.AddEditUserCommon.Snackbar.Email_already_exists,
		    "Admin.Users.Dialog.AddEditUserCommon.Validators.Email is not valid" => this.Admin.Users.Dialog.AddEditUserCommon.Validators.Email_is_not_valid,
		    "Admin.Users.Dialog.Edit User.Title" => this.Admin.Users.Dialog.Edit_User.Title,
		    "Admin.Users.Dialog.Edit User.Snackbar.ErrorRemoveSelfAsAdmin" => this.Admin.Users.Dialog.Edit_User.Snackbar.ErrorRemoveSelfAsAdmin,
		    "Admin.Users.Dialog.Edit User.Snackbar.SaveSuccess" => this.Admin.Users.Dialog.Edit_User.Snackbar.SaveSuccess(parameters![0]),
		    "Admin.Users.Dialog.New User.Title" => this.Admin.Users.Dialog.New_User.Title,
		    "Admin.Users.Dialog.New User.Infobox.Remember to give the user the password" => this.Admin.Users.Dialog.New_User.Infobox.Remember_to_give_the_user_the_password,
		    "Admin.Users.Dialog.New User.Snackbar.user has been created" => this.Admin.Users.Dialog.New_User.Snackbar.User_has_been_created(parameters![0]),
		    "Admin.Users.List.Columns.Renew password" => this.Admin.Users.List.Columns.Renew_password,
		    "Admin.Users.List.Snackbar.ConfirmResetOnUserMessage" => this.Admin.Users.List.Snackbar.ConfirmResetOnUserMessage(parameters![0]),
		    "Admin.Users.List.Snackbar.DenyResetOnAdminMessage" => this.Admin.Users.List.Snackbar.DenyResetOnAdminMessage,
		    "Common.Buttons.Activate" => this.Common.Buttons.Activate,
		    "Common.Buttons.Add" => this.Common.Buttons.Add,
		    "Common.Buttons.Cancel" => this.Common.Buttons.Cancel,
		    "Common.Buttons.Close" => this.Common.Buttons.Close,
		    "Common.Buttons.Deactivate" => this.Common.Buttons.Deactivate,
		    "Common.Buttons.Delete" => this.Common.Buttons.Delete,
		    "Common.Buttons.No" => this.Common.Buttons.No,
		    "Common.Buttons.OK" => this.Common.Buttons.OK,
		    "Common.Buttons.Refresh" => this.Common.Buttons.Refresh,
		    "Common.Buttons.Rename" => this.Common.Buttons.Rename,
		    "Common.Buttons.Save" => this.Common.Buttons.Save,
		    "Common.Buttons.Send" => this.Common.Buttons.Send,
		    "Common.Buttons.Yes" => this.Common.Buttons.Yes,
		    "Common.Buttons.Fileupload.Title" => this.Common.Buttons.Fileupload.Title,
		    "Common.Clipboard.Copied to clipboard" => this.Common.Clipboard.Copied_to_clipboard(parameters![0]),
		    "Common.Clipboard.Could not copy to clipboard" => this.Common.Clipboard.Could_not_copy_to_clipboard(parameters![0]),
		    "Common.Dialog.CheckListBoxDialog.Checkbox.OnlyShowSelected" => this.Common.Dialog.CheckListBoxDialog.Checkbox.OnlyShowSelected,
		    "Common.Dialog.FileTypes.StatusInformation.No instances created" => this.Common.Dialog.FileTypes.StatusInformation.No_instances_created,
		    "Common.Dialog.FileTypes.StatusInformation.Only default available" => this.Common.Dialog.FileTypes.StatusInformation.Only_default_available,
		    "Common.Dialog.FileTypes.StatusInformation.Selected" => this.Common.Dialog.FileTypes.StatusInformation.Selected(parameters![0]),
		    "Common.Dialog.Validators.InvalidName" => this.Common.Dialog.Validators.InvalidName,
		    "Common.Dialog.Validators.Minimum length" => this.Common.Dialog.Validators.Minimum_length(parameters![0], parameters![1]),
		    "Common.Dialog.Validators.Name already exists" => this.Common.Dialog.Validators.Name_already_exists,
		    "Common.Dialog.Validators.Name is required" => this.Common.Dialog.Validators.Name_is_required,
		    "Common.Generic Sentences.None Only Administrators" => this.Common.Generic_Sentences.None_Only_Administrators,
		    "Common.Generic words.Access Policy" => this.Common.Generic_words.Access_Policy,
		    "Common.Generic words.Active" => this.Common.Generic_words.Active,
		    "Common.Generic words.Added" => this.Common.Generic_words.Added,
		    "Common.Generic words.Added by" => this.Common.Generic_words.Added_by,
		    "Common.Generic words.BOM" => this.Common.Generic_words.BOM,
		    "Common.Generic words.Boms" => this.Common.Generic_words.Boms,
		    "Common.Generic words.Column" => this.Common.Generic_words.Column,
		    "Common.Generic words.Columns" => this.Common.Generic_words.Columns,
		    "Common.Generic words.Comment" => this.Common.Generic_words.Comment,
		    "Common.Generic words.Configure" => this.Common.Generic_words.Configure,
		    "Common.Generic words.Created" => this.Common.Generic_words.Created,
		    "Common.Generic words.Default" => this.Common.Generic_words.Default,
		    "Common.Generic words.Delete" => this.Common.Generic_words.Delete,
		    "Common.Generic words.Description" => this.Common.Generic_words.Description,
		    "Common.Generic words.DisplayName" => this.Common.Generic_words.DisplayName,
		    "Common.Generic words.Drawing" => this.Common.Generic_words.Drawing,
		    "Common.Generic words.Drawings" => this.Common.Generic_words.Drawings,
		    "Common.Generic words.Edit" => this.Common.Generic_words.Edit,
		    "Common.Generic words.Email" => this.Common.Generic_words.Email,
		    "Common.Generic words.File type" => this.Common.Generic_words.File_type,
		    "Common.Generic words.File types" => this.Common.Generic_words.File_types,
		    "Common.Generic words.Firstname" => this.Common.Generic_words.Firstname,
		    "Common.Generic words.Format" => this.Common.Generic_words.Format,
		    "Common.Generic words.Formats" => this.Common.Generic_words.Formats,
		    "Common.Generic words.From" => this.Common.Generic_words.From,
		    "Common.Generic words.Id" => this.Common.Generic_words.Id,
		    "Common.Generic words.Lastname" => this.Common.Generic_words.Lastname,
		    "Common.Generic words.Model" => this.Common.Generic_words.Model,
		    "Common.Generic words.Move down" => this.Common.Generic_words.Move_down,
		    "Common.Generic words.Move up" => this.Common.Generic_words.Move_up,
		    "Common.Generic words.Name" => this.Common.Generic_words.Name,
		    "Common.Generic words.New" => this.Common.Generic_words.New,
		    "Common.Generic words.No" => this.Common.Generic_words.No,
		    "Common.Generic words.None" => this.Common.Generic_words.None,
		    "Common.Generic words.None Found" => this.Common.Generic_words.None_Found,
		    "Common.Generic words.Note" => this.Common.Generic_words.Note,
		    "Common.Generic words.OpenConfiguration" => this.Common.Generic_words.OpenConfiguration,
		    "Common.Generic words.Permissions" => this.Common.Generic_words.Permissions,
		    "Common.Generic words.Required" => this.Common.Generic_words.Required,
		    "Common.Generic words.Search" => this.Common.Generic_words.Search,
		    "Common.Generic words.Source" => this.Common.Generic_words.Source,
		    "Common.Generic words.Status" => this.Common.Generic_words.Status,
		    "Common.Generic words.To" => this.Common.Generic_words.To,
		    "Common.Generic words.Updated" => this.Common.Generic_words.Updated,
		    "Common.Generic words.Username" => this.Common.Generic_words.Username,
		    "Common.Generic words.Value" => this.Common.Generic_words.Value,
		    "Common.Generic words.Version" => this.Common.Generic_words.Version,
		    "Common.Generic words.Yes" => this.Common.Generic_words.Yes,
		    "Common.Language.Danish.Danish" => this.Common.Language.Danish.Danish,
		    "Common.Language.English.English" => this.Common.Language.English.English,
		    "Common.Language.French.French" => this.Common.Language.French.French,
		    "Common.Language.German.German" => this.Common.Language.German.German,
		    "Common.Language.Italian.Italian" => this.Common.Language.Italian.Italian,
		    "Common.Language.Portuguese_BR.Portuguese_BR" => this.Common.Language.Portuguese_BR.Portuguese_BR,
		    "Common.Language.Spanish.Spanish" => this.Common.Language.Spanish.Spanish,
		    "Common.List.Pager.Of" => this.Common.List.Pager.Of,
		    "Common.Snackbar.Changes could not be saved" => this.Common.Snackbar.Changes_could_not_be_saved,
		    "Common.Snackbar.Changes has been saved" => this.Common.Snackbar.Changes_has_been_saved,
		    "Common.Snackbar.x updated successfully" => this.Common.Snackbar.X_updated_successfully(parameters![0]),
		    "Common.Snackbar.x was deleted" => this.Common.Snackbar.X_was_deleted(parameters![0]),
		    "Configurator.Model.ButtonBar.3D View" => this.Configurator.Model.ButtonBar._3D_View,
		    "Configurator.Model.ButtonBar.BOM" => this.Configurator.Model.ButtonBar.BOM,
		    "Configurator.Model.ButtonBar.Drawings" => this.Configurator.Model.ButtonBar.Drawings,
		    "Configurator.Model.ButtonBar.RefreshNeeded.Download" => this.Configurator.Model.ButtonBar.RefreshNeeded.Download,
		    "Configurator.Model.ButtonBar.RefreshNeeded.RequestForQuote" => this.Configurator.Model.ButtonBar.RefreshNeeded.RequestForQuote,
		    "Configurator.Model.ButtonBar.ToolTips.AddBookmark" => this.Configurator.Model.ButtonBar.ToolTips.AddBookmark,
		    "Configurator.Model.ButtonBar.ToolTips.Bookmarks" => this.Configurator.Model.ButtonBar.ToolTips.Bookmarks,
		    "Configurator.Model.ButtonBar.ToolTips.CreateLink" => this.Configurator.Model.ButtonBar.ToolTips.CreateLink,
		    "Configurator.Model.ButtonBar.ToolTips.Download" => this.Configurator.Model.ButtonBar.ToolTips.Download,
		    "Configurator.Model.Dialog.AddBookmark.BookmarkAddedSnackbar" => this.Configurator.Model.Dialog.AddBookmark.BookmarkAddedSnackbar,
		    "Configurator.Model.Dialog.AddBookmark.SelectFolder" => this.Configurator.Model.Dialog.AddBookmark.SelectFolder,
		    "Configurator.Model.Dialog.AddBookmark.Title" => this.Configurator.Model.Dialog.AddBookmark.Title,
		    "Configurator.Model.Dialog.Bookmarks.PromptDeleteSelected" => this.Configurator.Model.Dialog.Bookmarks.PromptDeleteSelected,
		    "Configurator.Model.Dialog.Bookmarks.RefreshBeforeBookmark" => this.Configurator.Model.Dialog.Bookmarks.RefreshBeforeBookmark,
		    "Configurator.Model.Dialog.Bookmarks.RootFolderName" => this.Configurator.Model.Dialog.Bookmarks.RootFolderName,
		    "Configurator.Model.Dialog.Bookmarks.Title" => this.Configurator.Model.Dialog.Bookmarks.Title,
		    "Configurator.Model.Dialog.Bookmarks.EditBookmarkDialog.Title" => this.Configurator.Model.Dialog.Bookmarks.EditBookmarkDialog.Title,
		    "Configurator.Model.Dialog.Bookmarks.EditFolderDialog.Name" => this.Configurator.Model.Dialog.Bookmarks.EditFolderDialog.Name,
		    "Configurator.Model.Dialog.Bookmarks.EditFolderDialog.NameEmptyError" => this.Configurator.Model.Dialog.Bookmarks.EditFolderDialog.NameEmptyError,
		    "Configurator.Model.Dialog.Bookmarks.NewFolderDialog.Name" => this.Configurator.Model.Dialog.Bookmarks.NewFolderDialog.Name,
		    "Configurator.Model.Dialog.Bookmarks.NewFolderDialog.NameEmptyError" => this.Configurator.Model.Dialog.Bookmarks.NewFolderDialog.NameEmptyError,
		    "Configurator.Model.Dialog.Bookmarks.Tooltip.CloseManageBookmarks" => this.Configurator.Model.Dialog.Bookmarks.Tooltip.CloseManageBookmarks,
		    "Configurator.Model.Dialog.Bookmarks.Tooltip.CreateNewFolder" => this.Configurator.Model.Dialog.Bookmarks.Tooltip.CreateNewFolder,
		    "Configurator.Model.Dialog.Bookmarks.Tooltip.DeleteBookmarks" => this.Configurator.Model.Dialog.Bookmarks.Tooltip.DeleteBookmarks,
		    "Configurator.Model.Dialog.Bookmarks.Tooltip.ManageBookmarks" => this.Configurator.Model.Dialog.Bookmarks.Tooltip.ManageBookmarks,
		    "Configurator.Model.Dialog.Bookmarks.Tooltip.MoveSelected" => this.Configurator.Model.Dialog.Bookmarks.Tooltip.MoveSelected,
		    "Configurator.Model.Dialog.Download.Additional documents" => this.Configurator.Model.Dialog.Download.Additional_documents,
		    "Configurator.Model.Dialog.Download.SelectedCount" => this.Configurator.Model.Dialog.Download.SelectedCount(parameters![0]),
		    "Configurator.Model.Dialog.Download.Title" => this.Configurator.Model.Dialog.Download.Title,
		    "Configurator.Model.Dialog.Download.Buttons.Download" => this.Configurator.Model.Dialog.Download.Buttons.Download,
		    "Configurator.Model.Dialog.Download.Buttons.Select all" => this.Configurator.Model.Dialog.Download.Buttons.Select_all,
		    "Configurator.Model.Dialog.Download.Buttons.Select none" => this.Configurator.Model.Dialog.Download.Buttons.Select_none,
		    "Configurator.Model.Dialog.Download.Checkbox.Also zip single files" => this.Configurator.Model.Dialog.Download.Checkbox.Also_zip_single_files,
		    "Configurator.Model.Dialog.Download.Snackbar.Download failed" => this.Configurator.Model.Dialog.Download.Snackbar.Download_failed,
		    "Configurator.Model.Dialog.LinkGenerator.Title" => this.Configurator.Model.Dialog.LinkGenerator.Title,
		    "Configurator.Model.Sidebar.Button.Go to operating version" => this.Configurator.Model.Sidebar.Button.Go_to_operating_version,
		    "Configurator.Model.Sidebar.Warning.No longer operating version" => this.Configurator.Model.Sidebar.Warning.No_longer_operating_version,
		    "Configurator.Model.Sidebar.Warning.No operating version exist" => this.Configurator.Model.Sidebar.Warning.No_operating_version_exist,
		    "Configurator.Password.Change Password" => this.Configurator.Password.Change_Password,
		    "Configurator.Password.ConfirmNewPassword" => this.Configurator.Password.ConfirmNewPassword,
		    "Configurator.Password.New Password" => this.Configurator.Password.New_Password,
		    "Configurator.Password.Return to login" => this.Configurator.Password.Return_to_login,
		    "Configurator.Password.Save" => this.Configurator.Password.Save,
		    "Mail.title" => this.Mail.Title,
		    "Mail.ForgeUsage.DateDefinition" => this.Mail.ForgeUsage.DateDefinition,
		    "Mail.ForgeUsage.Message" => this.Mail.ForgeUsage.Message(parameters![0]),
		    "Mail.ForgeUsage.Title" => this.Mail.ForgeUsage.Title,
		    "Mail.PasswordReset.Link" => this.Mail.PasswordReset.Link,
		    "Mail.PasswordReset.Message" => this.Mail.PasswordReset.Message,
		    "Mail.PasswordReset.Subject" => this.Mail.PasswordReset.Subject,
		    "Mail.PasswordReset.Title" => this.Mail.PasswordReset.Title,
		    _ => throw new ArgumentException()
		};
	}

	/// <summary>
	/// Holds every text whose key starts with "Admin.". Its only direct leaf is Title. Everything
	/// else hangs off one navigation property per admin area, and each area interface below repeats
	/// that pattern one key segment deeper, ending in string leaves or template methods.
	/// </summary>
	public interface IAdmin
	{
		/// <summary>
		/// The one text keyed directly under the branch, "Admin.Title". GetTextById returns it for
		/// that exact key and reads no parameters.
		/// </summary>
		[LanguageKey("Admin.Title")]
		string Title { get; }
		/// <summary>
		/// The key segment "Api App Registrations" maps to this member by turning spaces into
		/// underscores. Keys keep the spaced form and member names the underscored one, and this
		/// rule holds throughout the tree.
		/// </summary>
		IApi_App_Registrations Api_App_Registrations { get; }
		/// <summary>
		/// Reaches texts keyed under "Admin.Boms.": the BOM page, its edit dialog and one list
		/// column label.
		/// </summary>
		IBoms Boms { get; }
		/// <summary>
		/// Reaches texts keyed under "Admin.Embedding.": the page title and the add, edit and
		/// delete domain dialogs.
		/// </summary>
		IEmbedding Embedding { get; }
		/// <summary>
		/// Reaches texts keyed under "Admin.ErrorLog.": the detail dialog, the error-type dropdown
		/// and one group for each kind of error.
		/// </summary>
		IErrorLog ErrorLog { get; }
		/// <summary>
		/// Reaches texts keyed under "Admin.Filetypes.". This is one of the deepest subtrees, with
		/// per-format option groups inside the shared add/edit dialog.
		/// </summary>
		IFiletypes Filetypes { get; }
		/// <summary>
		/// The key segment "Model Access Policies" becomes Model_Access_Policies. Four leaves below
		/// this point are template methods, including the only two-argument text in the Admin
		/// branch.
		/// </summary>
		IModel_Access_Policies Model_Access_Policies { get; }
		/// <summary>
		/// Reaches texts keyed under "Admin.ModelFilterTags.". The segment has no spaces, so the
		/// key segment and the member are spelled alike.
		/// </summary>
		IModelFilterTags ModelFilterTags { get; }
		/// <summary>
		/// Reaches texts keyed under "Admin.Models.": the model dialogs and list, and the nested
		/// Versions subtree with its viewer and upload texts.
		/// </summary>
		IModels Models { get; }
		/// <summary>
		/// The key segment "Request For Quote" becomes Request_For_Quote. Keys passed to
		/// GetTextById keep the capitalised, spaced form.
		/// </summary>
		IRequest_For_Quote Request_For_Quote { get; }
		/// <summary>
		/// This is IAdmin.ISettings, keyed "Admin.Settings.". It is a different type from the
		/// ISettings nested in ISideMenu, which has its own Title leaf; this one has no leaf at its
		/// own level.
		/// </summary>
		ISettings Settings { get; }
		/// <summary>
		/// Side menu labels keyed "Admin.SideMenu.". They are separate keys from the page titles of
		/// each area, e.g. "Admin.SideMenu.Models" versus "Admin.Models.Title", so the two can hold
		/// different wording.
		/// </summary>
		ISideMenu SideMenu { get; }
		/// <summary>
		/// Reaches texts keyed under "Admin.Sites.": the page title, the add/edit site dialog and
		/// the list deletion message.
		/// </summary>
		ISites Sites { get; }
		/// <summary>
		/// This is IAdmin.IStatistics, not ISideMenu.IStatistics. The two trees differ in shape and
		/// spelling: this one has ModelViewsByUsers (plural) while the side menu has
		/// ModelViewsByUser (singular).
		/// </summary>
		IStatistics Statistics { get; }
		/// <summary>
		/// The key segment "User Groups" becomes User_Groups. It reaches the group dialog texts and
		/// the group list column labels.
		/// </summary>
		IUser_Groups User_Groups { get; }
		/// <summary>
		/// Reaches texts keyed under "Admin.Users.". This subtree declares its own nested ICommon,
		/// which is unrelated to the root ICommon branch.
		/// </summary>
		IUsers Users { get; }

		/// <summary>
		/// Groups the app registration page and its dialog texts. There is no leaf at this level,
		/// so "Admin.Api App Registrations" by itself is not a valid key and would throw
		/// ArgumentException.
		/// </summary>
		public interface IApi_App_Registrations
		{
			/// <summary>
			/// Resolves to the IDialog declared just below. The tree holds many interfaces named
			/// IDialog, and each property type binds to the nearest enclosing declaration, so these
			/// are all distinct types.
			/// </summary>
			IDialog Dialog { get; }
			/// <summary>
			/// Only the page title lives here, kept apart from the dialog texts by its own key
			/// segment "Page".
			/// </summary>
			IPage Page { get; }

			/// <summary>
			/// The add and edit forms share this one dialog interface. The titles are two leaves,
			/// Add_Title and Edit_Title, not a template method like the access policy title.
			/// </summary>
			public interface IDialog
			{
				/// <summary>
				/// Unlike most keys, the underscore in "Add_Title" is part of the key itself, so
				/// the key segment and the member name are identical.
				/// </summary>
				[LanguageKey("Admin.Api App Registrations.Dialog.Add_Title")]
				string Add_Title { get; }

				/// <summary>
				/// The key segment "Allowed scopes" maps to Allowed_scopes. Only the space changes;
				/// letter case is kept as written.
				/// </summary>
				[LanguageKey("Admin.Api App Registrations.Dialog.Allowed scopes")]
				string Allowed_scopes { get; }

				[LanguageKey("Admin.Api App Registrations.Dialog.ClientId")]
				string ClientId { get; }

				[LanguageKey("Admin.Api App Registrations.Dialog.ClientSecret")]
				string ClientSecret { get; }

				/// <summary>
				/// The key segment "Default Authenticated User" maps to Default_Authenticated_User
				/// by the same space-to-underscore rule.
				/// </summary>
				[LanguageKey("Admin.Api App Registrations.Dialog.Default Authenticated User")]
				string Default_Authenticated_User { get; }

				/// <summary>
				/// Edit_Title pairs with Add_Title. Both keys contain the underscore literally,
				/// e.g. "Admin.Api App Registrations.Dialog.Edit_Title".
				/// </summary>
				[LanguageKey("Admin.Api App Registrations.Dialog.Edit_Title")]
				string Edit_Title { get; }
				/// <summary>
				/// Alert texts shown inside the registration dialog, keyed "...Dialog.Alerts.". The
				/// plural "Alerts" here differs from the singular "Alert" in the BOM dialog.
				/// </summary>
				IAlerts Alerts { get; }
				/// <summary>
				/// Confirmation messages after the registration is saved, keyed
				/// "...Dialog.Snackbar.".
				/// </summary>
				ISnackbar Snackbar { get; }

				/// <summary>
				/// Three alert texts, all plain strings. GetTextById reads no parameters for any of
				/// them, so a null parameters array is harmless here.
				/// </summary>
				public interface IAlerts
				{
					/// <summary>
					/// Keyed "...Alerts.ClientSecretNeedsSave". The segment has no spaces, so the
					/// member name equals it exactly.
					/// </summary>
					[LanguageKey("Admin.Api App Registrations.Dialog.Alerts.ClientSecretNeedsSave")]
					string ClientSecretNeedsSave { get; }

					[LanguageKey("Admin.Api App Registrations.Dialog.Alerts.RegenerateBeforeCopy")]
					string RegenerateBeforeCopy { get; }

					[LanguageKey("Admin.Api App Registrations.Dialog.Alerts.RememberToCopy")]
					string RememberToCopy { get; }
				}

				/// <summary>
				/// Created and updated confirmations. Both are plain strings, so the registration's
				/// name is not inserted by this interface.
				/// </summary>
				public interface ISnackbar
				{
					[LanguageKey("Admin.Api App Registrations.Dialog.Snackbar.AppRegistrationCreated")]
					string AppRegistrationCreated { get; }

					[LanguageKey("Admin.Api App Registrations.Dialog.Snackbar.AppRegistrationUpdated")]
					string AppRegistrationUpdated { get; }
				}
			}

			/// <summary>
			/// Holds only the page title, keyed "Admin.Api App Registrations.Page.Title".
			/// </summary>
			public interface IPage
			{
				[LanguageKey("Admin.Api App Registrations.Page.Title")]
				string Title { get; }
			}
		}

		/// <summary>
		/// Texts for the BOM admin area: two leaves at this level, then Dialog and List subtrees.
		/// This type is unrelated to IFiletypes.IBOM, which holds only a file-type title.
		/// </summary>
		public interface IBoms
		{
			/// <summary>
			/// The key segment "Info for empty list" maps to Info_for_empty_list. Callers passing a
			/// key must use the spaced form.
			/// </summary>
			[LanguageKey("Admin.Boms.Info for empty list")]
			string Info_for_empty_list { get; }

			[LanguageKey("Admin.Boms.Title")]
			string Title { get; }
			/// <summary>
			/// Resolves to IBoms.IDialog below; its keys start with "Admin.Boms.Dialog.".
			/// </summary>
			IDialog Dialog { get; }
			/// <summary>
			/// Resolves to IBoms.IList. The file imports only System, so this IList name cannot
			/// collide with a collection interface.
			/// </summary>
			IList List { get; }

			/// <summary>
			/// BOM edit dialog texts: four leaves at this level, then sub-groups for the alert, the
			/// view choices and the column dialog.
			/// </summary>
			public interface IDialog
			{
				/// <summary>
				/// The key segment "Include in download" maps to Include_in_download. It pairs with
				/// Include_in_viewer below.
				/// </summary>
				[LanguageKey("Admin.Boms.Dialog.Include in download")]
				string Include_in_download { get; }

				[LanguageKey("Admin.Boms.Dialog.Include in viewer")]
				string Include_in_viewer { get; }

				/// <summary>
				/// The key segment "Single bom" maps to Single_bom; the lower-case "bom" is kept in
				/// both spellings.
				/// </summary>
				[LanguageKey("Admin.Boms.Dialog.Single bom")]
				string Single_bom { get; }

				[LanguageKey("Admin.Boms.Dialog.View to show")]
				string View_to_show { get; }
				/// <summary>
				/// Singular "Alert" here, unlike the plural IAlerts of the registration dialog. The
				/// key segment "Alert" follows the same singular spelling.
				/// </summary>
				IAlert Alert { get; }
				/// <summary>
				/// Labels for the choices of BOM view, keyed "Admin.Boms.Dialog.BomViews.".
				/// </summary>
				IBomViews BomViews { get; }
				/// <summary>
				/// Texts of the nested column editing dialog, keyed
				/// "Admin.Boms.Dialog.ColumnDialog.".
				/// </summary>
				IColumnDialog ColumnDialog { get; }

				/// <summary>
				/// One alert text, Cannot_change_default_bom, keyed with spaces as "Cannot change
				/// default bom".
				/// </summary>
				public interface IAlert
				{
					[LanguageKey("Admin.Boms.Dialog.Alert.Cannot change default bom")]
					string Cannot_change_default_bom { get; }
				}

				/// <summary>
				/// Three view-choice labels. Each key segment maps by underscoring spaces, e.g.
				/// "First level only" to First_level_only.
				/// </summary>
				public interface IBomViews
				{
					[LanguageKey("Admin.Boms.Dialog.BomViews.All levels")]
					string All_levels { get; }

					[LanguageKey("Admin.Boms.Dialog.BomViews.First level only")]
					string First_level_only { get; }

					[LanguageKey("Admin.Boms.Dialog.BomViews.Parts only")]
					string Parts_only { get; }
				}

				/// <summary>
				/// Column editing texts. Two key segments begin with a lower-case "iProperty" but
				/// their members begin with an upper-case I, so "iProperty name" maps to
				/// IProperty_name. The mid-word "Custom iProperty name" keeps its lower-case i in
				/// Custom_iProperty_name.
				/// </summary>
				public interface IColumnDialog
				{
					[LanguageKey("Admin.Boms.Dialog.ColumnDialog.Custom iProperty name")]
					string Custom_iProperty_name { get; }

					/// <summary>
					/// The key keeps the lower-case i: GetTextById must receive
					/// "Admin.Boms.Dialog.ColumnDialog.iProperty name". The capitalised form
					/// "IProperty name" has no arm and throws ArgumentException.
					/// </summary>
					[LanguageKey("Admin.Boms.Dialog.ColumnDialog.iProperty name")]
					string IProperty_name { get; }

					[LanguageKey("Admin.Boms.Dialog.ColumnDialog.iProperty set")]
					string IProperty_set { get; }

					/// <summary>
					/// The key segment "Maximum decimal count" maps to Maximum_decimal_count. It is
					/// a plain label; no count value is inserted.
					/// </summary>
					[LanguageKey("Admin.Boms.Dialog.ColumnDialog.Maximum decimal count")]
					string Maximum_decimal_count { get; }
				}
			}

			/// <summary>
			/// BOM list texts. At present the only group is the column labels.
			/// </summary>
			public interface IList
			{
				IColumns Columns { get; }

				/// <summary>
				/// One column label, keyed "Admin.Boms.List.Columns.UseForWordOrExcelTemplates".
				/// The segment has no spaces, so the member name equals it.
				/// </summary>
				public interface IColumns
				{
					[LanguageKey("Admin.Boms.List.Columns.UseForWordOrExcelTemplates")]
					string UseForWordOrExcelTemplates { get; }
				}
			}
		}

		/// <summary>
		/// Embedding area texts: a page title and the domain dialogs.
		/// </summary>
		public interface IEmbedding
		{
			[LanguageKey("Admin.Embedding.Title")]
			string Title { get; }
			/// <summary>
			/// Resolves to IEmbedding.IDialog, keyed "Admin.Embedding.Dialog.".
			/// </summary>
			IDialog Dialog { get; }

			/// <summary>
			/// Four sub-groups. The add and edit titles sit in separate interfaces, while the text
			/// used by both sits in IAddEditCommon.
			/// </summary>
			public interface IDialog
			{
				/// <summary>
				/// The key segment "Add domain" maps to Add_domain. The other three members follow
				/// the same rule, e.g. "Delete domain" to Delete_domain.
				/// </summary>
				IAdd_domain Add_domain { get; }
				IAddEditCommon AddEditCommon { get; }
				IDelete_domain Delete_domain { get; }
				IEdit_domain Edit_domain { get; }

				/// <summary>
				/// Holds the text shared by the add and edit domain dialogs. Its key segment
				/// "AddEditCommon" has no spaces.
				/// </summary>
				public interface IAddEditCommon
				{
					/// <summary>
					/// The key segment "Domain name text field example" maps to
					/// Domain_name_text_field_example. It is a fixed string with no placeholder.
					/// </summary>
					[LanguageKey("Admin.Embedding.Dialog.AddEditCommon.Domain name text field example")]
					string Domain_name_text_field_example { get; }
				}

				/// <summary>
				/// Add domain dialog; only its title, keyed "Admin.Embedding.Dialog.Add
				/// domain.Title".
				/// </summary>
				public interface IAdd_domain
				{
					[LanguageKey("Admin.Embedding.Dialog.Add domain.Title")]
					string Title { get; }
				}

				/// <summary>
				/// Has no title leaf, only a snackbar group for the success message after deletion.
				/// </summary>
				public interface IDelete_domain
				{
					ISnackbar Snackbar { get; }

					public interface ISnackbar
					{
						/// <summary>
						/// A plain string, so GetTextById reads no parameters and the deleted
						/// domain is not named by this text.
						/// </summary>
						[LanguageKey("Admin.Embedding.Dialog.Delete domain.Snackbar.Deleted domain success")]
						string Deleted_domain_success { get; }
					}
				}

				/// <summary>
				/// Edit domain dialog; only its title, keyed "Admin.Embedding.Dialog.Edit
				/// domain.Title".
				/// </summary>
				public interface IEdit_domain
				{
					[LanguageKey("Admin.Embedding.Dialog.Edit domain.Title")]
					string Title { get; }
				}
			}
		}

		/// <summary>
		/// Error log texts: two leaves at this level, then the detail dialog, the type dropdown and
		/// one group for each kind of error.
		/// </summary>
		public interface IErrorLog
		{
			/// <summary>
			/// Keyed "Admin.ErrorLog.NewErrors", a plain label with no count inserted.
			/// </summary>
			[LanguageKey("Admin.ErrorLog.NewErrors")]
			string NewErrors { get; }

			[LanguageKey("Admin.ErrorLog.Timestamp")]
			string Timestamp { get; }
			/// <summary>
			/// Resolves to IErrorLog.IDialog, the error detail dialog.
			/// </summary>
			IDialog Dialog { get; }
			/// <summary>
			/// Resolves to IDropdown, the selector that switches between kinds of error.
			/// </summary>
			IDropdown Dropdown { get; }
			/// <summary>
			/// Group for errors tied to a model version, keyed "Admin.ErrorLog.ModelVersion.".
			/// </summary>
			IModelVersion ModelVersion { get; }
			/// <summary>
			/// A property named System of type ISystem. GetTextById reaches it as
			/// this.Admin.ErrorLog.System, with keys under "Admin.ErrorLog.System.".
			/// </summary>
			ISystem System { get; }

			/// <summary>
			/// Error detail dialog texts. "Error Timestamp" and "Model TimeStamp" use different
			/// casing for Stamp, and each key keeps its own spelling.
			/// </summary>
			public interface IDialog
			{
				[LanguageKey("Admin.ErrorLog.Dialog.Error Timestamp")]
				string Error_Timestamp { get; }

				[LanguageKey("Admin.ErrorLog.Dialog.Link To Model")]
				string Link_To_Model { get; }

				/// <summary>
				/// The key segment "Model TimeStamp" has an upper-case S, unlike the "Timestamp"
				/// leaf one level up. Matching is case-sensitive, so each key must be passed
				/// exactly as written.
				/// </summary>
				[LanguageKey("Admin.ErrorLog.Dialog.Model TimeStamp")]
				string Model_TimeStamp { get; }

				[LanguageKey("Admin.ErrorLog.Dialog.Title")]
				string Title { get; }
			}

			/// <summary>
			/// The dropdown title plus an ITypes group holding the selectable kinds of error.
			/// </summary>
			public interface IDropdown
			{
				[LanguageKey("Admin.ErrorLog.Dropdown.Title")]
				string Title { get; }

				ITypes Types { get; }

				/// <summary>
				/// Two labels for the kinds of error. Each key segment maps by underscoring spaces,
				/// e.g. "System errors" to System_errors.
				/// </summary>
				public interface ITypes
				{
					[LanguageKey("Admin.ErrorLog.Dropdown.Types.Model view errors")]
					string Model_view_errors { get; }

					[LanguageKey("Admin.ErrorLog.Dropdown.Types.System errors")]
					string System_errors { get; }
				}
			}

			/// <summary>
			/// Texts for the model version error view: name, version and operation labels and a
			/// title.
			/// </summary>
			public interface IModelVersion
			{
				[LanguageKey("Admin.ErrorLog.ModelVersion.Model Name")]
				string Model_Name { get; }

				[LanguageKey("Admin.ErrorLog.ModelVersion.Model Version")]
				string Model_Version { get; }

				[LanguageKey("Admin.ErrorLog.ModelVersion.Operation")]
				string Operation { get; }

				[LanguageKey("Admin.ErrorLog.ModelVersion.Title")]
				string Title { get; }
			}

			/// <summary>
			/// System error view texts: the message label and a title.
			/// </summary>
			public interface ISystem
			{
				[LanguageKey("Admin.ErrorLog.System.Message")]
				string Message { get; }

				[LanguageKey("Admin.ErrorLog.System.Title")]
				string Title { get; }
			}
		}

		/// <summary>
		/// File type settings texts. There are subtrees for each kind of export (assembly, BOM,
		/// drawings and the two template kinds) plus one dialog subtree shared between them.
		/// </summary>
		public interface IFiletypes
		{
			[LanguageKey("Admin.Filetypes.Title")]
			string Title { get; }
			/// <summary>
			/// Assembly export texts, keyed "Admin.Filetypes.Assembly.".
			/// </summary>
			IAssembly Assembly { get; }
			IBOM BOM { get; }
			/// <summary>
			/// Resolves to IFiletypes.IDialog: the add/edit and delete file type dialogs.
			/// </summary>
			IDialog Dialog { get; }
			IDrawings Drawings { get; }
			/// <summary>
			/// The key segment for this template group contains spaces, which become underscores in
			/// the member name, following the same rule as elsewhere.
			/// </summary>
			IMicrosoft_Excel_Templates Microsoft_Excel_Templates { get; }
			IMicrosoft_Word_Templates Microsoft_Word_Templates { get; }

			/// <summary>
			/// Assembly export texts: a title, bitmap settings and one format label in a separate
			/// group.
			/// </summary>
			public interface IAssembly
			{
				[LanguageKey("Admin.Filetypes.Assembly.Title")]
				string Title { get; }
				/// <summary>
				/// Resolves to IAssembly.IBitmap. The drawings subtree declares its own IBitmap, a
				/// different type with a single leaf.
				/// </summary>
				IBitmap Bitmap { get; }
				/// <summary>
				/// The key segment "DXF DWG" contains a space, so the member is DXF_DWG.
				/// </summary>
				IDXF_DWG DXF_DWG { get; }

				/// <summary>
				/// Bitmap size, format, orientation and background color labels, followed by
				/// warnings for each image format.
				/// </summary>
				public interface IBitmap
				{
					[LanguageKey("Admin.Filetypes.Assembly.Bitmap.Background Color")]
					string Background_Color { get; }

					[LanguageKey("Admin.Filetypes.Assembly.Bitmap.Format")]
					string Format { get; }

					[LanguageKey("Admin.Filetypes.Assembly.Bitmap.Height")]
					string Height { get; }

					/// <summary>
					/// The key segment "View Orientation" maps to View_Orientation.
					/// </summary>
					[LanguageKey("Admin.Filetypes.Assembly.Bitmap.View Orientation")]
					string View_Orientation { get; }

					[LanguageKey("Admin.Filetypes.Assembly.Bitmap.Width")]
					string Width { get; }
					IWarnings Warnings { get; }

					/// <summary>
					/// Background color warnings for three image formats. Each key segment maps by
					/// underscoring spaces, e.g. "Bmp background color" to Bmp_background_color.
					/// </summary>
					public interface IWarnings
					{
						[LanguageKey("Admin.Filetypes.Assembly.Bitmap.Warnings.Bmp background color")]
						string Bmp_background_color { get; }

						[LanguageKey("Admin.Filetypes.Assembly.Bitmap.Warnings.Gif background color")]
						string Gif_background_color { get; }

						[LanguageKey("Admin.Filetypes.Assembly.Bitmap.Warnings.Jpeg background color")]
						string Jpeg_background_color { get; }
					}
				}

				/// <summary>
				/// One label, Format, keyed "Admin.Filetypes.Assembly.DXF DWG.Format" with the
				/// space kept in the key.
				/// </summary>
				public interface IDXF_DWG
				{
					[LanguageKey("Admin.Filetypes.Assembly.DXF DWG.Format")]
					string Format { get; }
				}
			}

			/// <summary>
			/// Holds only the BOM file type title, keyed "Admin.Filetypes.BOM.Title". It is not
			/// related to IAdmin.IBoms.
			/// </summary>
			public interface IBOM
			{
				[LanguageKey("Admin.Filetypes.BOM.Title")]
				string Title { get; }
			}

			/// <summary>
			/// The file type dialogs: the add/edit form and the delete dialog.
			/// </summary>
			public interface IDialog
			{
				IAddEditFiletypeCommon AddEditFiletypeCommon { get; }
				IDelete Delete { get; }

				/// <summary>
				/// Fields shared by the add and edit forms: three labels at this level, then option
				/// groups for three formats plus a general checkbox group.
				/// </summary>
				public interface IAddEditFiletypeCommon
				{
					/// <summary>
					/// The key segment "Application Protocol" maps to Application_Protocol.
					/// </summary>
					[LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.Application Protocol")]
					string Application_Protocol { get; }

					[LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.Author")]
					string Author { get; }

					[LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.Source")]
					string Source { get; }
					IBMP BMP { get; }
					/// <summary>
					/// This ICheckbox holds "Include Sketches". IPDF declares its own ICheckbox, so
					/// the two Checkbox members have different types and different key prefixes.
					/// </summary>
					ICheckbox Checkbox { get; }
					IPDF PDF { get; }
					ISTEP STEP { get; }

					/// <summary>
					/// One label, keyed "...AddEditFiletypeCommon.BMP.Rasterize DPI" and mapped to
					/// Rasterize_DPI.
					/// </summary>
					public interface IBMP
					{
						[LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.BMP.Rasterize DPI")]
						string Rasterize_DPI { get; }
					}

					/// <summary>
					/// General checkbox group with a single label, Include_Sketches.
					/// </summary>
					public interface ICheckbox
					{
						[LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.Checkbox.Include Sketches")]
						string Include_Sketches { get; }
					}

					/// <summary>
					/// PDF options: a vector resolution label and a nested checkbox group keyed
					/// "...PDF.Checkbox.".
					/// </summary>
					public interface IPDF
					{
						[LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.PDF.Vector Resolution")]
						string Vector_Resolution { get; }
						/// <summary>
						/// Resolves to IPDF.ICheckbox, declared just below, because the nearest
						/// enclosing declaration wins over the outer AddEditFiletypeCommon
						/// checkbox.
						/// </summary>
						ICheckbox Checkbox { get; }

						/// <summary>
						/// Holds the "All colors as black" label. Its key includes the PDF segment,
						/// which keeps it apart from the outer checkbox group.
						/// </summary>
						public interface ICheckbox
						{
							[LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.PDF.Checkbox.All colors as black")]
							string All_colors_as_black { get; }
						}
					}

					/// <summary>
					/// STEP options; one label, keyed "...STEP.Spline Fit Accuracy" and mapped to
					/// Spline_Fit_Accuracy.
					/// </summary>
					public interface ISTEP
					{
						[LanguageKey("Admin.Filetypes.Dialog.AddEditFiletypeCommon.STEP.Spline Fit Accuracy")]
						string Spline_Fit_Accuracy { get; }
					}
				}

				/// <summary>
				/// Delete dialog; holds only the CannotDelete message, a plain string with no
				/// placeholder.
				/// </summary>
				public interface IDelete
				{
					[LanguageKey("Admin.Filetypes.Dialog.Delete.CannotDelete")]
					string CannotDelete { get; }
				}
			}

			/// <summary>
			/// Drawings export texts: a title and a bitmap group.
			/// </summary>
			public interface IDrawings
			{
				[LanguageKey("Admin.Filetypes.Drawings.Title")]
				string Title { get; }
				IBitmap Bitmap { get; }

				/// <summary>
				/// Drawings bitmap group with only Format. It is a separate type from
				/// IAssembly.IBitmap and is keyed "Admin.Filetypes.Drawings.Bitmap.Format".
				/// </summary>
				public interface IBitmap
				{
					[LanguageKey("Admin.Filetypes.Drawings.Bitmap.Format")]
					string Format { get; }
				}
			}

			/// <summary>
			/// Title of one template file type. Its key segment contains spaces that become
			/// underscores in the interface and member names.
			/// </summary>
			public interface IMicrosoft_Excel_Templates
			{
				[LanguageKey("Admin.Filetypes.Microsoft Excel Templates.Title")]
				string Title { get; }
			}

			/// <summary>
			/// Title of the other template file type. It follows the same spaced-key,
			/// underscored-member rule as the group above.
			/// </summary>
			public interface IMicrosoft_Word_Templates
			{
				[LanguageKey("Admin.Filetypes.Microsoft Word Templates.Title")]
				string Title { get; }
			}
		}

		/// <summary>
		/// Model filter tag texts: a title and the add, edit and delete dialogs, plus one
		/// validation message shared by add and edit.
		/// </summary>
		public interface IModelFilterTags
		{
			[LanguageKey("Admin.ModelFilterTags.Title")]
			string Title { get; }
			IDialog Dialog { get; }

			/// <summary>
			/// Four sub-groups for the tag dialogs, keyed "Admin.ModelFilterTags.Dialog.".
			/// </summary>
			public interface IDialog
			{
				/// <summary>
				/// The key segment "Add Tag" maps to Add_Tag; "Edit Tag" maps to Edit_Tag by the
				/// same rule.
				/// </summary>
				IAdd_Tag Add_Tag { get; }
				IAddEditTagCommon AddEditTagCommon { get; }
				IDelete Delete { get; }
				IEdit_Tag Edit_Tag { get; }

				/// <summary>
				/// Holds the validation shared by the add and edit tag dialogs.
				/// </summary>
				public interface IAddEditTagCommon
				{
					IValidation Validation { get; }

					public interface IValidation
					{
						/// <summary>
						/// Keyed "...AddEditTagCommon.Validation.AlreadyExist". It is a plain
						/// string, so the duplicate tag name is not inserted.
						/// </summary>
						[LanguageKey("Admin.ModelFilterTags.Dialog.AddEditTagCommon.Validation.AlreadyExist")]
						string AlreadyExist { get; }
					}
				}

				/// <summary>
				/// Add tag dialog: its title and a snackbar whose message takes the new tag's name.
				/// </summary>
				public interface IAdd_Tag
				{
					[LanguageKey("Admin.ModelFilterTags.Dialog.Add Tag.Title")]
					string Title { get; }
					ISnackbar Snackbar { get; }

					public interface ISnackbar
					{
						/// <summary>
						/// GetTextById passes parameters![0] as tagname, e.g. new[] { "Steel" }
						/// calls New_tag_created("Steel"). With a null array, this key throws
						/// NullReferenceException.
						/// </summary>
						[LanguageKey("Admin.ModelFilterTags.Dialog.Add Tag.Snackbar.New tag created")]
						string New_tag_created(string tagname);
					}
				}

				/// <summary>
				/// The member and key segment use "SnackBar" with an upper-case B here, while the
				/// add and edit dialogs use "Snackbar". Each key matches only its own casing.
				/// </summary>
				public interface IDelete
				{
					ISnackBar SnackBar { get; }

					public interface ISnackBar
					{
						/// <summary>
						/// The count argument is a string filled from parameters![0], so a numeric
						/// count must be turned into text before the call.
						/// </summary>
						[LanguageKey("Admin.ModelFilterTags.Dialog.Delete.SnackBar.Success")]
						string Success(string count);
					}
				}

				/// <summary>
				/// Edit tag dialog. Unlike the add dialog, its snackbar text Tag_updated takes no
				/// argument.
				/// </summary>
				public interface IEdit_Tag
				{
					[LanguageKey("Admin.ModelFilterTags.Dialog.Edit Tag.Title")]
					string Title { get; }
					ISnackbar Snackbar { get; }

					public interface ISnackbar
					{
						/// <summary>
						/// A plain string: GetTextById returns it without reading parameters.
						/// </summary>
						[LanguageKey("Admin.ModelFilterTags.Dialog.Edit Tag.Snackbar.Tag updated")]
						string Tag_updated { get; }
					}
				}
			}
		}

		/// <summary>
		/// Access policy texts. Four leaves below are template methods, including the only
		/// two-argument text in the Admin branch.
		/// </summary>
		public interface IModel_Access_Policies
		{
			[LanguageKey("Admin.Model Access Policies.Title")]
			string Title { get; }
			IDialog Dialog { get; }

			/// <summary>
			/// The add/edit access policy form and the delete dialog.
			/// </summary>
			public interface IDialog
			{
				IAddEditModelAccessPolicy AddEditModelAccessPolicy { get; }
				IDelete Delete { get; }

				/// <summary>
				/// The add and edit forms share this interface. The title is a method taking the
				/// add-or-edit word, not two separate title leaves.
				/// </summary>
				public interface IAddEditModelAccessPolicy
				{
					/// <summary>
					/// The type argument comes from parameters![0]; e.g. new[] { "X" } calls
					/// Add_or_Remove_User_Groups_from_all("X"). A lookup without parameters throws
					/// NullReferenceException for this key.
					/// </summary>
					[LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Add or Remove User Groups from all")]
					string Add_or_Remove_User_Groups_from_all(string type);

					[LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Allowed User Groups")]
					string Allowed_User_Groups { get; }

					/// <summary>
					/// Title(AddOrEdit) takes parameters![0]. It is a method, not a property, so it
					/// can only be read by passing one argument.
					/// </summary>
					[LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Title")]
					string Title(string AddOrEdit);
					/// <summary>
					/// The snackbar group holding the save confirmation, nested one level deeper
					/// under MAP_AddOrEditUpdate.
					/// </summary>
					ISnackbar Snackbar { get; }
					/// <summary>
					/// Tooltips for the buttons that apply a user group across all BOM types or all
					/// file types.
					/// </summary>
					IUserGroupToAll UserGroupToAll { get; }

					public interface ISnackbar
					{
						/// <summary>
						/// The segment "MAP_AddOrEditUpdate" contains underscores in the key
						/// itself, so the key and member spelling are identical.
						/// </summary>
						IMAP_AddOrEditUpdate MAP_AddOrEditUpdate { get; }

						public interface IMAP_AddOrEditUpdate
						{
							/// <summary>
							/// GetTextById passes parameters![0] and parameters![1] in this order:
							/// new[] { "P1", "created" } calls Success("P1", "created"). An array
							/// of length one throws IndexOutOfRangeException when index 1 is read.
							/// </summary>
							[LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.Snackbar.MAP_AddOrEditUpdate.Success")]
							string Success(string ModelAccessPolicyName, string CreatedOrUpdated);
						}
					}

					/// <summary>
					/// Tooltip texts for the add-to-all and remove-from-all buttons. The BOM-type
					/// and file-type halves have the same shape but separate types and keys.
					/// </summary>
					public interface IUserGroupToAll
					{
						IBomTypes BomTypes { get; }
						IFileTypes FileTypes { get; }

						/// <summary>
						/// Tooltips for the BOM-type buttons, reached as
						/// UserGroupToAll.BomTypes.Buttons.Tooltip.
						/// </summary>
						public interface IBomTypes
						{
							IButtons Buttons { get; }

							public interface IButtons
							{
								ITooltip Tooltip { get; }

								/// <summary>
								/// Two tooltip texts, Add and Remove. Their keys end in
								/// "BomTypes.Buttons.Tooltip.Add" and "...Remove".
								/// </summary>
								public interface ITooltip
								{
									[LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.BomTypes.Buttons.Tooltip.Add")]
									string Add { get; }

									[LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.BomTypes.Buttons.Tooltip.Remove")]
									string Remove { get; }
								}
							}
						}

						/// <summary>
						/// Tooltips for the file-type buttons. It mirrors IBomTypes, but its keys
						/// contain "FileTypes".
						/// </summary>
						public interface IFileTypes
						{
							IButtons Buttons { get; }

							public interface IButtons
							{
								ITooltip Tooltip { get; }

								/// <summary>
								/// Add and Remove tooltips for the file-type buttons. These are
								/// plain strings with no placeholder.
								/// </summary>
								public interface ITooltip
								{
									[LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.FileTypes.Buttons.Tooltip.Add")]
									string Add { get; }

									[LanguageKey("Admin.Model Access Policies.Dialog.AddEditModelAccessPolicy.UserGroupToAll.FileTypes.Buttons.Tooltip.Remove")]
									string Remove { get; }
								}
							}
						}
					}
				}

				/// <summary>
				/// Delete dialog for access policies. It uses the "SnackBar" casing with an
				/// upper-case B, matching its key.
				/// </summary>
				public interface IDelete
				{
					ISnackBar SnackBar { get; }

					public interface ISnackBar
					{
						/// <summary>
						/// The selectedAccessPolicies argument is one string from parameters![0],
						/// so a list of policy names must be joined into one string before the
						/// call.
						/// </summary>
						[LanguageKey("Admin.Model Access Policies.Dialog.Delete.SnackBar.Success")]
						string Success(string selectedAccessPolicies);
					}
				}
			}
		}

		/// <summary>
		/// Model admin texts: a title, the model dialogs, list labels and the deep Versions
		/// subtree.
		/// </summary>
		public interface IModels
		{
			[LanguageKey("Admin.Models.Title")]
			string Title { get; }
			IDialog Dialog { get; }
			IList List { get; }
			IVersions Versions { get; }

			/// <summary>
			/// The delete, edit and new model dialogs, keyed "Admin.Models.Dialog.".
			/// </summary>
			public interface IDialog
			{
				IDelete Delete { get; }
				IEdit_Model Edit_Model { get; }
				INew_Model New_Model { get; }

				/// <summary>
				/// Delete model dialog. Its SnackBar.Success is a plain string, unlike the Success
				/// methods of the tag, access policy and user group delete dialogs.
				/// </summary>
				public interface IDelete
				{
					ISnackBar SnackBar { get; }

					public interface ISnackBar
					{
						/// <summary>
						/// Read as a property. GetTextById returns it without touching parameters,
						/// so the deleted model is not named by this text.
						/// </summary>
						[LanguageKey("Admin.Models.Dialog.Delete.SnackBar.Success")]
						string Success { get; }
					}
				}

				/// <summary>
				/// Edit model dialog: a label shown when no access policy applies, a title and a
				/// snackbar message.
				/// </summary>
				public interface IEdit_Model
				{
					/// <summary>
					/// Keyed "Admin.Models.Dialog.Edit Model.AccessPolicyNone". The key segment
					/// "Edit Model" keeps its space.
					/// </summary>
					[LanguageKey("Admin.Models.Dialog.Edit Model.AccessPolicyNone")]
					string AccessPolicyNone { get; }

					[LanguageKey("Admin.Models.Dialog.Edit Model.Title")]
					string Title { get; }
					ISnackbar Snackbar { get; }

					public interface ISnackbar
					{
						/// <summary>
						/// The modelname argument comes from parameters![0]; e.g. new[] { "M1" }
						/// calls Changes_to_model_saved("M1").
						/// </summary>
						[LanguageKey("Admin.Models.Dialog.Edit Model.Snackbar.Changes to model saved")]
						string Changes_to_model_saved(string modelname);
					}
				}

				/// <summary>
				/// New model dialog: a title and a snackbar message naming the new model.
				/// </summary>
				public interface INew_Model
				{
					[LanguageKey("Admin.Models.Dialog.New Model.Title")]
					string Title { get; }
					ISnackbar Snackbar { get; }

					public interface ISnackbar
					{
						/// <summary>
						/// Like the edit message, this takes the model name from parameters![0] and
						/// has no form without an argument.
						/// </summary>
						[LanguageKey("Admin.Models.Dialog.New Model.Snackbar.New model created")]
						string New_model_created(string modelname);
					}
				}
			}

			/// <summary>
			/// Model list labels: column headers and the preview tooltip. These are separate keys
			/// from the Versions list, which has its own Preview and ClickToPreview.
			/// </summary>
			public interface IList
			{
				IColumns Columns { get; }
				ITooltip Tooltip { get; }

				public interface IColumns
				{
					/// <summary>
					/// The key segment "Operating Version" maps to Operating_Version.
					/// </summary>
					[LanguageKey("Admin.Models.List.Columns.Operating Version")]
					string Operating_Version { get; }

					[LanguageKey("Admin.Models.List.Columns.Preview")]
					string Preview { get; }
				}

				/// <summary>
				/// Holds one tooltip, keyed "Admin.Models.List.Tooltip.ClickToPreview".
				/// </summary>
				public interface ITooltip
				{
					[LanguageKey("Admin.Models.List.Tooltip.ClickToPreview")]
					string ClickToPreview { get; }
				}
			}

			/// <summary>
			/// Versions page texts, reached as Admin.Models.Versions, with keys starting
			/// "Admin.Models.Versions.".
			/// </summary>
			public interface IVersions
			{
				[LanguageKey("Admin.Models.Versions.Title")]
				string Title { get; }
				/// <summary>
				/// Holds the one button label of the versions page, Set_Operating.
				/// </summary>
				IButtons Buttons { get; }
				/// <summary>
				/// Configurations recorded for a version, with their own list column labels.
				/// </summary>
				IConfigurations Configurations { get; }
				/// <summary>
				/// Resolves to IVersions.IDialog: the add and edit version dialogs and their
				/// panels.
				/// </summary>
				IDialog Dialog { get; }
				/// <summary>
				/// Info text shown when a model has no versions.
				/// </summary>
				IInfoBox InfoBox { get; }
				/// <summary>
				/// Resolves to IVersions.IList, the versions list labels, not IModels.IList.
				/// </summary>
				IList List { get; }

				/// <summary>
				/// A single label, keyed "Admin.Models.Versions.Buttons.Set Operating" and mapped
				/// to Set_Operating.
				/// </summary>
				public interface IButtons
				{
					[LanguageKey("Admin.Models.Versions.Buttons.Set Operating")]
					string Set_Operating { get; }
				}

				/// <summary>
				/// Configurations list under a version. It declares its own IList, which takes
				/// precedence over IVersions.IList inside this interface.
				/// </summary>
				public interface IConfigurations
				{
					[LanguageKey("Admin.Models.Versions.Configurations.Title")]
					string Title { get; }
					IList List { get; }

					/// <summary>
					/// The configuration list's columns. The only column label is LastUsageTime.
					/// </summary>
					public interface IList
					{
						IColumns Columns { get; }

						public interface IColumns
						{
							[LanguageKey("Admin.Models.Versions.Configurations.List.Columns.LastUsageTime")]
							string LastUsageTime { get; }
						}
					}
				}

				/// <summary>
				/// Version dialog texts: add and edit states, expansion panel texts, labels and
				/// logic engine options.
				/// </summary>
				public interface IDialog
				{
					IAdd_Version Add_Version { get; }
					IEdit_Version Edit_Version { get; }
					IExpansionPanels ExpansionPanels { get; }
					ILabels Labels { get; }
					ILogicEngineOptions LogicEngineOptions { get; }

					/// <summary>
					/// Add version dialog: a title and four groups for processing state, snackbar,
					/// upload errors and validators.
					/// </summary>
					public interface IAdd_Version
					{
						[LanguageKey("Admin.Models.Versions.Dialog.Add Version.Title")]
						string Title { get; }
						IProcessingStates ProcessingStates { get; }
						ISnackbar Snackbar { get; }
						IUpload Upload { get; }
						IValidators Validators { get; }

						/// <summary>
						/// One state text, keyed "...Add Version.ProcessingStates.Already one in
						/// process".
						/// </summary>
						public interface IProcessingStates
						{
							[LanguageKey("Admin.Models.Versions.Dialog.Add Version.ProcessingStates.Already one in process")]
							string Already_one_in_process { get; }
						}

						/// <summary>
						/// One plain confirmation, New_version_created, which inserts no version
						/// number.
						/// </summary>
						public interface ISnackbar
						{
							[LanguageKey("Admin.Models.Versions.Dialog.Add Version.Snackbar.New version created")]
							string New_version_created { get; }
						}

						/// <summary>
						/// Upload messages for the version file. The key segments are full
						/// sentences, so members such as The_uploaded_zip_file_could_not_be_opened
						/// are long.
						/// </summary>
						public interface IUpload
						{
							[LanguageKey("Admin.Models.Versions.Dialog.Add Version.Upload.Choose ipt or zip")]
							string Choose_ipt_or_zip { get; }

							[LanguageKey("Admin.Models.Versions.Dialog.Add Version.Upload.No inventor documents present")]
							string No_inventor_documents_present { get; }

							[LanguageKey("Admin.Models.Versions.Dialog.Add Version.Upload.The uploaded zip file could not be opened")]
							string The_uploaded_zip_file_could_not_be_opened { get; }
						}

						/// <summary>
						/// Validators for the add version form. Only the logic engine group is
						/// present.
						/// </summary>
						public interface IValidators
						{
							ILogicEngine LogicEngine { get; }

							/// <summary>
							/// Two validator messages for the logic engine input, keyed under
							/// "...Validators.LogicEngine.".
							/// </summary>
							public interface ILogicEngine
							{
								[LanguageKey("Admin.Models.Versions.Dialog.Add Version.Validators.LogicEngine.Choose file or dll")]
								string Choose_file_or_dll { get; }

								[LanguageKey("Admin.Models.Versions.Dialog.Add Version.Validators.LogicEngine.Error processing")]
								string Error_processing { get; }
							}
						}
					}

					/// <summary>
					/// Edit version dialog. It holds only processing-state labels, Failed and
					/// InProcess, and no title of its own.
					/// </summary>
					public interface IEdit_Version
					{
						IProcessingStates ProcessingStates { get; }

						public interface IProcessingStates
						{
							[LanguageKey("Admin.Models.Versions.Dialog.Edit Version.ProcessingStates.Failed")]
							string Failed { get; }

							[LanguageKey("Admin.Models.Versions.Dialog.Edit Version.ProcessingStates.InProcess")]
							string InProcess { get; }
						}
					}

					/// <summary>
					/// Expansion panel texts: one group for each panel, plus a panel-level
					/// IWarnings that is a different type from the IWarnings nested in IViewer.
					/// </summary>
					public interface IExpansionPanels
					{
						/// <summary>
						/// The model panel group. Its key segment contains a space that becomes an
						/// underscore in the member name.
						/// </summary>
						IInventor_Model Inventor_Model { get; }
						/// <summary>
						/// The key segment "Logic Engine" maps to Logic_Engine. The group holds
						/// only the panel title.
						/// </summary>
						ILogic_Engine Logic_Engine { get; }
						IThumbnail Thumbnail { get; }
						IViewer Viewer { get; }
						/// <summary>
						/// Resolves to IExpansionPanels.IWarnings, declared after IViewer. The
						/// IWarnings inside IViewer is not visible at this level.
						/// </summary>
						IWarnings Warnings { get; }

						/// <summary>
						/// The model panel: a title and a sub-menu group with the document choices.
						/// </summary>
						public interface IInventor_Model
						{
							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.Title")]
							string Title { get; }
							ISubMenus SubMenus { get; }

							/// <summary>
							/// Three sub-menu labels. Each key segment maps by underscoring spaces,
							/// e.g. "Main document" to Main_document.
							/// </summary>
							public interface ISubMenus
							{
								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.Main document")]
								string Main_document { get; }

								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.Separate parameters document")]
								string Separate_parameters_document { get; }

								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Inventor Model.SubMenus.SkeletonNoParameters")]
								string SkeletonNoParameters { get; }
							}
						}

						/// <summary>
						/// Logic engine panel; only its title.
						/// </summary>
						public interface ILogic_Engine
						{
							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Logic Engine.Title")]
							string Title { get; }
						}

						/// <summary>
						/// Thumbnail panel; only its title.
						/// </summary>
						public interface IThumbnail
						{
							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Thumbnail.Title")]
							string Title { get; }
						}

						/// <summary>
						/// Viewer panel: nine labels at this level and four option groups for
						/// placement, display mode, viewer type and warnings.
						/// </summary>
						public interface IViewer
						{
							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Background color")]
							string Background_color { get; }

							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Direction")]
							string Direction { get; }

							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Elevation")]
							string Elevation { get; }

							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Environment Map")]
							string Environment_Map { get; }

							/// <summary>
							/// The key segment "Initial camera orientation" maps to
							/// Initial_camera_orientation, keeping the lower-case words.
							/// </summary>
							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Initial camera orientation")]
							string Initial_camera_orientation { get; }

							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Inventor model placement")]
							string Inventor_model_placement { get; }

							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Model display mode")]
							string Model_display_mode { get; }

							/// <summary>
							/// The key segment "Show ground shadow" maps to Show_ground_shadow.
							/// </summary>
							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Show ground shadow")]
							string Show_ground_shadow { get; }

							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Title")]
							string Title { get; }
							IInventorModelPlacements InventorModelPlacements { get; }
							IModelDisplayModes ModelDisplayModes { get; }
							IViewerTypes ViewerTypes { get; }
							/// <summary>
							/// Resolves to IViewer.IWarnings, declared below, not
							/// IExpansionPanels.IWarnings, because the nearest enclosing
							/// declaration wins.
							/// </summary>
							IWarnings Warnings { get; }

							/// <summary>
							/// Labels for the placement choices. The key segments have no spaces,
							/// so member names equal them.
							/// </summary>
							public interface IInventorModelPlacements
							{
								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.GroundPlaneSettings")]
								string GroundPlaneSettings { get; }

								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.InventorCoordinateSystem")]
								string InventorCoordinateSystem { get; }

								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceAtOrigin")]
								string PlaceAtOrigin { get; }

								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceOnGround")]
								string PlaceOnGround { get; }
							}

							/// <summary>
							/// Labels for the three model display modes, keyed
							/// "...Viewer.ModelDisplayModes.".
							/// </summary>
							public interface IModelDisplayModes
							{
								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Hybrid")]
								string Hybrid { get; }

								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Inventor")]
								string Inventor { get; }

								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes.Sketch")]
								string Sketch { get; }
							}

							/// <summary>
							/// Labels for the two viewer types, keyed "...Viewer.ViewerTypes.".
							/// </summary>
							public interface IViewerTypes
							{
								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes.Configurator")]
								string Configurator { get; }

								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes.Forge")]
								string Forge { get; }
							}

							/// <summary>
							/// The key segments start in lower case ("exactly2023", "lessthan2023")
							/// while the members start in upper case, so only the key form works in
							/// GetTextById.
							/// </summary>
							public interface IWarnings
							{
								/// <summary>
								/// Keyed "...Viewer.Warnings.exactly2023". Passing "Exactly2023" in
								/// the key throws ArgumentException because matching is
								/// case-sensitive.
								/// </summary>
								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Warnings.exactly2023")]
								string Exactly2023 { get; }

								[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.Warnings.lessthan2023")]
								string Lessthan2023 { get; }
							}
						}

						/// <summary>
						/// Panel-level warnings. Both keys end in an "...IfNoEngine" segment
						/// without spaces, so member names equal the segments.
						/// </summary>
						public interface IWarnings
						{
							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Warnings.CustomLogicEngineIfNoEngine")]
							string CustomLogicEngineIfNoEngine { get; }

							[LanguageKey("Admin.Models.Versions.Dialog.ExpansionPanels.Warnings.MELDERIAViewerIfNoEngine")]
							string MELDERIAViewerIfNoEngine { get; }
						}
					}

					/// <summary>
					/// Dialog labels, keyed "Admin.Models.Versions.Dialog.Labels.".
					/// </summary>
					public interface ILabels
					{
						[LanguageKey("Admin.Models.Versions.Dialog.Labels.InventorEngine")]
						string InventorEngine { get; }

						/// <summary>
						/// The key segment "Set operating when ready" maps to
						/// Set_operating_when_ready.
						/// </summary>
						[LanguageKey("Admin.Models.Versions.Dialog.Labels.Set operating when ready")]
						string Set_operating_when_ready { get; }
					}

					/// <summary>
					/// Labels for the two logic engine choices, Custom and Default.
					/// </summary>
					public interface ILogicEngineOptions
					{
						[LanguageKey("Admin.Models.Versions.Dialog.LogicEngineOptions.Custom")]
						string Custom { get; }

						[LanguageKey("Admin.Models.Versions.Dialog.LogicEngineOptions.Default")]
						string Default { get; }
					}
				}

				/// <summary>
				/// One info text, keyed "...InfoBox.No versions on this model".
				/// </summary>
				public interface IInfoBox
				{
					[LanguageKey("Admin.Models.Versions.InfoBox.No versions on this model")]
					string No_versions_on_this_model { get; }
				}

				/// <summary>
				/// Versions list labels. Preview and ClickToPreview repeat member names from
				/// IModels.IList, but their keys sit under "Admin.Models.Versions.List.".
				/// </summary>
				public interface IList
				{
					IColumns Columns { get; }
					ITooltip Tooltip { get; }

					/// <summary>
					/// Five column labels; each key segment is a single word that equals its member
					/// name.
					/// </summary>
					public interface IColumns
					{
						[LanguageKey("Admin.Models.Versions.List.Columns.Configurations")]
						string Configurations { get; }

						[LanguageKey("Admin.Models.Versions.List.Columns.Errors")]
						string Errors { get; }

						[LanguageKey("Admin.Models.Versions.List.Columns.Operating")]
						string Operating { get; }

						[LanguageKey("Admin.Models.Versions.List.Columns.Preview")]
						string Preview { get; }

						[LanguageKey("Admin.Models.Versions.List.Columns.Version")]
						string Version { get; }
					}

					/// <summary>
					/// Tooltip for the versions list, separate from the identically named model
					/// list tooltip.
					/// </summary>
					public interface ITooltip
					{
						[LanguageKey("Admin.Models.Versions.List.Tooltip.ClickToPreview")]
						string ClickToPreview { get; }
					}
				}
			}
		}

		/// <summary>
		/// Request-for-quote admin texts: a title, buttons, context words, and dialog and list
		/// subtrees.
		/// </summary>
		public interface IRequest_For_Quote
		{
			[LanguageKey("Admin.Request For Quote.Title")]
			string Title { get; }
			/// <summary>
			/// Two button labels whose key segments keep their spaces, e.g. "RFQ Setup" to
			/// RFQ_Setup.
			/// </summary>
			IButtons Buttons { get; }
			IContext_words Context_words { get; }
			IDialog Dialog { get; }
			IList List { get; }

			public interface IButtons
			{
				[LanguageKey("Admin.Request For Quote.Buttons.RFQ CustomFields")]
				string RFQ_CustomFields { get; }

				[LanguageKey("Admin.Request For Quote.Buttons.RFQ Setup")]
				string RFQ_Setup { get; }
			}

			/// <summary>
			/// The segment "Context words" maps to Context_words. Two key segments are lower case
			/// ("custom fields", "setup") while their members are capitalised.
			/// </summary>
			public interface IContext_words
			{
				/// <summary>
				/// Keyed "...Context words.custom fields" in lower case. The member Custom_fields
				/// capitalises only its first letter.
				/// </summary>
				[LanguageKey("Admin.Request For Quote.Context words.custom fields")]
				string Custom_fields { get; }

				[LanguageKey("Admin.Request For Quote.Context words.Request for quote")]
				string Request_for_quote { get; }

				/// <summary>
				/// Keyed "...Context words.setup"; the member is Setup, but the key must be passed
				/// in lower case.
				/// </summary>
				[LanguageKey("Admin.Request For Quote.Context words.setup")]
				string Setup { get; }
			}

			/// <summary>
			/// Custom field, mailing list and setup dialogs for request for quote.
			/// </summary>
			public interface IDialog
			{
				ICustom_field Custom_field { get; }
				IMailingList MailingList { get; }
				ISetup Setup { get; }

				/// <summary>
				/// The segment "Custom field" becomes Custom_field. It holds the edit and overview
				/// dialogs.
				/// </summary>
				public interface ICustom_field
				{
					IEditDialog EditDialog { get; }
					IOverviewDialog OverviewDialog { get; }

					/// <summary>
					/// Edit dialog for one custom field; only its title.
					/// </summary>
					public interface IEditDialog
					{
						[LanguageKey("Admin.Request For Quote.Dialog.Custom field.EditDialog.Title")]
						string Title { get; }
					}

					/// <summary>
					/// Overview of all custom fields: a title and list column labels.
					/// </summary>
					public interface IOverviewDialog
					{
						[LanguageKey("Admin.Request For Quote.Dialog.Custom field.OverviewDialog.Title")]
						string Title { get; }
						IList List { get; }

						public interface IList
						{
							IColumns Columns { get; }

							/// <summary>
							/// Labels for moving a field down or up. The key segments "Index down"
							/// and "Index up" map by underscoring the space.
							/// </summary>
							public interface IColumns
							{
								[LanguageKey("Admin.Request For Quote.Dialog.Custom field.OverviewDialog.List.Columns.Index down")]
								string Index_down { get; }

								[LanguageKey("Admin.Request For Quote.Dialog.Custom field.OverviewDialog.List.Columns.Index up")]
								string Index_up { get; }
							}
						}
					}
				}

				/// <summary>
				/// Recipient list dialog: a label, a title and an info box.
				/// </summary>
				public interface IMailingList
				{
					[LanguageKey("Admin.Request For Quote.Dialog.MailingList.RecipientListText")]
					string RecipientListText { get; }

					[LanguageKey("Admin.Request For Quote.Dialog.MailingList.Title")]
					string Title { get; }
					IInfoBox InfoBox { get; }

					/// <summary>
					/// Info box with one text, keyed "...MailingList.InfoBox.SeperatorExplained".
					/// The member spelling and the key spelling are identical.
					/// </summary>
					public interface IInfoBox
					{
						[LanguageKey("Admin.Request For Quote.Dialog.MailingList.InfoBox.SeperatorExplained")]
						string SeperatorExplained { get; }
					}
				}

				/// <summary>
				/// Setup dialog; holds only the button and title text group.
				/// </summary>
				public interface ISetup
				{
					ITextForButtonAndTitle TextForButtonAndTitle { get; }

					/// <summary>
					/// A title and radio-button labels for choosing the button and title wording.
					/// </summary>
					public interface ITextForButtonAndTitle
					{
						[LanguageKey("Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.Title")]
						string Title { get; }
						IRadioButton RadioButton { get; }

						/// <summary>
						/// Four radio-button labels. Each key segment has its spaces mapped to
						/// underscores, e.g. "Request more info" to Request_more_info.
						/// </summary>
						public interface IRadioButton
						{
							[LanguageKey("Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Contact me")]
							string Contact_me { get; }

							[LanguageKey("Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Custom text")]
							string Custom_text { get; }

							[LanguageKey("Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request for quote")]
							string Request_for_quote { get; }

							[LanguageKey("Admin.Request For Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request more info")]
							string Request_more_info { get; }
						}
					}
				}
			}

			/// <summary>
			/// Request list texts: a child list group with its own IColumns, and the parent list's
			/// columns.
			/// </summary>
			public interface IList
			{
				IChildList ChildList { get; }
				IColumns Columns { get; }

				/// <summary>
				/// Child list: a title and a column group keyed "...List.ChildList.Columns.".
				/// </summary>
				public interface IChildList
				{
					[LanguageKey("Admin.Request For Quote.List.ChildList.Title")]
					string Title { get; }
					/// <summary>
					/// Resolves to IChildList.IColumns, not the outer IList.IColumns, because it is
					/// declared inside IChildList.
					/// </summary>
					IColumns Columns { get; }

					public interface IColumns
					{
						[LanguageKey("Admin.Request For Quote.List.ChildList.Columns.Unique name")]
						string Unique_name { get; }
					}
				}

				/// <summary>
				/// Parent list columns. The segments "InventorParameters" and "SummaryAsJson" have
				/// no spaces.
				/// </summary>
				public interface IColumns
				{
					[LanguageKey("Admin.Request For Quote.List.Columns.InventorParameters")]
					string InventorParameters { get; }

					[LanguageKey("Admin.Request For Quote.List.Columns.SummaryAsJson")]
					string SummaryAsJson { get; }
				}
			}
		}

		/// <summary>
		/// Admin settings texts. Only the appearance group is present, and there is no leaf at this
		/// level.
		/// </summary>
		public interface ISettings
		{
			IAppearance Appearance { get; }

			/// <summary>
			/// Two appearance groups: the top bar and the viewer environment maps.
			/// </summary>
			public interface IAppearance
			{
				ITopbar Topbar { get; }
				IViewer_Environment_Maps Viewer_Environment_Maps { get; }

				/// <summary>
				/// Top bar settings; only the title.
				/// </summary>
				public interface ITopbar
				{
					[LanguageKey("Admin.Settings.Appearance.Topbar.Title")]
					string Title { get; }
				}

				/// <summary>
				/// The segment "Viewer Environment Maps" becomes Viewer_Environment_Maps. The group
				/// holds only the title.
				/// </summary>
				public interface IViewer_Environment_Maps
				{
					[LanguageKey("Admin.Settings.Appearance.Viewer Environment Maps.Title")]
					string Title { get; }
				}
			}
		}

		/// <summary>
		/// Side menu labels: twelve labels at this level plus settings and statistics groups, whose
		/// shapes differ from IAdmin.ISettings and IAdmin.IStatistics.
		/// </summary>
		public interface ISideMenu
		{
			/// <summary>
			/// The key segment "API App Registrations" spells API in upper case, unlike the "Api
			/// App Registrations" area key. Each matches only its own spelling.
			/// </summary>
			[LanguageKey("Admin.SideMenu.API App Registrations")]
			string API_App_Registrations { get; }

			[LanguageKey("Admin.SideMenu.Bom")]
			string Bom { get; }

			[LanguageKey("Admin.SideMenu.Embedding")]
			string Embedding { get; }

			[LanguageKey("Admin.SideMenu.ErrorLogs")]
			string ErrorLogs { get; }

			[LanguageKey("Admin.SideMenu.Filetypes")]
			string Filetypes { get; }

			[LanguageKey("Admin.SideMenu.Model Access Policies")]
			string Model_Access_Policies { get; }

			/// <summary>
			/// The key segment "Model Filter Tags" has spaces, while the area key uses
			/// "ModelFilterTags". The two are separate keys.
			/// </summary>
			[LanguageKey("Admin.SideMenu.Model Filter Tags")]
			string Model_Filter_Tags { get; }

			[LanguageKey("Admin.SideMenu.Models")]
			string Models { get; }

			/// <summary>
			/// The key segment "RFQ Setup" maps to RFQ_Setup. It is a different key from the
			/// request-for-quote button of the same words.
			/// </summary>
			[LanguageKey("Admin.SideMenu.RFQ Setup")]
			string RFQ_Setup { get; }

			[LanguageKey("Admin.SideMenu.Sites")]
			string Sites { get; }

			[LanguageKey("Admin.SideMenu.User Groups")]
			string User_Groups { get; }

			[LanguageKey("Admin.SideMenu.Users")]
			string Users { get; }
			/// <summary>
			/// Resolves to ISideMenu.ISettings, declared below. Unlike IAdmin.ISettings, it has its
			/// own Title leaf.
			/// </summary>
			ISettings Settings { get; }
			/// <summary>
			/// Resolves to ISideMenu.IStatistics, which holds menu titles only, not the page texts
			/// of IAdmin.IStatistics.
			/// </summary>
			IStatistics Statistics { get; }

			/// <summary>
			/// The settings menu entry: a title and one appearance sub-entry.
			/// </summary>
			public interface ISettings
			{
				[LanguageKey("Admin.SideMenu.Settings.Title")]
				string Title { get; }
				IAppearance Appearance { get; }

				public interface IAppearance
				{
					[LanguageKey("Admin.SideMenu.Settings.Appearance.Title")]
					string Title { get; }
				}
			}

			/// <summary>
			/// Statistics menu titles: a group title and one title for each statistics page. The
			/// by-user entry is keyed "ModelViewsByUser", in the singular.
			/// </summary>
			public interface IStatistics
			{
				[LanguageKey("Admin.SideMenu.Statistics.Title")]
				string Title { get; }
				IModelViews ModelViews { get; }
				IModelViewsByModel ModelViewsByModel { get; }
				IModelViewsByUser ModelViewsByUser { get; }
				IUsage Usage { get; }

				public interface IModelViews
				{
					[LanguageKey("Admin.SideMenu.Statistics.ModelViews.Title")]
					string Title { get; }
				}

				public interface IModelViewsByModel
				{
					[LanguageKey("Admin.SideMenu.Statistics.ModelViewsByModel.Title")]
					string Title { get; }
				}

				/// <summary>
				/// Keyed "Admin.SideMenu.Statistics.ModelViewsByUser.Title", in the singular. The
				/// page itself uses "ModelViewsByUsers".
				/// </summary>
				public interface IModelViewsByUser
				{
					[LanguageKey("Admin.SideMenu.Statistics.ModelViewsByUser.Title")]
					string Title { get; }
				}

				public interface IUsage
				{
					[LanguageKey("Admin.SideMenu.Statistics.Usage.Title")]
					string Title { get; }
				}
			}
		}

		/// <summary>
		/// Site admin texts: a title, the add/edit dialog and the list message.
		/// </summary>
		public interface ISites
		{
			[LanguageKey("Admin.Sites.Title")]
			string Title { get; }
			IDialog Dialog { get; }
			IList List { get; }

			/// <summary>
			/// Add and edit share this dialog. The titles are separate leaves, Title_Add and
			/// Title_Edit, whose keys contain the underscore.
			/// </summary>
			public interface IDialog
			{
				[LanguageKey("Admin.Sites.Dialog.DefaultSiteInfo")]
				string DefaultSiteInfo { get; }

				[LanguageKey("Admin.Sites.Dialog.Title_Add")]
				string Title_Add { get; }

				[LanguageKey("Admin.Sites.Dialog.Title_Edit")]
				string Title_Edit { get; }
				IAnonymousAccess AnonymousAccess { get; }
				IAutodeskViewerOptions AutodeskViewerOptions { get; }
				ILayoutOptions LayoutOptions { get; }
				IModelsFilter ModelsFilter { get; }
				ISnackbar Snackbar { get; }
				IValidators Validators { get; }

				/// <summary>
				/// Anonymous access section: an admin warning, the impersonated user label and a
				/// title.
				/// </summary>
				public interface IAnonymousAccess
				{
					[LanguageKey("Admin.Sites.Dialog.AnonymousAccess.AdminWarning")]
					string AdminWarning { get; }

					[LanguageKey("Admin.Sites.Dialog.AnonymousAccess.ImpersonatedUser")]
					string ImpersonatedUser { get; }

					[LanguageKey("Admin.Sites.Dialog.AnonymousAccess.Title")]
					string Title { get; }
				}

				/// <summary>
				/// Viewer option labels for a site. The key segments have no spaces.
				/// </summary>
				public interface IAutodeskViewerOptions
				{
					[LanguageKey("Admin.Sites.Dialog.AutodeskViewerOptions.BackgroundEnvironment")]
					string BackgroundEnvironment { get; }

					[LanguageKey("Admin.Sites.Dialog.AutodeskViewerOptions.GroundReflection")]
					string GroundReflection { get; }

					[LanguageKey("Admin.Sites.Dialog.AutodeskViewerOptions.LightPreset")]
					string LightPreset { get; }

					[LanguageKey("Admin.Sites.Dialog.AutodeskViewerOptions.Title")]
					string Title { get; }
				}

				/// <summary>
				/// One label for each layout toggle, plus the group title. The key segments have no
				/// spaces, so member names equal them.
				/// </summary>
				public interface ILayoutOptions
				{
					[LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowBOMButton")]
					string ShowBOMButton { get; }

					[LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowBookmarkButtons")]
					string ShowBookmarkButtons { get; }

					[LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowConfigureButton")]
					string ShowConfigureButton { get; }

					[LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowDownloadButton")]
					string ShowDownloadButton { get; }

					[LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowDrawingsButton")]
					string ShowDrawingsButton { get; }

					[LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowParameterBar")]
					string ShowParameterBar { get; }

					[LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowRequestForQuoteButton")]
					string ShowRequestForQuoteButton { get; }

					[LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowShareButton")]
					string ShowShareButton { get; }

					[LanguageKey("Admin.Sites.Dialog.LayoutOptions.ShowTopBar")]
					string ShowTopBar { get; }

					[LanguageKey("Admin.Sites.Dialog.LayoutOptions.Title")]
					string Title { get; }
				}

				/// <summary>
				/// Models filter section: an enable label, helper text and a title.
				/// </summary>
				public interface IModelsFilter
				{
					[LanguageKey("Admin.Sites.Dialog.ModelsFilter.Enable")]
					string Enable { get; }

					[LanguageKey("Admin.Sites.Dialog.ModelsFilter.HelperText")]
					string HelperText { get; }

					[LanguageKey("Admin.Sites.Dialog.ModelsFilter.Title")]
					string Title { get; }
				}

				/// <summary>
				/// Plain create and update confirmations. Neither takes the site name as an
				/// argument.
				/// </summary>
				public interface ISnackbar
				{
					[LanguageKey("Admin.Sites.Dialog.Snackbar.CreateSuccess")]
					string CreateSuccess { get; }

					[LanguageKey("Admin.Sites.Dialog.Snackbar.UpdateSuccess")]
					string UpdateSuccess { get; }
				}

				/// <summary>
				/// "Max length" and "Valid characters" map by underscoring the space. Both are
				/// plain strings, so no limit value is inserted.
				/// </summary>
				public interface IValidators
				{
					[LanguageKey("Admin.Sites.Dialog.Validators.Max length")]
					string Max_length { get; }

					[LanguageKey("Admin.Sites.Dialog.Validators.Valid characters")]
					string Valid_characters { get; }
				}
			}

			/// <summary>
			/// Site list texts; only the messages group.
			/// </summary>
			public interface IList
			{
				IMessages Messages { get; }

				/// <summary>
				/// One message shown after the selected sites are deleted. It is a plain string
				/// with no count inserted.
				/// </summary>
				public interface IMessages
				{
					[LanguageKey("Admin.Sites.List.Messages.SelectedSitesDeleted")]
					string SelectedSitesDeleted { get; }
				}
			}
		}

		/// <summary>
		/// Statistics page texts: the model views dashboard, drill-down by model, drill-down by
		/// users, and usage charts. There is no leaf at this level.
		/// </summary>
		public interface IStatistics
		{
			IModelViews ModelViews { get; }
			IModelViewsByModel ModelViewsByModel { get; }
			IModelViewsByUsers ModelViewsByUsers { get; }
			IUsage Usage { get; }

			/// <summary>
			/// Dashboard texts. Its buttons group holds the only template text among the statistics
			/// texts.
			/// </summary>
			public interface IModelViews
			{
				[LanguageKey("Admin.Statistics.ModelViews.Title")]
				string Title { get; }
				IButtons Buttons { get; }
				ICharts Charts { get; }
				IDatepicker Datepicker { get; }
				IFrames Frames { get; }
				IValidation Validation { get; }

				public interface IButtons
				{
					/// <summary>
					/// Last_x_days takes daysAmount as a string from parameters![0], so a number of
					/// days must be passed as text, e.g. new[] { "30" }.
					/// </summary>
					[LanguageKey("Admin.Statistics.ModelViews.Buttons.Last x days")]
					string Last_x_days(string daysAmount);
				}

				/// <summary>
				/// Chart titles; only the configurations-per-day chart.
				/// </summary>
				public interface ICharts
				{
					IConfigurations_per_day Configurations_per_day { get; }

					/// <summary>
					/// The segment "Configurations per day" becomes Configurations_per_day. The
					/// group holds only its title.
					/// </summary>
					public interface IConfigurations_per_day
					{
						[LanguageKey("Admin.Statistics.ModelViews.Charts.Configurations per day.Title")]
						string Title { get; }
					}
				}

				/// <summary>
				/// Date picker texts; only the placeholder.
				/// </summary>
				public interface IDatepicker
				{
					IPlaceholder Placeholder { get; }

					public interface IPlaceholder
					{
						/// <summary>
						/// Keyed "...Datepicker.Placeholder.Select date" and mapped to Select_date.
						/// </summary>
						[LanguageKey("Admin.Statistics.ModelViews.Datepicker.Placeholder.Select date")]
						string Select_date { get; }
					}
				}

				/// <summary>
				/// Titles and labels of the summary frames. The processing time frame has four
				/// leaves; the others have one or two.
				/// </summary>
				public interface IFrames
				{
					IConfigurations Configurations { get; }
					IModels Models { get; }
					IProcessing_time Processing_time { get; }
					IUnique_users Unique_users { get; }

					/// <summary>
					/// Configurations frame: a cache hits label and a title.
					/// </summary>
					public interface IConfigurations
					{
						[LanguageKey("Admin.Statistics.ModelViews.Frames.Configurations.Cache hits")]
						string Cache_hits { get; }

						[LanguageKey("Admin.Statistics.ModelViews.Frames.Configurations.Title")]
						string Title { get; }
					}

					public interface IModels
					{
						[LanguageKey("Admin.Statistics.ModelViews.Frames.Models.Title")]
						string Title { get; }
					}

					/// <summary>
					/// Processing time frame: average, highest and lowest labels and a title. The
					/// key segment "Processing time" keeps its space.
					/// </summary>
					public interface IProcessing_time
					{
						[LanguageKey("Admin.Statistics.ModelViews.Frames.Processing time.Average")]
						string Average { get; }

						[LanguageKey("Admin.Statistics.ModelViews.Frames.Processing time.Highest")]
						string Highest { get; }

						[LanguageKey("Admin.Statistics.ModelViews.Frames.Processing time.Lowest")]
						string Lowest { get; }

						[LanguageKey("Admin.Statistics.ModelViews.Frames.Processing time.Title")]
						string Title { get; }
					}

					/// <summary>
					/// The segment "Unique users" becomes Unique_users. The group holds only its
					/// title.
					/// </summary>
					public interface IUnique_users
					{
						[LanguageKey("Admin.Statistics.ModelViews.Frames.Unique users.Title")]
						string Title { get; }
					}
				}

				/// <summary>
				/// Validation messages for the dashboard's date range.
				/// </summary>
				public interface IValidation
				{
					ISnackbar Snackbar { get; }

					public interface ISnackbar
					{
						/// <summary>
						/// Keyed "...Validation.Snackbar.FromToDate". It is a plain string, so
						/// neither date is inserted.
						/// </summary>
						[LanguageKey("Admin.Statistics.ModelViews.Validation.Snackbar.FromToDate")]
						string FromToDate { get; }
					}
				}
			}

			/// <summary>
			/// Drill-down by model: breadcrumb labels and list columns. Each breadcrumb key sits
			/// under "BreadCrumbs.Items.".
			/// </summary>
			public interface IModelViewsByModel
			{
				[LanguageKey("Admin.Statistics.ModelViewsByModel.Title")]
				string Title { get; }
				/// <summary>
				/// Breadcrumb trail labels for the drill-down.
				/// </summary>
				IBreadCrumbs BreadCrumbs { get; }
				IComponents Components { get; }

				public interface IBreadCrumbs
				{
					IItems Items { get; }

					/// <summary>
					/// Three breadcrumb labels. Each key segment maps by underscoring spaces, e.g.
					/// "All models" to All_models.
					/// </summary>
					public interface IItems
					{
						[LanguageKey("Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.All models")]
						string All_models { get; }

						[LanguageKey("Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By model")]
						string By_model { get; }

						[LanguageKey("Admin.Statistics.ModelViewsByModel.BreadCrumbs.Items.By user")]
						string By_user { get; }
					}
				}

				/// <summary>
				/// List components: the list over all models and the list for one model.
				/// </summary>
				public interface IComponents
				{
					IListByAllModels ListByAllModels { get; }
					IListByModel ListByModel { get; }

					/// <summary>
					/// The list over all models; column labels nested under List.Columns.
					/// </summary>
					public interface IListByAllModels
					{
						IList List { get; }

						public interface IList
						{
							IColumns Columns { get; }

							/// <summary>
							/// Two totals columns. Their long key segments map word by word to
							/// underscored members.
							/// </summary>
							public interface IColumns
							{
								[LanguageKey("Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns.Total number of configurations viewed")]
								string Total_number_of_configurations_viewed { get; }

								[LanguageKey("Admin.Statistics.ModelViewsByModel.Components.ListByAllModels.List.Columns.Total number of unique users")]
								string Total_number_of_unique_users { get; }
							}
						}
					}

					/// <summary>
					/// The list for one model; it has a single totals column.
					/// </summary>
					public interface IListByModel
					{
						IList List { get; }

						public interface IList
						{
							IColumns Columns { get; }

							public interface IColumns
							{
								[LanguageKey("Admin.Statistics.ModelViewsByModel.Components.ListByModel.List.Columns.Total number of configurations")]
								string Total_number_of_configurations { get; }
							}
						}
					}
				}
			}

			/// <summary>
			/// Drill-down by users, keyed with the plural "ModelViewsByUsers". It mirrors
			/// IModelViewsByModel but adds a details component.
			/// </summary>
			public interface IModelViewsByUsers
			{
				[LanguageKey("Admin.Statistics.ModelViewsByUsers.Title")]
				string Title { get; }
				/// <summary>
				/// Breadcrumb labels for the user drill-down, keyed under
				/// "...ModelViewsByUsers.BreadCrumbs.Items.".
				/// </summary>
				IBreadCrumbs BreadCrumbs { get; }
				IComponents Components { get; }

				public interface IBreadCrumbs
				{
					IItems Items { get; }

					public interface IItems
					{
						/// <summary>
						/// The key segment "All users" maps to All_users. The two other breadcrumb
						/// keys repeat names from the model drill-down under a different prefix.
						/// </summary>
						[LanguageKey("Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.All users")]
						string All_users { get; }

						[LanguageKey("Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By model")]
						string By_model { get; }

						[LanguageKey("Admin.Statistics.ModelViewsByUsers.BreadCrumbs.Items.By user")]
						string By_user { get; }
					}
				}

				/// <summary>
				/// Three components: details for one user and model, the list over all users, and
				/// the list for one user.
				/// </summary>
				public interface IComponents
				{
					IDetailsByUserModel DetailsByUserModel { get; }
					IListByAllUsers ListByAllUsers { get; }
					IListByUser ListByUser { get; }

					/// <summary>
					/// Details of one user's views of one model: time and version columns.
					/// </summary>
					public interface IDetailsByUserModel
					{
						IList List { get; }

						public interface IList
						{
							IColumns Columns { get; }

							public interface IColumns
							{
								[LanguageKey("Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns.Time")]
								string Time { get; }

								/// <summary>
								/// The key segment "Version Id" maps to Version_Id.
								/// </summary>
								[LanguageKey("Admin.Statistics.ModelViewsByUsers.Components.DetailsByUserModel.List.Columns.Version Id")]
								string Version_Id { get; }
							}
						}
					}

					/// <summary>
					/// The list over all users: total configurations viewed and unique models
					/// viewed.
					/// </summary>
					public interface IListByAllUsers
					{
						IList List { get; }

						public interface IList
						{
							IColumns Columns { get; }

							public interface IColumns
							{
								[LanguageKey("Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns.Total number of configurations viewed")]
								string Total_number_of_configurations_viewed { get; }

								[LanguageKey("Admin.Statistics.ModelViewsByUsers.Components.ListByAllUsers.List.Columns.Unique models viewed")]
								string Unique_models_viewed { get; }
							}
						}
					}

					/// <summary>
					/// The list for one user; it has a single totals column.
					/// </summary>
					public interface IListByUser
					{
						IList List { get; }

						public interface IList
						{
							IColumns Columns { get; }

							public interface IColumns
							{
								[LanguageKey("Admin.Statistics.ModelViewsByUsers.Components.ListByUser.List.Columns.Total number of configurations")]
								string Total_number_of_configurations { get; }
							}
						}
					}
				}
			}

			/// <summary>
			/// Usage page: chart labels and the titles of the two storage containers.
			/// </summary>
			public interface IUsage
			{
				IChart Chart { get; }
				IContainer Container { get; }

				/// <summary>
				/// Usage chart; only its labels group.
				/// </summary>
				public interface IChart
				{
					ILabels Labels { get; }

					/// <summary>
					/// Two chart labels, Remaining and Used. Both are plain strings with no amounts
					/// inserted.
					/// </summary>
					public interface ILabels
					{
						[LanguageKey("Admin.Statistics.Usage.Chart.Labels.Remaining")]
						string Remaining { get; }

						[LanguageKey("Admin.Statistics.Usage.Chart.Labels.Used")]
						string Used { get; }
					}
				}

				/// <summary>
				/// One title group for each storage container shown on the usage page.
				/// </summary>
				public interface IContainer
				{
					IAzureBlobStorage AzureBlobStorage { get; }
					IForge Forge { get; }

					public interface IAzureBlobStorage
					{
						[LanguageKey("Admin.Statistics.Usage.Container.AzureBlobStorage.Title")]
						string Title { get; }
					}

					public interface IForge
					{
						[LanguageKey("Admin.Statistics.Usage.Container.Forge.Title")]
						string Title { get; }
					}
				}
			}
		}

		/// <summary>
		/// User group admin texts: a title, the group dialogs and the list column labels.
		/// </summary>
		public interface IUser_Groups
		{
			[LanguageKey("Admin.User Groups.Title")]
			string Title { get; }
			IDialog Dialog { get; }
			IList List { get; }

			/// <summary>
			/// Add, edit and delete group dialogs and the text they share, keyed "Admin.User
			/// Groups.Dialog.".
			/// </summary>
			public interface IDialog
			{
				IAdd_Group Add_Group { get; }
				IAddEditGroupCommon AddEditGroupCommon { get; }
				IDelete Delete { get; }
				IEdit_Group Edit_Group { get; }

				/// <summary>
				/// Fields shared by the add and edit group dialogs, plus the title of a checklist
				/// sub-dialog.
				/// </summary>
				public interface IAddEditGroupCommon
				{
					[LanguageKey("Admin.User Groups.Dialog.AddEditGroupCommon.Member Groups")]
					string Member_Groups { get; }

					[LanguageKey("Admin.User Groups.Dialog.AddEditGroupCommon.Member Users")]
					string Member_Users { get; }

					/// <summary>
					/// Keyed "...Memberships of other groups", in the plural. The list column below
					/// uses the singular "Membership".
					/// </summary>
					[LanguageKey("Admin.User Groups.Dialog.AddEditGroupCommon.Memberships of other groups")]
					string Memberships_of_other_groups { get; }
					IChecklistBoxDialog ChecklistBoxDialog { get; }

					/// <summary>
					/// Title of the checklist dialog used to pick members. It is separate from the
					/// common CheckListBoxDialog group, which uses a different casing.
					/// </summary>
					public interface IChecklistBoxDialog
					{
						[LanguageKey("Admin.User Groups.Dialog.AddEditGroupCommon.ChecklistBoxDialog.Title")]
						string Title { get; }
					}
				}

				/// <summary>
				/// Add group dialog; only its title.
				/// </summary>
				public interface IAdd_Group
				{
					[LanguageKey("Admin.User Groups.Dialog.Add Group.Title")]
					string Title { get; }
				}

				/// <summary>
				/// Delete dialog for groups, using the upper-case "SnackBar" casing.
				/// </summary>
				public interface IDelete
				{
					ISnackBar SnackBar { get; }

					public interface ISnackBar
					{
						/// <summary>
						/// The selectedGroups argument is one string from parameters![0], so
						/// several group names must be joined before the call.
						/// </summary>
						[LanguageKey("Admin.User Groups.Dialog.Delete.SnackBar.Success")]
						string Success(string selectedGroups);
					}
				}

				/// <summary>
				/// Edit group dialog; only its title.
				/// </summary>
				public interface IEdit_Group
				{
					[LanguageKey("Admin.User Groups.Dialog.Edit Group.Title")]
					string Title { get; }
				}
			}

			/// <summary>
			/// Group list labels; only the columns group.
			/// </summary>
			public interface IList
			{
				IColumns Columns { get; }

				public interface IColumns
				{
					[LanguageKey("Admin.User Groups.List.Columns.Member Groups")]
					string Member_Groups { get; }

					[LanguageKey("Admin.User Groups.List.Columns.Member Users")]
					string Member_Users { get; }

					/// <summary>
					/// Keyed "...List.Columns.Membership of other groups", in the singular. It is a
					/// different key from the plural dialog label.
					/// </summary>
					[LanguageKey("Admin.User Groups.List.Columns.Membership of other groups")]
					string Membership_of_other_groups { get; }
				}
			}
		}

		/// <summary>
		/// User admin texts: two leaves at this level and four groups. Its ICommon is a local
		/// nested type for snackbar messages shared by user pages, not the root ICommon.
		/// </summary>
		public interface IUsers
		{
			/// <summary>
			/// Keyed "Admin.Users.ShowInactive". The segment has no spaces.
			/// </summary>
			[LanguageKey("Admin.Users.ShowInactive")]
			string ShowInactive { get; }

			[LanguageKey("Admin.Users.Title")]
			string Title { get; }
			IActivateMessages ActivateMessages { get; }
			/// <summary>
			/// Resolves to IUsers.ICommon, declared below, because nested declarations take
			/// precedence over the outer ILanguageTexts.ICommon. GetTextById reaches it as
			/// this.Admin.Users.Common.
			/// </summary>
			ICommon Common { get; }
			IDialog Dialog { get; }
			IList List { get; }

			/// <summary>
			/// One message for the case where the user being activated is the current user.
			/// </summary>
			public interface IActivateMessages
			{
				[LanguageKey("Admin.Users.ActivateMessages.ErrorIsSelf")]
				string ErrorIsSelf { get; }
			}

			/// <summary>
			/// Local common group for user pages; it holds only password-related snackbar messages.
			/// </summary>
			public interface ICommon
			{
				ISnackbar Snackbar { get; }

				/// <summary>
				/// One template message and two plain copy results. GetTextById reads parameters
				/// only for the first.
				/// </summary>
				public interface ISnackbar
				{
					/// <summary>
					/// The username argument comes from parameters![0]; e.g. new[] { "jdoe" } calls
					/// OneTimePasswordForUserMessage("jdoe").
					/// </summary>
					[LanguageKey("Admin.Users.Common.Snackbar.OneTimePasswordForUserMessage")]
					string OneTimePasswordForUserMessage(string username);

					[LanguageKey("Admin.Users.Common.Snackbar.PasswordCopyFailedMessage")]
					string PasswordCopyFailedMessage { get; }

					[LanguageKey("Admin.Users.Common.Snackbar.PasswordCopySuccessMessage")]
					string PasswordCopySuccessMessage { get; }
				}
			}

			/// <summary>
			/// The add/edit user form parts, the edit dialog and the new user dialog.
			/// </summary>
			public interface IDialog
			{
				IAddEditUserCommon AddEditUserCommon { get; }
				IEdit_User Edit_User { get; }
				INew_User New_User { get; }

				/// <summary>
				/// Fields shared by the add and edit user dialogs, plus snackbar and validator
				/// groups.
				/// </summary>
				public interface IAddEditUserCommon
				{
					[LanguageKey("Admin.Users.Dialog.AddEditUserCommon.Enable login dialog")]
					string Enable_login_dialog { get; }

					[LanguageKey("Admin.Users.Dialog.AddEditUserCommon.Group memberships")]
					string Group_memberships { get; }
					ISnackbar Snackbar { get; }
					IValidators Validators { get; }

					/// <summary>
					/// One plain message for a duplicate email. The address itself is not inserted.
					/// </summary>
					public interface ISnackbar
					{
						[LanguageKey("Admin.Users.Dialog.AddEditUserCommon.Snackbar.Email already exists")]
						string Email_already_exists { get; }
					}

					/// <summary>
					/// One validator message, keyed "...Validators.Email is not valid".
					/// </summary>
					public interface IValidators
					{
						[LanguageKey("Admin.Users.Dialog.AddEditUserCommon.Validators.Email is not valid")]
						string Email_is_not_valid { get; }
					}
				}

				/// <summary>
				/// Edit user dialog: a title, an error for removing one's own admin role, and a
				/// save message naming the user.
				/// </summary>
				public interface IEdit_User
				{
					[LanguageKey("Admin.Users.Dialog.Edit User.Title")]
					string Title { get; }
					ISnackbar Snackbar { get; }

					public interface ISnackbar
					{
						[LanguageKey("Admin.Users.Dialog.Edit User.Snackbar.ErrorRemoveSelfAsAdmin")]
						string ErrorRemoveSelfAsAdmin { get; }

						/// <summary>
						/// SaveSuccess takes the username from parameters![0].
						/// ErrorRemoveSelfAsAdmin above is a plain string and reads nothing.
						/// </summary>
						[LanguageKey("Admin.Users.Dialog.Edit User.Snackbar.SaveSuccess")]
						string SaveSuccess(string username);
					}
				}

				/// <summary>
				/// New user dialog: a title, an info box and a snackbar message naming the user.
				/// </summary>
				public interface INew_User
				{
					[LanguageKey("Admin.Users.Dialog.New User.Title")]
					string Title { get; }
					/// <summary>
					/// The member and key segment spell "Infobox" with a lower-case b, unlike
					/// "InfoBox" elsewhere. Keys must use this casing.
					/// </summary>
					IInfobox Infobox { get; }
					ISnackbar Snackbar { get; }

					public interface IInfobox
					{
						[LanguageKey("Admin.Users.Dialog.New User.Infobox.Remember to give the user the password")]
						string Remember_to_give_the_user_the_password { get; }
					}

					public interface ISnackbar
					{
						/// <summary>
						/// The key segment "user has been created" starts in lower case, while the
						/// member User_has_been_created is capitalised. The username comes from
						/// parameters![0].
						/// </summary>
						[LanguageKey("Admin.Users.Dialog.New User.Snackbar.user has been created")]
						string User_has_been_created(string username);
					}
				}
			}

			/// <summary>
			/// User list labels: one column and two reset messages.
			/// </summary>
			public interface IList
			{
				IColumns Columns { get; }
				ISnackbar Snackbar { get; }

				public interface IColumns
				{
					[LanguageKey("Admin.Users.List.Columns.Renew password")]
					string Renew_password { get; }
				}

				/// <summary>
				/// Reset messages: one naming the user, one plain denial for admin accounts.
				/// </summary>
				public interface ISnackbar
				{
					/// <summary>
					/// The username argument comes from parameters![0]. DenyResetOnAdminMessage
					/// below takes no argument.
					/// </summary>
					[LanguageKey("Admin.Users.List.Snackbar.ConfirmResetOnUserMessage")]
					string ConfirmResetOnUserMessage(string username);

					[LanguageKey("Admin.Users.List.Snackbar.DenyResetOnAdminMessage")]
					string DenyResetOnAdminMessage { get; }
				}
			}
		}
	}

	/// <summary>
	/// Shared texts reachable from any screen; all keys start with "Common.". This is the
	/// root-level ICommon, not IAdmin.IUsers.ICommon.
	/// </summary>
	public interface ICommon
	{
		/// <summary>
		/// Resolves to ICommon.IButtons, keyed "Common.Buttons.".
		/// </summary>
		IButtons Buttons { get; }
		/// <summary>
		/// Two clipboard messages, both templates taking a name.
		/// </summary>
		IClipboard Clipboard { get; }
		/// <summary>
		/// Resolves to ICommon.IDialog, for shared dialog parts and validators.
		/// </summary>
		IDialog Dialog { get; }
		/// <summary>
		/// The segment "Generic Sentences" becomes Generic_Sentences. It holds one sentence.
		/// </summary>
		IGeneric_Sentences Generic_Sentences { get; }
		/// <summary>
		/// The segment "Generic words" becomes Generic_words, with the lower-case w kept.
		/// </summary>
		IGeneric_words Generic_words { get; }
		/// <summary>
		/// Display names of the languages, one group for each language.
		/// </summary>
		ILanguage Language { get; }
		/// <summary>
		/// Resolves to ICommon.IList; only the pager text.
		/// </summary>
		IList List { get; }
		/// <summary>
		/// Resolves to ICommon.ISnackbar, the shared save and update messages.
		/// </summary>
		ISnackbar Snackbar { get; }

		/// <summary>
		/// Thirteen button labels and a file-upload group. Yes, No and Delete also appear under
		/// Generic words, but as separate keys that implementations fill on their own.
		/// </summary>
		public interface IButtons
		{
			[LanguageKey("Common.Buttons.Activate")]
			string Activate { get; }

			[LanguageKey("Common.Buttons.Add")]
			string Add { get; }

			[LanguageKey("Common.Buttons.Cancel")]
			string Cancel { get; }

			[LanguageKey("Common.Buttons.Close")]
			string Close { get; }

			[LanguageKey("Common.Buttons.Deactivate")]
			string Deactivate { get; }

			[LanguageKey("Common.Buttons.Delete")]
			string Delete { get; }

			[LanguageKey("Common.Buttons.No")]
			string No { get; }

			[LanguageKey("Common.Buttons.OK")]
			string OK { get; }

			[LanguageKey("Common.Buttons.Refresh")]
			string Refresh { get; }

			[LanguageKey("Common.Buttons.Rename")]
			string Rename { get; }

			[LanguageKey("Common.Buttons.Save")]
			string Save { get; }

			[LanguageKey("Common.Buttons.Send")]
			string Send { get; }

			[LanguageKey("Common.Buttons.Yes")]
			string Yes { get; }

			/// <summary>
			/// File upload button group; only its title, keyed "Common.Buttons.Fileupload.Title".
			/// </summary>
			IFileupload Fileupload { get; }

			public interface IFileupload
			{
				[LanguageKey("Common.Buttons.Fileupload.Title")]
				string Title { get; }
			}
		}

		/// <summary>
		/// Both clipboard messages take the copied item's name from parameters![0]. Neither has a
		/// form without an argument.
		/// </summary>
		public interface IClipboard
		{
			/// <summary>
			/// The key segment "Copied to clipboard" maps to Copied_to_clipboard. A null parameters
			/// array throws NullReferenceException for this key.
			/// </summary>
			[LanguageKey("Common.Clipboard.Copied to clipboard")]
			string Copied_to_clipboard(string name);

			[LanguageKey("Common.Clipboard.Could not copy to clipboard")]
			string Could_not_copy_to_clipboard(string name);
		}

		/// <summary>
		/// Shared dialog parts: the checklist dialog checkbox, file type status lines and name
		/// validators.
		/// </summary>
		public interface IDialog
		{
			ICheckListBoxDialog CheckListBoxDialog { get; }
			IFileTypes FileTypes { get; }
			IValidators Validators { get; }

			/// <summary>
			/// Shared checklist dialog. Its casing "CheckListBoxDialog" differs from the user group
			/// "ChecklistBoxDialog", and each key keeps its own.
			/// </summary>
			public interface ICheckListBoxDialog
			{
				ICheckbox Checkbox { get; }

				public interface ICheckbox
				{
					[LanguageKey("Common.Dialog.CheckListBoxDialog.Checkbox.OnlyShowSelected")]
					string OnlyShowSelected { get; }
				}
			}

			/// <summary>
			/// "FileTypes" here has a capital T, unlike "Filetypes" under Admin. Keys follow the
			/// spelling of each node.
			/// </summary>
			public interface IFileTypes
			{
				IStatusInformation StatusInformation { get; }

				/// <summary>
				/// Two plain status lines and one template line showing how many items are
				/// selected.
				/// </summary>
				public interface IStatusInformation
				{
					[LanguageKey("Common.Dialog.FileTypes.StatusInformation.No instances created")]
					string No_instances_created { get; }

					[LanguageKey("Common.Dialog.FileTypes.StatusInformation.Only default available")]
					string Only_default_available { get; }

					/// <summary>
					/// The amount argument is a string from parameters![0]; e.g. new[] { "4" }
					/// calls Selected("4").
					/// </summary>
					[LanguageKey("Common.Dialog.FileTypes.StatusInformation.Selected")]
					string Selected(string amount);
				}
			}

			/// <summary>
			/// Name validators: three plain messages and one two-argument template.
			/// </summary>
			public interface IValidators
			{
				[LanguageKey("Common.Dialog.Validators.InvalidName")]
				string InvalidName { get; }

				/// <summary>
				/// GetTextById passes parameters![0] as type and parameters![1] as amount: new[] {
				/// "Name", "3" } calls Minimum_length("Name", "3"). A one-element array throws
				/// IndexOutOfRangeException.
				/// </summary>
				[LanguageKey("Common.Dialog.Validators.Minimum length")]
				string Minimum_length(string type, string amount);

				[LanguageKey("Common.Dialog.Validators.Name already exists")]
				string Name_already_exists { get; }

				[LanguageKey("Common.Dialog.Validators.Name is required")]
				string Name_is_required { get; }
			}
		}

		/// <summary>
		/// Holds one shared sentence, keyed "Common.Generic Sentences.None Only Administrators".
		/// </summary>
		public interface IGeneric_Sentences
		{
			[LanguageKey("Common.Generic Sentences.None Only Administrators")]
			string None_Only_Administrators { get; }
		}

		/// <summary>
		/// Single words used across screens. Each key segment maps by underscoring spaces, e.g.
		/// "Added by" to Added_by and "Move down" to Move_down.
		/// </summary>
		public interface IGeneric_words
		{
			[LanguageKey("Common.Generic words.Access Policy")]
			string Access_Policy { get; }

			[LanguageKey("Common.Generic words.Active")]
			string Active { get; }

			[LanguageKey("Common.Generic words.Added")]
			string Added { get; }

			[LanguageKey("Common.Generic words.Added by")]
			string Added_by { get; }

			[LanguageKey("Common.Generic words.BOM")]
			string BOM { get; }

			[LanguageKey("Common.Generic words.Boms")]
			string Boms { get; }

			[LanguageKey("Common.Generic words.Column")]
			string Column { get; }

			[LanguageKey("Common.Generic words.Columns")]
			string Columns { get; }

			[LanguageKey("Common.Generic words.Comment")]
			string Comment { get; }

			[LanguageKey("Common.Generic words.Configure")]
			string Configure { get; }

			[LanguageKey("Common.Generic words.Created")]
			string Created { get; }

			[LanguageKey("Common.Generic words.Default")]
			string Default { get; }

			[LanguageKey("Common.Generic words.Delete")]
			string Delete { get; }

			[LanguageKey("Common.Generic words.Description")]
			string Description { get; }

			[LanguageKey("Common.Generic words.DisplayName")]
			string DisplayName { get; }

			[LanguageKey("Common.Generic words.Drawing")]
			string Drawing { get; }

			[LanguageKey("Common.Generic words.Drawings")]
			string Drawings { get; }

			[LanguageKey("Common.Generic words.Edit")]
			string Edit { get; }

			[LanguageKey("Common.Generic words.Email")]
			string Email { get; }

			/// <summary>
			/// "File type" and "File types" are separate keys for the singular and plural words.
			/// </summary>
			[LanguageKey("Common.Generic words.File type")]
			string File_type { get; }

			[LanguageKey("Common.Generic words.File types")]
			string File_types { get; }

			[LanguageKey("Common.Generic words.Firstname")]
			string Firstname { get; }

			[LanguageKey("Common.Generic words.Format")]
			string Format { get; }

			[LanguageKey("Common.Generic words.Formats")]
			string Formats { get; }

			[LanguageKey("Common.Generic words.From")]
			string From { get; }

			[LanguageKey("Common.Generic words.Id")]
			string Id { get; }

			[LanguageKey("Common.Generic words.Lastname")]
			string Lastname { get; }

			[LanguageKey("Common.Generic words.Model")]
			string Model { get; }

			[LanguageKey("Common.Generic words.Move down")]
			string Move_down { get; }

			[LanguageKey("Common.Generic words.Move up")]
			string Move_up { get; }

			[LanguageKey("Common.Generic words.Name")]
			string Name { get; }

			[LanguageKey("Common.Generic words.New")]
			string New { get; }

			[LanguageKey("Common.Generic words.No")]
			string No { get; }

			[LanguageKey("Common.Generic words.None")]
			string None { get; }

			/// <summary>
			/// "None Found" is a separate key from "None", mapped to None_Found.
			/// </summary>
			[LanguageKey("Common.Generic words.None Found")]
			string None_Found { get; }

			[LanguageKey("Common.Generic words.Note")]
			string Note { get; }

			[LanguageKey("Common.Generic words.OpenConfiguration")]
			string OpenConfiguration { get; }

			[LanguageKey("Common.Generic words.Permissions")]
			string Permissions { get; }

			[LanguageKey("Common.Generic words.Required")]
			string Required { get; }

			[LanguageKey("Common.Generic words.Search")]
			string Search { get; }

			[LanguageKey("Common.Generic words.Source")]
			string Source { get; }

			[LanguageKey("Common.Generic words.Status")]
			string Status { get; }

			[LanguageKey("Common.Generic words.To")]
			string To { get; }

			[LanguageKey("Common.Generic words.Updated")]
			string Updated { get; }

			[LanguageKey("Common.Generic words.Username")]
			string Username { get; }

			[LanguageKey("Common.Generic words.Value")]
			string Value { get; }

			[LanguageKey("Common.Generic words.Version")]
			string Version { get; }

			[LanguageKey("Common.Generic words.Yes")]
			string Yes { get; }
		}

		/// <summary>
		/// Language names, one group for each language. Each group holds a single leaf of the same
		/// name, so keys repeat the segment, e.g. "Common.Language.Danish.Danish".
		/// </summary>
		public interface ILanguage
		{
			IDanish Danish { get; }
			IEnglish English { get; }
			IFrench French { get; }
			IGerman German { get; }
			IItalian Italian { get; }
			IPortuguese_BR Portuguese_BR { get; }
			ISpanish Spanish { get; }

			public interface IDanish
			{
				[LanguageKey("Common.Language.Danish.Danish")]
				string Danish { get; }
			}

			public interface IEnglish
			{
				[LanguageKey("Common.Language.English.English")]
				string English { get; }
			}

			public interface IFrench
			{
				[LanguageKey("Common.Language.French.French")]
				string French { get; }
			}

			public interface IGerman
			{
				[LanguageKey("Common.Language.German.German")]
				string German { get; }
			}

			public interface IItalian
			{
				[LanguageKey("Common.Language.Italian.Italian")]
				string Italian { get; }
			}

			/// <summary>
			/// The underscore in "Portuguese_BR" is part of the key, so both segments of
			/// "Common.Language.Portuguese_BR.Portuguese_BR" equal the member names.
			/// </summary>
			public interface IPortuguese_BR
			{
				[LanguageKey("Common.Language.Portuguese_BR.Portuguese_BR")]
				string Portuguese_BR { get; }
			}

			public interface ISpanish
			{
				[LanguageKey("Common.Language.Spanish.Spanish")]
				string Spanish { get; }
			}
		}

		/// <summary>
		/// Shared list texts; only the pager.
		/// </summary>
		public interface IList
		{
			IPager Pager { get; }

			/// <summary>
			/// One pager word, keyed "Common.List.Pager.Of". It is a plain string with no page
			/// numbers inserted.
			/// </summary>
			public interface IPager
			{
				[LanguageKey("Common.List.Pager.Of")]
				string Of { get; }
			}
		}

		/// <summary>
		/// Two plain save messages and two one-argument templates whose keys start with a
		/// lower-case x.
		/// </summary>
		public interface ISnackbar
		{
			[LanguageKey("Common.Snackbar.Changes could not be saved")]
			string Changes_could_not_be_saved { get; }

			[LanguageKey("Common.Snackbar.Changes has been saved")]
			string Changes_has_been_saved { get; }

			/// <summary>
			/// The key segment "x updated successfully" maps to X_updated_successfully. The x
			/// argument comes from parameters![0].
			/// </summary>
			[LanguageKey("Common.Snackbar.x updated successfully")]
			string X_updated_successfully(string x);

			/// <summary>
			/// Keyed "Common.Snackbar.x was deleted" in lower case. Passing "X was deleted" has no
			/// arm and throws ArgumentException.
			/// </summary>
			[LanguageKey("Common.Snackbar.x was deleted")]
			string X_was_deleted(string x);
		}
	}

	/// <summary>
	/// End-user configurator texts; keys start with "Configurator.". They are split into the model
	/// page and the password screen.
	/// </summary>
	public interface IConfigurator
	{
		/// <summary>
		/// The model page texts: button bar, dialogs and sidebar.
		/// </summary>
		IModel Model { get; }
		/// <summary>
		/// Password screen texts: five plain labels.
		/// </summary>
		IPassword Password { get; }

		/// <summary>
		/// Model page texts: button bar, dialogs and sidebar, keyed "Configurator.Model.".
		/// </summary>
		public interface IModel
		{
			IButtonBar ButtonBar { get; }
			IDialog Dialog { get; }
			ISidebar Sidebar { get; }

			/// <summary>
			/// Button bar labels: three buttons, a refresh-needed group and a tooltip group.
			/// </summary>
			public interface IButtonBar
			{
				/// <summary>
				/// The key is "Configurator.Model.ButtonBar.3D View". A C# member name cannot start
				/// with a digit, so the member is _3D_View.
				/// </summary>
				[LanguageKey("Configurator.Model.ButtonBar.3D View")]
				string _3D_View { get; }

				[LanguageKey("Configurator.Model.ButtonBar.BOM")]
				string BOM { get; }

				[LanguageKey("Configurator.Model.ButtonBar.Drawings")]
				string Drawings { get; }
				IRefreshNeeded RefreshNeeded { get; }
				IToolTips ToolTips { get; }

				/// <summary>
				/// Messages shown when a download or quote request needs a refresh first. Both are
				/// plain strings.
				/// </summary>
				public interface IRefreshNeeded
				{
					[LanguageKey("Configurator.Model.ButtonBar.RefreshNeeded.Download")]
					string Download { get; }

					[LanguageKey("Configurator.Model.ButtonBar.RefreshNeeded.RequestForQuote")]
					string RequestForQuote { get; }
				}

				/// <summary>
				/// Button bar tooltips. The casing "ToolTips" here differs from "Tooltip" in the
				/// bookmarks dialog, and each key keeps its own.
				/// </summary>
				public interface IToolTips
				{
					[LanguageKey("Configurator.Model.ButtonBar.ToolTips.AddBookmark")]
					string AddBookmark { get; }

					[LanguageKey("Configurator.Model.ButtonBar.ToolTips.Bookmarks")]
					string Bookmarks { get; }

					[LanguageKey("Configurator.Model.ButtonBar.ToolTips.CreateLink")]
					string CreateLink { get; }

					[LanguageKey("Configurator.Model.ButtonBar.ToolTips.Download")]
					string Download { get; }
				}
			}

			/// <summary>
			/// Model page dialogs: add bookmark, bookmark manager, download and link generator.
			/// </summary>
			public interface IDialog
			{
				IAddBookmark AddBookmark { get; }
				IBookmarks Bookmarks { get; }
				IDownload Download { get; }
				ILinkGenerator LinkGenerator { get; }

				/// <summary>
				/// Add bookmark dialog: a snackbar text, the folder picker label and a title.
				/// </summary>
				public interface IAddBookmark
				{
					[LanguageKey("Configurator.Model.Dialog.AddBookmark.BookmarkAddedSnackbar")]
					string BookmarkAddedSnackbar { get; }

					[LanguageKey("Configurator.Model.Dialog.AddBookmark.SelectFolder")]
					string SelectFolder { get; }

					[LanguageKey("Configurator.Model.Dialog.AddBookmark.Title")]
					string Title { get; }
				}

				/// <summary>
				/// Bookmark manager texts: four leaves at this level, three sub-dialogs and a
				/// tooltip group.
				/// </summary>
				public interface IBookmarks
				{
					[LanguageKey("Configurator.Model.Dialog.Bookmarks.PromptDeleteSelected")]
					string PromptDeleteSelected { get; }

					[LanguageKey("Configurator.Model.Dialog.Bookmarks.RefreshBeforeBookmark")]
					string RefreshBeforeBookmark { get; }

					/// <summary>
					/// The root folder's display name, keyed "...Bookmarks.RootFolderName".
					/// </summary>
					[LanguageKey("Configurator.Model.Dialog.Bookmarks.RootFolderName")]
					string RootFolderName { get; }

					[LanguageKey("Configurator.Model.Dialog.Bookmarks.Title")]
					string Title { get; }
					/// <summary>
					/// Edit bookmark dialog; only its title.
					/// </summary>
					IEditBookmarkDialog EditBookmarkDialog { get; }
					IEditFolderDialog EditFolderDialog { get; }
					INewFolderDialog NewFolderDialog { get; }
					ITooltip Tooltip { get; }

					public interface IEditBookmarkDialog
					{
						[LanguageKey("Configurator.Model.Dialog.Bookmarks.EditBookmarkDialog.Title")]
						string Title { get; }
					}

					/// <summary>
					/// Edit folder dialog: a name label and an empty-name error. It has the same
					/// leaves as INewFolderDialog but separate keys.
					/// </summary>
					public interface IEditFolderDialog
					{
						[LanguageKey("Configurator.Model.Dialog.Bookmarks.EditFolderDialog.Name")]
						string Name { get; }

						[LanguageKey("Configurator.Model.Dialog.Bookmarks.EditFolderDialog.NameEmptyError")]
						string NameEmptyError { get; }
					}

					/// <summary>
					/// New folder dialog, the same shape as the edit folder dialog under
					/// "...Bookmarks.NewFolderDialog.".
					/// </summary>
					public interface INewFolderDialog
					{
						[LanguageKey("Configurator.Model.Dialog.Bookmarks.NewFolderDialog.Name")]
						string Name { get; }

						[LanguageKey("Configurator.Model.Dialog.Bookmarks.NewFolderDialog.NameEmptyError")]
						string NameEmptyError { get; }
					}

					/// <summary>
					/// Bookmark manager tooltips, using the singular "Tooltip" in both member and
					/// key.
					/// </summary>
					public interface ITooltip
					{
						[LanguageKey("Configurator.Model.Dialog.Bookmarks.Tooltip.CloseManageBookmarks")]
						string CloseManageBookmarks { get; }

						[LanguageKey("Configurator.Model.Dialog.Bookmarks.Tooltip.CreateNewFolder")]
						string CreateNewFolder { get; }

						[LanguageKey("Configurator.Model.Dialog.Bookmarks.Tooltip.DeleteBookmarks")]
						string DeleteBookmarks { get; }

						[LanguageKey("Configurator.Model.Dialog.Bookmarks.Tooltip.ManageBookmarks")]
						string ManageBookmarks { get; }

						[LanguageKey("Configurator.Model.Dialog.Bookmarks.Tooltip.MoveSelected")]
						string MoveSelected { get; }
					}
				}

				/// <summary>
				/// Download dialog: labels, a selected-count template, buttons, a checkbox and a
				/// failure message.
				/// </summary>
				public interface IDownload
				{
					[LanguageKey("Configurator.Model.Dialog.Download.Additional documents")]
					string Additional_documents { get; }

					/// <summary>
					/// SelectedCount takes the count from parameters![0]; e.g. new[] { "2" } calls
					/// SelectedCount("2").
					/// </summary>
					[LanguageKey("Configurator.Model.Dialog.Download.SelectedCount")]
					string SelectedCount(string count);

					[LanguageKey("Configurator.Model.Dialog.Download.Title")]
					string Title { get; }
					IButtons Buttons { get; }
					ICheckbox Checkbox { get; }
					ISnackbar Snackbar { get; }

					/// <summary>
					/// Three button labels. Each key segment maps by underscoring spaces, e.g.
					/// "Select none" to Select_none.
					/// </summary>
					public interface IButtons
					{
						[LanguageKey("Configurator.Model.Dialog.Download.Buttons.Download")]
						string Download { get; }

						[LanguageKey("Configurator.Model.Dialog.Download.Buttons.Select all")]
						string Select_all { get; }

						[LanguageKey("Configurator.Model.Dialog.Download.Buttons.Select none")]
						string Select_none { get; }
					}

					/// <summary>
					/// One checkbox label, keyed "...Download.Checkbox.Also zip single files".
					/// </summary>
					public interface ICheckbox
					{
						[LanguageKey("Configurator.Model.Dialog.Download.Checkbox.Also zip single files")]
						string Also_zip_single_files { get; }
					}

					/// <summary>
					/// One plain failure message, keyed "...Download.Snackbar.Download failed".
					/// </summary>
					public interface ISnackbar
					{
						[LanguageKey("Configurator.Model.Dialog.Download.Snackbar.Download failed")]
						string Download_failed { get; }
					}
				}

				/// <summary>
				/// Link generator dialog; only its title.
				/// </summary>
				public interface ILinkGenerator
				{
					[LanguageKey("Configurator.Model.Dialog.LinkGenerator.Title")]
					string Title { get; }
				}
			}

			/// <summary>
			/// Sidebar texts: a navigation button and two version warnings.
			/// </summary>
			public interface ISidebar
			{
				IButton Button { get; }
				IWarning Warning { get; }

				/// <summary>
				/// One button label, keyed "...Sidebar.Button.Go to operating version".
				/// </summary>
				public interface IButton
				{
					[LanguageKey("Configurator.Model.Sidebar.Button.Go to operating version")]
					string Go_to_operating_version { get; }
				}

				/// <summary>
				/// Two warnings about the operating version. Each key segment is a sentence mapped
				/// by underscoring spaces.
				/// </summary>
				public interface IWarning
				{
					[LanguageKey("Configurator.Model.Sidebar.Warning.No longer operating version")]
					string No_longer_operating_version { get; }

					[LanguageKey("Configurator.Model.Sidebar.Warning.No operating version exist")]
					string No_operating_version_exist { get; }
				}
			}
		}

		/// <summary>
		/// Password screen texts: five plain labels, keyed "Configurator.Password.".
		/// </summary>
		public interface IPassword
		{
			/// <summary>
			/// The key segment "Change Password" maps to Change_Password. "ConfirmNewPassword" has
			/// no spaces and equals its member.
			/// </summary>
			[LanguageKey("Configurator.Password.Change Password")]
			string Change_Password { get; }

			[LanguageKey("Configurator.Password.ConfirmNewPassword")]
			string ConfirmNewPassword { get; }

			[LanguageKey("Configurator.Password.New Password")]
			string New_Password { get; }

			[LanguageKey("Configurator.Password.Return to login")]
			string Return_to_login { get; }

			[LanguageKey("Configurator.Password.Save")]
			string Save { get; }
		}
	}

	/// <summary>
	/// Mail texts. The root leaf Title is keyed "Mail.title" in lower case, alongside groups for
	/// usage mails and password reset mails.
	/// </summary>
	public interface IMail
	{
		/// <summary>
		/// GetTextById matches "Mail.title" exactly. Passing "Mail.Title" falls through to the
		/// discard arm and throws ArgumentException.
		/// </summary>
		[LanguageKey("Mail.title")]
		string Title { get; }
		IForgeUsage ForgeUsage { get; }
		IPasswordReset PasswordReset { get; }

		/// <summary>
		/// Usage mail: a date definition, a message template and a title.
		/// </summary>
		public interface IForgeUsage
		{
			[LanguageKey("Mail.ForgeUsage.DateDefinition")]
			string DateDefinition { get; }

			/// <summary>
			/// Message takes UsagePercentage as a string from parameters![0], so a number must be
			/// passed as text, e.g. new[] { "85" }.
			/// </summary>
			[LanguageKey("Mail.ForgeUsage.Message")]
			string Message(string UsagePercentage);

			[LanguageKey("Mail.ForgeUsage.Title")]
			string Title { get; }
		}

		/// <summary>
		/// Password reset mail: four plain strings. None of them takes the user or the link as an
		/// argument.
		/// </summary>
		public interface IPasswordReset
		{
			[LanguageKey("Mail.PasswordReset.Link")]
			string Link { get; }

			[LanguageKey("Mail.PasswordReset.Message")]
			string Message { get; }

			[LanguageKey("Mail.PasswordReset.Subject")]
			string Subject { get; }

			[LanguageKey("Mail.PasswordReset.Title")]
			string Title { get; }
		}
	}
}
}
