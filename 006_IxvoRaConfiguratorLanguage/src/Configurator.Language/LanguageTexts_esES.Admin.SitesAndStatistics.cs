/*
 * Supplies the Spanish (Spain) texts for the admin "sites" and "statistics" screens. The texts are
 * arranged as a tree of private nested classes that mirrors the nested ILanguageTexts interfaces.
 * Each node exposes one static Instance, and each parent returns its children's Instance objects
 * through explicit interface properties, so a caller walks from an interface reference down to a
 * leaf string property. Nearly all leaves return a fixed literal. Last_x_days is the only
 * exception: it builds its text from a caller value through LanguageTextsUtils.Format. No node
 * keeps changing state, and no call order is required.
 */
namespace IxvoRa.Configurator.Language;
public partial class LanguageTexts_esES : ILanguageTexts
{
    private partial class AdminImpl : ILanguageTexts.IAdmin
    {
        private partial class SitesImpl : ILanguageTexts.IAdmin.ISites
        {
            private partial class DialogImpl : ILanguageTexts.IAdmin.ISites.IDialog
            {
                /// <summary>
                /// The one shared object for this node. The class has no mutable fields, so every
                /// caller can use the same instance, and it is created once with the type.
                /// </summary>
                public static readonly DialogImpl Instance = new DialogImpl();
                /// <summary>
                /// Title_Edit is a public, implicit member, so it is callable on DialogImpl
                /// directly. The sub-section properties below are explicit interface
                /// implementations and can only be reached through an
                /// ILanguageTexts.IAdmin.ISites.IDialog reference.
                /// </summary>
                public string Title_Edit => "Editar emplazamiento";
                /// <summary>
                /// Each sub-section getter returns the child's static Instance instead of
                /// constructing an object, so every read of AnonymousAccess yields the same
                /// reference.
                /// </summary>
                ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess ILanguageTexts.IAdmin.ISites.IDialog.AnonymousAccess => AnonymousAccessImpl.Instance;

                ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions ILanguageTexts.IAdmin.ISites.IDialog.AutodeskViewerOptions => AutodeskViewerOptionsImpl.Instance;

                ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions ILanguageTexts.IAdmin.ISites.IDialog.LayoutOptions => LayoutOptionsImpl.Instance;

                ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter ILanguageTexts.IAdmin.ISites.IDialog.ModelsFilter => ModelsFilterImpl.Instance;

                ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar ILanguageTexts.IAdmin.ISites.IDialog.Snackbar => SnackbarImpl.Instance;

                ILanguageTexts.IAdmin.ISites.IDialog.IValidators ILanguageTexts.IAdmin.ISites.IDialog.Validators => ValidatorsImpl.Instance;

                /// <summary>
                /// Leaf node for the anonymous-access part of the site dialog: a section title, a
                /// label for the impersonated user and one warning.
                /// </summary>
                private class AnonymousAccessImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess
                {
                    public static readonly AnonymousAccessImpl Instance = new AnonymousAccessImpl();
                    /// <summary>
                    /// The warning says the selected user will not receive anonymous access because
                    /// it belongs to the Administrators group. Nothing here checks group
                    /// membership; the getter only returns the sentence.
                    /// </summary>
                    public string AdminWarning => "No se concederá acceso anónimo al usuario seleccionado, porque es miembro del grupo Administradores.";
                    public string ImpersonatedUser => "Usuario suplantado";
                    public string Title => "Acceso anónimo";
                }

                /// <summary>
                /// Labels for the viewer options section. The Title keeps the product name Autodesk
                /// untranslated, and the other three properties translate the setting names.
                /// </summary>
                private class AutodeskViewerOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions
                {
                    public static readonly AutodeskViewerOptionsImpl Instance = new AutodeskViewerOptionsImpl();
                    public string BackgroundEnvironment => "Entorno de fondo";
                    public string GroundReflection => "Reflejo de base";
                    public string LightPreset => "Preajuste de luz";
                    public string Title => "Visor de Autodesk";
                }

                /// <summary>
                /// Labels for the layout toggles. Each Show* text is phrased as "Mostrar …" (show
                /// …) followed by the element it controls, and Title names the section.
                /// </summary>
                private class LayoutOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions
                {
                    public static readonly LayoutOptionsImpl Instance = new LayoutOptionsImpl();
                    /// <summary>
                    /// The BOM label is written out as "Lista de materiales" rather than as an
                    /// abbreviation, so the Spanish text is longer than the property name suggests.
                    /// </summary>
                    public string ShowBOMButton => "Mostrar el botón Lista de materiales";
                    public string ShowBookmarkButtons => "Mostrar los botones de marcadores";
                    public string ShowConfigureButton => "Mostrar el botón Configurar";
                    public string ShowDownloadButton => "Mostrar el botón Descargar";
                    public string ShowDrawingsButton => "Mostrar el botón Planos";
                    public string ShowParameterBar => "Mostrar la barra de parámetros";
                    public string ShowRequestForQuoteButton => "Mostrar el botón Solicitar oferta";
                    public string ShowShareButton => "Mostrar el botón Compartir";
                    public string ShowTopBar => "Mostrar la barra superior";
                    public string Title => "Opciones de disposición";
                }

                /// <summary>
                /// Three texts for the models filter: a section title, a short enable label and a
                /// helper sentence.
                /// </summary>
                private class ModelsFilterImpl : ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter
                {
                    public static readonly ModelsFilterImpl Instance = new ModelsFilterImpl();
                    public string Enable => "Habilitar";
                    /// <summary>
                    /// The helper sentence tells the admin to pick tags that filter which models
                    /// appear on the summary page. It is plain text with no placeholders.
                    /// </summary>
                    public string HelperText => "Elija las etiquetas para filtrar los modelos que aparecen en la página de resumen";
                    public string Title => "Filtro de modelos";
                }

                /// <summary>
                /// Two separate confirmation texts, one shown after a site is created and one after
                /// an update. The caller picks the member that matches the operation that
                /// succeeded.
                /// </summary>
                private class SnackbarImpl : ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar
                {
                    public static readonly SnackbarImpl Instance = new SnackbarImpl();
                    public string CreateSuccess => "Nuevo emplazamiento creado";
                    public string UpdateSuccess => "Emplazamiento actualizado";
                }

                /// <summary>
                /// Validation message texts for site names. No checking logic lives in this class.
                /// </summary>
                private class ValidatorsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IValidators
                {
                    public static readonly ValidatorsImpl Instance = new ValidatorsImpl();
                    /// <summary>
                    /// The maximum of 50 is written into the sentence itself, and nothing here
                    /// compares a name's length to it, so changing the real limit also means
                    /// editing this literal.
                    /// </summary>
                    public string Max_length => "Los nombres de emplazamiento tienen una longitud máxima de 50";
                    /// <summary>
                    /// The allowed set (letters a-z and A-Z, digits 0-9 and the underscore) is only
                    /// spelled out in the text. Because it is prose, not a pattern, it has no
                    /// effect on validation by itself.
                    /// </summary>
                    public string Valid_characters => "Los nombres de los emplazamientos solo pueden contener los caracteres a-z A-Z 0-9 y _";
                }
            }
            /// <summary>
            /// Two other classes in this file are also named ListImpl, nested deeper under
            /// statistics. Each unqualified ListImpl.Instance binds to the nearest enclosing
            /// declaration, so moving a property between classes can silently change which ListImpl
            /// it returns.
            /// </summary>
            private class ListImpl : ILanguageTexts.IAdmin.ISites.IList
            {
                public static readonly ListImpl Instance = new ListImpl();
                /// <summary>
                /// Explicit implementation, like the dialog properties, so Messages is visible only
                /// through ILanguageTexts.IAdmin.ISites.IList.
                /// </summary>
                ILanguageTexts.IAdmin.ISites.IList.IMessages ILanguageTexts.IAdmin.ISites.IList.Messages => MessagesImpl.Instance;
                private class MessagesImpl : ILanguageTexts.IAdmin.ISites.IList.IMessages
                {
                    public static readonly MessagesImpl Instance = new MessagesImpl();
                    /// <summary>
                    /// The text is plural ("the selected sites have been deleted"), and the same
                    /// sentence is used whatever the count, even for one site.
                    /// </summary>
                    public string SelectedSitesDeleted => "Los emplazamientos seleccionados se han borrado.";
                }
            }
        }
        private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
        {
            /// <summary>
            /// Root of the statistics subtree. Its four sections are exposed through the explicit
            /// properties below, each returning a shared child instance.
            /// </summary>
            public static readonly StatisticsImpl Instance = new StatisticsImpl();
            ILanguageTexts.IAdmin.IStatistics.IModelViews ILanguageTexts.IAdmin.IStatistics.ModelViews => ModelViewsImpl.Instance;

            ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel ILanguageTexts.IAdmin.IStatistics.ModelViewsByModel => ModelViewsByModelImpl.Instance;

            ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers ILanguageTexts.IAdmin.IStatistics.ModelViewsByUsers => ModelViewsByUsersImpl.Instance;

            ILanguageTexts.IAdmin.IStatistics.IUsage ILanguageTexts.IAdmin.IStatistics.Usage => UsageImpl.Instance;

            /// <summary>
            /// Node for the model-views statistics page. Besides its own Title, it groups button,
            /// chart, date-picker, frame and validation texts.
            /// </summary>
            private class ModelViewsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews
            {
                public static readonly ModelViewsImpl Instance = new ModelViewsImpl();
                public string Title => "Vistas de modelo";
                ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons ILanguageTexts.IAdmin.IStatistics.IModelViews.Buttons => ButtonsImpl.Instance;

                ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts ILanguageTexts.IAdmin.IStatistics.IModelViews.Charts => ChartsImpl.Instance;

                ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker ILanguageTexts.IAdmin.IStatistics.IModelViews.Datepicker => DatepickerImpl.Instance;

                ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames ILanguageTexts.IAdmin.IStatistics.IModelViews.Frames => FramesImpl.Instance;

                ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation ILanguageTexts.IAdmin.IStatistics.IModelViews.Validation => ValidationImpl.Instance;

                private class ButtonsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons
                {
                    public static readonly ButtonsImpl Instance = new ButtonsImpl();
                    /// <summary>
                    /// The only text in the file that takes an argument. It passes a template
                    /// containing the {daysAmount} token to LanguageTextsUtils.Format, together
                    /// with two one-element arrays: the token name at index 0 of the first and the
                    /// caller's value at index 0 of the second. For "30", the pair handed over is
                    /// daysAmount → "30". The parameter is a string, so the caller must format the
                    /// number first, and any new token needs an entry at the same index in both
                    /// arrays.
                    /// </summary>
                    public string Last_x_days(string daysAmount) => LanguageTextsUtils.Format("Últimos {daysAmount} días", new string[] { "daysAmount"}, new string[] {daysAmount});
                }

                private class ChartsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts
                {
                    public static readonly ChartsImpl Instance = new ChartsImpl();
                    /// <summary>
                    /// Adds one more level for a single chart. The chart node only carries a Title.
                    /// </summary>
                    ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.Configurations_per_day => Configurations_per_dayImpl.Instance;

                    private class Configurations_per_dayImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day
                    {
                        public static readonly Configurations_per_dayImpl Instance = new Configurations_per_dayImpl();
                        public string Title => "Configuraciones por día";
                    }
                }

                private class DatepickerImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker
                {
                    public static readonly DatepickerImpl Instance = new DatepickerImpl();
                    /// <summary>
                    /// The placeholder is nested one level below the date picker, so the path runs
                    /// Datepicker.Placeholder.Select_date.
                    /// </summary>
                    ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.Placeholder => PlaceholderImpl.Instance;

                    private class PlaceholderImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder
                    {
                        public static readonly PlaceholderImpl Instance = new PlaceholderImpl();
                        /// <summary>
                        /// Placeholder prompt for picking a date, returned as a fixed literal like
                        /// the other leaves.
                        /// </summary>
                        public string Select_date => "Seleccionar una fecha";
                    }
                }

                private class FramesImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames
                {
                    public static readonly FramesImpl Instance = new FramesImpl();
                    /// <summary>
                    /// Four statistic frames (configurations, models, processing time, unique
                    /// users). Each frame has its own node with at least a Title.
                    /// </summary>
                    ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.Configurations => ConfigurationsImpl.Instance;

                    ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.Models => ModelsImpl.Instance;

                    ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.Processing_time => Processing_timeImpl.Instance;

                    ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.Unique_users => Unique_usersImpl.Instance;

                    private class ConfigurationsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations
                    {
                        public static readonly ConfigurationsImpl Instance = new ConfigurationsImpl();
                        /// <summary>
                        /// The percent sign is part of the label text itself, and "cache" is left
                        /// untranslated. Any number shown next to it is formatted somewhere else.
                        /// </summary>
                        public string Cache_hits => "Aciertos cache %";
                        public string Title => "Configuraciones";
                    }

                    private class ModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels
                    {
                        public static readonly ModelsImpl Instance = new ModelsImpl();
                        public string Title => "Modelos";
                    }

                    private class Processing_timeImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time
                    {
                        public static readonly Processing_timeImpl Instance = new Processing_timeImpl();
                        /// <summary>
                        /// Average, highest and lowest are three separate labels for the
                        /// processing-time frame, each returning its own literal.
                        /// </summary>
                        public string Average => "Promedio";
                        public string Highest => "Más alto";
                        public string Lowest => "Más bajo";
                        public string Title => "Tiempos de procesamiento";
                    }

                    private class Unique_usersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users
                    {
                        public static readonly Unique_usersImpl Instance = new Unique_usersImpl();
                        /// <summary>
                        /// The unique-users frame has only a title, no extra labels.
                        /// </summary>
                        public string Title => "Usuarios únicos";
                    }
                }

                private class ValidationImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation
                {
                    public static readonly ValidationImpl Instance = new ValidationImpl();
                    /// <summary>
                    /// SnackbarImpl here resolves to the class nested just below. The site dialog's
                    /// SnackbarImpl sits inside DialogImpl and is not in scope at this point, so
                    /// the two never collide.
                    /// </summary>
                    ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.Snackbar => SnackbarImpl.Instance;

                    private class SnackbarImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar
                    {
                        public static readonly SnackbarImpl Instance = new SnackbarImpl();
                        /// <summary>
                        /// The message states the rule that the From date cannot be later than the
                        /// To date. No date comparison happens here; only the sentence is returned.
                        /// </summary>
                        public string FromToDate => "La fecha Desde no puede ser posterior a la fecha Hasta";
                    }
                }
            }

            private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel
            {
                public static readonly ModelViewsByModelImpl Instance = new ModelViewsByModelImpl();
                /// <summary>
                /// Title of the usage-by-model view. Its breadcrumbs and list column headers live
                /// in the two child nodes below.
                /// </summary>
                public string Title => "Uso por modelo";
                ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.BreadCrumbs => BreadCrumbsImpl.Instance;

                ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.Components => ComponentsImpl.Instance;

                private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs
                {
                    public static readonly BreadCrumbsImpl Instance = new BreadCrumbsImpl();
                    ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.Items => ItemsImpl.Instance;

                    private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems
                    {
                        public static readonly ItemsImpl Instance = new ItemsImpl();
                        /// <summary>
                        /// All_models is used as the breadcrumb root here. The users view below
                        /// uses All_users in the same position instead.
                        /// </summary>
                        public string All_models => "Todos los modelos";
                        /// <summary>
                        /// By_model and By_user hold the same Spanish literals as the items in
                        /// ModelViewsByUsersImpl. They are separate members, so changing one
                        /// wording means editing both places.
                        /// </summary>
                        public string By_model => "Por modelo";
                        public string By_user => "Por usuario";
                    }
                }

                private class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents
                {
                    public static readonly ComponentsImpl Instance = new ComponentsImpl();
                    /// <summary>
                    /// Two list variants, one across all models and one for a single model. Each
                    /// has its own List and Columns nodes with different headers.
                    /// </summary>
                    ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.ListByAllModels => ListByAllModelsImpl.Instance;

                    ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.ListByModel => ListByModelImpl.Instance;

                    private class ListByAllModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels
                    {
                        public static readonly ListByAllModelsImpl Instance = new ListByAllModelsImpl();
                        ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.List => ListImpl.Instance;

                        private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList
                        {
                            public static readonly ListImpl Instance = new ListImpl();
                            ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.Columns => ColumnsImpl.Instance;

                            private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new ColumnsImpl();
                                /// <summary>
                                /// Column header for the all-models list, counting configurations
                                /// viewed.
                                /// </summary>
                                public string Total_number_of_configurations_viewed => "Número total de configuraciones vistas";
                                /// <summary>
                                /// A second header for the same list, counting unique users. It has
                                /// no counterpart in the single-model list.
                                /// </summary>
                                public string Total_number_of_unique_users => "Número total de usuarios únicos";
                            }
                        }
                    }

                    private class ListByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel
                    {
                        public static readonly ListByModelImpl Instance = new ListByModelImpl();
                        ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.List => ListImpl.Instance;

                        private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList
                        {
                            public static readonly ListImpl Instance = new ListImpl();
                            ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.Columns => ColumnsImpl.Instance;

                            private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns
                            {
                                public static readonly ColumnsImpl Instance = new ColumnsImpl();
                                /// <summary>
                                /// The single-model list has only this one header, and its wording
                                /// lacks "vistas" (viewed), unlike the all-models header.
                                /// </summary>
                                public string Total_number_of_configurations => "Número total de configuraciones";
                            }
                        }
                    }
                }
            }

            private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
            {
                /// <summary>
                /// Shared instance for the usage-by-users view. Its texts follow the same pattern
                /// as the by-model node.
                /// </summary>
                public static readonly ModelViewsByUsersImpl Instance = new ModelViewsByUsersImpl();
                public string Title => "Uso por usuarios";
                /// <summary>
                /// Breadcrumb and component nodes are returned through explicit interface
                /// properties, so callers reach them only via
                /// ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.
                /// </summary>
                ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.BreadCrumbs => BreadCrumbsImpl.Instance;

                ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.Components => ComponentsImpl.Instance;

                private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs
                {
                    public static readonly BreadCrumbsImpl Instance = new BreadCrumbsImpl();
                    ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.Items => ItemsImpl.Instance;

                    private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs.IItems
                    {
                        public static readonly ItemsImpl Instance = new ItemsImpl();
                        /// <summary>
                        /// Root breadcrumb for the users view. The By_model and By_user items that
                        /// follow repeat the literals of the by-model view.
                        /// </summary>
                        public string All_users => "Todos los usuarios";
                        public string By_model => "Por modelo";
                        public string By_user => "Por usuario";
                    }
                }

                private partial class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents
                {
                    /// <summary>
                    /// Returns the shared DetailsByUserModelImpl instance through an explicit
                    /// interface property, the same way every other section getter in this tree
                    /// works.
                    /// </summary>
                    ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.DetailsByUserModel => DetailsByUserModelImpl.Instance;
                }
            }
        }
    }

}
