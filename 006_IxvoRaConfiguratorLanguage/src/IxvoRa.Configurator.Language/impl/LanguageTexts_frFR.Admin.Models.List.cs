/*
 * Supplies the French column headers and tooltip for the administration model list. Each text
 * group is a nested singleton reached from ListImpl's getters.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_frFR
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                private class ListImpl : ILanguageTexts.IAdmin.IModels.IList
                {
                    public ListImpl() { }
                    public static readonly ListImpl Instance = new ListImpl();
                    /// <summary>
                    /// Both getters return the static Instance of their nested class, so no text
                    /// object is allocated per lookup.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IModels.IList.IColumns Columns { get { return ColumnsImpl.Instance; } }
                    public ILanguageTexts.IAdmin.IModels.IList.ITooltip Tooltip { get { return TooltipImpl.Instance; } }

                    private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IList.IColumns
                    {
                        public ColumnsImpl() { }
                        public static readonly ColumnsImpl Instance = new ColumnsImpl();
                        public string Operating_Version => "Version en fonctionnement";
                        public string Preview => "Aperçu";
                    }

                    private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IList.ITooltip
                    {
                        public TooltipImpl() { }
                        public static readonly TooltipImpl Instance = new TooltipImpl();
                        /// <summary>
                        /// The apostrophes here are the typographic U+2019 character, as in the
                        /// other French texts, not the ASCII quote.
                        /// </summary>
                        public string ClickToPreview => "Cliquez sur l’image d’aperçu pour tester cette version en fonctionnement du modèle";
                    }
                }
            }
        }
    }
}
