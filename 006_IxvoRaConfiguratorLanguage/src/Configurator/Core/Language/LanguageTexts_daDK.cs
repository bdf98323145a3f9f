/*
 * Supplies the Danish texts for the admin pages: the add/edit site dialog, the site list, and
 * several statistics pages. The texts are arranged as a tree of private nested classes that
 * mirrors the nesting of the ILanguageTexts interfaces. A caller starts from an interface-typed
 * property and walks down. Each navigation property returns the static Instance of the next nested
 * class, and each leaf property returns a fixed string literal. Last_x_days is the one member that
 * builds its text through LanguageTextsUtils.Format. No instance fields are shared or changed, and
 * the static readonly singletons are initialized by the runtime before first use, so calls can
 * come in any order.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace IxvoRa.Configurator.Language
{
	public partial class LanguageTexts_daDK : ILanguageTexts
	{
		private partial class AdminImpl : ILanguageTexts.IAdmin
		{
			private partial class SitesImpl : ILanguageTexts.IAdmin.ISites
			{
				/// <summary>
				/// Groups the add/edit site dialog texts. Three getters return literals, and six
				/// hand out the singletons of the classes nested below. A caller therefore reaches,
				/// say, the name-length message as dialog.Validators.Max_length through IDialog
				/// without ever naming a private type.
				/// </summary>
				private class DialogImpl : ILanguageTexts.IAdmin.ISites.IDialog
				{
					/// <summary>
					/// The runtime creates this once, before the type is first used, so every
					/// getter returning it yields the same object. Sharing it needs no locking
					/// because the class declares no instance fields, and readonly keeps the
					/// reference from being replaced.
					/// </summary>
					public static readonly LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl Instance = new LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl();
					/// <summary>
					/// Tells the admin that this site is the one served when the URL names no site.
					/// The getter only returns the sentence and does not look at any URL.
					/// </summary>
					public string DefaultSiteInfo
					{
						get
						{
							return "Dette er standardwebstedet, der bruges, når der ikke er angivet et websted i URL'en.";
						}
					}
					/// <summary>
					/// One dialog serves both adding and editing a site, so the caller chooses
					/// between Title_Add and Title_Edit. Nothing here knows which mode is active.
					/// </summary>
					public string Title_Add
					{
						get
						{
							return "Tilføj websted";
						}
					}
					public string Title_Edit
					{
						get
						{
							return "Rediger websted";
						}
					}
					/// <summary>
					/// Navigation getters like this return an existing Instance instead of
					/// constructing an object. Repeated reads are therefore reference-equal and
					/// allocate nothing. Adding a sub-section takes three pieces together: a member
					/// on IDialog, a nested class, and its Instance field.
					/// </summary>
					public ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess AnonymousAccess
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.AnonymousAccessImpl.Instance;
						}
					}
					public ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions AutodeskViewerOptions
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.AutodeskViewerOptionsImpl.Instance;
						}
					}
					public ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions LayoutOptions
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.LayoutOptionsImpl.Instance;
						}
					}
					public ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter ModelsFilter
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.ModelsFilterImpl.Instance;
						}
					}
					public ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar Snackbar
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.SnackbarImpl.Instance;
						}
					}
					/// <summary>
					/// Returns the validator-message singleton. Those messages describe name rules
					/// that this class never checks itself.
					/// </summary>
					public ILanguageTexts.IAdmin.ISites.IDialog.IValidators Validators
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.ValidatorsImpl.Instance;
						}
					}

					/// <summary>
					/// Texts for the anonymous-access section of the dialog: a section title, the
					/// label for the user chosen to stand in, and a warning about administrator
					/// accounts.
					/// </summary>
					private class AnonymousAccessImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess
					{
						public static readonly LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.AnonymousAccessImpl Instance = new LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.AnonymousAccessImpl();
						/// <summary>
						/// States that anonymous access will not be granted when the chosen user
						/// belongs to the administrator group. The getter only reports that outcome
						/// and performs no group check.
						/// </summary>
						public string AdminWarning
						{
							get
							{
								return "Anonym adgang vil ikke blive givet til den valgte bruger, fordi den er medlem af administratorgruppen.";
							}
						}
						public string ImpersonatedUser
						{
							get
							{
								return "Login som bruger";
							}
						}
						public string Title
						{
							get
							{
								return "Anonym adgang";
							}
						}
					}

					/// <summary>
					/// Labels for the viewer settings section. Title is returned as a proper name,
					/// while the other three labels are translated.
					/// </summary>
					private class AutodeskViewerOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions
					{
						public static readonly LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.AutodeskViewerOptionsImpl Instance = new LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.AutodeskViewerOptionsImpl();
						public string BackgroundEnvironment
						{
							get
							{
								return "Baggrundsmiljø";
							}
						}
						public string GroundReflection
						{
							get
							{
								return "Grundrefleksion";
							}
						}
						public string LightPreset
						{
							get
							{
								return "Forudindstillet lys";
							}
						}
						public string Title
						{
							get
							{
								return "Autodesk Viewer";
							}
						}
					}

					/// <summary>
					/// One label per layout toggle plus a section title. The nine Show members are
					/// independent literals. Adding a member to ILayoutOptions without a matching
					/// getter here stops this class from compiling.
					/// </summary>
					private class LayoutOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions
					{
						public static readonly LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.LayoutOptionsImpl Instance = new LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.LayoutOptionsImpl();
						public string ShowBOMButton
						{
							get
							{
								return "Vis stykliste-knap";
							}
						}
						public string ShowBookmarkButtons
						{
							get
							{
								return "Vis bogmærkeknapper";
							}
						}
						public string ShowConfigureButton
						{
							get
							{
								return "Vis konfigurer-knap";
							}
						}
						public string ShowDownloadButton
						{
							get
							{
								return "Vis Download-knap";
							}
						}
						public string ShowDrawingsButton
						{
							get
							{
								return "Vis Tegninger-knap";
							}
						}
						public string ShowParameterBar
						{
							get
							{
								return "Vis parameterbjælke";
							}
						}
						public string ShowRequestForQuoteButton
						{
							get
							{
								return "Vis tilbudsforespørgsel-knap";
							}
						}
						public string ShowShareButton
						{
							get
							{
								return "Vis Del-knap";
							}
						}
						public string ShowTopBar
						{
							get
							{
								return "Vis topbjælke";
							}
						}
						public string Title
						{
							get
							{
								return "Layout muligheder";
							}
						}
					}

					/// <summary>
					/// Texts for the tag-based model filter: a title, a label for the enable
					/// toggle, and helper text saying that selected tags decide which models are
					/// visible in the overview.
					/// </summary>
					private class ModelsFilterImpl : ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter
					{
						public static readonly LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.ModelsFilterImpl Instance = new LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.ModelsFilterImpl();
						public string Enable
						{
							get
							{
								return "Aktiver";
							}
						}
						public string HelperText
						{
							get
							{
								return "Vælg tags for at filtrere hvilke modeller der er synlige i oversigten";
							}
						}
						public string Title
						{
							get
							{
								return "Model filter";
							}
						}
					}

					/// <summary>
					/// Confirmation messages after the dialog saves: CreateSuccess for a new site,
					/// UpdateSuccess for a changed one. ValidationImpl also nests a SnackbarImpl,
					/// and the fully qualified name in Instance pins down exactly this one.
					/// </summary>
					private class SnackbarImpl : ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar
					{
						public static readonly LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.SnackbarImpl Instance = new LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.SnackbarImpl();
						public string CreateSuccess
						{
							get
							{
								return "Nyt websted oprettet";
							}
						}
						public string UpdateSuccess
						{
							get
							{
								return "Websted opdateret";
							}
						}
					}

					/// <summary>
					/// Messages for site-name validation. The limit of 50 and the allowed set (a-z,
					/// A-Z, 0-9, underscore) exist here only as text. Nothing in this class reads
					/// or enforces them, so the wording must be kept in step by hand with whatever
					/// check shows it.
					/// </summary>
					private class ValidatorsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IValidators
					{
						public static readonly LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.ValidatorsImpl Instance = new LanguageTexts_daDK.AdminImpl.SitesImpl.DialogImpl.ValidatorsImpl();
						public string Max_length
						{
							get
							{
								return "Webstedsnavne har en maksimal længde på 50";
							}
						}
						public string Valid_characters
						{
							get
							{
								// Spaces and hyphens fall outside the listed set. A name such as
								// "my-site" is one this message describes as invalid, while
								// "my_site" is allowed.
								return "Webstedsnavne må kun indeholde tegnene a-z A-Z 0-9 og _";
							}
						}
					}
				}

				/// <summary>
				/// Texts for the site list view. It exposes only a Messages section, reached
				/// through a singleton in the same way as the dialog sections.
				/// </summary>
				private class ListImpl : ILanguageTexts.IAdmin.ISites.IList
				{
					public static readonly LanguageTexts_daDK.AdminImpl.SitesImpl.ListImpl Instance = new LanguageTexts_daDK.AdminImpl.SitesImpl.ListImpl();
					public ILanguageTexts.IAdmin.ISites.IList.IMessages Messages
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.SitesImpl.ListImpl.MessagesImpl.Instance;
						}
					}

					private class MessagesImpl : ILanguageTexts.IAdmin.ISites.IList.IMessages
					{
						public static readonly LanguageTexts_daDK.AdminImpl.SitesImpl.ListImpl.MessagesImpl Instance = new LanguageTexts_daDK.AdminImpl.SitesImpl.ListImpl.MessagesImpl();
						/// <summary>
						/// The confirmation takes no argument, so the same plural sentence is
						/// returned whether one site or many were deleted.
						/// </summary>
						public string SelectedSitesDeleted
						{
							get
							{
								return "De valgte websteder blev slettet.";
							}
						}
					}
				}
			}

			private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
			{
				/// <summary>
				/// Root singleton of the statistics texts. Its four getters lead to the
				/// model-views, by-model, by-user and usage sections.
				/// </summary>
				public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl();
				public ILanguageTexts.IAdmin.IStatistics.IModelViews ModelViews
				{
					get
					{
						return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.Instance;
					}
				}
				public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel ModelViewsByModel
				{
					get
					{
						return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.Instance;
					}
				}
				public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers ModelViewsByUsers
				{
					get
					{
						return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.Instance;
					}
				}
				public ILanguageTexts.IAdmin.IStatistics.IUsage Usage
				{
					get
					{
						return LanguageTexts_daDK.AdminImpl.StatisticsImpl.UsageImpl.Instance;
					}
				}

				/// <summary>
				/// Texts for the model-views statistics page: a title plus five sections for
				/// buttons, charts, the date picker, summary frames and validation.
				/// </summary>
				private class ModelViewsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews
				{
					public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl();

					public string Title
					{
						get
						{
							return "Model visninger";
						}
					}
					public ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons Buttons
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ButtonsImpl.Instance;
						}
					}
					public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts Charts
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ChartsImpl.Instance;
						}
					}
					public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker Datepicker
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.DatepickerImpl.Instance;
						}
					}
					public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames Frames
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.Instance;
						}
					}
					public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation Validation
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ValidationImpl.Instance;
						}
					}

					/// <summary>
					/// Holds the only parameterized text in this document. Its member is a method
					/// rather than a property because it needs a value from the caller.
					/// </summary>
					private class ButtonsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons
					{
						public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ButtonsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ButtonsImpl();

						/// <summary>
						/// Hands LanguageTextsUtils.Format the template, a names array and a values
						/// array. The arrays are parallel, so index 0 of names pairs with index 0
						/// of values. The name "daysAmount" must match the token inside the braces;
						/// renaming only one side breaks the pairing. The parameter is a string, so
						/// a caller wanting thirty days passes "30" already formatted. Each call
						/// allocates two new one-element arrays.
						/// </summary>
						public string Last_x_days(string daysAmount)
						{
							return LanguageTextsUtils.Format("Sidste {daysAmount} dage",
								new[] {
									"daysAmount"
								},
								new[] {
									daysAmount
								});
						}
					}

					/// <summary>
					/// Chart titles, with one nested class per chart. Configurations_per_day is the
					/// only chart in this section.
					/// </summary>
					private class ChartsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts
					{
						public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ChartsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ChartsImpl();
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day Configurations_per_day
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ChartsImpl.Configurations_per_dayImpl.Instance;
							}
						}

						private class Configurations_per_dayImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ChartsImpl.Configurations_per_dayImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ChartsImpl.Configurations_per_dayImpl();
							public string Title
							{
								get
								{
									return "Konfigurationer pr. dag";
								}
							}
						}
					}

					/// <summary>
					/// Date picker texts. The placeholder sits in its own class to match
					/// IDatepicker.IPlaceholder, and Select_date is the placeholder shown in an
					/// empty date field.
					/// </summary>
					private class DatepickerImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker
					{
						public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.DatepickerImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.DatepickerImpl();
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder Placeholder
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.DatepickerImpl.PlaceholderImpl.Instance;
							}
						}

						private class PlaceholderImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.DatepickerImpl.PlaceholderImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.DatepickerImpl.PlaceholderImpl();
							public string Select_date
							{
								get
								{
									return "Vælg dato";
								}
							}
						}
					}

					/// <summary>
					/// Titles and labels for the four summary frames on the page: configurations,
					/// models, processing time and unique users.
					/// </summary>
					private class FramesImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames
					{
						public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl();
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations Configurations
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.ConfigurationsImpl.Instance;
							}
						}
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels Models
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.ModelsImpl.Instance;
							}
						}
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time Processing_time
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.Processing_timeImpl.Instance;
							}
						}
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users Unique_users
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.Unique_usersImpl.Instance;
							}
						}

						private class ConfigurationsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.ConfigurationsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.ConfigurationsImpl();
							/// <summary>
							/// The percent sign is part of the returned literal. This getter
							/// applies no formatting to any number.
							/// </summary>
							public string Cache_hits
							{
								get
								{
									return "Cache-hits %";
								}
							}
							public string Title
							{
								get
								{
									return "Konfigurationer";
								}
							}
						}

						private class ModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.ModelsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.ModelsImpl();
							public string Title
							{
								get
								{
									return "Modeller";
								}
							}
						}

						/// <summary>
						/// Labels for the processing-time frame: a title plus three statistic
						/// labels for average, highest and lowest.
						/// </summary>
						private class Processing_timeImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.Processing_timeImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.Processing_timeImpl();
							public string Average
							{
								get
								{
									return "Gennemsnit";
								}
							}
							public string Highest
							{
								get
								{
									return "Højeste";
								}
							}
							public string Lowest
							{
								get
								{
									return "Laveste";
								}
							}
							public string Title
							{
								get
								{
									return "Behandlingstider";
								}
							}
						}

						private class Unique_usersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.Unique_usersImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.FramesImpl.Unique_usersImpl();
							public string Title
							{
								get
								{
									return "Unikke brugere";
								}
							}
						}
					}

					/// <summary>
					/// Validation texts for the statistics page, grouped under a snackbar section
					/// like the site dialog's confirmations.
					/// </summary>
					private class ValidationImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation
					{
						public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ValidationImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ValidationImpl();
						public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar Snackbar
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ValidationImpl.SnackbarImpl.Instance;
							}
						}

						private class SnackbarImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ValidationImpl.SnackbarImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsImpl.ValidationImpl.SnackbarImpl();
							/// <summary>
							/// The message describes only a from date later than the to date. A
							/// range from day 10 to day 3 fits it, while day 10 to day 10 is not
							/// covered by the wording. The comparison itself is not made here.
							/// </summary>
							public string FromToDate
							{
								get
								{
									return "Fra dato kan ikke være senere end Til dato";
								}
							}
						}
					}
				}

				/// <summary>
				/// Texts for usage broken down by model. There are breadcrumb labels for moving
				/// between all models, one model and one user, and column headers for the two list
				/// components.
				/// </summary>
				private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel
				{
					public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl();
					public string Title
					{
						get
						{
							return "Forbrug baseret per model";
						}
					}
					public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs BreadCrumbs
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.BreadCrumbsImpl.Instance;
						}
					}
					public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents Components
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.Instance;
						}
					}

					/// <summary>
					/// Breadcrumb labels for the by-model page. ModelViewsByUsersImpl has a
					/// BreadCrumbsImpl with By_model and By_user members of the same names but
					/// different strings, so editing one leaves the other unchanged.
					/// </summary>
					private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs
					{
						public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.BreadCrumbsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.BreadCrumbsImpl();

						public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems Items
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.BreadCrumbsImpl.ItemsImpl.Instance;
							}
						}

						private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.BreadCrumbsImpl.ItemsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.BreadCrumbsImpl.ItemsImpl();
							public string All_models
							{
								get
								{
									return "Alle modeller";
								}
							}
							public string By_model
							{
								get
								{
									return "Af model";
								}
							}
							public string By_user
							{
								get
								{
									return "Af bruger";
								}
							}
						}
					}

					private class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents
					{
						public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl();
						public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels ListByAllModels
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByAllModelsImpl.Instance;
							}
						}
						public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel ListByModel
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByModelImpl.Instance;
							}
						}

						/// <summary>
						/// The all-models list nests List and then Columns to mirror the interface
						/// path. Each level is a singleton with no text of its own and exists only
						/// for lookup.
						/// </summary>
						private class ListByAllModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByAllModelsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByAllModelsImpl();
							public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList List
							{
								get
								{
									return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByAllModelsImpl.ListImpl.Instance;
								}
							}

							private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList
							{
								public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByAllModelsImpl.ListImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByAllModelsImpl.ListImpl();
								public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns Columns
								{
									get
									{
										return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByAllModelsImpl.ListImpl.ColumnsImpl.Instance;
									}
								}

								private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns
								{
									public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByAllModelsImpl.ListImpl.ColumnsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByAllModelsImpl.ListImpl.ColumnsImpl();
									/// <summary>
									/// Column headers for the all-models table: total
									/// configurations viewed and total unique users.
									/// </summary>
									public string Total_number_of_configurations_viewed
									{
										get
										{
											return "Samlet antal sete konfigurationer";
										}
									}
									public string Total_number_of_unique_users
									{
										get
										{
											return "Samlet antal unikke brugere";
										}
									}
								}
							}
						}

						/// <summary>
						/// The per-model list uses the same List-then-Columns nesting as the
						/// all-models list but has a single column header. Its ListImpl and
						/// ColumnsImpl share simple names with those in ListByAllModelsImpl yet are
						/// distinct types.
						/// </summary>
						private class ListByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByModelImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByModelImpl();
							public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList List
							{
								get
								{
									return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByModelImpl.ListImpl.Instance;
								}
							}

							private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList
							{
								public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByModelImpl.ListImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByModelImpl.ListImpl();
								public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns Columns
								{
									get
									{
										return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByModelImpl.ListImpl.ColumnsImpl.Instance;
									}
								}

								private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns
								{
									public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByModelImpl.ListImpl.ColumnsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByModelImpl.ComponentsImpl.ListByModelImpl.ListImpl.ColumnsImpl();
									public string Total_number_of_configurations
									{
										get
										{
											return "Samlet antal konfigurationer";
										}
									}
								}
							}
						}
					}
				}

				private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
				{
					/// <summary>
					/// Singleton for the usage-by-user page. It follows the layout of
					/// ModelViewsByModelImpl, with its own title, breadcrumbs and components
					/// getters.
					/// </summary>
					public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl();
					public string Title
					{
						get
						{
							return "Forbrug baseret på bruger";
						}
					}
					public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs BreadCrumbs
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.BreadCrumbsImpl.Instance;
						}
					}
					public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents Components
					{
						get
						{
							return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.ComponentsImpl.Instance;
						}
					}

					/// <summary>
					/// Breadcrumbs for the by-user page. These are separate literals from the
					/// by-model breadcrumbs even where the member names match.
					/// </summary>
					private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs
					{
						public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.BreadCrumbsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.BreadCrumbsImpl();

						public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems Items
						{
							get
							{
								return LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.BreadCrumbsImpl.ItemsImpl.Instance;
							}
						}

						private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems
						{
							public static readonly LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.BreadCrumbsImpl.ItemsImpl Instance = new LanguageTexts_daDK.AdminImpl.StatisticsImpl.ModelViewsByUsersImpl.BreadCrumbsImpl.ItemsImpl();
							/// <summary>
							/// All_users takes the place of All_models. The two other items here
							/// use "For" where the by-model breadcrumbs use "Af", because each
							/// class returns its own literals.
							/// </summary>
							public string All_users
							{
								get
								{
									return "Alle brugere";
								}
							}
							public string By_model
							{
								get
								{
									return "For model";
								}
							}
							public string By_user
							{
								get
								{
									return "For bruger";
								}
							}
						}
					}
				}
			}
		}
	}
}
