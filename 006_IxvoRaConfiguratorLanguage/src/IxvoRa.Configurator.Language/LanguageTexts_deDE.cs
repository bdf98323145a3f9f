/*
 * Supplies fixed German wording for the configurator's admin screens as a tree of objects that
 * mirrors the nested interfaces under ILanguageTexts.IAdmin. Each nested private class either
 * returns literal strings or returns the object for the next level down. Most classes create one
 * shared object in a static readonly Instance field, and the parent's property returns that field.
 * So a path such as Request_For_Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton gives the
 * same objects on every call. Nothing is computed and no field changes after type initialization.
 * Several nested classes share a name (ColumnsImpl, WarningsImpl, SettingsImpl, AppearanceImpl,
 * ListImpl), and each unqualified reference binds to the nearest enclosing one.
 */
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Language
{
    public partial class LanguageTexts_deDE : ILanguageTexts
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
        						private partial class ViewerTypesImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IViewerTypes
        						{
        							public ViewerTypesImpl() : base() {}
        							/// <summary>
        							/// The runtime fills this field when it initializes the nested
        							/// type's statics, before first use. Every later read returns
        							/// that same object, so the public constructor above is
        							/// normally not called again.
        							/// </summary>
        							public static readonly ViewerTypesImpl Instance = new ViewerTypesImpl();
        						}
        						/// <summary>
        						/// Holds the engine-version warnings for the viewer part of the
        						/// version dialog. This class is separate from the WarningsImpl
        						/// nested directly in ExpansionPanelsImpl, and unqualified uses of
        						/// WarningsImpl inside ViewerImpl bind to this one.
        						/// </summary>
        						private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IViewer.IWarnings
        						{
        							/// <summary>
        							/// Unlike Lessthan2023 below, this text does not forbid the
        							/// version. It warns about possible model orientation problems
        							/// and recommends a newer engine, so the two messages need
        							/// different wording.
        							/// </summary>
        							public string Exactly2023 => "Die Ausrichtung des Modells ist möglicherweise falsch, wenn Inventor Engine 2023 verwendet wird. (2024+ wird empfohlen)";
        							/// <summary>
        							/// States a minimum engine version for models that use the
        							/// configurator display, and repeats the same recommendation as
        							/// Exactly2023. If the version numbers change, keep the two
        							/// texts consistent.
        							/// </summary>
        							public string Lessthan2023 => "Wenn Sie ein Inventor-Modell mit Konfiguratoranzeige verwenden, muss die Inventor Engine-Version 2023 oder höher sein. (2024+ wird empfohlen)";
        							public WarningsImpl() : base() {}
        							public static readonly WarningsImpl Instance = new WarningsImpl();
        						}
        					}
        					/// <summary>
        					/// Holds the warnings for the "no engine" setting in the expansion
        					/// panels. Inside ExpansionPanelsImpl but outside ViewerImpl, the name
        					/// WarningsImpl binds to this class, not to the viewer's class of the
        					/// same name.
        					/// </summary>
        					private class WarningsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.IExpansionPanels.IWarnings
        					{
        						/// <summary>
        						/// The quoted option name inside this message matches
        						/// LogicEngineOptionsImpl.Custom exactly. If that label is
        						/// reworded, this sentence should change with it so the user can
        						/// find the option.
        						/// </summary>
        						public string CustomLogicEngineIfNoEngine => "Sie müssen „Benutzerdefinierte Logikengine“ verwenden, wenn Inventor Engine auf „Keine“ gesetzt ist, da das Modell sonst nicht verwendbar ist.";
        						/// <summary>
        						/// Counterpart of the message above for the viewer choice under the
        						/// same "no engine" setting. It explains that the model would
        						/// otherwise not be visible, rather than not usable.
        						/// </summary>
        						public string MELDERIAViewerIfNoEngine => "Sie müssen den „MELDERIA-Viewer“ verwenden, wenn Inventor Engine auf „Kine“ gesetzt ist, da das Modell sonst nicht sichtbar ist.";
        						public WarningsImpl() : base() {}
        						public static readonly WarningsImpl Instance = new WarningsImpl();
        					}
        				}
        				/// <summary>
        				/// Field labels for the version dialog.
        				/// </summary>
        				private class LabelsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILabels
        				{
        					public string InventorEngine => "Inventor Engine";
        					/// <summary>
        					/// The „ “ marks are ordinary characters in a C# string literal and
        					/// need no escaping, unlike a straight double quote, which would end
        					/// the literal.
        					/// </summary>
        					public string Set_operating_when_ready => "Wenn der Upload abgeschlossen ist, auf „Betrieb“ setzen.";
        					public LabelsImpl() : base() {}
        					public static readonly LabelsImpl Instance = new LabelsImpl();
        				}
        				/// <summary>
        				/// Display names for the two logic engine choices in the version dialog,
        				/// standard and custom.
        				/// </summary>
        				private class LogicEngineOptionsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IDialog.ILogicEngineOptions
        				{
        					public string Default => "Standard-Logikengine";
        					public string Custom => "Benutzerdefinierte Logikengine";
        					public LogicEngineOptionsImpl() : base() {}
        					public static readonly LogicEngineOptionsImpl Instance = new LogicEngineOptionsImpl();
        				}
        			}
        			/// <summary>
        			/// Texts for the table that lists a model's versions. It has its own
        			/// ColumnsImpl and TooltipImpl, separate from the classes of the same name in
        			/// the request-for-quote branch.
        			/// </summary>
        			private class ListImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList
        			{
        				/// <summary>
        				/// Header texts for the version table, one property per column.
        				/// </summary>
        				private class ColumnsImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns
        				{
        					public string Preview => "Vorschau";
        					public string Version => "Version";
        					public string Configurations => "Konfigurationen";
        					public string Operating => "Vorgang";
        					public string Errors => "Fehler";
        					public ColumnsImpl() : base() {}
        					public static readonly ColumnsImpl Instance = new ColumnsImpl();
        				}
        				/// <summary>
        				/// Hover text for the preview image in the version list.
        				/// </summary>
        				private class TooltipImpl : ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip
        				{
        					public string ClickToPreview => "Klicken Sie auf das Vorschaubild, um diese Version zu testen";
        					public TooltipImpl() : base() {}
        					public static readonly TooltipImpl Instance = new TooltipImpl();
        				}
        				/// <summary>
        				/// ColumnsImpl here binds to the class nested in this ListImpl, so the
        				/// version table gets its own headers.
        				/// </summary>
        				public ILanguageTexts.IAdmin.IModels.IVersions.IList.IColumns Columns => ColumnsImpl.Instance;
        				public ILanguageTexts.IAdmin.IModels.IVersions.IList.ITooltip Tooltip => TooltipImpl.Instance;
        				public ListImpl() : base() {}
        				public static readonly ListImpl Instance = new ListImpl();
        			}
        			/// <summary>
        			/// Shown when a model has no versions yet. The message names the add button by
        			/// its German caption, so it depends on that button's wording elsewhere in the
        			/// UI.
        			/// </summary>
        			private class InfoBoxImpl : ILanguageTexts.IAdmin.IModels.IVersions.IInfoBox
        			{
        				public string No_versions_on_this_model => "Für dieses Modell sind derzeit keine Versionen vorhanden. Klicken Sie auf „Hinzufügen“, um die erste Version hinzuzufügen.";
        				public InfoBoxImpl() : base() {}
        				public static readonly InfoBoxImpl Instance = new InfoBoxImpl();
        			}
        		}
        	}
        	private partial class SideMenuImpl : ILanguageTexts.IAdmin.ISideMenu
        	{
        		/// <summary>
        		/// Side-menu entry for settings, with only a title and a nested appearance entry.
        		/// It is separate from AdminImpl.SettingsImpl further down, which holds the
        		/// headings of the settings page itself.
        		/// </summary>
        		private class SettingsImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings
        		{
        			private class AppearanceImpl : ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance
        			{
        				public string Title => "Darstellung";
        				public AppearanceImpl() : base() {}
        				public static readonly AppearanceImpl Instance = new AppearanceImpl();
        			}
        			public string Title => "Einstellungen";
        			/// <summary>
        			/// AppearanceImpl binds to the class nested in this SettingsImpl, which carries
        			/// only a menu title. AdminImpl.SettingsImpl.AppearanceImpl is a different
        			/// class with sub-sections.
        			/// </summary>
        			public ILanguageTexts.IAdmin.ISideMenu.ISettings.IAppearance Appearance => AppearanceImpl.Instance;
        			public SettingsImpl() : base() {}
        			public static readonly SettingsImpl Instance = new SettingsImpl();
        		}
        		private partial class StatisticsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics
        		{
        			/// <summary>
        			/// Menu title for the overall model-view statistics.
        			/// </summary>
        			private class ModelViewsImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews
        			{
        				public string Title => "Modellansichten";
        				public ModelViewsImpl() : base() {}
        				public static readonly ModelViewsImpl Instance = new ModelViewsImpl();
        			}
        			/// <summary>
        			/// Menu title for model views grouped by model.
        			/// </summary>
        			private class ModelViewsByModelImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel
        			{
        				public string Title => "Modellansichten nach Modell";
        				public ModelViewsByModelImpl() : base() {}
        				public static readonly ModelViewsByModelImpl Instance = new ModelViewsByModelImpl();
        			}
        			private partial class ModelViewsByUserImpl : ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser
        			{
        				/// <summary>
        				/// Menu title for model views grouped by user.
        				/// </summary>
        				public string Title => "Modelansichten nach Benutzer";
        				public ModelViewsByUserImpl() : base() {}
        			}
        			/// <summary>
        			/// Each statistics property returns the shared Instance of its class, so
        			/// repeated menu builds reuse the same objects.
        			/// </summary>
        			public string Title => "Statistik";
        			public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IUsage Usage => UsageImpl.Instance;
        			public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViews ModelViews => ModelViewsImpl.Instance;
        			public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByModel ModelViewsByModel => ModelViewsByModelImpl.Instance;
        			public ILanguageTexts.IAdmin.ISideMenu.IStatistics.IModelViewsByUser ModelViewsByUser => ModelViewsByUserImpl.Instance;
        			public StatisticsImpl() : base() {}
        			public static readonly StatisticsImpl Instance = new StatisticsImpl();
        		}
        		/// <summary>
        		/// Inside SideMenuImpl, SettingsImpl binds to the nested menu class, not to
        		/// AdminImpl.SettingsImpl, because the nearer nested type is found first.
        		/// </summary>
        		public ILanguageTexts.IAdmin.ISideMenu.ISettings Settings => SettingsImpl.Instance;
        		public ILanguageTexts.IAdmin.ISideMenu.IStatistics Statistics => StatisticsImpl.Instance;
        		/// <summary>
        		/// The properties from here down are flat menu captions that return literal text
        		/// directly, with no nested object.
        		/// </summary>
        		public string API_App_Registrations => "API-App-Registrierungen";
        		public string Bom => "Stückliste (BOM)";
        		public string Embedding => "Einbettung";
        		public string ErrorLogs => "Fehlerprotokolle";
        		public string Filetypes => "Dateitypen";
        		public string Model_Access_Policies => "Modell-Zugriffsrichtlinien";
        		public string Model_Filter_Tags => "Modellfiltertags";
        		public string Models => "Modelle";
        		/// <summary>
        		/// The same concept appears under Request_For_QuoteImpl.Buttons.RFQ_Setup with
        		/// different wording, so the menu caption and the button caption can be edited
        		/// independently.
        		/// </summary>
        		public string RFQ_Setup => "Angebotsanfrage ";
        		public string Sites => "Sites";
        		public string User_Groups => "Benutzergruppen";
        		public string Users => "Benutzer";
        		public SideMenuImpl() : base() {}
        		public static readonly SideMenuImpl Instance = new SideMenuImpl();
        	}
        	/// <summary>
        	/// Headings of the admin settings page, organised by section. Appearance here leads to
        	/// two sub-sections, while the side-menu appearance entry has only a title.
        	/// </summary>
        	private class SettingsImpl : ILanguageTexts.IAdmin.ISettings
        	{
        		private class AppearanceImpl : ILanguageTexts.IAdmin.ISettings.IAppearance
        		{
        			/// <summary>
        			/// Heading of the section that sets the layout of the top bar.
        			/// </summary>
        			private class TopbarImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar
        			{
        				public string Title => "Layout der oberen Leiste";
        				public TopbarImpl() : base() {}
        				public static readonly TopbarImpl Instance = new TopbarImpl();
        			}
        			/// <summary>
        			/// Heading of the section for the viewer's environment maps.
        			/// </summary>
        			private class Viewer_Environment_MapsImpl : ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps
        			{
        				public string Title => "Viewer-Umgebungskarten";
        				public Viewer_Environment_MapsImpl() : base() {}
        				public static readonly Viewer_Environment_MapsImpl Instance = new Viewer_Environment_MapsImpl();
        			}
        			/// <summary>
        			/// Both sub-section properties return shared Instance objects, so the settings
        			/// page reads the same heading objects each time it renders.
        			/// </summary>
        			public ILanguageTexts.IAdmin.ISettings.IAppearance.ITopbar Topbar => TopbarImpl.Instance;
        			public ILanguageTexts.IAdmin.ISettings.IAppearance.IViewer_Environment_Maps Viewer_Environment_Maps => Viewer_Environment_MapsImpl.Instance;
        			public AppearanceImpl() : base() {}
        			public static readonly AppearanceImpl Instance = new AppearanceImpl();
        		}
        		public ILanguageTexts.IAdmin.ISettings.IAppearance Appearance => AppearanceImpl.Instance;
        		public SettingsImpl() : base() {}
        		public static readonly SettingsImpl Instance = new SettingsImpl();
        	}
        	/// <summary>
        	/// Root of the request-for-quote texts. It joins the page title, buttons, in-sentence
        	/// context words, the setup dialogs and the results list.
        	/// </summary>
        	private class Request_For_QuoteImpl : ILanguageTexts.IAdmin.IRequest_For_Quote
        	{
        		private class DialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog
        		{
        			/// <summary>
        			/// Texts for managing custom request fields. It has two dialogs: an overview
        			/// that lists the fields and an edit dialog for a single field.
        			/// </summary>
        			private class Custom_fieldImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field
        			{
        				private class OverviewDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog
        				{
        					/// <summary>
        					/// The list inside the overview dialog. Its ColumnsImpl holds only the
        					/// headers for moving a field's position up or down.
        					/// </summary>
        					private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList
        					{
        						private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns
        						{
        							/// <summary>
        							/// Index_up and Index_down label the columns whose actions move
        							/// a custom field one position earlier or later in the list
        							/// order.
        							/// </summary>
        							public string Index_up => "Index nach oben";
        							public string Index_down => "Index nach unten";
        							public ColumnsImpl() : base() {}
        							public static readonly ColumnsImpl Instance = new ColumnsImpl();
        						}
        						public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList.IColumns Columns => ColumnsImpl.Instance;
        						public ListImpl() : base() {}
        						public static readonly ListImpl Instance = new ListImpl();
        					}
        					public string Title => "Benutzerdefinierte Felder für Angebotsanfrage";
        					public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog.IList List => ListImpl.Instance;
        					public OverviewDialogImpl() : base() {}
        					public static readonly OverviewDialogImpl Instance = new OverviewDialogImpl();
        				}
        				private class EditDialogImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog
        				{
        					public string Title => "Benutzerdefiniertes Feld bearbeiten";
        					public EditDialogImpl() : base() {}
        					public static readonly EditDialogImpl Instance = new EditDialogImpl();
        				}
        				public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IOverviewDialog OverviewDialog => OverviewDialogImpl.Instance;
        				public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field.IEditDialog EditDialog => EditDialogImpl.Instance;
        				public Custom_fieldImpl() : base() {}
        				public static readonly Custom_fieldImpl Instance = new Custom_fieldImpl();
        			}
        			private class SetupImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup
        			{
        				/// <summary>
        				/// Texts for choosing how the request feature is titled. Title is the
        				/// prompt, and RadioButton holds the four choices.
        				/// </summary>
        				private class TextForButtonAndTitleImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle
        				{
        					/// <summary>
        					/// Four preset captions. Custom_text labels the choice that lets the
        					/// admin enter their own wording instead of a preset.
        					/// </summary>
        					private class RadioButtonImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton
        					{
        						public string Request_for_quote => "Angebotsanfrage";
        						public string Request_more_info => "Weitere Informationen anfordern";
        						public string Contact_me => "Kontaktieren Sie mich";
        						public string Custom_text => "Benutzerdefinierter Text";
        						public RadioButtonImpl() : base() {}
        						public static readonly RadioButtonImpl Instance = new RadioButtonImpl();
        					}
        					public string Title => "Wählen Sie den Titel für die Funktionalität „Angebotsanfrage“ des Konfigurators aus";
        					public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle.IRadioButton RadioButton => RadioButtonImpl.Instance;
        					public TextForButtonAndTitleImpl() : base() {}
        					public static readonly TextForButtonAndTitleImpl Instance = new TextForButtonAndTitleImpl();
        				}
        				public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup.ITextForButtonAndTitle TextForButtonAndTitle => TextForButtonAndTitleImpl.Instance;
        				public SetupImpl() : base() {}
        				public static readonly SetupImpl Instance = new SetupImpl();
        			}
        			private class MailingListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList
        			{
        				/// <summary>
        				/// Help box beside the recipient list. It only describes the
        				/// semicolon-separated input format, and no list is split here.
        				/// </summary>
        				private class InfoBoxImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox
        				{
        					public string SeperatorExplained => "Fügen Sie weitere E-Mails hinzu, indem Sie „;“ als Trennzeichen verwenden. Beispiel: one@test.dk;two@test.dk.";
        					public InfoBoxImpl() : base() {}
        					public static readonly InfoBoxImpl Instance = new InfoBoxImpl();
        				}
        				public string Title => "E-Mail-Liste für Angebotsanfragen";
        				public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList.IInfoBox InfoBox => InfoBoxImpl.Instance;
        				/// <summary>
        				/// Caption above the recipient input. It explains that request details go
        				/// to every listed address.
        				/// </summary>
        				public string RecipientListText => "RFQ-Details an die folgende(n) E-Mail(s) senden";
        				public MailingListImpl() : base() {}
        				public static readonly MailingListImpl Instance = new MailingListImpl();
        			}
        			public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ICustom_field Custom_field => Custom_fieldImpl.Instance;
        			public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.ISetup Setup => SetupImpl.Instance;
        			public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog.IMailingList MailingList => MailingListImpl.Instance;
        			public DialogImpl() : base() {}
        			public static readonly DialogImpl Instance = new DialogImpl();
        		}
        		private class ListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList
        		{
        			private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns
        			{
        				public string InventorParameters => "Inventor-Parameter";
        				public string SummaryAsJson => "Zusammenfassung als .JSON";
        				public ColumnsImpl() : base() {}
        				public static readonly ColumnsImpl Instance = new ColumnsImpl();
        			}
        			/// <summary>
        			/// The nested list of custom fields shown under a request. It has its own
        			/// ColumnsImpl with a single unique-name column.
        			/// </summary>
        			private class ChildListImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList
        			{
        				private class ColumnsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns
        				{
        					public string Unique_name => "Eindeutiger Name";
        					public ColumnsImpl() : base() {}
        					public static readonly ColumnsImpl Instance = new ColumnsImpl();
        				}
        				public string Title => "Benutzerdefinierte Felder";
        				/// <summary>
        				/// ColumnsImpl binds to ChildListImpl's nested class here, while the
        				/// Columns property of the enclosing ListImpl binds to that ListImpl's own
        				/// ColumnsImpl with different headers.
        				/// </summary>
        				public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList.IColumns Columns => ColumnsImpl.Instance;
        				public ChildListImpl() : base() {}
        				public static readonly ChildListImpl Instance = new ChildListImpl();
        			}
        			/// <summary>
        			/// Headers for the parent request list, for the parameter values and the JSON
        			/// summary.
        			/// </summary>
        			public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IColumns Columns => ColumnsImpl.Instance;
        			public ILanguageTexts.IAdmin.IRequest_For_Quote.IList.IChildList ChildList => ChildListImpl.Instance;
        			public ListImpl() : base() {}
        			public static readonly ListImpl Instance = new ListImpl();
        		}
        		/// <summary>
        		/// Button captions on the request-for-quote admin page.
        		/// </summary>
        		private class ButtonsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons
        		{
        			public string RFQ_CustomFields => "Benutzerdefinierte Felder";
        			public string RFQ_Setup => "RFQ-Setup";
        			public ButtonsImpl() : base() {}
        			public static readonly ButtonsImpl Instance = new ButtonsImpl();
        		}
        		/// <summary>
        		/// Words for use inside sentences. Custom_fields starts with a lower-case letter,
        		/// unlike the button caption with the same meaning.
        		/// </summary>
        		private class Context_wordsImpl : ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words
        		{
        			public string Request_for_quote => "Angebotsanfrage";
        			public string Custom_fields => "benutzerdefinierte Felder";
        			public string Setup => "Einrichtung";
        			public Context_wordsImpl() : base() {}
        			public static readonly Context_wordsImpl Instance = new Context_wordsImpl();
        		}
        		/// <summary>
        		/// Page title. The same word also appears in Context_words and in the setup radio
        		/// buttons, as separate literals.
        		/// </summary>
        		public string Title => "Angebotsanfrage";
        		public ILanguageTexts.IAdmin.IRequest_For_Quote.IButtons Buttons => ButtonsImpl.Instance;
        		public ILanguageTexts.IAdmin.IRequest_For_Quote.IContext_words Context_words => Context_wordsImpl.Instance;
        		public ILanguageTexts.IAdmin.IRequest_For_Quote.IDialog Dialog => DialogImpl.Instance;
        		public ILanguageTexts.IAdmin.IRequest_For_Quote.IList List => ListImpl.Instance;
        		public Request_For_QuoteImpl() : base() {}
        		/// <summary>
        		/// Shared object for the request-for-quote branch. Parents reach all of its texts
        		/// through this field.
        		/// </summary>
        		public static readonly Request_For_QuoteImpl Instance = new Request_For_QuoteImpl();
        	}
        }
    }
}
