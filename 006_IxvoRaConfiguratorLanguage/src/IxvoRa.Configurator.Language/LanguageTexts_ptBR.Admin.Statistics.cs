/*
 * Builds the Brazilian Portuguese text tree for the admin statistics area. The StatisticsImpl
 * properties hand out the shared instances for model views, views by model, views by users and
 * usage. The by-model branch is nested in full here, with breadcrumb items and column headers for
 * two lists. Each nested class keeps one static readonly Instance and exposes its children through
 * interface-typed properties, so a lookup such as
 * ModelViewsByModel.Components.ListByModel.List.Columns.Total_number_of_configurations walks
 * existing singletons without creating objects. ModelViewsImpl, which the ModelViews property
 * returns, is declared in other parts of the partial StatisticsImpl. All values are fixed strings.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_ptBR : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {

            private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
            {
                /// <summary>
                /// These getters return existing singletons, so reading the same branch twice
                /// yields the same reference.
                /// </summary>
                public ILanguageTexts.IAdmin.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;
                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers ModelViewsByUsers => ModelViewsByUsersImpl.Instance;
                public ILanguageTexts.IAdmin.IStatistics.IUsage Usage => UsageImpl.Instance;

                /// <summary>
                /// Created once by the static field initializer and shared by every reader of the
                /// statistics branch.
                /// </summary>
                public static readonly StatisticsImpl Instance = new StatisticsImpl();

                /// <summary>
                /// Holds the title, breadcrumb items and column headers for the usage-by-model
                /// view. Both lists use the same List.Columns nesting but are separate types, so a
                /// column added to one does not appear in the other.
                /// </summary>
                private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel
                {
                    public string Title => "Utilização por modelo";
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs BreadCrumbs => BreadCrumbsImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents Components => ComponentsImpl.Instance;

                    public static readonly ModelViewsByModelImpl Instance = new ModelViewsByModelImpl();

                    private class BreadCrumbsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs
                    {
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems Items => ItemsImpl.Instance;

                        public static readonly BreadCrumbsImpl Instance = new BreadCrumbsImpl();

                        /// <summary>
                        /// The three breadcrumb labels are independent strings; the order in which
                        /// a trail shows them is not set here.
                        /// </summary>
                        private class ItemsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IBreadCrumbs.IItems
                        {
                            public string All_models => "Todos os modelos";
                            public string By_model => "Por modelo";
                            public string By_user => "Por usuário";

                            public static readonly ItemsImpl Instance = new ItemsImpl();
                        }
                    }

                    private class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents
                    {
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels ListByAllModels => ListByAllModelsImpl.Instance;
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel ListByModel => ListByModelImpl.Instance;

                        public static readonly ComponentsImpl Instance = new ComponentsImpl();

                        private class ListByAllModelsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels
                        {
                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList List => ListImpl.Instance;

                            public static readonly ListByAllModelsImpl Instance = new ListByAllModelsImpl();

                            /// <summary>
                            /// This has the same short name ListImpl as the class in
                            /// ListByModelImpl. It is nested in a different class, so the two do
                            /// not clash and each implements its own IList interface.
                            /// </summary>
                            private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList
                            {
                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns Columns => ColumnsImpl.Instance;

                                public static readonly ListImpl Instance = new ListImpl();

                                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByAllModels.IList.IColumns
                                {
                                    public string Total_number_of_configurations_viewed => "Número total de configurações visualizadas";
                                    public string Total_number_of_unique_users => "Número total de usuários únicos";

                                    public static readonly ColumnsImpl Instance = new ColumnsImpl();
                                }
                            }
                        }

                        private class ListByModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel
                        {
                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList List => ListImpl.Instance;

                            public static readonly ListByModelImpl Instance = new ListByModelImpl();

                            private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList
                            {
                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns Columns => ColumnsImpl.Instance;

                                public static readonly ListImpl Instance = new ListImpl();

                                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByModel.IComponents.IListByModel.IList.IColumns
                                {
                                    /// <summary>
                                    /// ListByModel's column set has a single header, while the
                                    /// all-models list has two, because their IColumns interfaces
                                    /// differ.
                                    /// </summary>
                                    public string Total_number_of_configurations => "Número total de configurações";

                                    public static readonly ColumnsImpl Instance = new ColumnsImpl();
                                }
                            }
                        }
                    }
                }

                private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
                {
                    /// <summary>
                    /// BreadCrumbsImpl and ComponentsImpl here do not refer to the by-model classes
                    /// of the same names. Those are private and nested inside
                    /// ModelViewsByModelImpl, so they are not in scope in this class.
                    /// </summary>
                    public string Title => "Utilização por usuários";
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IBreadCrumbs BreadCrumbs => BreadCrumbsImpl.Instance;
                    public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents Components => ComponentsImpl.Instance;
                }
            }
        }
    }
}
