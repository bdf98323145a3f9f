/*
 * An admin page at /admin/filetypes lists file type instances grouped by source and then by file
 * type, and lets the user check instances to delete them or open a dialog to add or edit one.
 * RefreshFromServer rebuilds the whole `sources` tree from two API calls. It carries over each
 * source's expanded state, matched by title, and each instance's checked state, matched by id,
 * from the tree it replaces. Server work runs through the cascading AdminPage's
 * LoadingOrSavingTask. Add and edit always refresh afterwards, while delete refreshes only when
 * something was actually deleted.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Pages.Admin.FileTypes;

[Route("/admin/filetypes")]
[Authorize]
[Layout(typeof(AdminPageBase))]
public partial class AdminFileTypes : ComponentBase
{
	#region Language
	ILanguageTexts.IAdmin.IFiletypes LanguageFiletypes => Language.Texts.Admin.Filetypes;
	ILanguageTexts.ICommon.IDialog.IFileTypes LanguageCommonFiletypes => Language.Texts.Common.Dialog.FileTypes;
	ILanguageTexts.ICommon.IButtons LanguageCommonButtons => Language.Texts.Common.Buttons;
	#endregion

	#region Icons
	/// <summary>
	/// Inner SVG path markup without the outer svg element, kept as constants for the expand and
	/// collapse toggles.
	/// </summary>
	private const string ExpandedIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7 11v2h10v-2H7zm5-9C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm0 18c-4.41 0-8-3.59-8-8s3.59-8 8-8 8 3.59 8 8-3.59 8-8 8z\"/>";
	private const string CollapsedIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M13 7h-2v4H7v2h4v4h2v-4h4v-2h-4V7zm-1-5C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm0 18c-4.41 0-8-3.59-8-8s3.59-8 8-8 8 3.59 8 8-3.59 8-8 8z\"/>";
	#endregion

	#region Injects
	[Inject] private ILanguageService Language { get; set; } = null!;
	[Inject] private IAdminFileTypesApi FileTypesApi { get; set; } = null!;
	[Inject] private ISnackbar Snackbar { get; set; } = null!;
	[Inject] private IDialogService DialogService { get; set; } = null!;
	[Inject] private NavigationManager NavigationManager { get; set; } = null!;
	#endregion

	#region Properties
	[CascadingParameter] private AdminPageBase AdminPage { get; set; } = null!;
	#endregion

	#region Data
	private List<Source> sources = new List<Source>();
	#endregion

	#region Local classes
	private class Source
	{
		public string Title { get; set; }
		public bool Expanded { get; set; } = true;
		public List<FileType> FileTypes { get; set; } = new(0);
		/// <summary>
		/// Counts checked instances across every file type of this source.
		/// </summary>
		public int SelectedCount => FileTypes.SelectMany(ft => ft.FileTypes).Count(i => i.Checked);
	}
	private class FileType
	{
		public string Name { get; set; }
		public string FileTypeKey { get; set; }
		public bool AllowCustomInstances { get; set; }
		public List<FileTypeInstance> FileTypes { get; set; } = new(0);
		/// <summary>
		/// Aggregated state: reads true only when every instance is checked, and a file type with
		/// no instances always reads false.
		/// </summary>
		public bool Checked
		{
			get
			{
				if (FileTypes.Count > 0)
					return FileTypes.All(t => t.Checked);
				else
					return false;
			}
			set
			{
				// The setter only acts when the aggregate differs. With two instances where one is
				// checked, the getter reads false, so setting true checks both, but setting false
				// does nothing and the one checked instance stays checked.
				if (Checked != value)
				{
					foreach (var fileType in FileTypes)
					{
						fileType.Checked = value;
					}
				}
			}
		}
	}
	private class FileTypeInstance
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public bool Checked { get; set; }
	}
	#endregion

	private bool DeleteButtonEnabled()
	{
		// Enables delete as soon as any single instance anywhere is checked.
		return AllTypeInstances().Any(i => i.Checked);
	}

	#region OnInitializedAsync
	protected override async Task OnInitializedAsync()
	{
		await RefreshFromServer();
	}
	#endregion

	#region RefreshFromServer
	private async Task RefreshFromServer()
	{
		// Both API calls and the rebuild run inside the page's loading wrapper.
		await AdminPage.LoadingOrSavingTask(async () =>
		{
			var fileTypeInstances = await FileTypesApi.GetFileTypes();

			var availableSources = (await FileTypesApi.GetAvailableFileTypes()).Sources;

			// The old tree is kept only to copy UI state into the new one.
			var prevSources = sources;
			sources = new List<Source>();
			foreach (var source in availableSources)
			{
				// In each initializer, Checked = false runs before FileTypes is assigned, so it
				// only touches the empty default list and has no effect.
				sources.Add(new Source
				{
					Title = source.Title,
					Expanded = true,
					FileTypes = source.FileTypes.Select(fromFileType => new FileType
					{
						Name = fromFileType.Name,
						FileTypeKey = fromFileType.Key,
						AllowCustomInstances = fromFileType.AllowCustomInstances,
						Checked = false,
						FileTypes = fileTypeInstances.FileTypes.Where(ft => ft.FileTypeKey == fromFileType.Key).Select(fromInstance => new FileTypeInstance
						{
							Id = fromInstance.Id,
							Name = fromInstance.Name,
							Checked = false
						}).ToList()
					}).ToList()
				});
			}
			foreach (var prevSource in prevSources)
			{
				// Matched by title, so with duplicate titles the first match takes the state.
				var source = sources.FirstOrDefault(s => s.Title == prevSource.Title);
				if (source is not null)
				{
					source.Expanded = prevSource.Expanded;
				}
			}

			/*
			 * We create a new dictionary during RefreshFromServer to preserve checked instances
			 * between refreshes
			 */
			var newInstances = sources.SelectMany(s => s.FileTypes).SelectMany(ft => ft.FileTypes).ToDictionary(fti => fti.Id);
			// ToDictionary above requires instance ids to be unique across all sources, and a
			// duplicate id throws. Checks on instances no longer returned by the server are
			// dropped.
			foreach (var prevInstance in prevSources.SelectMany(s=>s.FileTypes).SelectMany(ft=>ft.FileTypes))
			{
				if(newInstances.TryGetValue(prevInstance.Id, out var newInstance))
				{
					newInstance.Checked = prevInstance.Checked;
				} 
			}
		});     
	}
	#endregion

	#region OnAddButton
	private async Task OnAddButton()
	{
		// The dialog's outcome is not inspected; the list reloads either way.
		await FileTypeDialog.ShowAsAdd(DialogService, LanguageCommonButtons.Add);
		await RefreshFromServer();
	}
	#endregion

	#region EditFileTypeInstance
	private async Task OnEditFileTypeInstance(int fileTypeInstanceId)
	{
		await FileTypeDialog.ShowAsEdit(DialogService, "Edit", fileTypeInstanceId);
		await RefreshFromServer();
	}
	#endregion

	#region OnDeleteButton
	private async Task OnDeleteButton()
	{

		// Any checked instance whose file type disallows custom instances blocks the whole
		// deletion before any server call is made.
		if (AllTypeInstancesByFileType().Any(t => !t.Item1.AllowCustomInstances && t.Item2.Checked))
		{
			await StandardDialogHelpers.ShowMessage(DialogService, Language!, LanguageFiletypes.Dialog.Delete.CannotDelete);
			return;
		}

		var fileTypeIds = AllTypeInstances().Where(e => e.Checked).Select(e => e.Id).ToArray();

		var inputInfo = await AdminPage.LoadingOrSavingTask(() => FileTypesApi.GetConfirmDeleteInfoForFileTypes(fileTypeIds, Language!.LanguageCode));
		// A null confirmation info aborts without deleting.
		if (inputInfo is null)
			return;

		var confirmResult = await StandardDialogHelpers.ShowConfirmDeleteDialog(DialogService, Language!, inputInfo);

		// confirmResult is read by position, in the same order as fileTypeIds. For ids [4,7,9]
		// with results [true,false,true], this leaves [4,9].
		fileTypeIds = fileTypeIds.Where((_, index) => confirmResult[index]).ToArray();

		if (fileTypeIds.Length > 0)
		{
			await AdminPage.LoadingOrSavingTask(async () =>
			{
				await FileTypesApi.DeleteFileTypes(fileTypeIds);
			});
			// Surviving checked instances stay checked after this refresh because the state is
			// carried over by id.
			await RefreshFromServer();
		}
	}
	#endregion

	#region Utils

	/// <summary>
	/// Lazy flattening, evaluated against whatever `sources` holds when enumerated.
	/// </summary>
	private IEnumerable<FileTypeInstance> AllTypeInstances()
	{
		return sources.SelectMany(cg => cg.FileTypes).SelectMany(ft => ft.FileTypes);
	}

	private IEnumerable<(FileType, FileTypeInstance)> AllTypeInstancesByFileType()
	{
		// Pairs each instance with its owning file type so callers can test per-type rules.
		return sources.SelectMany(cg => cg.FileTypes).SelectMany(ft => ft.FileTypes.Select(i => (ft, i)));
	}

	#endregion
}
