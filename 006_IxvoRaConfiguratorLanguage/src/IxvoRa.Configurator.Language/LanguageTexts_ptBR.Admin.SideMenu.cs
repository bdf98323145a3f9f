/*
 * Supplies Brazilian Portuguese texts for the statistics entries of the admin side menu by adding
 * singleton instances to nested partial classes. Each class implements the matching nested
 * interface, so callers reach a text by walking interface properties.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_ptBR : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class SideMenuImpl : ILanguageTexts.IAdmin.ISideMenu
            {
                private partial class StatisticsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics
                {
                    private partial class ModelViewsByUserImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser
                    {
                        public static readonly ModelViewsByUserImpl Instance = new ModelViewsByUserImpl();
                    }

                    /// <summary>
                    /// Title rebuilds nothing and keeps no state; it returns the same literal on
                    /// every read, so the one shared Instance can serve every caller.
                    /// </summary>
                    private class UsageImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage
                    {
                        public string Title => "Utilização";

                        public static readonly UsageImpl Instance = new UsageImpl();
                    }
                }
            }
        }
    }
}
