/*
 * Supplies Danish display texts for the admin statistics pages. It does this by implementing the
 * nested ILanguageTexts.IAdmin.IStatistics interfaces with a tree of private classes whose nesting
 * matches the interface nesting level by level. A caller walks down through properties such as
 * Components, ListByUser, List and Columns, and each step returns the static Instance of the next
 * nested class. The leaves are string properties that return fixed literals. Nothing changes after
 * type initialization, so the texts can be read in any order.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_daDK
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class StatisticsImpl : ILanguageTexts.IAdmin.IStatistics
            {
                private partial class ModelViewsByUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers
                {
                    /// <summary>
                    /// Groups the three list views of model-view statistics. It is private, so
                    /// outside code reaches it only as the IComponents interface.
                    /// </summary>
                    private class ComponentsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents
                    {
                        /// <summary>
                        /// Single shared instance. The field is readonly, so it cannot be replaced
                        /// after initialization, and every reader gets the same object.
                        /// </summary>
                        public static readonly ComponentsImpl Instance = new();
                        
                        /// <summary>
                        /// Expression-bodied, so the nested instance is fetched on each read rather
                        /// than stored here. Constructing ComponentsImpl therefore never creates
                        /// the nested classes.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel DetailsByUserModel => DetailsByUserModelImpl.Instance;
                        
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers ListByAllUsers => ListByAllUsersImpl.Instance;
                        
                        public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser ListByUser => ListByUserImpl.Instance;

                        
                        /// <summary>
                        /// Texts for the per-user model detail list. Its only branch is List, which
                        /// ends in two column headers.
                        /// </summary>
                        private class DetailsByUserModelImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel
                        {
                            public static readonly DetailsByUserModelImpl Instance = new();

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList List => ListImpl.Instance;

                            /// <summary>
                            /// This ListImpl is a different class from the ListImpl classes nested
                            /// in ListByAllUsersImpl and ListByUserImpl. The unqualified name in
                            /// each List property binds to the nearest enclosing one, so moving a
                            /// class out of its parent would make these names clash.
                            /// </summary>
                            private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList
                            {
                                public static readonly ListImpl Instance = new();
                                
                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns Columns => ColumnsImpl.Instance;

                                /// <summary>
                                /// Property names here must match the IColumns interface members
                                /// exactly, or the class no longer satisfies the interface.
                                /// </summary>
                                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IDetailsByUserModel.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();
                                    
                                    public string Time => "Tidspunkt";

                                    public string Version_Id => "Versions-id";
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Has the same List then Columns shape as its siblings, but its Columns
                        /// leaf carries a different set of header members.
                        /// </summary>
                        private class ListByAllUsersImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers
                        {
                            public static readonly ListByAllUsersImpl Instance = new();

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList List => ListImpl.Instance;

                            private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList
                            {
                                public static readonly ListImpl Instance = new();
                                
                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns Columns => ColumnsImpl.Instance;

                                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByAllUsers.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();
                                    
                                    /// <summary>
                                    /// These two headers are separate from
                                    /// Total_number_of_configurations in ListByUserImpl, with
                                    /// different literals, so changing one list's wording leaves
                                    /// the other lists untouched.
                                    /// </summary>
                                    public string Total_number_of_configurations_viewed => "Samlet antal sete konfigurationer";

                                    public string Unique_models_viewed => "Unikke modeller set";
                                }
                            }
                        }
                        
                        /// <summary>
                        /// Texts for the list of one user's statistics. Its Columns leaf has a
                        /// single header.
                        /// </summary>
                        private class ListByUserImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser
                        {
                            public static readonly ListByUserImpl Instance = new();

                            public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList List => ListImpl.Instance;

                            private class ListImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList
                            {
                                public static readonly ListImpl Instance = new();
                                
                                public ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns Columns => ColumnsImpl.Instance;

                                private class ColumnsImpl : ILanguageTexts.IAdmin.IStatistics.IModelViewsByUsers.IComponents.IListByUser.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();
                                    
                                    public string Total_number_of_configurations => "Samlet antal konfigurationer";
                                }
                            }
                        }
                    }
                }

                /// <summary>
                /// Texts for the usage section, split into chart labels and container titles. It
                /// sits directly under StatisticsImpl, beside ModelViewsByUsersImpl rather than
                /// inside it.
                /// </summary>
                private class UsageImpl : ILanguageTexts.IAdmin.IStatistics.IUsage
                {
                    public static readonly UsageImpl Instance = new();

                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart Chart => ChartImpl.Instance;

                    public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer Container => ContainerImpl.Instance;

                    /// <summary>
                    /// Holds only the Labels branch, which carries the two chart label texts.
                    /// </summary>
                    private class ChartImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart
                    {
                        public static readonly ChartImpl Instance = new();

                        public ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels Labels => LabelsImpl.Instance;

                        private class LabelsImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IChart.ILabels
                        {
                            public static readonly LabelsImpl Instance = new();
                            
                            /// <summary>
                            /// Remaining and Used form a pair. Both must stay, because the ILabels
                            /// interface requires each member.
                            /// </summary>
                            public string Remaining => "Tilbage";

                            public string Used => "Brugt";
                        }
                    }

                    /// <summary>
                    /// Each container has its own small class holding only a Title, reached through
                    /// the AzureBlobStorage or Forge property.
                    /// </summary>
                    private class ContainerImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer
                    {
                        public static readonly ContainerImpl Instance = new();
                        
                        public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage AzureBlobStorage => AzureBlobStorageImpl.Instance;

                        public ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge Forge => ForgeImpl.Instance;

                        private class AzureBlobStorageImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IAzureBlobStorage
                        {
                            public static readonly AzureBlobStorageImpl Instance = new();

                            public string Title => "Brugt plads";
                        }
                        
                        private class ForgeImpl : ILanguageTexts.IAdmin.IStatistics.IUsage.IContainer.IForge
                        {
                            public static readonly ForgeImpl Instance = new();

                            /// <summary>
                            /// The literal keeps the service name as written and adds a Danish
                            /// qualifier in parentheses.
                            /// </summary>
                            public string Title => "Autodesk Platform Services (dagligt forbrug)";
                        }
                    }
                }
            }
        }
    }
}
