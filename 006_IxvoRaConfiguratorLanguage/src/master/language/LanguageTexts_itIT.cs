/*
 * Supplies Italian display texts for the admin site dialog, the site list and the usage statistics
 * screens, as a tree of nested classes that mirrors the nested interfaces of ILanguageTexts. Each
 * class keeps one shared object in a static readonly Instance field behind a private constructor,
 * and each parent property returns its child's Instance. A path such as
 * SitesImpl.Instance.Dialog.Validators.Max_length therefore reaches the same objects on every
 * call, with no setup or call order. Leaf getters return fixed verbatim strings, and only
 * Last_x_days builds its text through LanguageTextsUtils.Format. No state changes after the types
 * are initialized.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace IxvoRa.Configurator.Language {
	public partial class LanguageTexts_itIT : ILanguageTexts {
		#region Interface implementations
		private partial class AdminImpl : ILanguageTexts.IAdmin {
			private partial class SitesImpl : ILanguageTexts.IAdmin.ISites {
				/// <summary>
				/// Expression-bodied, so each read fetches the static Instance again rather than
				/// caching it in a field; every read yields the same object.
				/// </summary>
				public ILanguageTexts.IAdmin.ISites.IDialog Dialog => DialogImpl.Instance;
				public ILanguageTexts.IAdmin.ISites.IList List => ListImpl.Instance;
				/// <summary>
				/// The static readonly initializer runs once, when the runtime initializes the
				/// type, so the singleton exists before any getter can return it.
				/// </summary>
				public static readonly SitesImpl Instance = new();
				/// <summary>
				/// A private constructor keeps code outside this class from creating a second
				/// instance; Instance is the only way in.
				/// </summary>
				private SitesImpl() { }

				private class DialogImpl : ILanguageTexts.IAdmin.ISites.IDialog {
					/// <summary>
					/// Verbatim @ strings treat backslashes literally and need a doubled quote for
					/// a quote mark; the apostrophe in nell'URL needs no escaping.
					/// </summary>
					public string DefaultSiteInfo => @"Questo è il sito predefinito che viene utilizzato quando non viene indicato alcun sito nell'URL.";
					public string Title_Add => @"Aggiungi sito";
					public string Title_Edit => @"Modifica sito";
					/// <summary>
					/// Each sub-group property hands out the nested class's singleton, so one
					/// Dialog object serves the add and edit titles and all its option groups.
					/// </summary>
					public ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess AnonymousAccess => AnonymousAccessImpl.Instance;
					public ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions AutodeskViewerOptions => AutodeskViewerOptionsImpl.Instance;
					public ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions LayoutOptions => LayoutOptionsImpl.Instance;
					public ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter ModelsFilter => ModelsFilterImpl.Instance;
					public ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar Snackbar => SnackbarImpl.Instance;
					public ILanguageTexts.IAdmin.ISites.IDialog.IValidators Validators => ValidatorsImpl.Instance;

					/// <summary>
					/// Same singleton pattern as SitesImpl: one object, created at type
					/// initialization and shared by every caller of Dialog.
					/// </summary>
					public static readonly DialogImpl Instance = new();
					private DialogImpl() { }

					private class AnonymousAccessImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess {
						/// <summary>
						/// Warning text shown when the impersonated user belongs to the
						/// administrators group; it only describes that rule and does not apply it.
						/// </summary>
						public string AdminWarning => @"L'accesso anonimo non sarà concesso all'utente selezionato, perché è un membro del gruppo degli amministratori.";
						public string ImpersonatedUser => @"Utente impersonato";
						public string Title => @"Accesso anonimo";

						public static readonly AnonymousAccessImpl Instance = new();
						private AnonymousAccessImpl() { }
					}

					private class AutodeskViewerOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions {
						public string BackgroundEnvironment => @"Ambiente di sfondo";
						public string GroundReflection => @"Riflessione terra";
						public string LightPreset => @"Preimpostazione della luce";
						/// <summary>
						/// Product name left untranslated, unlike the other titles in this dialog.
						/// </summary>
						public string Title => @"Autodesk Viewer";

						public static readonly AutodeskViewerOptionsImpl Instance = new();
						private AutodeskViewerOptionsImpl() { }
					}

					private class LayoutOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions {
						/// <summary>
						/// One label per layout switch; the property names pair each text with the
						/// matching interface member, so renaming one means renaming the interface
						/// member too.
						/// </summary>
						public string ShowBOMButton => @"Mostra pulsante distinta pezzi";
						public string ShowBookmarkButtons => @"Mostra pulsanti segnalibro";
						public string ShowConfigureButton => @"Mostra pulsante configura";
						public string ShowDownloadButton => @"Mostra pulsante download";
						public string ShowDrawingsButton => @"Mostra pulsante disegni";
						public string ShowParameterBar => @"Mostra barra parametri";
						public string ShowRequestForQuoteButton => @"Mostra pulsante richiesta preventivo";
						public string ShowShareButton => @"Mostra pulsante condividi";
						public string ShowTopBar => @"Mostra barra superiore";
						public string Title => @"Opzioni layout";

						public static readonly LayoutOptionsImpl Instance = new();
						private LayoutOptionsImpl() { }
					}

					private class ModelsFilterImpl : ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter {
						public string Enable => @"Abilita";
						public string HelperText => @"Seleziona i tag per filtrare i modelli elencati nella pagina di riepilogo";
						public string Title => @"Filtro modelli";

						public static readonly ModelsFilterImpl Instance = new();
						private ModelsFilterImpl() { }
					}

					private class SnackbarImpl : ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar {
						public string CreateSuccess => @"Nuovo sito creato";
						public string UpdateSuccess => @"Sito aggiornato";

						public static readonly SnackbarImpl Instance = new();
						private SnackbarImpl() { }
					}

					private class ValidatorsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IValidators {
						/// <summary>
						/// Message text only: nothing in this class checks a length, so changing
						/// the 50 here changes only what the user reads, not the limit.
						/// </summary>
						public string Max_length => @"I nomi dei siti hanno una lunghezza massima di 50";
						/// <summary>
						/// Lists the allowed characters for users to read; keep it in step with
						/// whatever validation displays this message.
						/// </summary>
						public string Valid_characters => @"I nomi dei siti possono contenere solo i caratteri a-z A-Z 0-9 e _";

						public static readonly ValidatorsImpl Instance = new();
						private ValidatorsImpl() { }
					}
				}

				private class ListImpl : ILanguageTexts.IAdmin.ISites.IList {
					/// <summary>
					/// Resolves to SitesImpl.ListImpl, the list one level up from DialogImpl, not
					/// the same-named ListImpl classes nested deeper in the statistics tree.
					/// </summary>
					public ILanguageTexts.IAdmin.ISites.IList.IMessages Messages => MessagesImpl.Instance;

					public static readonly ListImpl Instance = new();
					private ListImpl() { }

					private class MessagesImpl : ILanguageTexts.IAdmin.ISites.IList.IMessages {
						/// <summary>
						/// Confirmation shown after a bulk delete of sites; plural wording covers
						/// any number of selected sites.
						/// </summary>
						public string SelectedSitesDeleted => @"I siti selezionati sono stati eliminati.";

						public static readonly MessagesImpl Instance = new();
						private MessagesImpl() { }
					}
				}
			}

			private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics {
				/// <summary>
				/// The four statistics groups each expose their own singleton, mirroring the four
				/// views reached from the statistics area.
				/// </summary>
				public ILanguageTexts.IAdmin.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;
				public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;
				public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers ModelViewsByUsers => ModelViewsByUsersImpl.Instance;
				public ILanguageTexts.IAdmin.IStatistics.IUsage Usage => UsageImpl.Instance;

				public static readonly StatisticsImpl Instance = new();
				private StatisticsImpl() { }

				private class ModelViewsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews {
					public string Title => @"Visualizzazioni del modello";
					/// <summary>
					/// These properties link the model-views page to its button, chart, date
					/// picker, frame and validation text groups.
					/// </summary>
					public ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons Buttons => ButtonsImpl.Instance;
					public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts Charts => ChartsImpl.Instance;
					public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker Datepicker => DatepickerImpl.Instance;
					public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames Frames => FramesImpl.Instance;
					public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation Validation => ValidationImpl.Instance;

					public static readonly ModelViewsImpl Instance = new();
					private ModelViewsImpl() { }

					private class ButtonsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons {
						/// <summary>
						/// The only member that takes input: the {daysAmount} token in the template
						/// matches the single name passed, and the caller's value is passed along
						/// unchanged as a string. Name and value arrays each hold one entry, in the
						/// same order, and a new pair of arrays is built on every call.
						/// </summary>
						public string Last_x_days(string daysAmount) => LanguageTextsUtils.Format(@"Ultimi giorni {daysAmount}", new string[] { "daysAmount" }, new string[] { daysAmount });

						public static readonly ButtonsImpl Instance = new();
						private ButtonsImpl() { }
					}

					private class ChartsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts {
						/// <summary>
						/// Single chart group; the nesting keeps the interface path
						/// Charts.Configurations_per_day.Title.
						/// </summary>
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day Configurations_per_day => Configurations_per_dayImpl.Instance;

						public static readonly ChartsImpl Instance = new();
						private ChartsImpl() { }

						private class Configurations_per_dayImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day {
							public string Title => @"Configurazioni al giorno";

							public static readonly Configurations_per_dayImpl Instance = new();
							private Configurations_per_dayImpl() { }
						}
					}

					private class DatepickerImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker {
						/// <summary>
						/// Placeholder text sits one level below Datepicker to match the
						/// interface's IPlaceholder grouping.
						/// </summary>
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder Placeholder => PlaceholderImpl.Instance;

						public static readonly DatepickerImpl Instance = new();
						private DatepickerImpl() { }

						private class PlaceholderImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder {
							public string Select_date => @"Seleziona la data";

							public static readonly PlaceholderImpl Instance = new();
							private PlaceholderImpl() { }
						}
					}

					private class FramesImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames {
						/// <summary>
						/// Four stat frames, each with its own title; Processing_time also carries
						/// the average, highest and lowest labels.
						/// </summary>
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations Configurations => ConfigurationsImpl.Instance;
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels Models => ModelsImpl.Instance;
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time Processing_time => Processing_timeImpl.Instance;
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users Unique_users => Unique_usersImpl.Instance;

						public static readonly FramesImpl Instance = new();
						private FramesImpl() { }

						private class ConfigurationsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations {
							/// <summary>
							/// The percent sign is plain text here: the getter returns the string
							/// as is, with no formatting step.
							/// </summary>
							public string Cache_hits => @"Riscontri cache %";
							public string Title => @"Configurazioni";

							public static readonly ConfigurationsImpl Instance = new();
							private ConfigurationsImpl() { }
						}

						private class ModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels {
							public string Title => @"Modelli";

							public static readonly ModelsImpl Instance = new();
							private ModelsImpl() { }
						}

						private class Processing_timeImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time {
							/// <summary>
							/// Adjectives are in masculine singular form, matching the masculine
							/// noun they qualify in Italian.
							/// </summary>
							public string Average => @"Medio";
							public string Highest => @"Massimo";
							public string Lowest => @"Minimo";
							public string Title => @"Tempi di elaborazione";

							public static readonly Processing_timeImpl Instance = new();
							private Processing_timeImpl() { }
						}

						private class Unique_usersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users {
							public string Title => @"Utenti unici";

							public static readonly Unique_usersImpl Instance = new();
							private Unique_usersImpl() { }
						}
					}

					private class ValidationImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation {
						/// <summary>
						/// SnackbarImpl here resolves to the class nested just below, not
						/// DialogImpl.SnackbarImpl, because C# looks up the innermost enclosing
						/// scope first.
						/// </summary>
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar Snackbar => SnackbarImpl.Instance;

						public static readonly ValidationImpl Instance = new();
						private ValidationImpl() { }

						private class SnackbarImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar {
							/// <summary>
							/// Text for when a chosen start date falls after the end date; the
							/// comparison itself is not made in this class.
							/// </summary>
							public string FromToDate => @"La data di inizio non può essere successiva alla data di fine";

							public static readonly SnackbarImpl Instance = new();
							private SnackbarImpl() { }
						}
					}
				}

				private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel {
					public string Title => @"Utilizzo per modello";
					/// <summary>
					/// BreadCrumbsImpl and ComponentsImpl here bind to the classes nested in
					/// ModelViewsByModelImpl; ModelViewsByUsersImpl has its own classes with the
					/// same names.
					/// </summary>
					public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs BreadCrumbs => BreadCrumbsImpl.Instance;
					public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents Components => ComponentsImpl.Instance;

					public static readonly ModelViewsByModelImpl Instance = new();
					private ModelViewsByModelImpl() { }

					private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs {
						/// <summary>
						/// The three breadcrumb labels name the steps from all models to a single
						/// model to a single user.
						/// </summary>
						public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems Items => ItemsImpl.Instance;

						public static readonly BreadCrumbsImpl Instance = new();
						private BreadCrumbsImpl() { }

						private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems {
							public string All_models => @"Tutti i modelli";
							public string By_model => @"Per modello";
							public string By_user => @"Per utente";

							public static readonly ItemsImpl Instance = new();
							private ItemsImpl() { }
						}
					}

					private class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents {
						public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels ListByAllModels => ListByAllModelsImpl.Instance;
						public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel ListByModel => ListByModelImpl.Instance;

						public static readonly ComponentsImpl Instance = new();
						private ComponentsImpl() { }

						private class ListByAllModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels {
							/// <summary>
							/// Binds to the ListImpl nested inside ListByAllModelsImpl; the sibling
							/// ListByModelImpl has its own ListImpl and ColumnsImpl with different
							/// members.
							/// </summary>
							public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList List => ListImpl.Instance;

							public static readonly ListByAllModelsImpl Instance = new();
							private ListByAllModelsImpl() { }

							private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList {
								/// <summary>
								/// Columns are reached through List so the path follows the
								/// interface: Components.ListByAllModels.List.Columns.
								/// </summary>
								public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns Columns => ColumnsImpl.Instance;

								public static readonly ListImpl Instance = new();
								private ListImpl() { }

								private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns {
									/// <summary>
									/// Column headers for the table that sums every model:
									/// configurations viewed and distinct users.
									/// </summary>
									public string Total_number_of_configurations_viewed => @"Numero totale di configurazioni visualizzate";
									public string Total_number_of_unique_users => @"Numero totale di utenti unici";

									public static readonly ColumnsImpl Instance = new();
									private ColumnsImpl() { }
								}
							}
						}

						private class ListByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel {
							/// <summary>
							/// Parallel to ListByAllModels, but its columns class exposes only a
							/// configuration total.
							/// </summary>
							public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList List => ListImpl.Instance;

							public static readonly ListByModelImpl Instance = new();
							private ListByModelImpl() { }

							private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList {
								/// <summary>
								/// This ColumnsImpl is the one nested in ListByModelImpl.ListImpl,
								/// so its interface differs from the all-models columns despite the
								/// shared name.
								/// </summary>
								public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns Columns => ColumnsImpl.Instance;

								public static readonly ListImpl Instance = new();
								private ListImpl() { }

								private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns {
									/// <summary>
									/// Column header for the per-model table; this text has no
									/// unique-users counterpart.
									/// </summary>
									public string Total_number_of_configurations => @"Numero totale di configurazioni";

									public static readonly ColumnsImpl Instance = new();
									private ColumnsImpl() { }
								}
							}
						}
					}
				}

				private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers {
					/// <summary>
					/// Title for the per-user usage view, the counterpart of the per-model view
					/// above.
					/// </summary>
					public string Title => @"Utilizzo da parte degli utenti";
					public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs BreadCrumbs => BreadCrumbsImpl.Instance;
					public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents Components => ComponentsImpl.Instance;

					public static readonly ModelViewsByUsersImpl Instance = new();
					private ModelViewsByUsersImpl() { }

					private partial class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs {
						/// <summary>
						/// ItemsImpl here is the class nested in
						/// ModelViewsByUsersImpl.BreadCrumbsImpl, separate from the per-model
						/// breadcrumb items.
						/// </summary>
						public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems Items => ItemsImpl.Instance;

						public static readonly BreadCrumbsImpl Instance = new();
						private BreadCrumbsImpl() { }

						private partial class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems {
							/// <summary>
							/// Breadcrumb label for the root of the per-user view.
							/// </summary>
							public string All_users => @"Tutti gli utenti";
						}
					}
				}
			}
		}
		#endregion
	}
}
