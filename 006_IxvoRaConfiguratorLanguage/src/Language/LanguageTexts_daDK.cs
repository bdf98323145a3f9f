/*
 * Supplies the Danish texts for the configurator screens and for outgoing mails by implementing
 * the nested ILanguageTexts interfaces with private nested classes. Every non-partial nested class
 * holds a static readonly Instance, and parent classes return those singletons from
 * interface-typed properties, so callers walk a fixed tree of shared objects rather than creating
 * new ones. Most members return constant strings. The two that take arguments hand a template with
 * a named placeholder to LanguageTextsUtils.Format, together with an array of placeholder names
 * and an array of values.
 */
namespace IxvoRa.Configurator.Language;
public partial class LanguageTexts_daDK : ILanguageTexts
{
	private partial class ConfiguratorImpl : ILanguageTexts.IConfigurator
	{
		private class PasswordImpl : ILanguageTexts.IConfigurator.IPassword
		{
			/// <summary>
			/// The class has no fields, so this one shared instance serves every lookup of the
			/// password texts.
			/// </summary>
			public static readonly PasswordImpl Instance = new();

			public string Change_Password { get => "Skift kodeord"; }
			public string New_Password { get => "Nyt kodeord"; }
			public string ConfirmNewPassword { get => "Bekræft nyt kodeord"; }
			public string Return_to_login { get => "Tilbage til login"; }
			public string Save { get => "Gem kodeord"; }

		}

		private partial class ModelImpl : ILanguageTexts.IConfigurator.IModel
		{
			private partial class DialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog
			{
				private partial class BookmarksImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks
				{
					private class NewFolderDialogImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.INewFolderDialog
					{
						/// <summary>
						/// Both texts belong to the new-folder prompt, one for the input label and
						/// one for the validation message shown on an empty name.
						/// </summary>
						public static readonly NewFolderDialogImpl Instance = new();

						public string Name { get => "Navn på ny mappe"; }
						public string NameEmptyError { get => "Navn må ikke være tomt"; }
					}
					private class TooltipImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.ITooltip
					{
						public static readonly TooltipImpl Instance = new();

						public string CloseManageBookmarks { get => "Luk administrer bogmærker"; }
						public string CreateNewFolder { get => "Opret ny mappe"; }
						public string DeleteBookmarks { get => "Slet valgte bogmærker"; }
						public string ManageBookmarks { get => "Administrer bogmærker"; }
						public string MoveSelected { get => "Flyt valgte bogmærker hertil"; }
					}
				}

				/// <summary>
				/// Holds the dialog's own texts and also exposes three child groups (buttons,
				/// checkbox, snackbar) through properties that return their singletons.
				/// </summary>
				private class DownloadImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload
				{
					public static readonly DownloadImpl Instance = new();

					private class ButtonsImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons
					{
						public static readonly ButtonsImpl Instance = new();

						public string Download { get => "Download"; }
						public string Select_all { get => "Vælg alle"; }
						public string Select_none { get => "Vælg ingen"; }
					}
					private class CheckboxImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox
					{
						public static readonly CheckboxImpl Instance = new();

						public string Also_zip_single_files { get => "Også zip enkelte filer"; }
					}
					private class SnackbarImpl : ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar
					{
						public static readonly SnackbarImpl Instance = new();

						public string Download_failed { get => "Download mislykkedes."; }
					}

					public string Additional_documents { get => "Yderligere dokumenter"; }
					/// <summary>
					/// The count arrives already as a string, so any number formatting is up to the
					/// caller. The name "count" in the first array is the same text as the {count}
					/// token in the template, and "3" is meant to produce "3 valgt".
					/// </summary>
					public string SelectedCount(string count) { return LanguageTextsUtils.Format("{count} valgt", new string[] { "count" }, new string[] { count }); }
					public string Title { get => "Hent"; }

					/// <summary>
					/// Returns the same shared object on every call, so repeated reads are cheap
					/// and compare equal by reference.
					/// </summary>
					public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.IButtons Buttons { get => ButtonsImpl.Instance; }
					public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ICheckbox Checkbox { get => CheckboxImpl.Instance; }
					public ILanguageTexts.IConfigurator.IModel.IDialog.IDownload.ISnackbar Snackbar { get => SnackbarImpl.Instance; }

				}
				private class LinkGeneratorImpl : ILanguageTexts.IConfigurator.IModel.IDialog.ILinkGenerator
				{
					public static readonly LinkGeneratorImpl Instance = new();

					public string Title { get => "Delings link til konfiguration"; }
				}
			}

			/// <summary>
			/// Groups the sidebar button text with the two warnings about the operating version,
			/// each exposed through its own singleton.
			/// </summary>
			private class SidebarImpl : ILanguageTexts.IConfigurator.IModel.ISidebar
			{
				public static readonly SidebarImpl Instance = new();

				private class ButtonImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IButton
				{
					public static readonly ButtonImpl Instance = new();

					public string Go_to_operating_version { get => "Gå til driftsversion"; }
				}
				private class WarningImpl : ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning
				{
					public static readonly WarningImpl Instance = new();

					public string No_longer_operating_version { get => "Dette er ikke længere den version som er i drift."; }
					public string No_operating_version_exist { get => "Der er ikke længere en driftsversion af denne model"; }
				}

				/// <summary>
				/// Each of these two properties hands back its child's single Instance, matching
				/// the pattern used in the download dialog.
				/// </summary>
				public ILanguageTexts.IConfigurator.IModel.ISidebar.IButton Button { get => ButtonImpl.Instance; }
				public ILanguageTexts.IConfigurator.IModel.ISidebar.IWarning Warning { get => WarningImpl.Instance; }
			}
		}
	}

	/// <summary>
	/// Mail texts sit beside the configurator texts rather than inside them, with one child group
	/// per kind of mail.
	/// </summary>
	private class MailImpl : ILanguageTexts.IMail
	{
		public static readonly MailImpl Instance = new();

		public string Title { get => "Dummy"; }

		private class ForgeUsageImpl : ILanguageTexts.IMail.IForgeUsage
		{
			public static readonly ForgeUsageImpl Instance = new();

			public string DateDefinition { get => "Dato"; }
			/// <summary>
			/// The template has no percent sign after {UsagePercentage}, so the caller must include
			/// one in the value if the mail should show it. The embedded \n starts a new line
			/// before the usage figure.
			/// </summary>
			public string Message(string UsagePercentage) { return LanguageTextsUtils.Format("Vi sender Dem denne besked for at fortælle dem at deres daglige forbrug for Autodesk Platform Service er næsten opbrugt.\nDu har brugt {UsagePercentage}", new string[] { "UsagePercentage" }, new string[] { UsagePercentage }); }
			public string Title { get => "Forge Platform daglig forbrug næsten brugt"; }
		}
		private class PasswordResetImpl : ILanguageTexts.IMail.IPasswordReset
		{
			public static readonly PasswordResetImpl Instance = new();

			public string Link { get => "Klik her for at genskabe dit password"; }
			/// <summary>
			/// The 30-minute validity is only stated in this text, and nothing in this class
			/// enforces it. The \n\n pairs separate the message into paragraphs.
			/// </summary>
			public string Message { get => "Du kan bruge det følgende link til at genskabe dit password.\n\nLinket vil være aktivt i 30 min eller indtil passwordet er ændret.\n\nHvis du ikke spurgte efter en genskabelse af dit password, kan du blot ignorere denne email."; }
			public string Subject { get => "Anmodning og gendannelse af password"; }
			/// <summary>
			/// This title ends with "for" and no object, so it reads as a full sentence only when
			/// further text follows it.
			/// </summary>
			public string Title { get => "En forespørgsel for genoprettelse af password er lavet for"; }
		}

		public ILanguageTexts.IMail.IForgeUsage ForgeUsage { get => ForgeUsageImpl.Instance; }
		public ILanguageTexts.IMail.IPasswordReset PasswordReset { get => PasswordResetImpl.Instance; }
	}
}
