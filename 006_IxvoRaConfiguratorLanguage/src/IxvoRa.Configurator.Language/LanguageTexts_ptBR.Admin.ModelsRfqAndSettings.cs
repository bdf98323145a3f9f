/*
 * Supplies the Brazilian Portuguese strings for the admin area: model version dialogs and lists,
 * request-for-quote pages, appearance settings and the side menu. Each interface in the nested
 * ILanguageTexts.IAdmin tree is implemented by a private nested class. That class holds one shared
 * object in a static readonly Instance field, and each parent exposes its children through
 * properties that return those Instance fields. A caller therefore walks a path such as
 * Request_For_Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton to reach a string. No member
 * keeps mutable state: every text property is expression-bodied and returns the same literal on
 * each read. Many class names repeat at different depths, and each simple name resolves to the
 * nearest enclosing declaration.
 */
namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_ptBR : ILanguageTexts
    {
        #region ILanguageTexts.IAdmin
        /// <summary>
        /// Pages related to the admin area
        /// </summary>
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            #region ILanguageTexts.IAdmin.IModels
            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                #region ILanguageTexts.IAdmin.IModels.IVersions
                private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
                {
                    private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
                    {
                        private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
                        {
                            private partial class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
                            {
                                private partial class ViewerTypesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes
                                {
                                    /// <summary>
                                    /// The runtime creates this object in the type's static
                                    /// initialization the first time the class is used. Because the
                                    /// class declares no instance fields, all callers and threads
                                    /// can share it without carrying any state between them.
                                    /// </summary>
                                    public static readonly ViewerTypesImpl Instance = new();
                                }

                                /// <summary>
                                /// Shares its name with the warnings class declared one level up in
                                /// ExpansionPanelsImpl. Inside ViewerImpl, the simple name
                                /// WarningsImpl binds to this nested class, because C# looks up a
                                /// simple name in the innermost enclosing type first.
                                /// </summary>
                                private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings
                                {
                                    public static readonly WarningsImpl Instance = new();

                                    /// <summary>
                                    /// One complete warning about model orientation plus a
                                    /// parenthetical recommendation, returned as a single string
                                    /// rather than two pieces.
                                    /// </summary>
                                    public string Exactly2023 => "A orientação do modelo pode estar incorreta ao usar o Inventor Engine 2023. (2024+ é recomendado)";

                                    /// <summary>
                                    /// A separate case from Exactly2023. Both properties are
                                    /// independent constants, and nothing in this class decides
                                    /// which one is shown.
                                    /// </summary>
                                    public string Lessthan2023 => "Ao utilizar um modelo do Inventor com o Configurator Viewer, o Inventor Engine deve ser versão 2023 ou posterior. (2024+ é recomendado)";

                                }
                            }

                            /// <summary>
                            /// Expansion-panel-level warnings. This is a different type from
                            /// ViewerImpl.WarningsImpl despite the same simple name; callers tell
                            /// them apart by the interface each implements,
                            /// IExpansionPanels.IWarnings versus IViewer.IWarnings.
                            /// </summary>
                            private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings
                            {
                                public static readonly WarningsImpl Instance = new();

                                /// <summary>
                                /// The quoted option names and 'Nenhum' are plain characters inside
                                /// a regular string literal; C# needs no escape for single quotes
                                /// there.
                                /// </summary>
                                public string CustomLogicEngineIfNoEngine =>
                                    "Você deve utilizar 'Custom logic engine' quando o Inventor Engine for 'Nenhum', caso contrário o modelo não poderá ser utilizado.";

                                /// <summary>
                                /// Companion to CustomLogicEngineIfNoEngine for the same 'Nenhum'
                                /// engine setting, but about visibility rather than logic. The two
                                /// are separate properties and can be read independently.
                                /// </summary>
                                public string MELDERIAViewerIfNoEngine =>
                                    "Você deve utilizar o 'MELDERIA Viewer' quando o Inventor Engine estiver definido como 'Nenhum', caso contrário o modelo não ficará visível.";
                            }
                        }

                        /// <summary>
                        /// Labels for the version dialog. Unlike most classes in this file, it
                        /// exposes only strings and no child objects.
                        /// </summary>
                        private class LabelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels
                        {
                            public static readonly LabelsImpl Instance = new();
                            public string InventorEngine => "Inventor Engine";

                            /// <summary>
                            /// The backslash escapes put literal double quote marks around Operando
                            /// in the returned text. Without them the literal would end early and
                            /// the file would not compile.
                            /// </summary>
                            public string Set_operating_when_ready => "Definir como \"Operando\" quando o carregamento estiver concluído.";

                        }

                        /// <summary>
                        /// Holds only the display names of the two logic engine options. Which
                        /// option is in effect is not decided here.
                        /// </summary>
                        private class LogicEngineOptionsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions
                        {
                            public static readonly LogicEngineOptionsImpl Instance = new();
                            public string Custom => "Motor lógico personalizado";

                            public string Default => "Motor lógico por padrão";

                        }

                    }

                    private class InfoBoxImpl : ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox
                    {
                        public static readonly InfoBoxImpl Instance = new();

                        /// <summary>
                        /// The message names the 'Adicionar' action in quotes. Each string in this
                        /// file is an independent constant, so renaming that action's label
                        /// elsewhere does not update this text.
                        /// </summary>
                        public string No_versions_on_this_model => "Atualmente não há versões para este modelo. Clique em 'Adicionar' para incluir a primeira versão.";

                    }

                    /// <summary>
                    /// Groups the version list's column headers and its tooltip. The Columns and
                    /// Tooltip properties at the end of this class return the singletons of the two
                    /// classes nested in it.
                    /// </summary>
                    private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList
                    {
                        public static readonly ListImpl Instance = new();

                        /// <summary>
                        /// Property order in this class carries no meaning; each column header is
                        /// reached by name through the interface.
                        /// </summary>
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns
                        {
                            public static readonly ColumnsImpl Instance = new();

                            public string Configurations => "Configurações";

                            public string Errors => "Erros";

                            public string Operating => "Operativo";

                            public string Preview => "Vista anterior";

                            public string Version => "Versão";

                        }
                        private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip
                        {
                            public static readonly TooltipImpl Instance = new();

                            /// <summary>
                            /// A single tooltip sentence. The preview column's own header comes
                            /// from ColumnsImpl.Preview, a separate constant.
                            /// </summary>
                            public string ClickToPreview => "Clicar no preview da imagem para testar esta versão";

                        }

                        /// <summary>
                        /// ColumnsImpl here resolves to the class nested directly in this ListImpl,
                        /// not to any other ColumnsImpl in the file, because the nearest enclosing
                        /// scope wins name lookup.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns Columns => ColumnsImpl.Instance;

                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip Tooltip => TooltipImpl.Instance;
                    }
                }
                #endregion ILanguageTexts.IAdmin.IModels.IVersions
            }
            #endregion ILanguageTexts.IAdmin.IModels

            #region ILanguageTexts.IAdmin.IRequest_For_Quote
            /// <summary>
            /// Request-for-quote texts: a Title plus four child groups, Buttons, Context_words,
            /// Dialog and List. Each group is reached through a property at the end of this class
            /// that returns the child's Instance.
            /// </summary>
            private class Request_For_QuoteImpl : ILanguageTexts.IAdmin.IRequest_For_Quote
            {
                public static readonly Request_For_QuoteImpl Instance = new();

                public string Title => "Solicitação de orçamentos (RFQ)";

                private class ButtonsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons
                {
                    public static readonly ButtonsImpl Instance = new();

                    /// <summary>
                    /// Returns the same text as Context_words.Custom_fields and
                    /// ListImpl.ChildListImpl.Title, but each is its own member on its own
                    /// interface. Editing one leaves the others unchanged.
                    /// </summary>
                    public string RFQ_CustomFields => "Campos personalizados";

                    public string RFQ_Setup => "Configuração de RFQ";

                }

                private class Context_wordsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words
                {
                    public static readonly Context_wordsImpl Instance = new();

                    public string Custom_fields => "Campos personalizados";

                    public string Request_for_quote => "Solicitação de orçamento";

                    public string Setup => "Configuração";

                }

                /// <summary>
                /// Dialog texts split into three sub-dialogs, Custom_field, MailingList and Setup,
                /// which are exposed by the three properties at the end of this class.
                /// </summary>
                private class DialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog
                {
                    public static readonly DialogImpl Instance = new();

                    /// <summary>
                    /// Splits into an edit dialog and an overview dialog. The overview dialog nests
                    /// a list with its own column texts, giving the deepest path in this region:
                    /// Custom_field.OverviewDialog.List.Columns.
                    /// </summary>
                    private class Custom_fieldImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field
                    {
                        public static readonly Custom_fieldImpl Instance = new();

                        private class EditDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog
                        {
                            public static readonly EditDialogImpl Instance = new();

                            public string Title => "Editar campo personalizado";

                        }

                        private class OverviewDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog
                        {
                            public static readonly OverviewDialogImpl Instance = new();

                            public string Title => "Solicitação de campos personalizados de cotação";

                            private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList
                            {
                                public static readonly ListImpl Instance = new();

                                private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns
                                {
                                    public static readonly ColumnsImpl Instance = new();

                                    public string Index_down => "Abaixar índice";

                                    public string Index_up => "Subir índive";

                                }

                                /// <summary>
                                /// Binds to the ColumnsImpl nested in this ListImpl. The other
                                /// ColumnsImpl classes in the file sit in other types and are not
                                /// in scope here by simple name.
                                /// </summary>
                                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns Columns => ColumnsImpl.Instance;
                            }

                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList List => ListImpl.Instance;
                        }

                        /// <summary>
                        /// Both properties of Custom_fieldImpl return singletons of its own nested
                        /// classes, so repeated reads hand back the same objects.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog EditDialog => EditDialogImpl.Instance;

                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog OverviewDialog => OverviewDialogImpl.Instance;
                    }

                    /// <summary>
                    /// Mailing list dialog texts: a title, the recipient-list prompt and an info
                    /// box explaining how addresses are separated.
                    /// </summary>
                    private class MailingListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList
                    {
                        public static readonly MailingListImpl Instance = new();

                        private class InfoBoxImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox
                        {
                            public static readonly InfoBoxImpl Instance = new();

                            /// <summary>
                            /// The separator is wrapped in typographic quotation marks rather than
                            /// ASCII double quotes, so the literal needs no escaping. The text
                            /// tells the user that the semicolon separates addresses.
                            /// </summary>
                            public string SeperatorExplained => "Adicionar mais emails utilizando “;” como separador. Exemplo: one@test.dk;two@test.dk.";

                        }

                        public string RecipientListText => "Envie os detalhes do RFQ para o(s) seguinte(s) e-mail(s)";

                        public string Title => "Lista de e-mail para solicitação de orçamento";

                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox InfoBox => InfoBoxImpl.Instance;
                    }

                    private class SetupImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup
                    {
                        public static readonly SetupImpl Instance = new();

                        /// <summary>
                        /// Texts for choosing the RFQ button and title: Title heads the choice and
                        /// RadioButton supplies the four option labels.
                        /// </summary>
                        private class TextForButtonAndTitleImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle
                        {
                            public static readonly TextForButtonAndTitleImpl Instance = new();

                            public string Title => "Selecione o título para a funcionalidade 'Solicitação de orçamento - RFQ' do Configurador";

                            /// <summary>
                            /// Holds four option labels, one per radio button. Which option is
                            /// selected is not stored here.
                            /// </summary>
                            private class RadioButtonImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton
                            {
                                public static readonly RadioButtonImpl Instance = new();

                                public string Contact_me => "Entrem em contato";

                                public string Custom_text => "Texto personalizado";

                                public string Request_for_quote => "Solicitar cotação";

                                public string Request_more_info => "Solicitar mais informações";

                            }

                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton RadioButton => RadioButtonImpl.Instance;
                        }

                        /// <summary>
                        /// Returns the singleton of the nested TextForButtonAndTitleImpl, so
                        /// Setup.TextForButtonAndTitle.RadioButton always ends at the same
                        /// RadioButtonImpl object.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle TextForButtonAndTitle => TextForButtonAndTitleImpl.Instance;
                    }

                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field Custom_field => Custom_fieldImpl.Instance;

                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList MailingList => MailingListImpl.Instance;

                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup Setup => SetupImpl.Instance;
                }

                /// <summary>
                /// RFQ list texts: the columns of the main list plus a child list, titled as custom
                /// fields, that has its own columns.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList
                {
                    public static readonly ListImpl Instance = new();

                    private class ChildListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList
                    {
                        public static readonly ChildListImpl Instance = new();

                        private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns
                        {
                            public static readonly ColumnsImpl Instance = new();

                            public string Unique_name => "Nome único";

                        }

                        /// <summary>
                        /// Same wording as Buttons.RFQ_CustomFields, kept as a separate literal on
                        /// a separate interface.
                        /// </summary>
                        public string Title => "Campos personalizados";

                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns Columns => ColumnsImpl.Instance;
                    }

                    private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns
                    {
                        public static readonly ColumnsImpl Instance = new();

                        /// <summary>
                        /// Header texts for the main list's own columns. These are distinct from
                        /// ChildListImpl's column texts, which hold only Unique_name.
                        /// </summary>
                        public string InventorParameters => "Parâmetros Inventor";

                        public string SummaryAsJson => "Resumo como .json";
                    }

                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList ChildList => ChildListImpl.Instance;

                    /// <summary>
                    /// Binds to the ColumnsImpl declared directly in this ListImpl, the one with
                    /// InventorParameters and SummaryAsJson. The ColumnsImpl nested in
                    /// ChildListImpl is one level deeper and is not visible here by simple name.
                    /// </summary>
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns Columns => ColumnsImpl.Instance;
                }

                public ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons Buttons => ButtonsImpl.Instance;

                public ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words Context_words => Context_wordsImpl.Instance;

                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog Dialog => DialogImpl.Instance;

                public ILanguageTexts.IAdmin.IRequest_For_Quote.IList List => ListImpl.Instance;
            }
            #endregion

            #region ILanguageTexts.IAdmin.ISettings
            /// <summary>
            /// Admin settings texts. Only the Appearance group appears, and it has two titled
            /// sections, Topbar and Viewer_Environment_Maps.
            /// </summary>
            private class SettingsImpl : ILanguageTexts.IAdmin.ISettings
            {
                public static readonly SettingsImpl Instance = new();

                private class AppearanceImpl : ILanguageTexts.IAdmin.ISettings.IAppearance
                {
                    public static readonly AppearanceImpl Instance = new();

                    private class TopbarImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar
                    {
                        public static readonly TopbarImpl Instance = new();

                        public string Title => "Layout da barra superior";
                    }
                    private class Viewer_Environment_MapsImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps
                    {
                        public static readonly Viewer_Environment_MapsImpl Instance = new();

                        public string Title => "Mapas de ambiente do visualizador";
                    }

                    /// <summary>
                    /// Both properties return singletons of the classes nested in AppearanceImpl,
                    /// each of which carries only a Title.
                    /// </summary>
                    public ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar Topbar => TopbarImpl.Instance;

                    public ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps Viewer_Environment_Maps => Viewer_Environment_MapsImpl.Instance;
                }

                public ILanguageTexts.IAdmin.ISettings.IAppearance Appearance => AppearanceImpl.Instance;
            }
            #endregion ILanguageTexts.IAdmin.ISettings

            #region ILanguageTexts.IAdmin.ISideMenu
            private partial class SideMenuImpl : ILanguageTexts.IAdmin.ISideMenu
            {
                public static readonly SideMenuImpl Instance = new();

                /// <summary>
                /// The side menu's Settings entry. It is distinct from the admin-level SettingsImpl
                /// above: both are named SettingsImpl, but they sit in different enclosing types
                /// and implement different interfaces.
                /// </summary>
                private class SettingsImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings
                {
                    public static readonly SettingsImpl Instance = new();

                    private class AppearanceImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance
                    {
                        public static readonly AppearanceImpl Instance = new();

                        public string Title => "Aparência";
                    }

                    /// <summary>
                    /// Title of the settings entry itself; AppearanceImpl.Title names its
                    /// sub-entry.
                    /// </summary>
                    public string Title => "Ajustes";

                    public ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance Appearance => AppearanceImpl.Instance;
                }

                private partial class StatisticsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics
                {
                    /// <summary>
                    /// Groups the statistics titles. Each child view is reached through one of the
                    /// properties at the end of this class.
                    /// </summary>
                    public static readonly StatisticsImpl Instance = new();

                    private class ModelViewsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews
                    {
                        public static readonly ModelViewsImpl Instance = new();

                        public string Title => "Vistas do modelo";
                    }

                    private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel
                    {
                        public static readonly ModelViewsByModelImpl Instance = new();

                        public string Title => "Vistas de modelo por modelo";
                    }

                    private partial class ModelViewsByUserImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser
                    {
                        public string Title => "Vistas de modelos por usuário";
                    }

                    /// <summary>
                    /// Title of the statistics entry, separate from the titles of its child views.
                    /// </summary>
                    public string Title => "Estatísticas";

                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;

                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;

                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser ModelViewsByUser => ModelViewsByUserImpl.Instance;

                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage Usage => UsageImpl.Instance;
                }

                /// <summary>
                /// Labels for the side menu's top-level entries. Each is a read-only property
                /// returning a literal, so menu order is not set here.
                /// </summary>
                public string API_App_Registrations => "Registros API app";

                public string Bom => "Lista de materiais";
                public string Embedding => "Incorporar";

                public string ErrorLogs => "Registros de erros";

                public string Filetypes => "Tipos de arquivos";

                public string Model_Access_Policies => "Políticas de acesso ao modelo";

                public string Model_Filter_Tags => "Tags de filtro do modelo";

                public string Models => "Modelos";

                /// <summary>
                /// Covers the same RFQ setup concept as Request_For_QuoteImpl.Buttons.RFQ_Setup but
                /// with different wording; the two members are independent.
                /// </summary>
                public string RFQ_Setup => "Solicitar orçamentos (RFQ)";

                public string Sites => "Sites";

                public string User_Groups => "Grupos de usuários";

                public string Users => "Usuários";

                /// <summary>
                /// Returns the singleton of the SettingsImpl nested in SideMenuImpl. Inside this
                /// class the simple name SettingsImpl finds the nested type before the admin-level
                /// SettingsImpl.
                /// </summary>
                public ILanguageTexts.IAdmin.ISideMenu.ISettings Settings => SettingsImpl.Instance;

                /// <summary>
                /// Returns the singleton of the nested StatisticsImpl, the entry point for the
                /// statistics titles.
                /// </summary>
                public ILanguageTexts.IAdmin.ISideMenu.IStatistics Statistics => StatisticsImpl.Instance;
            }
            #endregion ILanguageTexts.IAdmin.ISideMenu

        }
        #endregion ILanguageTexts.IAdmin
    }
}
