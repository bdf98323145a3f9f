/*
 * French (fr-FR) texts for the administration area: the sites dialog and list, and the statistics
 * pages with their frames, charts, date picker, breadcrumbs and column headers. Each nested class
 * implements one node of the ILanguageTexts interface tree and keeps a static readonly Instance
 * singleton. Parent nodes return a child's Instance from a getter, so a caller walks a chain such
 * as Admin, Sites, Dialog, Validators to reach a string. Leaf texts are expression-bodied
 * properties returning literals, and the only one built at call time is Last_x_days. The classes
 * hold no mutable state.
 */
using System.Collections.Generic;
namespace IxvoRa.Configurator.Language {
  public partial class LanguageTexts_frFR : ILanguageTexts {
    partial class AdminImpl : ILanguageTexts.IAdmin {
      partial class SideMenuImpl : ILanguageTexts.IAdmin.ISideMenu {
        partial class StatisticsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics {
          partial class ModelViewsByUserImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser {
            /// <summary>
            /// Singleton for the side-menu node ModelViewsByUser (singular); it is a different node
            /// from ModelViewsByUsers under the admin statistics.
            /// </summary>
            public static readonly ModelViewsByUserImpl Instance = new ModelViewsByUserImpl();
          }
          /// <summary>
          /// Not marked partial, unlike its enclosing classes, so all of its members must live in
          /// this one declaration.
          /// </summary>
          class UsageImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage {
            /// <summary>
            /// The static readonly field is set once when the type is initialised, and every getter
            /// that points here hands out this same object.
            /// </summary>
            public static readonly UsageImpl Instance = new UsageImpl();
            /// <summary>
            /// The side-menu Usage entry is titled "Utilisation", the same word that begins the
            /// per-model and per-user page titles below.
            /// </summary>
            public string Title => "Utilisation";
          }
        }
      }
      /// <summary>
      /// Root of the site-management texts: a title plus two sub-nodes, one for the add/edit dialog
      /// and one for the site list.
      /// </summary>
      class SitesImpl : ILanguageTexts.IAdmin.ISites {
        public static readonly SitesImpl Instance = new SitesImpl();
        public string Title => "Sites";
        /// <summary>
        /// Getters allocate nothing and return the shared singleton, so repeated lookups return the
        /// same reference.
        /// </summary>
        public ILanguageTexts.IAdmin.ISites.IDialog Dialog => DialogImpl.Instance;
        public ILanguageTexts.IAdmin.ISites.IList List => ListImpl.Instance;
        /// <summary>
        /// Texts for the add/edit site dialog, split into one sub-node per section of the form,
        /// plus its snackbar and validator messages.
        /// </summary>
        class DialogImpl : ILanguageTexts.IAdmin.ISites.IDialog {
          public static readonly DialogImpl Instance = new DialogImpl();
          public string DefaultSiteInfo => "Il s\u2019agit du site par défaut lorsqu\u2019aucun site n\u2019est indiqué dans l\u2019URL.";
          /// <summary>
          /// Title_Add and Title_Edit are separate strings, so the dialog heading depends on
          /// whether the caller is creating or editing a site.
          /// </summary>
          public string Title_Add => "Ajouter un site";
          public string Title_Edit => "Modifier le site";
          /// <summary>
          /// Each sub-node getter returns the singleton of a class nested inside DialogImpl; the
          /// property type names the interface, so callers never see these private classes.
          /// </summary>
          public ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess AnonymousAccess => AnonymousAccessImpl.Instance;
          public ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions AutodeskViewerOptions => AutodeskViewerOptionsImpl.Instance;
          public ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions LayoutOptions => LayoutOptionsImpl.Instance;
          public ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter ModelsFilter => ModelsFilterImpl.Instance;
          public ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar Snackbar => SnackbarImpl.Instance;
          public ILanguageTexts.IAdmin.ISites.IDialog.IValidators Validators => ValidatorsImpl.Instance;
          class AnonymousAccessImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess {
            public static readonly AnonymousAccessImpl Instance = new AnonymousAccessImpl();
            /// <summary>
            /// Warning text only; the rule it states, that an administrator cannot be used for
            /// anonymous access, is not checked by this class.
            /// </summary>
            public string AdminWarning => "L\u2019utilisateur sélectionné ne peut pas bénéficier de l\u2019accès anonyme car il fait partie du groupe Administrateurs.";
            /// <summary>
            /// Label for the user whose identity anonymous visitors take on.
            /// </summary>
            public string ImpersonatedUser => "Utilisateur impersonné";
            public string Title => "Accès anonyme";
          }
          class AutodeskViewerOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions {
            public static readonly AutodeskViewerOptionsImpl Instance = new AutodeskViewerOptionsImpl();
            public string BackgroundEnvironment => "Environnement d\u2019arrière-plan";
            public string GroundReflection => "Réflexions sur le sol";
            public string LightPreset => "Lumière prédéfinie";
            /// <summary>
            /// The section title stays as the viewer's product name rather than a translation.
            /// </summary>
            public string Title => "Autodesk Viewer";
          }
          /// <summary>
          /// Labels for the toggles that show or hide parts of the site layout, one string per
          /// button or bar plus the section title.
          /// </summary>
          class LayoutOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions {
            public static readonly LayoutOptionsImpl Instance = new LayoutOptionsImpl();
            /// <summary>
            /// "Nomenclature" is the French term used for the bill-of-materials button.
            /// </summary>
            public string ShowBOMButton => "Afficher le bouton Nomenclature";
            public string ShowBookmarkButtons => "Afficher les boutons de favoris";
            public string ShowConfigureButton => "Afficher le bouton Configurer";
            public string ShowDownloadButton => "Afficher le bouton Télécharger";
            public string ShowDrawingsButton => "Afficher le bouton Dessins";
            public string ShowParameterBar => "Afficher la barre de paramètre";
            public string ShowRequestForQuoteButton => "Afficher le bouton Demande de devis";
            public string ShowShareButton => "Afficher le bouton Partager";
            public string ShowTopBar => "Afficher la barre supérieure";
            public string Title => "Options de disposition";
          }
          /// <summary>
          /// Texts for the optional tag filter that limits which models appear on the overview
          /// page.
          /// </summary>
          class ModelsFilterImpl : ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter {
            public static readonly ModelsFilterImpl Instance = new ModelsFilterImpl();
            public string Enable => "Activer";
            public string HelperText => "Choisir les étiquettes pour filtrer les modèles listés sur la page de vue d\u2019ensemble";
            public string Title => "Filtrer les modèles";
          }
          /// <summary>
          /// Short confirmation messages, one for creation and one for update, matching Title_Add
          /// and Title_Edit above.
          /// </summary>
          class SnackbarImpl : ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar {
            public static readonly SnackbarImpl Instance = new SnackbarImpl();
            public string CreateSuccess => "Nouveau site créé";
            public string UpdateSuccess => "Site mis à jour";
          }
          class ValidatorsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IValidators {
            public static readonly ValidatorsImpl Instance = new ValidatorsImpl();
            public string Max_length => "Les noms de site sont limités à 50\u00A0caractères";
            public string Valid_characters => "Les noms de site peuvent seulement contenir les caractères a à z, A à Z, 0 à 9 et _";
          }
        }
        class ListImpl : ILanguageTexts.IAdmin.ISites.IList {
          public static readonly ListImpl Instance = new ListImpl();
          public ILanguageTexts.IAdmin.ISites.IList.IMessages Messages => MessagesImpl.Instance;
          /// <summary>
          /// The list node only has a messages sub-node; its single text confirms a bulk delete of
          /// the selected sites.
          /// </summary>
          class MessagesImpl : ILanguageTexts.IAdmin.ISites.IList.IMessages {
            public static readonly MessagesImpl Instance = new MessagesImpl();
            public string SelectedSitesDeleted => "Les sites sélectionnés ont été supprimés.";
          }
        }
      }
      partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics {
        /// <summary>
        /// This StatisticsImpl is nested in AdminImpl and is a different type from the one nested
        /// in SideMenuImpl, even though both share the simple name.
        /// </summary>
        public static readonly StatisticsImpl Instance = new StatisticsImpl();
        public ILanguageTexts.IAdmin.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;
        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;
        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers ModelViewsByUsers => ModelViewsByUsersImpl.Instance;
        public ILanguageTexts.IAdmin.IStatistics.IUsage Usage => UsageImpl.Instance;
        /// <summary>
        /// Texts for the model-views statistics page: a title and five sub-nodes for buttons,
        /// charts, the date picker, summary frames and validation.
        /// </summary>
        class ModelViewsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews {
          public static readonly ModelViewsImpl Instance = new ModelViewsImpl();
          public string Title => "Vues de modèle";
          public ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons Buttons => ButtonsImpl.Instance;
          public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts Charts => ChartsImpl.Instance;
          public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker Datepicker => DatepickerImpl.Instance;
          public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames Frames => FramesImpl.Instance;
          public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation Validation => ValidationImpl.Instance;
          class ButtonsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons {
            public static readonly ButtonsImpl Instance = new ButtonsImpl();
            public string Last_x_days(string daysAmount) => LanguageTextsUtils.Format("Derniers {daysAmount}\u00A0jours", new string[] { "daysAmount" }, new string[] { daysAmount });
          }
          class ChartsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts {
            public static readonly ChartsImpl Instance = new ChartsImpl();
            public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day Configurations_per_day => Configurations_per_dayImpl.Instance;
            /// <summary>
            /// Chart titles are grouped per chart; the only chart here plots configurations per
            /// day.
            /// </summary>
            class Configurations_per_dayImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day {
              public static readonly Configurations_per_dayImpl Instance = new Configurations_per_dayImpl();
              public string Title => "Configurations par jour";
            }
          }
          class DatepickerImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker {
            public static readonly DatepickerImpl Instance = new DatepickerImpl();
            public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder Placeholder => PlaceholderImpl.Instance;
            /// <summary>
            /// Placeholder shown in the date picker before a date is chosen.
            /// </summary>
            class PlaceholderImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder {
              public static readonly PlaceholderImpl Instance = new PlaceholderImpl();
              public string Select_date => "Sélectionner une date";
            }
          }
          /// <summary>
          /// Summary frames on the model-views page, one sub-node per frame: configurations,
          /// models, processing time and unique users.
          /// </summary>
          class FramesImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames {
            public static readonly FramesImpl Instance = new FramesImpl();
            public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations Configurations => ConfigurationsImpl.Instance;
            public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels Models => ModelsImpl.Instance;
            public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time Processing_time => Processing_timeImpl.Instance;
            public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users Unique_users => Unique_usersImpl.Instance;
            class ConfigurationsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations {
              public static readonly ConfigurationsImpl Instance = new ConfigurationsImpl();
              /// <summary>
              /// The label begins with "%" because the frame reports cache hits as a percentage.
              /// </summary>
              public string Cache_hits => "% de résultats dans le cache";
              public string Title => "Configurations";
            }
            class ModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels {
              public static readonly ModelsImpl Instance = new ModelsImpl();
              public string Title => "Modèles";
            }
            /// <summary>
            /// The processing-time frame shows three figures, average, highest and lowest, under
            /// one title.
            /// </summary>
            class Processing_timeImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time {
              public static readonly Processing_timeImpl Instance = new Processing_timeImpl();
              public string Average => "Moyenne";
              public string Highest => "Plus élevé";
              public string Lowest => "Plus bas";
              public string Title => "Heures de traitement";
            }
            class Unique_usersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users {
              public static readonly Unique_usersImpl Instance = new Unique_usersImpl();
              public string Title => "Utilisateurs uniques";
            }
          }
          class ValidationImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation {
            public static readonly ValidationImpl Instance = new ValidationImpl();
            public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar Snackbar => SnackbarImpl.Instance;
            /// <summary>
            /// Validation errors surface as snackbar messages rather than inline field errors.
            /// </summary>
            class SnackbarImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar {
              public static readonly SnackbarImpl Instance = new SnackbarImpl();
              /// <summary>
              /// Message shown when the chosen start date lies after the end date.
              /// </summary>
              public string FromToDate => "La date de début ne peut pas être postérieure à la date de fin";
            }
          }
        }
        /// <summary>
        /// Texts for the per-model usage page: its title, the breadcrumb trail and the column
        /// headers of its two lists.
        /// </summary>
        class ModelViewsByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel {
          public static readonly ModelViewsByModelImpl Instance = new ModelViewsByModelImpl();
          public string Title => "Utilisation par modèle";
          public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs BreadCrumbs => BreadCrumbsImpl.Instance;
          public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents Components => ComponentsImpl.Instance;
          class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs {
            public static readonly BreadCrumbsImpl Instance = new BreadCrumbsImpl();
            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems Items => ItemsImpl.Instance;
            /// <summary>
            /// Breadcrumb labels for moving between the all-models view and the per-model and
            /// per-user drill-downs.
            /// </summary>
            class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems {
              public static readonly ItemsImpl Instance = new ItemsImpl();
              public string All_models => "Tous les modèles";
              public string By_model => "Par modèle";
              public string By_user => "Par utilisateur";
            }
          }
          class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents {
            public static readonly ComponentsImpl Instance = new ComponentsImpl();
            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels ListByAllModels => ListByAllModelsImpl.Instance;
            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel ListByModel => ListByModelImpl.Instance;
            /// <summary>
            /// The all-models list shows two totals per row, configurations viewed and unique
            /// users.
            /// </summary>
            class ListByAllModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels {
              public static readonly ListByAllModelsImpl Instance = new ListByAllModelsImpl();
              public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList List => ListImpl.Instance;
              class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList {
                public static readonly ListImpl Instance = new ListImpl();
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns Columns => ColumnsImpl.Instance;
                class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns {
                  public static readonly ColumnsImpl Instance = new ColumnsImpl();
                  public string Total_number_of_configurations_viewed => "Nombre total de configurations vues";
                  public string Total_number_of_unique_users => "Nombre total d\u2019utilisateurs uniques";
                }
              }
            }
            /// <summary>
            /// The single-model list has only a total-configurations column, and its ListImpl and
            /// ColumnsImpl are distinct from the same-named classes under ListByAllModelsImpl
            /// because each is nested in its own parent.
            /// </summary>
            class ListByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel {
              public static readonly ListByModelImpl Instance = new ListByModelImpl();
              public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList List => ListImpl.Instance;
              class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList {
                public static readonly ListImpl Instance = new ListImpl();
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns Columns => ColumnsImpl.Instance;
                class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns {
                  public static readonly ColumnsImpl Instance = new ColumnsImpl();
                  public string Total_number_of_configurations => "Nombre total de configurations";
                }
              }
            }
          }
        }
        partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers {
          /// <summary>
          /// Page title for per-user usage, parallel to the per-model title "Utilisation par
          /// modèle".
          /// </summary>
          public string Title => "Utilisation par utilisateur";
          /// <summary>
          /// BreadCrumbs and Components resolve to classes nested in ModelViewsByUsersImpl, not to
          /// the per-model ones above, because name lookup searches the enclosing class first.
          /// </summary>
          public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs BreadCrumbs => BreadCrumbsImpl.Instance;
          public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents Components => ComponentsImpl.Instance;
        }
      }
    }
  }
}
