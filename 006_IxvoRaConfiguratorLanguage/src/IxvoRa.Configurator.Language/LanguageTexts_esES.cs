/*
 * Supplies the Spanish (Spain) interface texts for the admin area by implementing a tree of nested
 * text interfaces, one private class per interface node. Each node class holds a static readonly
 * Instance. Each of its properties either returns a fixed string literal or forwards to the
 * Instance of a child class. A caller therefore walks from the root object down a chain of
 * properties to reach one text. Nothing changes after construction and no member takes arguments,
 * so lookups need no call order. Many node classes are declared partial, so the compiler merges
 * every declaration of the same node into one type.
 */
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Language
{
    /// <summary>
    /// Language: Español/ES
    /// </summary>
    public partial class LanguageTexts_esES : ILanguageTexts
    {
        private partial class AdminImpl : ILanguageTexts.IAdmin
        {
            private partial class ModelsImpl : ILanguageTexts.IAdmin.IModels
            {
                private partial class VersionsImpl : ILanguageTexts.IAdmin.IModels.IVersions
                {
                    private partial class DialogImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog
                    {
                        private partial class ExpansionPanelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels
                        {
                            private partial class ViewerImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer
                            {
                                private partial class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings
                                {
                                    /// <summary>
                                    /// Because this WarningsImpl is nested in ViewerImpl, the
                                    /// simple name WarningsImpl inside ViewerImpl binds to this
                                    /// class. That hides the sibling WarningsImpl declared one
                                    /// level up in ExpansionPanelsImpl. The two implement different
                                    /// interfaces, IViewer.IWarnings and
                                    /// IExpansionPanels.IWarnings. Instance is typed as the
                                    /// interface, so callers see only the contract members.
                                    /// </summary>
                                    public static readonly ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings Instance = new WarningsImpl();
                                }

                            }

                            /// <summary>
                            /// Warnings for the expansion panels as a whole, declared in
                            /// ExpansionPanelsImpl. Code in ExpansionPanelsImpl that writes
                            /// WarningsImpl gets this class, not the viewer-level one above. Since
                            /// each Instance is typed as its own interface, binding to the wrong
                            /// one would fail to compile rather than show the wrong texts.
                            /// </summary>
                            private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings
                            {
                                /// <summary>
                                /// The quoted option name repeats word for word the label returned
                                /// by LogicEngineOptionsImpl.Custom below. Changing one without the
                                /// other makes the warning name an option the dialog no longer
                                /// shows, and the compiler cannot catch it.
                                /// </summary>
                                public string CustomLogicEngineIfNoEngine => "Debe utilizar 'Motor lógico personalizado' cuando el Inventor Engine sea 'Ninguno', de lo contrario el modelo no se podrá utilizar.";

                                /// <summary>
                                /// Same pattern as the previous warning, but for the viewer option.
                                /// The text in quotes is the only link between this sentence and
                                /// the option it names.
                                /// </summary>
                                public string MELDERIAViewerIfNoEngine => "Debe utilizar 'Visor MELDERIA' cuando el Inventor Engine sea 'Ninguno', de lo contrario el modelo no será visible.";

                                /// <summary>
                                /// Singleton for the expansion-panel warnings. The
                                /// expression-bodied properties above return string literals, which
                                /// the runtime interns. Each read therefore yields the same string
                                /// object and allocates nothing.
                                /// </summary>
                                public static readonly ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings Instance = new WarningsImpl();
                            }
                        }

                        private class LabelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels
                        {
                            /// <summary>
                            /// Left untranslated, matching the term used inside both warning texts
                            /// above, so the label and the warnings name the field the same way.
                            /// </summary>
                            public string InventorEngine => "Inventor Engine";
                            
                            /// <summary>
                            /// The quoted word is the same text as ListImpl.ColumnsImpl.Operating
                            /// in the versions list. If that column header is retranslated, this
                            /// sentence should change with it.
                            /// </summary>
                            public string Set_operating_when_ready => "Ajustar a 'Operativo' una vez realizada la carga.";

                            public static readonly ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels Instance = new LabelsImpl();
                        }

                        /// <summary>
                        /// Captions for the two logic-engine choices in the version dialog. Custom
                        /// is the exact text quoted by the expansion-panel warning, so the two must
                        /// move together.
                        /// </summary>
                        private class LogicEngineOptionsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions
                        {
                            public string Custom => "Motor lógico personalizado";
                            public string Default => "Motor lógico por defecto";

                            /// <summary>
                            /// Singleton created by the static field initializer of
                            /// LogicEngineOptionsImpl. The class has no other state, so sharing one
                            /// object is enough.
                            /// </summary>
                            public static readonly ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions Instance = new LogicEngineOptionsImpl();
                        }
                    }

                    /// <summary>
                    /// Info box shown for a model's versions. The quoted 'Añadir' names a button by
                    /// its Spanish label, so retranslating that button means updating this sentence
                    /// too.
                    /// </summary>
                    private class InfoBoxImpl : ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox
                    {
                        public string No_versions_on_this_model => "Actualmente no hay versiones para este modelo. Haga clic en 'Añadir' para añadir la primera versión.";

                        public static readonly ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox Instance = new InfoBoxImpl();
                    }

                    /// <summary>
                    /// Versions list node. Unlike the leaf classes, it holds no strings itself. It
                    /// only links to its Columns and Tooltip children, and each property returns
                    /// the child's shared Instance rather than a new object.
                    /// </summary>
                    private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList
                    {
                        /// <summary>
                        /// Resolves to the ColumnsImpl nested in this ListImpl. Several classes in
                        /// this file are called ColumnsImpl, and C# lookup picks the nearest
                        /// enclosing declaration.
                        /// </summary>
                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns Columns => ColumnsImpl.Instance;

                        public ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip Tooltip => TooltipImpl.Instance;

                        /// <summary>
                        /// Each nested class initializes its own static Instance independently.
                        /// Creating this ListImpl does not create the Columns or Tooltip objects;
                        /// they are fetched on each property read.
                        /// </summary>
                        public static readonly ILanguageTexts.IAdmin.IModels.IVersions.IList Instance = new ListImpl();

                        private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns
                        {
                            /// <summary>
                            /// Headers for the versions list. Operating is the word quoted by
                            /// Labels.Set_operating_when_ready, and Preview heads the column that
                            /// the tooltip below refers to.
                            /// </summary>
                            public string Configurations => "Configuraciones";
                            public string Errors => "Errores";
                            public string Operating => "Operativo";
                            public string Preview => "Vista previa";
                            public string Version => "Versión";

                            public static readonly ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns Instance = new ColumnsImpl();
                        }

                        private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip
                        {
                            /// <summary>
                            /// Refers to the preview image shown under the Preview column above.
                            /// The tooltip and that header describe the same column.
                            /// </summary>
                            public string ClickToPreview => "Haga clic en la imagen de vista previa para probar esta versión";

                            public static readonly ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip Instance = new TooltipImpl();
                        }
                    }
                }
            }

            /// <summary>
            /// Request-for-quote section of the admin area. It has one direct string, Title, and
            /// four child nodes, each reached through a property that returns that child's
            /// singleton.
            /// </summary>
            private class Request_For_QuoteImpl : ILanguageTexts.IAdmin.IRequest_For_Quote
            {
                /// <summary>
                /// Plural heading for the section. The context words and the radio button below use
                /// the singular form of the same phrase.
                /// </summary>
                public string Title => "Solicitar ofertas";

                public ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons Buttons => ButtonsImpl.Instance;

                public ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words Context_words => Context_wordsImpl.Instance;

                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog Dialog => DialogImpl.Instance;

                public ILanguageTexts.IAdmin.IRequest_For_Quote.IList List => ListImpl.Instance;

                /// <summary>
                /// Typed as the section interface, so code outside this class sees only the
                /// contract. The nested Impl types stay private to it.
                /// </summary>
                public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote Instance = new Request_For_QuoteImpl();

                private class ButtonsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons
                {
                    /// <summary>
                    /// RFQ_CustomFields shows the same text as ChildListImpl.Title. The two are
                    /// separate properties, so changing one leaves the other as it is.
                    /// </summary>
                    public string RFQ_CustomFields => "Campos personalizados";

                    /// <summary>
                    /// Keeps the abbreviation RFQ inside the Spanish text, as
                    /// MailingListImpl.RecipientListText does.
                    /// </summary>
                    public string RFQ_Setup => "Configuración de RFQ";

                    public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons Instance = new ButtonsImpl();
                }

                /// <summary>
                /// These words are lower-case, apart from Request_for_quote, which suits placing
                /// them inside a sentence rather than at its start.
                /// </summary>
                private class Context_wordsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words
                {
                    public string Custom_fields => "campos personalizados";

                    public string Request_for_quote => "Solicitar oferta";

                    public string Setup => "configuración";

                    public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words Instance = new Context_wordsImpl();
                }

                /// <summary>
                /// Dialog texts for the section, grouped into custom-field, mailing-list and setup
                /// nodes. Each is reached through a property returning that node's singleton.
                /// </summary>
                private class DialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog
                {
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field Custom_field => Custom_fieldImpl.Instance;

                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList MailingList => MailingListImpl.Instance;

                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup Setup => SetupImpl.Instance;

                    public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog Instance = new DialogImpl();

                    /// <summary>
                    /// Splits the custom-field dialog texts into an edit dialog and an overview
                    /// dialog. Each has its own Title, and only the overview carries a list.
                    /// </summary>
                    private class Custom_fieldImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field
                    {
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog EditDialog => EditDialogImpl.Instance;

                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog OverviewDialog => OverviewDialogImpl.Instance;

                        public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field Instance = new Custom_fieldImpl();

                        private class EditDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog
                        {
                            public string Title => "Editar campo personalizado";

                            public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog Instance = new EditDialogImpl();
                        }

                        private class OverviewDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog
                        {
                            /// <summary>
                            /// Puts together the custom-fields wording and the request-for-quote
                            /// phrase, matching Buttons.RFQ_CustomFields and
                            /// Context_words.Request_for_quote.
                            /// </summary>
                            public string Title => "Campos personalizados Solicitar oferta";

                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList List => ListImpl.Instance;

                            public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog Instance = new OverviewDialogImpl();

                            /// <summary>
                            /// Inside OverviewDialogImpl this ListImpl hides the ListImpl of
                            /// Request_For_QuoteImpl. OverviewDialogImpl.List therefore returns the
                            /// overview's list with its two index headers, not the section list.
                            /// </summary>
                            private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList
                            {
                                public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns Columns => ColumnsImpl.Instance;

                                public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList Instance = new ListImpl();

                                private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns
                                {
                                    /// <summary>
                                    /// Paired headers for lowering and raising an entry's index.
                                    /// Index_up below is worded in the same pattern, so keep the
                                    /// two parallel when editing.
                                    /// </summary>
                                    public string Index_down => "Bajar índice";

                                    public string Index_up => "Subir índice";

                                    public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns Instance = new ColumnsImpl();
                                }
                            }
                        }
                    }

                    private class MailingListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList
                    {
                        /// <summary>
                        /// Label for the address field of the mailing-list dialog. The InfoBox
                        /// below explains how several addresses are entered in it.
                        /// </summary>
                        public string RecipientListText => "Enviar detalles de RFQ a los siguientes correos electrónicos";

                        public string Title => "Lista de correo Solicitar oferta";

                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox InfoBox => InfoBoxImpl.Instance;

                        public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList Instance = new MailingListImpl();

                        private class InfoBoxImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox
                        {
                            /// <summary>
                            /// The character shown in guillemets is a semicolon, and the example
                            /// after 'Ejemplo:' uses the same character. This class only holds the
                            /// sentence; nothing here splits or checks addresses.
                            /// </summary>
                            public string SeperatorExplained => "Añadir más correos electrónicos usando «;» como separador. Ejemplo: uno@prueba.dk;dos@prueba.dk.";

                            public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox Instance = new InfoBoxImpl();
                        }
                    }

                    /// <summary>
                    /// The setup dialog has a single child, TextForButtonAndTitle. That child
                    /// exposes a title and the radio-button captions for picking the feature's
                    /// wording.
                    /// </summary>
                    private class SetupImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup
                    {
                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle TextForButtonAndTitle => TextForButtonAndTitleImpl.Instance;

                        public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup Instance = new SetupImpl();

                        private class TextForButtonAndTitleImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle
                        {
                            public string Title => "Seleccionar el título para la funcionalidad 'Solicitar oferta' del Configurator";

                            public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton RadioButton => RadioButtonImpl.Instance;

                            public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle Instance = new TextForButtonAndTitleImpl();

                            /// <summary>
                            /// Four radio-button captions. Request_for_quote has the same literal
                            /// as Context_words.Request_for_quote but is a separate property, so
                            /// translating one leaves the other unchanged.
                            /// </summary>
                            private class RadioButtonImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton
                            {
                                public string Contact_me => "Contacten conmigo";

                                public string Custom_text => "Texto personalizado";

                                public string Request_for_quote => "Solicitar oferta";

                                public string Request_more_info => "Solicitar más información";

                                public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton Instance = new RadioButtonImpl();
                            }
                        }
                    }
                }

                /// <summary>
                /// List node of the section. It exposes the main list's column headers and a child
                /// list with its own title and headers.
                /// </summary>
                private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList
                {
                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList ChildList => ChildListImpl.Instance;

                    public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns Columns => ColumnsImpl.Instance;

                    public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IList Instance = new ListImpl();

                    private class ChildListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList
                    {
                        public string Title => "Campos personalizados";

                        public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns Columns => ColumnsImpl.Instance;

                        public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList Instance = new ChildListImpl();

                        /// <summary>
                        /// Inside ChildListImpl this ColumnsImpl hides the sibling ColumnsImpl of
                        /// ListImpl. ChildListImpl.Columns returns only the Unique_name header,
                        /// while ListImpl.Columns returns the two-header set below.
                        /// </summary>
                        private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns
                        {
                            public string Unique_name => "Nombre único";

                            public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns Instance = new ColumnsImpl();
                        }
                    }

                    private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns
                    {
                        public string InventorParameters => "Parámetros Inventor";

                        /// <summary>
                        /// The '.json' file extension is kept as is inside the Spanish text.
                        /// </summary>
                        public string SummaryAsJson => "Resumen como .json";

                        public static readonly ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns Instance = new ColumnsImpl();
                    }
                }
            }

            /// <summary>
            /// Admin settings node. It holds only the appearance group, whose topbar and
            /// environment-map children each carry just a Title.
            /// </summary>
            private class SettingsImpl : ILanguageTexts.IAdmin.ISettings
            {
                public ILanguageTexts.IAdmin.ISettings.IAppearance Appearance => AppearanceImpl.Instance;

                public static readonly ILanguageTexts.IAdmin.ISettings Instance = new SettingsImpl();

                private class AppearanceImpl : ILanguageTexts.IAdmin.ISettings.IAppearance
                {
                    public ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar Topbar => TopbarImpl.Instance;

                    public ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps Viewer_Environment_Maps => Viewer_Environment_MapsImpl.Instance;

                    public static readonly ILanguageTexts.IAdmin.ISettings.IAppearance Instance = new AppearanceImpl();

                    private class TopbarImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar
                    {
                        public string Title => "Disposición de barra superior";

                        public static readonly ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar Instance = new TopbarImpl();
                    }

                    private class Viewer_Environment_MapsImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps
                    {
                        public string Title => "Visor mapas de entorno";

                        public static readonly ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps Instance = new Viewer_Environment_MapsImpl();
                    }
                }
            }

            /// <summary>
            /// Side-menu captions. Most entries are plain strings; Settings and Statistics are
            /// child nodes with their own Title and sub-entries. Sites shares its literal with
            /// SitesImpl.Title.
            /// </summary>
            private class SideMenuImpl : ILanguageTexts.IAdmin.ISideMenu
            {
                public string API_App_Registrations => "Registros app API";

                public string Bom => "Lista de materiales";

                public string Embedding => "Incrustación";

                public string ErrorLogs => "Registros de error";

                public string Filetypes => "Tipos de archivo";

                public string Model_Access_Policies => "Política de acceso de modelo";

                public string Model_Filter_Tags => "Etiquetas de filtro de modelo";

                public string Models => "Modelos";

                /// <summary>
                /// Same property name as Buttons.RFQ_Setup but a different text. The side-menu
                /// entry and the button are set independently.
                /// </summary>
                public string RFQ_Setup => "Solicitar ofertas ";

                public string Sites => "Emplazamientos";

                public string User_Groups => "Grupos de usuario";

                public string Users => "Usuarios";

                /// <summary>
                /// Binds to the SettingsImpl nested in SideMenuImpl, which hides AdminImpl's
                /// SettingsImpl here. This returns the menu entry titled 'Ajustes', not the
                /// appearance settings texts.
                /// </summary>
                public ILanguageTexts.IAdmin.ISideMenu.ISettings Settings => SettingsImpl.Instance;

                public ILanguageTexts.IAdmin.ISideMenu.IStatistics Statistics => StatisticsImpl.Instance;

                public static readonly ILanguageTexts.IAdmin.ISideMenu Instance = new SideMenuImpl();

                private class SettingsImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings
                {
                    public string Title => "Ajustes";

                    public ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance Appearance => AppearanceImpl.Instance;

                    public static readonly ILanguageTexts.IAdmin.ISideMenu.ISettings Instance = new SettingsImpl();

                    private class AppearanceImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance
                    {
                        public string Title => "Apariencia";

                        public static readonly ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance Instance = new AppearanceImpl();
                    }
                }

                /// <summary>
                /// Statistics menu group. Its four children each carry only a Title, each reached
                /// through its own singleton.
                /// </summary>
                private class StatisticsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics
                {
                    public string Title => "Estadísticas";

                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;

                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;

                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser ModelViewsByUser => ModelViewsByUserImpl.Instance;

                    public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage Usage => UsageImpl.Instance;

                    public static readonly ILanguageTexts.IAdmin.ISideMenu.IStatistics Instance = new StatisticsImpl();

                    private class ModelViewsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews
                    {
                        public string Title => "Vistas de modelo";

                        public static readonly ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews Instance = new ModelViewsImpl();
                    }

                    private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel
                    {
                        public string Title => "Vistas de modelo por modelo";

                        public static readonly ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel Instance = new ModelViewsByModelImpl();
                    }

                    private class ModelViewsByUserImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser
                    {
                        public string Title => "Vistas de modelo por usuario";

                        public static readonly ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser Instance = new ModelViewsByUserImpl();
                    }

                    private class UsageImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage
                    {
                        public string Title => "Uso";

                        public static readonly ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage Instance = new UsageImpl();
                    }
                }
            }

            private partial class SitesImpl : ILanguageTexts.IAdmin.ISites
            {
                /// <summary>
                /// Same literal as SideMenuImpl.Sites, so the menu entry and the page title match.
                /// They are still two properties and can be changed apart.
                /// </summary>
                public string Title => "Emplazamientos";

                /// <summary>
                /// Resolves to the DialogImpl nested in SitesImpl by nearest-scope lookup, not to
                /// the version or request-for-quote dialog classes of the same name.
                /// </summary>
                public ILanguageTexts.IAdmin.ISites.IDialog Dialog => DialogImpl.Instance;

                public ILanguageTexts.IAdmin.ISites.IList List => ListImpl.Instance;

                public static readonly ILanguageTexts.IAdmin.ISites Instance = new SitesImpl();

                private partial class DialogImpl : ILanguageTexts.IAdmin.ISites.IDialog
                {
                    /// <summary>
                    /// Tells the user about the fallback to the default site when the URL names
                    /// none. This class only holds the sentence and makes no choice of site.
                    /// </summary>
                    public string DefaultSiteInfo => "Es el emplazamiento por defecto que se utiliza cuando no se indica ningún emplazamiento en la URL.";

                    public string Title_Add => "Añadir emplazamiento";
                }
            }
        }
    }
}
