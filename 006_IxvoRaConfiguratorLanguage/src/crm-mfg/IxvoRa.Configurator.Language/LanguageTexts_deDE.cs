/*
 * Supplies the German (de-DE) user-interface texts as a tree of read-only objects that mirrors the
 * nested interfaces of ILanguageTexts. Callers start at LanguageTexts_deDE.Instance and walk down
 * through section properties to a string, for example
 * Instance.Admin.Boms.Dialog.Alert.Cannot_change_default_bom. Each section property returns the
 * static Instance of a private nested class, and each leaf property returns a string literal. No
 * state changes after type initialization, so every access to the same path yields the same object
 * or string.
 */
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Language;

public partial class LanguageTexts_deDE : ILanguageTexts
{
	/// <summary>
	/// Shared entry point for German texts. The constructor is implicitly public, so other
	/// instances can be made, but they expose the same nested singletons, because the section
	/// properties read static fields rather than instance state.
	/// </summary>
	public static readonly LanguageTexts_deDE Instance = new LanguageTexts_deDE();
	
	/// <summary>
	/// An expression-bodied getter runs on every access but only returns the existing
	/// AdminImpl.Instance, so repeated lookups allocate nothing. Adding a member to
	/// ILanguageTexts.IAdmin requires an implementation on AdminImpl or the build fails.
	/// </summary>
	public ILanguageTexts.IAdmin Admin => AdminImpl.Instance;
	
	public ILanguageTexts.ICommon Common => CommonImpl.Instance;
	
	public ILanguageTexts.IConfigurator Configurator => ConfiguratorImpl.Instance;
	
	public ILanguageTexts.IMail Mail => MailImpl.Instance;

	private partial class AdminImpl : ILanguageTexts.IAdmin
	{
		/// <summary>
		/// Created once when AdminImpl is first used. All Admin lookups share it.
		/// </summary>
		public static readonly AdminImpl Instance = new AdminImpl();
		
		/// <summary>
		/// The literal is spelled the same as the English word, so it is kept as is rather than
		/// translated.
		/// </summary>
		public string Title => "Administrator";

		public ILanguageTexts.IAdmin.IApi_App_Registrations Api_App_Registrations => Api_App_RegistrationsImpl.Instance;

		public ILanguageTexts.IAdmin.IBoms Boms => BomsImpl.Instance;

		public ILanguageTexts.IAdmin.IEmbedding Embedding => EmbeddingImpl.Instance;

		public ILanguageTexts.IAdmin.IErrorLog ErrorLog => ErrorLogImpl.Instance;

		public ILanguageTexts.IAdmin.IFiletypes Filetypes => FiletypesImpl.Instance;

		public ILanguageTexts.IAdmin.IModel_Access_Policies Model_Access_Policies => Model_Access_PoliciesImpl.Instance;

		public ILanguageTexts.IAdmin.IModelFilterTags ModelFilterTags => ModelFilterTagsImpl.Instance;

		public ILanguageTexts.IAdmin.IModels Models => ModelsImpl.Instance;

		public ILanguageTexts.IAdmin.IRequest_For_Quote Request_For_Quote => Request_For_QuoteImpl.Instance;

		public ILanguageTexts.IAdmin.ISettings Settings => SettingsImpl.Instance;

		public ILanguageTexts.IAdmin.ISideMenu SideMenu => SideMenuImpl.Instance;

		public ILanguageTexts.IAdmin.ISites Sites => SitesImpl.Instance;

		public ILanguageTexts.IAdmin.IStatistics Statistics => StatisticsImpl.Instance;

		public ILanguageTexts.IAdmin.IUser_Groups User_Groups => User_GroupsImpl.Instance;

		public ILanguageTexts.IAdmin.IUsers Users => UsersImpl.Instance;

		/// <summary>
		/// Holds texts for the API app registration screens, split into a dialog group and a page
		/// group. Each group is its own singleton.
		/// </summary>
		private class Api_App_RegistrationsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations
		{
			public static readonly Api_App_RegistrationsImpl Instance = new Api_App_RegistrationsImpl();
			
			public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog Dialog => DialogImpl.Instance;

			public ILanguageTexts.IAdmin.IApi_App_Registrations.IPage Page => PageImpl.Instance;

			private class DialogImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog
			{
				public static readonly DialogImpl Instance = new DialogImpl();
				
				public string Add_Title => "API-App-Registrierung hinzufügen";

				public string Allowed_scopes => "Zulässige Umfänge";

				/// <summary>
				/// ClientId and ClientSecret stay as the English technical terms. The longer alert
				/// texts below also refer to the secret as "Client Secret".
				/// </summary>
				public string ClientId => "Client ID";

				public string ClientSecret => "Client Secret";

				public string Default_Authenticated_User => "Authentifizierter Standardbenutzer";

				public string Edit_Title => "API-App-Registrierung bearbeiten";

				public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts Alerts => AlertsImpl.Instance;

				public ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar Snackbar => SnackbarImpl.Instance;

				private class AlertsImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.IAlerts
				{
					public static readonly AlertsImpl Instance = new AlertsImpl();
					
					/// <summary>
					/// The embedded \n splits the message into two sentences. Whether it shows as a
					/// visible line break depends on how the calling UI renders the string.
					/// </summary>
					public string ClientSecretNeedsSave => "Die Änderungen müssen gespeichert werden, damit das neue Client Secret wirksam wird.\nDadurch wird der Zugriff für alle Personen blockiert, die den aktuellen Client Secret verwenden.";

					/// <summary>
					/// Explains that an existing registration's secret cannot be copied and that
					/// regenerating it makes copying possible.
					/// </summary>
					public string RegenerateBeforeCopy => "Das Client Secret kann nicht aus einer vorhandenen App-Registrierung kopiert werden. Generieren Sie den Client Secret neu, um das Kopieren zu ermöglichen.";

					/// <summary>
					/// Warns that the secret cannot be retrieved again once the dialog is closed,
					/// so the text must keep that meaning if it is reworded.
					/// </summary>
					public string RememberToCopy => "Denken Sie daran, den Client Secret an einen sicheren Speicherort zu kopieren. Nach dem Schließen dieses Dialogfelds ist es nicht mehr möglich, es erneut abzurufen.";
				}

				private class SnackbarImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IDialog.ISnackbar
				{
					public static readonly SnackbarImpl Instance = new SnackbarImpl();
					
					/// <summary>
					/// Short confirmation strings without trailing punctuation, in keeping with the
					/// other snackbar texts in this tree.
					/// </summary>
					public string AppRegistrationCreated => "API-App-Registrierung erstellt";

					public string AppRegistrationUpdated => "API-App-Registrierung aktualisiert";
				}
			}

			private class PageImpl : ILanguageTexts.IAdmin.IApi_App_Registrations.IPage
			{
				public static readonly PageImpl Instance = new PageImpl();
				
				public string Title => "API-App-Registrierungen";
			}
		}

		private class BomsImpl : ILanguageTexts.IAdmin.IBoms
		{
			public static readonly BomsImpl Instance = new BomsImpl();
			
			/// <summary>
			/// The text says that the order of the list sets the display order in the configurator
			/// view.
			/// </summary>
			public string Info_for_empty_list => "Die Reihenfolge dieser Liste bestimmt die Anzeigereihenfolge in der Konfiguratoranzeige.";

			/// <summary>
			/// The same literal also appears in Dialog.Single_bom and in Filetypes.BOM.Title. These
			/// are independent properties, so editing one leaves the others unchanged.
			/// </summary>
			public string Title => "Stückliste (BOM)";

			public ILanguageTexts.IAdmin.IBoms.IDialog Dialog => DialogImpl.Instance;

			public ILanguageTexts.IAdmin.IBoms.IList List => ListImpl.Instance;

			private class DialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog
			{
				public static readonly DialogImpl Instance = new DialogImpl();
				
				public string Include_in_download => "In Download aufnehmen";

				public string Include_in_viewer => "In Viewer aufnehmen";

				public string Single_bom => "Stückliste (BOM)";

				/// <summary>
				/// Short label "Ansicht" for the field that picks a view. The choices offered for
				/// it are in BomViews below.
				/// </summary>
				public string View_to_show => "Ansicht";

				public ILanguageTexts.IAdmin.IBoms.IDialog.IAlert Alert => AlertImpl.Instance;

				public ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews BomViews => BomViewsImpl.Instance;

				public ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog ColumnDialog => ColumnDialogImpl.Instance;

				private class AlertImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IAlert
				{
					public static readonly AlertImpl Instance = new AlertImpl();
					
					/// <summary>
					/// Alert text stating that the default bill of materials cannot be changed.
					/// </summary>
					public string Cannot_change_default_bom => "Die Standardstückliste kann nicht geändert werden";
				}

				private class BomViewsImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IBomViews
				{
					public static readonly BomViewsImpl Instance = new BomViewsImpl();
					
					/// <summary>
					/// The three BomViews texts name scopes of a bill-of-materials view: all
					/// levels, the first level only, and components only.
					/// </summary>
					public string All_levels => "Alle Ebenen";

					public string First_level_only => "Nur erste Ebene";

					public string Parts_only => "Nur Bauteile";
				}

				private class ColumnDialogImpl : ILanguageTexts.IAdmin.IBoms.IDialog.IColumnDialog
				{
					public static readonly ColumnDialogImpl Instance = new ColumnDialogImpl();
					
					/// <summary>
					/// "iProperty" is kept untranslated inside the German labels of this column
					/// dialog.
					/// </summary>
					public string Custom_iProperty_name => "Benutzerdefinierter iProperty-Name";

					public string IProperty_name => "iProperty-Name";

					public string IProperty_set => "iProperty eingerichtet";

					/// <summary>
					/// Label for the maximum number of decimal places shown in a column.
					/// </summary>
					public string Maximum_decimal_count => "Maximale Anzahl Dezimalstellen";
				}
			}

			private class ListImpl : ILanguageTexts.IAdmin.IBoms.IList
			{
				public static readonly ListImpl Instance = new ListImpl();
				
				public ILanguageTexts.IAdmin.IBoms.IList.IColumns Columns => ColumnsImpl.Instance;

				private class ColumnsImpl : ILanguageTexts.IAdmin.IBoms.IList.IColumns
				{
					public static readonly ColumnsImpl Instance = new ColumnsImpl();
					
					/// <summary>
					/// Column header for a flag about use in Word/Excel templates. The slash is
					/// part of the displayed text.
					/// </summary>
					public string UseForWordOrExcelTemplates => "Für Word/Excel-Vorlagen verwenden";
				}
			}
		}

		private class EmbeddingImpl : ILanguageTexts.IAdmin.IEmbedding
		{
			public static readonly EmbeddingImpl Instance = new EmbeddingImpl();
			
			/// <summary>
			/// Embedding holds a title plus a dialog group with separate add, edit, delete and
			/// shared add/edit texts.
			/// </summary>
			public string Title => "Einbettung";

			public ILanguageTexts.IAdmin.IEmbedding.IDialog Dialog => DialogImpl.Instance;

			private class DialogImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog
			{
				public static readonly DialogImpl Instance = new DialogImpl();
				
				public ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain Add_domain => Add_domainImpl.Instance;

				public ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon AddEditCommon => AddEditCommonImpl.Instance;

				public ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain Delete_domain => Delete_domainImpl.Instance;

				public ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain Edit_domain => Edit_domainImpl.Instance;

				private class Add_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAdd_domain
				{
					public static readonly Add_domainImpl Instance = new Add_domainImpl();
					
					public string Title => "Domain hinzufügen";
				}

				private class AddEditCommonImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IAddEditCommon
				{
					public static readonly AddEditCommonImpl Instance = new AddEditCommonImpl();
					
					/// <summary>
					/// The example value inside the parentheses is part of the translated label
					/// text, not a separate format string.
					/// </summary>
					public string Domain_name_text_field_example => "Domainname (Beispiel: https://mywebpage.com)";
				}

				private class Delete_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain
				{
					public static readonly Delete_domainImpl Instance = new Delete_domainImpl();
					
					public ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar Snackbar => SnackbarImpl.Instance;

					private class SnackbarImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IDelete_domain.ISnackbar
					{
						public static readonly SnackbarImpl Instance = new SnackbarImpl();
						
						/// <summary>
						/// "Domain(s)" covers both one and several deleted domains, so the same
						/// text works for any count.
						/// </summary>
						public string Deleted_domain_success => "Domain(s) gelöscht";
					}
				}

				private class Edit_domainImpl : ILanguageTexts.IAdmin.IEmbedding.IDialog.IEdit_domain
				{
					public static readonly Edit_domainImpl Instance = new Edit_domainImpl();
					
					public string Title => "Domain bearbeiten";
				}
			}
		}

		private class ErrorLogImpl : ILanguageTexts.IAdmin.IErrorLog
		{
			public static readonly ErrorLogImpl Instance = new ErrorLogImpl();
			
			/// <summary>
			/// Written in a combined singular/plural form ("ein/sind", "neue/r"), so one string
			/// fits any number of new errors without count-based selection.
			/// </summary>
			public string NewErrors => "Es ist ein/sind neue/r Fehler aufgetreten";

			/// <summary>
			/// Displayed text for the Timestamp property. It is not a date format pattern.
			/// </summary>
			public string Timestamp => "Fehler beim Erstellen des Zeitstempels";

			public ILanguageTexts.IAdmin.IErrorLog.IDialog Dialog => DialogImpl.Instance;

			public ILanguageTexts.IAdmin.IErrorLog.IDropdown Dropdown => DropdownImpl.Instance;

			public ILanguageTexts.IAdmin.IErrorLog.IModelVersion ModelVersion => ModelVersionImpl.Instance;

			public ILanguageTexts.IAdmin.IErrorLog.ISystem System => SystemImpl.Instance;

			private class DialogImpl : ILanguageTexts.IAdmin.IErrorLog.IDialog
			{
				public static readonly DialogImpl Instance = new DialogImpl();
				
				/// <summary>
				/// The dialog labels "Fehlermeldung erstellt" and "Modell erstellt" pair with the
				/// error time and the model time shown in the error dialog.
				/// </summary>
				public string Error_Timestamp => "Fehlermeldung erstellt";

				public string Link_To_Model => "Verknüpfung mit Modell";

				public string Model_TimeStamp => "Modell erstellt";

				public string Title => "Fehler";
			}

			private class DropdownImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown
			{
				public static readonly DropdownImpl Instance = new DropdownImpl();
				
				/// <summary>
				/// Title of the error-type dropdown. Its option texts are in Types below.
				/// </summary>
				public string Title => "Fehlertyp";

				public ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes Types => TypesImpl.Instance;

				private class TypesImpl : ILanguageTexts.IAdmin.IErrorLog.IDropdown.ITypes
				{
					public static readonly TypesImpl Instance = new TypesImpl();
					
					/// <summary>
					/// Option texts for the two error categories: errors in the model view and
					/// system errors.
					/// </summary>
					public string Model_view_errors => "Fehler in der Modellansicht";

					public string System_errors => "Systemfehler";
				}
			}

			private class ModelVersionImpl : ILanguageTexts.IAdmin.IErrorLog.IModelVersion
			{
				public static readonly ModelVersionImpl Instance = new ModelVersionImpl();
				
				public string Model_Name => "Modellname";

				public string Model_Version => "Modellversion";

				/// <summary>
				/// "Operation" is spelled the same in German and English, so the literal matches
				/// the property name.
				/// </summary>
				public string Operation => "Operation";

				/// <summary>
				/// Titles of the model-version error list and the system error list use "Alle" to
				/// mark them as complete listings.
				/// </summary>
				public string Title => "Alle Modellversionsfehler";
			}

			private class SystemImpl : ILanguageTexts.IAdmin.IErrorLog.ISystem
			{
				public static readonly SystemImpl Instance = new SystemImpl();
				
				public string Message => "Nachricht";

				public string Title => "Alle Systemfehler";
			}
		}

		private partial class FiletypesImpl : ILanguageTexts.IAdmin.IFiletypes
		{
			/// <summary>
			/// Single shared object for all file-type texts. The class is declared partial, so its
			/// members may be spread over more than one declaration.
			/// </summary>
			public static readonly FiletypesImpl Instance = new FiletypesImpl();
			
			public string Title => "Dateitypen";

			/// <summary>
			/// Assembly, BOM, Dialog, Drawings and the two Office template groups are each a
			/// separate singleton reached from here.
			/// </summary>
			public ILanguageTexts.IAdmin.IFiletypes.IAssembly Assembly => AssemblyImpl.Instance;

			public ILanguageTexts.IAdmin.IFiletypes.IBOM BOM => BOMImpl.Instance;

			public ILanguageTexts.IAdmin.IFiletypes.IDialog Dialog => DialogImpl.Instance;

			public ILanguageTexts.IAdmin.IFiletypes.IDrawings Drawings => DrawingsImpl.Instance;

			public ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Excel_Templates Microsoft_Excel_Templates => Microsoft_Excel_TemplatesImpl.Instance;

			public ILanguageTexts.IAdmin.IFiletypes.IMicrosoft_Word_Templates Microsoft_Word_Templates => Microsoft_Word_TemplatesImpl.Instance;

			private class AssemblyImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly
			{
				public static readonly AssemblyImpl Instance = new AssemblyImpl();
				
				/// <summary>
				/// The assembly file-type group is titled "Modell" in German rather than a literal
				/// translation of the property name.
				/// </summary>
				public string Title => "Modell";

				public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap Bitmap => BitmapImpl.Instance;

				public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG DXF_DWG => DXF_DWGImpl.Instance;

				private class BitmapImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap
				{
					public static readonly BitmapImpl Instance = new BitmapImpl();
					
					public string Background_Color => "Hintergrundfarbe";

					/// <summary>
					/// Bitmap.Format and DXF_DWG.Format hold the same literal but are separate
					/// properties, so they can diverge if one format needs different wording.
					/// </summary>
					public string Format => "Format";

					public string Height => "Höhe";

					public string View_Orientation => "Ansichtsausrichtung";

					public string Width => "Breite";

					public ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings Warnings => WarningsImpl.Instance;

					private class WarningsImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IBitmap.IWarnings
					{
						public static readonly WarningsImpl Instance = new WarningsImpl();
						
						/// <summary>
						/// One warning per raster format about allowed background colors. BMP and
						/// JPEG allow only solid colors, and GIF also allows fully transparent
						/// ones.
						/// </summary>
						public string Bmp_background_color => "BMP unterstützt nur Vollton-Hintergrundfarben.";

						public string Gif_background_color => "GIF unterstützt nur Vollton- oder vollständig transparente Hintergrundfarben.";

						public string Jpeg_background_color => "JPEG unterstützt nur Vollton-Hintergrundfarben.";
					}
				}

				private class DXF_DWGImpl : ILanguageTexts.IAdmin.IFiletypes.IAssembly.IDXF_DWG
				{
					public static readonly DXF_DWGImpl Instance = new DXF_DWGImpl();
					
					/// <summary>
					/// Format label for DXF/DWG output, alongside the bitmap settings under
					/// Assembly.
					/// </summary>
					public string Format => "Format";
				}
			}

			private class BOMImpl : ILanguageTexts.IAdmin.IFiletypes.IBOM
			{
				public static readonly BOMImpl Instance = new BOMImpl();
				
				/// <summary>
				/// Title of the bill-of-materials file type. It reuses the same wording as the Boms
				/// section title.
				/// </summary>
				public string Title => "Stückliste (BOM)";
			}

			private partial class DialogImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog
			{
				/// <summary>
				/// Shared instance of the partial file-type dialog class. Its members return the
				/// nested AddEditFiletypeCommon and Delete groups.
				/// </summary>
				public static readonly DialogImpl Instance = new DialogImpl();
				
				/// <summary>
				/// Returns the static AddEditFiletypeCommonImpl.Instance. Every caller shares that
				/// object, like the other section getters.
				/// </summary>
				public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon AddEditFiletypeCommon => AddEditFiletypeCommonImpl.Instance;

				public ILanguageTexts.IAdmin.IFiletypes.IDialog.IDelete Delete => DeleteImpl.Instance;

				private partial class AddEditFiletypeCommonImpl : ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon
				{
					/// <summary>
					/// Labels common to the file-type dialog: application protocol, author
					/// ("Verfasser") and source.
					/// </summary>
					public string Application_Protocol => "Anwendungsprotokoll";

					public string Author => "Verfasser";

					public string Source => "Quelle";

					/// <summary>
					/// BMP, Checkbox, PDF and STEP each lead to their own singleton text group,
					/// following the same Instance pattern as the rest of the tree.
					/// </summary>
					public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IBMP BMP => BMPImpl.Instance;

					public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ICheckbox Checkbox => CheckboxImpl.Instance;

					public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.IPDF PDF => PDFImpl.Instance;

					public ILanguageTexts.IAdmin.IFiletypes.IDialog.IAddEditFiletypeCommon.ISTEP STEP => STEPImpl.Instance;
				}
			}
		}
	}
}
