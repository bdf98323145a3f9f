/*
 * Completes the Brazilian Portuguese model-views statistics branch with its title, its five child
 * getters and its Instance. It then defines the site administration texts: dialog headings and
 * sections, snackbar confirmations, name validation messages and list messages. Each nested class
 * creates one static readonly Instance, and parents return those instances through interface-typed
 * properties. ModelViewsImpl's getters point at ButtonsImpl, ChartsImpl, DatepickerImpl,
 * FramesImpl and ValidationImpl from another part of the partial class, so those nested types and
 * these getters must change together. All values here are fixed strings.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_ptBR : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {

            private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
            {
                private partial class ModelViewsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews
                {
                    public string Title => "Vistas do modelo";
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons Buttons => ButtonsImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts Charts => ChartsImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker Datepicker => DatepickerImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames Frames => FramesImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation Validation => ValidationImpl.Instance;

                    /// <summary>
                    /// The Instance for the partial ModelViewsImpl lives in this part.
                    /// StatisticsImpl.ModelViews returns it, so it is the single object for the
                    /// whole model-views branch.
                    /// </summary>
                    public static readonly ModelViewsImpl Instance = new ModelViewsImpl();
                }
            }

            /// <summary>
            /// Site administration texts are nested directly in AdminImpl rather than under
            /// statistics. The DialogImpl, SnackbarImpl and ListImpl below are private to SitesImpl
            /// and unrelated to same-named classes under statistics.
            /// </summary>
            private class SitesImpl : ILanguageTexts.IAdmin.ISites
            {
                public string Title => "Sites";
                public ILanguageTexts.IAdmin.ISites.IDialog Dialog => DialogImpl.Instance;
                public ILanguageTexts.IAdmin.ISites.IList List => ListImpl.Instance;

                public static readonly SitesImpl Instance = new SitesImpl();

                /// <summary>
                /// Holds two heading texts, Title_Add and Title_Edit, plus six section getters that
                /// each return a shared child instance.
                /// </summary>
                private class DialogImpl : ILanguageTexts.IAdmin.ISites.IDialog
                {
                    public string DefaultSiteInfo => "Este é o site padrão utilizado quando nenhum site é fornecido na URL.";
                    public string Title_Add => "Adicionar site";
                    public string Title_Edit => "Editar site";
                    public ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess AnonymousAccess => AnonymousAccessImpl.Instance;
                    public ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions AutodeskViewerOptions => AutodeskViewerOptionsImpl.Instance;
                    public ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions LayoutOptions => LayoutOptionsImpl.Instance;
                    public ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter ModelsFilter => ModelsFilterImpl.Instance;
                    public ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar Snackbar => SnackbarImpl.Instance;
                    public ILanguageTexts.IAdmin.ISites.IDialog.IValidators Validators => ValidatorsImpl.Instance;

                    public static readonly DialogImpl Instance = new DialogImpl();

                    private class AnonymousAccessImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAnonymousAccess
                    {
                        /// <summary>
                        /// The warning states a rule: anonymous access is not granted to a member
                        /// of the Administrators group. This class only holds the message text and
                        /// performs no such check.
                        /// </summary>
                        public string AdminWarning => "O acesso anônimo não será concedido ao usuário selecionado, porque ele é membro do grupo Administradores.";
                        public string ImpersonatedUser => "Usuário personificado";
                        public string Title => "Acesso anônimo";

                        public static readonly AnonymousAccessImpl Instance = new AnonymousAccessImpl();
                    }

                    private class AutodeskViewerOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IAutodeskViewerOptions
                    {
                        public string BackgroundEnvironment => "Ambiente de fundo";
                        public string GroundReflection => "Reflaxão do piso";
                        public string LightPreset => "Preajuste de luz";
                        public string Title => "Autodesk Viewer";

                        public static readonly AutodeskViewerOptionsImpl Instance = new AutodeskViewerOptionsImpl();
                    }

                    private class LayoutOptionsImpl : ILanguageTexts.IAdmin.ISites.IDialog.ILayoutOptions
                    {
                        /// <summary>
                        /// Each label names one button or bar that a site layout can show or hide.
                        /// A new option on ILayoutOptions needs a matching property here, or this
                        /// class no longer implements the interface.
                        /// </summary>
                        public string ShowBOMButton => "Mostrar o botão Lista de Materiais";
                        public string ShowBookmarkButtons => "Mostrar o botão de marcadores";
                        public string ShowConfigureButton => "Mostrar o botão configurar";
                        public string ShowDownloadButton => "Mostrar o botão download";
                        public string ShowDrawingsButton => "Mostrar o botão desenhos";
                        public string ShowParameterBar => "Mostrar a barra de parâmetros";
                        public string ShowRequestForQuoteButton => "Mostrar o botão solicitar cotação (RFQ)";
                        public string ShowShareButton => "Mostrar o botão compartilhar";
                        public string ShowTopBar => "Mostrar a barra superior";
                        public string Title => "Opções layout";

                        public static readonly LayoutOptionsImpl Instance = new LayoutOptionsImpl();
                    }

                    private class ModelsFilterImpl : ILanguageTexts.IAdmin.ISites.IDialog.IModelsFilter
                    {
                        public string Enable => "Habilitar";
                        public string HelperText => "Escolha as tags para filtrar quais modelos estão listados na página de visão geral";
                        public string Title => "Filtros de modelos";

                        public static readonly ModelsFilterImpl Instance = new ModelsFilterImpl();
                    }

                    private class SnackbarImpl : ILanguageTexts.IAdmin.ISites.IDialog.ISnackbar
                    {
                        /// <summary>
                        /// There are two separate confirmations, one for creating a site and one
                        /// for updating it. Which one appears is decided by the code reading them,
                        /// not here.
                        /// </summary>
                        public string CreateSuccess => "Novo site criado";
                        public string UpdateSuccess => "Site atualizado";

                        public static readonly SnackbarImpl Instance = new SnackbarImpl();
                    }

                    private class ValidatorsImpl : ILanguageTexts.IAdmin.ISites.IDialog.IValidators
                    {
                        /// <summary>
                        /// The limit of 50 and the allowed characters a-z, A-Z, 0-9 and underscore
                        /// are written into the messages, not computed. A change to the naming rule
                        /// therefore needs these texts edited by hand.
                        /// </summary>
                        public string Max_length => "Os nomes dos sites têm um comprimento máximo de 50";
                        public string Valid_characters => "Os nomes dos sites podem conter apenas os caracteres a-z A-Z 0-9 e _";

                        public static readonly ValidatorsImpl Instance = new ValidatorsImpl();
                    }
                }

                private class ListImpl : ILanguageTexts.IAdmin.ISites.IList
                {
                    public ILanguageTexts.IAdmin.ISites.IList.IMessages Messages => MessagesImpl.Instance;

                    public static readonly ListImpl Instance = new ListImpl();

                    private class MessagesImpl : ILanguageTexts.IAdmin.ISites.IList.IMessages
                    {
                        /// <summary>
                        /// The wording is plural and takes no count parameter, so the same text is
                        /// returned however many sites were selected.
                        /// </summary>
                        public string SelectedSitesDeleted => "Os sites selecionados foram excluídos";

                        public static readonly MessagesImpl Instance = new MessagesImpl();
                    }
                }
            }
        }
    }
}
