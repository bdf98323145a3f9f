/*
 * Shows one user as a read-only outlined text field whose end icon either opens a user picker
 * dialog or clears the choice, and reports changes through UserIdChanged for two-way binding. The
 * text shown is fetched from the users API and cached by id in displayUserId and displayUserText.
 * That cache is refreshed after lifecycle parameter updates and after each pick or clear.
 * ShowPickerDialog loads the users returned by GetUsers(false), shows them in a checked list
 * dialog and returns the chosen ids, or null when the dialog returns none.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.Users;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared
{
	public class UserPickerField : ComponentBase
	{
		[Parameter]
		public string? Label { get; set; }

		[Parameter]
		public int? UserId {get;set;}

		[Parameter]
		public EventCallback<int?> UserIdChanged {get;set;}

		/// <summary>
		/// Id whose text is currently held in displayUserText; it is compared against UserId so the
		/// API is queried only when the bound id actually changes.
		/// </summary>
		private int? displayUserId;

		private string? displayUserText;

		[Inject]
		private ILanguageService Language {get;set;} = null!;

		[Inject]
		private IDialogService DialogService { get;set; } = null!;

		[Inject]
		private IAdminUsersApi UsersApi {get;set;} = null!;

		private async Task UpdateDisplayedUser()
		{
			// Both OnInitializedAsync and OnParametersSetAsync call this, so the cache check keeps
			// the second call from fetching again. The text is reset to null before the await, so
			// the field can show <<None>> while a new user loads.
			if(UserId != displayUserId)
			{
				displayUserId = UserId;
				displayUserText = null;
				if(displayUserId != null)
				{
					var user = await UsersApi.GetUser(displayUserId.Value);
					displayUserText = FormatUserText(user);
				}
			}
		}

		/// <summary>
		/// Builds '#id name (details)', where details are email and username joined by ' / '. For
		/// example, id 7, first A, last B, email E and username U give '#7 A B (E / U)'. With no
		/// first name the result is '#7 E / U', and the last name is shown only when a first name
		/// is present.
		/// </summary>
		private static string FormatUserText(GetUserResponse user)
		{
			string? userDetailText = null;
			if(!string.IsNullOrWhiteSpace(user.EMail))
			{
				userDetailText = user.EMail;
			}
			if(!string.IsNullOrWhiteSpace(user.UserName))
			{
				if(userDetailText != null)
				{
					userDetailText = userDetailText + " / " + user.UserName;
				}
				else
				{
					userDetailText = user.UserName;
				}
			}

			string text = "#" + user.UserId.ToString() + " ";
			if(!string.IsNullOrWhiteSpace(user.FirstName))
			{
				text += user.FirstName;
				if(!string.IsNullOrWhiteSpace(user.LastName))
				{
					text = text + " " + user.LastName;
				}
				if(userDetailText != null)
				{
					text = text + " (" + userDetailText + ")";
				}
			}
			else if(userDetailText != null)
			{
				text += userDetailText;
			}

			return text;
		}

		protected override async Task OnParametersSetAsync()
		{
			await base.OnParametersSetAsync();
			await UpdateDisplayedUser();
		}

		protected override async Task OnInitializedAsync()
		{
			await base.OnInitializedAsync();
			await UpdateDisplayedUser();
		}

		private async Task OnPickUser()
		{
			// Passes the current id as the only preselection and requests single select; a null
			// result leaves the value unchanged, while an empty array clears it.
			int[]? users = await ShowPickerDialog(Label, DialogService, Language, UsersApi, 
				UserId == null ? Array.Empty<int>() : new[] { UserId.Value }, 
				true);
			if(users != null)
			{
				UserId = users.Length == 0 ? null : users[0];
				await UserIdChanged.InvokeAsync(UserId);
				await UpdateDisplayedUser();
			}
		}

		private async Task OnClearUser()
		{
			if (UserId != null)
			{
				UserId = null;
				await UserIdChanged.InvokeAsync(UserId);
				await UpdateDisplayedUser();
			}
		}

		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			// Each branch uses its own sequence numbers, so switching between set and unset
			// replaces the text field rather than diffing it. The adornment clears the value when
			// a user is set and opens the picker otherwise.
			if (UserId != null)
			{
				__builder.OpenComponent<MudBlazor.MudTextField<string>>(0);
				__builder.AddComponentParameter(1, "Adornment", MudBlazor.Adornment.End);
				__builder.AddComponentParameter(2, "OnAdornmentClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClearUser));
				__builder.AddComponentParameter(3, "Variant", MudBlazor.Variant.Outlined);
				__builder.AddComponentParameter(4, "ReadOnly", true);
				__builder.AddComponentParameter(5, "Label", Label);
				__builder.AddComponentParameter(6, "Text", displayUserText ?? "<<None>>");
				__builder.AddComponentParameter(7, "AdornmentIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>");
				__builder.CloseComponent();
			}
			else
			{
				__builder.OpenComponent<MudBlazor.MudTextField<string>>(8);
				__builder.AddComponentParameter(9, "Adornment", MudBlazor.Adornment.End);
				__builder.AddComponentParameter(10, "OnAdornmentClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnPickUser));
				__builder.AddComponentParameter(11, "Variant", MudBlazor.Variant.Outlined);
				__builder.AddComponentParameter(12, "ReadOnly", true);
				__builder.AddComponentParameter(13, "Label", Label);
				__builder.AddComponentParameter(14, "Text", displayUserText ?? "<<None>>");
				__builder.AddComponentParameter(15, "AdornmentIcon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><circle cx=\"10\" cy=\"8\" r=\"4\"/><path d=\"M10.35,14.01C7.62,13.91,2,15.27,2,18v2h9.54C9.07,17.24,10.31,14.11,10.35,14.01z\"/><path d=\"M19.43,18.02C19.79,17.43,20,16.74,20,16c0-2.21-1.79-4-4-4s-4,1.790-4,4c0,2.21,1.79,4,4,4c0.74,0,1.43-0.22,2.02-0.57 L20.59,22L22,20.59L19.43,18.02z M16,18c-1.1,0-2-0.9-2-2c0-1.1,0.9-2,2-2s2,0.9,2,2C18,17.1,17.1,18,16,18z\"/></g></g>".Replace("1.790", "1.79"));
				__builder.CloseComponent();
			}
		}

		public static async Task<int[]?> ShowPickerDialog(string? title, IDialogService dialogService, ILanguageService languageService, IAdminUsersApi usersApi, int[] selectedUsers, bool singleSelect)
		{
			ILanguageTexts.ICommon lang = languageService.Texts.Common;
			List<GetUserResponse> users = await usersApi.GetUsers(false);
			
			List<CheckedListBox<int>.Item> items = new List<CheckedListBox<int>.Item>();
			List<CheckedListBox<int>.Item> preSelectedItems = new List<CheckedListBox<int>.Item>();
			foreach(var user in users)
			{
				// Tag carries the id returned to callers; Texts follow the same column order as
				// headers, with a null username or email shown as empty.
				CheckedListBox<int>.Item item = new CheckedListBox<int>.Item()
				{
					Tag = user.UserId,
					Texts = new[] {user.UserId.ToString(), user.UserName??"", user.EMail??"", user.FirstName, user.LastName}
				};
				items.Add(item);
				if(selectedUsers.Contains(user.UserId))
				{
					preSelectedItems.Add(item);
				}
			}

			var headers = new[] { lang.Generic_words.Id, lang.Generic_words.Username, lang.Generic_words.Email, lang.Generic_words.Firstname, lang.Generic_words.Lastname };

			var selectedItems = await CheckListBoxDialog<int>.Show(dialogService, title, headers, items, preSelectedItems, singleSelect);

			if (selectedItems == null)
			{
				return null;
			}

			return selectedItems.Select(i => i.Tag).ToArray();
		}
	}
}
