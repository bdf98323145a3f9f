/*
 * Supplies Brazilian Portuguese interface text for the model administration screens as a tree of
 * stateless objects, each nested class answering one branch of the ILanguageTexts interface. A
 * caller walks the tree through properties, for example Admin, Models, Versions, Dialog, then a
 * leaf string, and each step returns the shared Instance of the next nested class. Leaf members
 * return fixed string literals, except the two snackbar messages that take a model name and pass
 * it to LanguageTextsUtils.Format. No call order is needed, since every property only reads a
 * static singleton or returns a literal.
 */
using System.Collections;

namespace IxvoRa.Configurator.Language
{
	public partial class LanguageTexts_ptBR : ILanguageTexts
	{
		// admin
		private partial class AdminImpl : ILanguageTexts.IAdmin
		{
			
			// Admin.Models
			private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
			{
				
				// Admin.Models.Dialog
				private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IDialog
				{
					
					/// <summary>
					/// Expression-bodied, so each read fetches the static singleton instead of
					/// storing it; the same Edit_ModelImpl object comes back on every call and
					/// nothing is allocated here.
					/// </summary>
					public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model Edit_Model => Edit_ModelImpl.Instance;
					public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model New_Model => New_ModelImpl.Instance;

					/// <summary>
					/// One shared instance, created once during the type's static initialization
					/// before first use; other classes hand it out instead of constructing new
					/// objects, which works because its members only return other singletons.
					/// </summary>
					public static readonly DialogImpl Instance = new DialogImpl();


					// Admin.Models.Dialog.Delete
					private class DeleteImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete
					{

						/// <summary>
						/// Spelled SnackBar here but Snackbar in the edit and new dialogs; each
						/// spelling must match its own interface member exactly, so neither can be
						/// renamed alone.
						/// </summary>
						public ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar SnackBar => SnackBarImpl.Instance;

						public static readonly DeleteImpl Instance = new DeleteImpl();


						// Admin.Models.Dialog.Delete.SnackBar
						private class SnackBarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IDelete.ISnackBar
						{
							/// <summary>
							/// Plural wording, so one message covers deleting one or several
							/// selected models.
							/// </summary>
							public string Success => "Os modelos selecionados foram excluídos";

							public static readonly SnackBarImpl Instance = new SnackBarImpl();
						}
					}


					// Admin.Models.Dialog.Edit_Model
					private class Edit_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model
					{
						/// <summary>
						/// Label for the choice where no access policy is set; its text states that
						/// only administrators are then covered.
						/// </summary>
						public string AccessPolicyNone => "Nenhum (Somente administradores)";
						public string Title => "Editar modelo";

						public ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar Snackbar => SnackbarImpl.Instance;

						public static readonly Edit_ModelImpl Instance = new Edit_ModelImpl();


						// Admin.Models.Dialog.Edit_Model.Snackbar
						private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.IEdit_Model.ISnackbar
						{
							/// <summary>
							/// Builds the message from a template plus two parallel arrays: the
							/// name at index 0 of the first array pairs with the value at index 0
							/// of the second. The text inside the braces must read exactly
							/// modelname to match that name entry, so renaming one without the
							/// other breaks the pairing. The parameter is passed on unchanged, so a
							/// null or empty model name reaches Format as given.
							/// </summary>
							public string Changes_to_model_saved(string modelname) => LanguageTextsUtils.Format("Alterações no modelo {modelname} salvas", new string[] { "modelname" }, new string[] { modelname });

							public static readonly SnackbarImpl Instance = new SnackbarImpl();
						}
					}


					// Admin.Models.Dialog.New_Model
					private class New_ModelImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model
					{
						public string Title => "Incluir Modelo";
						public ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar Snackbar => SnackbarImpl.Instance;

						public static readonly New_ModelImpl Instance = new New_ModelImpl();


						// Admin.Models.Dialog.New_Model.Snackbar
						private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IDialog.INew_Model.ISnackbar
						{
							/// <summary>
							/// Same pattern as the edit snackbar: the modelname placeholder in the
							/// template, its name in the first array and the caller's value at the
							/// same index in the second.
							/// </summary>
							public string New_model_created(string modelname) => LanguageTextsUtils.Format("Novo modelo criado: {modelname}", new string[] { "modelname" }, new string[] { modelname });

							public static readonly SnackbarImpl Instance = new SnackbarImpl();
						}
					}
				}


				// Admin.Models.List
				private class ListImpl : ILanguageTexts.IAdmin.IModels.IList
				{
					/// <summary>
					/// Column headers and hover text are separate singletons, so either can be
					/// requested without the other.
					/// </summary>
					public ILanguageTexts.IAdmin.IModels.IList.IColumns Columns => ColumnsImpl.Instance;

					public ILanguageTexts.IAdmin.IModels.IList.ITooltip Tooltip => TooltipImpl.Instance;

					public static readonly ListImpl Instance = new ListImpl();

					// Admin.Models.List.Columns
					private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IList.IColumns
					{
						/// <summary>
						/// Header for the column naming the version that is currently in operation.
						/// </summary>
						public string Operating_Version => "Versão operando";
						public string Preview => "Vista anterior";

						public static readonly ColumnsImpl Instance = new ColumnsImpl();
					}

					// Admin.Models.List.Tooltip
					private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IList.ITooltip
					{
						/// <summary>
						/// Tells the user that clicking the preview image tests the model's
						/// operating version.
						/// </summary>
						public string ClickToPreview => "Clique na imagem de pré-visualização para testar a versão operacional do modelo";

						public static readonly TooltipImpl Instance = new TooltipImpl();
					}
				}


				// Admin.Models.Versions
				private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
				{
					/// <summary>
					/// Heading for the versions area; the other members of this class lead to its
					/// buttons, configurations, dialogs, info box and list texts.
					/// </summary>
					public string Title => "Versões";

					public ILanguageTexts.IAdmin.IModels.IVersions.IButtons Buttons => ButtonsImpl.Instance;

					public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations Configurations => ConfigurationsImpl.Instance;

					/// <summary>
					/// Inside VersionsImpl the name DialogImpl resolves to the nested versions
					/// dialog class declared below, not the models dialog class above, because C#
					/// looks up nested types from the innermost enclosing class outward.
					/// </summary>
					public ILanguageTexts.IAdmin.IModels.IVersions.IDialog Dialog => DialogImpl.Instance;

					public ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox InfoBox => InfoBoxImpl.Instance;

					public ILanguageTexts.IAdmin.IModels.IVersions.IList List => ListImpl.Instance;

					public static readonly VersionsImpl Instance = new VersionsImpl();


					// Admin.Models.Versions.Buttons
					private class ButtonsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IButtons
					{
						/// <summary>
						/// Label for the action that makes the chosen version the operating one.
						/// </summary>
						public string Set_Operating => "Alternar a operação";

						public static readonly ButtonsImpl Instance = new ButtonsImpl();
					}


					// Admin.Models.Versions.Configurations
					private class ConfigurationsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations
					{
						
						public string Title => "Configurações";
						/// <summary>
						/// ListImpl here is the class nested inside ConfigurationsImpl,
						/// implementing the configurations list interface; the closer declaration
						/// shadows the models ListImpl further out.
						/// </summary>
						public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList List => ListImpl.Instance;

						public static readonly ConfigurationsImpl Instance = new ConfigurationsImpl();

						// Admin.Models.Versions.Configurations.List
						private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList
						{
							public ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns Columns => ColumnsImpl.Instance;

							public static readonly ListImpl Instance = new ListImpl();

							// Admin.Models.Versions.Configurations.List.Columns
							private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IConfigurations.IList.IColumns
							{
								/// <summary>
								/// Header for the column showing when a configuration was last
								/// used.
								/// </summary>
								public string LastUsageTime => "Última vez do uso";

								public static readonly ColumnsImpl Instance = new ColumnsImpl();
							}
						}
					}


					// Admin.Models.Versions.Dialog
					private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
					{
						
						/// <summary>
						/// Entry points into the version dialog texts for adding and editing a
						/// version, the expansion panels, labels and logic engine options, each
						/// returning a shared singleton.
						/// </summary>
						public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version Add_Version => Add_VersionImpl.Instance;

						public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version Edit_Version => Edit_VersionImpl.Instance;

						public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels ExpansionPanels => ExpansionPanelsImpl.Instance;

						public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels Labels => LabelsImpl.Instance;
						public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions LogicEngineOptions => LogicEngineOptionsImpl.Instance;

						public static readonly DialogImpl Instance = new DialogImpl();

						// Admin.Models.Versions.Dialog.Add_Version
						private class Add_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version
						{

							public string Title => "Adicionar versão";

							/// <summary>
							/// The add-version texts are split by where they appear: a blocking
							/// processing state, the result notice, file picking and checks on the
							/// uploaded logic engine file.
							/// </summary>
							public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates ProcessingStates => ProcessingStatesImpl.Instance;
							public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar Snackbar => SnackbarImpl.Instance;
							public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload Upload => UploadImpl.Instance;
							public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators Validators => ValidatorsImpl.Instance;

							public static readonly Add_VersionImpl Instance = new Add_VersionImpl();

							// Admin.Models.Versions.Dialog.Add_Version.ProcessingStates
							private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IProcessingStates
							{
								/// <summary>
								/// Shown when an upload is attempted while another version is still
								/// being processed.
								/// </summary>
								public string Already_one_in_process => "Não é possível carregar uma nova versão enquanto outra está sendo processada.";

								public static readonly ProcessingStatesImpl Instance = new ProcessingStatesImpl();
							}

							// Admin.Models.Versions.Dialog.Add_Version.Snackbar
							private class SnackbarImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.ISnackbar
							{
								/// <summary>
								/// Fixed confirmation with no placeholder, unlike the model
								/// snackbars, so the new version is not named in it.
								/// </summary>
								public string New_version_created => "Nova versão criada";

								public static readonly SnackbarImpl Instance = new SnackbarImpl();
							}

							// Admin.Models.Versions.Dialog.Add_Version.Upload
							private class UploadImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IUpload
							{
								/// <summary>
								/// Prompt for the file picker, naming both accepted extensions,
								/// .ipt and .zip.
								/// </summary>
								public string Choose_ipt_or_zip => "Escolha o arquivo .ipt ou .zip para fazer upload";
								/// <summary>
								/// Error for an upload that contains no model documents of the
								/// expected kind.
								/// </summary>
								public string No_inventor_documents_present => "O arquivo carregado não contém nenhum documento do Inventor";
								/// <summary>
								/// Error for a zip file that could not be opened, kept apart from
								/// the empty-content error above.
								/// </summary>
								public string The_uploaded_zip_file_could_not_be_opened => "O arquivo zip carregado não pôde ser aberto.";


								public static readonly UploadImpl Instance = new UploadImpl();
							}

							// Admin.Models.Versions.Dialog.Add_Version.Validators
							private class ValidatorsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators
							{

								/// <summary>
								/// Validators lead only to the logic engine checks.
								/// </summary>
								public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine LogicEngine => LogicEngineImpl.Instance;

								public static readonly ValidatorsImpl Instance = new ValidatorsImpl();

								// Admin.Models.Versions.Dialog.Add_Version.Validators.LogicEngine
								private class LogicEngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IAdd_Version.IValidators.ILogicEngine
								{
									/// <summary>
									/// Prompt for the logic engine file, which accepts .zip or
									/// .dll, unlike the .ipt or .zip prompt for the model file.
									/// </summary>
									public string Choose_file_or_dll => "Escolha um arquivo .zip ou .dll para carregar";
									/// <summary>
									/// Error text for a supplied .NET assembly that could not be
									/// processed.
									/// </summary>
									public string Error_processing => "Erro ao processar conjunto .NET";

									public static readonly LogicEngineImpl Instance = new LogicEngineImpl();
								}
							}
						}


						// Admin.Models.Versions.Dialog.Edit_Version
						private class Edit_VersionImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version
						{

							/// <summary>
							/// The edit dialog exposes only processing states, for a version whose
							/// processing failed or is still running.
							/// </summary>
							public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates ProcessingStates => ProcessingStatesImpl.Instance;

							public static readonly Edit_VersionImpl Instance = new Edit_VersionImpl();

							// Admin.Models.Versions.Dialog.Edit_Version.ProcessingStates
							private class ProcessingStatesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IEdit_Version.IProcessingStates
							{
								/// <summary>
								/// Failed and InProcess give separate texts for a failed processing
								/// run and one still running; the second says the version is not
								/// ready yet.
								/// </summary>
								public string Failed => "Falha no processamento do arquivo carregado";
								public string InProcess => "Esta versão está sendo processada e ainda não está pronta.";


								public static readonly ProcessingStatesImpl Instance = new ProcessingStatesImpl();
							}
						}

						// Admin.Models.Versions.Dialog.ExpansionPanels
						private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
						{
							/// <summary>
							/// One property per panel of the version dialog, each resolving to the
							/// singleton of the matching nested class.
							/// </summary>
							public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model Inventor_Model => Inventor_ModelImpl.Instance;
							public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine Logic_Engine => Logic_EngineImpl.Instance;
							public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail Thumbnail => ThumbnailImpl.Instance;
							public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer Viewer => ViewerImpl.Instance;
							public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings Warnings => WarningsImpl.Instance;

							public static readonly ExpansionPanelsImpl Instance = new ExpansionPanelsImpl();

							// Admin.Models.Versions.Dialog.ExpansionPanels.Inventor_Model
							private class Inventor_ModelImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model
							{
								public string Title => "";

								public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus SubMenus => SubMenusImpl.Instance;

								public static readonly Inventor_ModelImpl Instance = new Inventor_ModelImpl();

								// Admin.Models.Versions.Dialog.ExpansionPanels.Inventor_Model.SubMenus
								private class SubMenusImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IInventor_Model.ISubMenus
								{
									/// <summary>
									/// Choices for the main document and an optional separate
									/// parameters document; SkeletonNoParameters is the choice that
									/// takes parameters from the main document.
									/// </summary>
									public string Main_document => "Documento principal";
									public string Separate_parameters_document => "Documento de parâmetros separados";
									public string SkeletonNoParameters => "Nenhum (Utilizar documento principal para parâmetros)";

									public static readonly SubMenusImpl Instance = new SubMenusImpl();
								}
							}

							// Admin.Models.Versions.Dialog.ExpansionPanels.Logic_Engine
							private class Logic_EngineImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.ILogic_Engine
							{
								/// <summary>
								/// Left as the English label rather than translated.
								/// </summary>
								public string Title => "Logic Engine";
								public static readonly Logic_EngineImpl Instance = new Logic_EngineImpl();
							}

							// Admin.Models.Versions.Dialog.ExpansionPanels.Thumbnail
							private class ThumbnailImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IThumbnail
							{
								/// <summary>
								/// Title for the thumbnail panel.
								/// </summary>
								public string Title => "Miniatura";
								public static readonly ThumbnailImpl Instance = new ThumbnailImpl();
							}

							// Admin.Models.Versions.Dialog.ExpansionPanels.Viewer
							private partial class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
							{
								/// <summary>
								/// Field labels for the viewer panel; the option lists for
								/// placement, display mode and viewer type come from the nested
								/// classes below.
								/// </summary>
								public string Background_color => "Cor de fundo";
								public string Direction => "Direção";
								public string Elevation => "Elevação";
								public string Environment_Map => "Mapa do ambiente";
								public string Initial_camera_orientation => "Orientação inicial da câmera";
								public string Inventor_model_placement => "Posicionamento do modelo do Inventor";
								public string Model_display_mode => "Modo de visualização do modelo";
								public string Show_ground_shadow => "Mostrar sombra do piso";
								public string Title => "Visualizador";

								/// <summary>
								/// Each option set is its own singleton, so a dropdown can be
								/// filled from one object without reading the viewer labels.
								/// </summary>
								public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements InventorModelPlacements => InventorModelPlacementsImpl.Instance;
								public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes ModelDisplayModes => ModelDisplayModesImpl.Instance;
								public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes ViewerTypes => ViewerTypesImpl.Instance;
								public ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings Warnings => WarningsImpl.Instance;

								public static readonly ViewerImpl Instance = new ViewerImpl();

								// Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.InventorModelPlacements
								private class InventorModelPlacementsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IInventorModelPlacements
								{
									/// <summary>
									/// Four placement choices: use the source model's ground plane
									/// or coordinate system, or place the model at the origin or on
									/// the ground using its bounding box.
									/// </summary>
									public string GroundPlaneSettings => "Utilizar plano de piso do Inventor";
									public string InventorCoordinateSystem => "Utilizar o sistema de coordenadas do Inventor";
									public string PlaceAtOrigin => "Colocar na origem utilizando a caixa delimitadora do Inventor";
									public string PlaceOnGround => "Coloque no piso utilizando a caixa delimitadora do Inventor";

									public static readonly InventorModelPlacementsImpl Instance = new InventorModelPlacementsImpl();
								}

								// Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ModelDisplayModes
								private class ModelDisplayModesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IModelDisplayModes
								{
									/// <summary>
									/// Display mode choices: the source model, a sketch model, or
									/// hybrid.
									/// </summary>
									public string Hybrid => "Híbrido";
									public string Inventor => "Modelo Inventor";
									public string Sketch => "Modelo de esboço";

									public static readonly ModelDisplayModesImpl Instance = new ModelDisplayModesImpl();
								}


								// Admin.Models.Versions.Dialog.ExpansionPanels.Viewer.ViewerTypes
								private partial class ViewerTypesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes
								{
									/// <summary>
									/// Labels for the viewer type choice, reached through
									/// ViewerImpl.ViewerTypes.
									/// </summary>
									public string Configurator => "MELDERIA Viewer";
									public string Forge => "Visualizador Autodesk Plataform Services";
								}
							}
						}
					}
				}
			}
		}
	}
}
