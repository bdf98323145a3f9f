/*
 * Adds the Brazilian Portuguese texts for the admin model-views statistics page: button, chart,
 * date picker, frame and validation labels, each set in its own nested class that implements the
 * matching nested interface. Each nested class here exposes one shared object through a static
 * readonly Instance field. Parent classes hand out child instances through interface-typed
 * properties, so a caller reaches a label by chaining properties down the tree. The partial
 * ModelViewsImpl gets its getters for these nested classes from another part of the same class.
 * Apart from one formatted button label, every value is a fixed string.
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
                    private class ButtonsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IButtons
                    {
                        /// <summary>
                        /// The braces in the literal are plain characters because it has no $
                        /// prefix, so C# does not interpolate them. LanguageTextsUtils.Format
                        /// receives the template plus parallel name and value arrays, and index 0
                        /// pairs "daysAmount" with the caller's argument, for example "30". The
                        /// token inside the braces is spelled exactly like the entry in the names
                        /// array, so wording edits must keep both in step.
                        /// </summary>
                        public string Last_x_days(string daysAmount) => LanguageTextsUtils.Format("Últimos {daysAmount} dias", new string[] { "daysAmount" }, new string[] { daysAmount });

                        /// <summary>
                        /// Created once by the static field initializer, so ModelViewsImpl.Buttons
                        /// hands back this same object on every read instead of allocating a new
                        /// one.
                        /// </summary>
                        public static readonly ButtonsImpl Instance = new ButtonsImpl();
                    }

                    private class ChartsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts
                    {
                        /// <summary>
                        /// Returns the shared child instance, so the chart title is reached as
                        /// Charts.Configurations_per_day.Title.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day Configurations_per_day => Configurations_per_dayImpl.Instance;

                        public static readonly ChartsImpl Instance = new ChartsImpl();

                        /// <summary>
                        /// Private nested type: only ChartsImpl can name it, and outside code sees
                        /// it only through the interface returned by Configurations_per_day.
                        /// </summary>
                        private class Configurations_per_dayImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.ICharts.IConfigurations_per_day
                        {
                            public string Title => "Configurações por dia";

                            public static readonly Configurations_per_dayImpl Instance = new Configurations_per_dayImpl();
                        }
                    }

                    private class DatepickerImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker
                    {
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder Placeholder => PlaceholderImpl.Instance;

                        public static readonly DatepickerImpl Instance = new DatepickerImpl();

                        private class PlaceholderImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IDatepicker.IPlaceholder
                        {
                            public string Select_date => "Selecionar uma data";

                            public static readonly PlaceholderImpl Instance = new PlaceholderImpl();
                        }
                    }

                    private class FramesImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames
                    {
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations Configurations => ConfigurationsImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels Models => ModelsImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time Processing_time => Processing_timeImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users Unique_users => Unique_usersImpl.Instance;

                        public static readonly FramesImpl Instance = new FramesImpl();

                        private class ConfigurationsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IConfigurations
                        {
                            /// <summary>
                            /// The percent sign is part of the label itself. The property returns
                            /// the literal unformatted, so the sign is not a format placeholder.
                            /// </summary>
                            public string Cache_hits => "Acertos no cache %";
                            public string Title => "Configurações";

                            public static readonly ConfigurationsImpl Instance = new ConfigurationsImpl();
                        }

                        private class ModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IModels
                        {
                            public string Title => "Modelos";

                            public static readonly ModelsImpl Instance = new ModelsImpl();
                        }

                        private class Processing_timeImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IProcessing_time
                        {
                            public string Average => "Média";
                            public string Highest => "Mais alto";
                            public string Lowest => "Mais baixo";
                            public string Title => "Tempos de processamento";

                            public static readonly Processing_timeImpl Instance = new Processing_timeImpl();
                        }

                        private class Unique_usersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IFrames.IUnique_users
                        {
                            public string Title => "Usuários únicos";

                            public static readonly Unique_usersImpl Instance = new Unique_usersImpl();
                        }
                    }

                    private class ValidationImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation
                    {
                        public ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar Snackbar => SnackbarImpl.Instance;

                        public static readonly ValidationImpl Instance = new ValidationImpl();

                        private class SnackbarImpl : ILanguageTexts.IAdmin.IStatistics.IModelViews.IValidation.ISnackbar
                        {
                            /// <summary>
                            /// Holds only the message for a start date later than the end date; no
                            /// date comparison happens in this class.
                            /// </summary>
                            public string FromToDate => "A data inicial não pode ser posterior a data final";

                            public static readonly SnackbarImpl Instance = new SnackbarImpl();
                        }
                    }
                }
            }
        }
    }
}
