/*
 * Backs a MudBlazor dialog that creates a new user group or edits an existing one, choosing the
 * mode by GroupId (0 for add, a positive id for edit). The two static Show methods open the dialog
 * and turn its result into a bool. On init the component loads all groups and available users,
 * plus the group's own data when editing. OnSave then sends either a create or an update request
 * built from the same field values. Validation errors from the server come back as a message in
 * nameError. Users are picked through a separate checklist dialog.
 */
using System.Collections.Immutable;

using global::BlazorRpc.Core;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

using MudBlazor;

using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.Groups;
using IxvoRa.Configurator.Server.Api.Common;

using Color = MudBlazor.Color;

namespace IxvoRa.Configurator.Client.Pages.Admin.Groups;

public partial class EditGroupDialog : DialogBase
{
    [Inject]
    private IAdminGroupsApi GroupsApi { get; set; } = null!;

    [Inject]
    private IDialogService DialogService { get; set; } = null!;

    private ILanguageTexts.IAdmin.IUser_Groups LanguageUserGroups => Language.Texts.Admin.User_Groups;
    private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

    [CascadingParameter] MudDialogInstance MudDialog { get; set; } = null!;

    [Parameter]
    public int GroupId { get; set; }

    /// <summary>
    /// Working copy of the group's fields, bound to the form and sent unchanged to CreateGroup or
    /// UpdateGroup on save; nameError holds the message shown for the name field.
    /// </summary>
    string name = "";
    string? nameError = null;
    bool nameIsLocked = false;
    ImmutableHashSet<int> memberUsers { get; set; } = ImmutableHashSet<int>.Empty;
    /// <summary>
    /// Left null until OnInitializeDialogAsync has run; OnPickMemberUsers reads its Users list, so
    /// picking is only valid after initialization.
    /// </summary>
    private GetAvailableUsersResponse availableUsersResponse = null!;
    ImmutableList<CfSelectOption<int>> memberUsersOptions = ImmutableList<CfSelectOption<int>>.Empty;
    ImmutableList<CfSelectOption<string>> userGroupOptions = ImmutableList<CfSelectOption<string>>.Empty;
    ImmutableHashSet<string> memberGroups { get; set; } = ImmutableHashSet<string>.Empty;
    ImmutableHashSet<string> memberOfGroups { get; set; } = ImmutableHashSet<string>.Empty;
    /// <summary>
    /// Set only when editing, to a one-element set holding the loaded group name; in add mode it
    /// stays null.
    /// </summary>
    ImmutableHashSet<string> lockedGroups = null!;

    /// <summary>
    /// Save and Cancel are both disabled while the base class reports a load or save in progress.
    /// </summary>
    private bool SaveEnabled()
    {
        return !LoadingOrSaving;
    }

    private bool CancelEnabled()
    {
        return !LoadingOrSaving;
    }

    /// <summary>
    /// Passing GroupId 0 makes the dialog run in add mode. The result is false on cancel; otherwise
    /// it is the bool that OnSave puts in DialogResult.Ok(true) after a successful create.
    /// </summary>
    public static async Task<bool> ShowAsAdd(IDialogService dialogService, string title)
    {
        DialogParameters parameters = new() { { "GroupId", 0 } };

        DialogResult result = await dialogService.Show<EditGroupDialog>(title, parameters, GetDialogOptions()).Result;

        if (result.Canceled)
        {
            return false;
        }

        return (bool)result.Data;
    }

    /// <summary>
    /// Same as ShowAsAdd but with a real id, so OnInitializeDialogAsync loads that group and OnSave
    /// sends an update instead of a create.
    /// </summary>
    public static async Task<bool> ShowAsEdit(IDialogService dialogService, string title, int groupId)
    {
        DialogParameters parameters = new() { { "GroupId", groupId } };

        DialogResult result = await dialogService.Show<EditGroupDialog>(title, parameters, GetDialogOptions()).Result;

        if (result.Canceled)
        {
            return false;
        }

        return (bool)result.Data;
    }

    /// <summary>
    /// Without a close button or backdrop click, the dialog can only be left through Cancel or a
    /// successful save.
    /// </summary>
    private static DialogOptions GetDialogOptions()
    {
        return new DialogOptions()
        {
            CloseButton = false,
            Position = DialogPosition.Center,
            FullWidth = true,
            MaxWidth = MaxWidth.Medium,
            BackdropClick = false,
        };
    }

    protected override async Task OnInitializeDialogAsync()
    {
        // Both option lists are filled in both modes, before the mode is checked, so the pickers
        // have choices even for a new group.
        GetGroupsResponse groupsResponse = await GroupsApi.GetGroups();
        userGroupOptions = groupsResponse.Groups.Select(g => new CfSelectOption<string>(g.Name, g.Name)).ToImmutableList();

        availableUsersResponse = await GroupsApi.GetAvailableUsers();
        memberUsersOptions = availableUsersResponse.Users.Select(u => new CfSelectOption<int>(u.UserId, u.DisplayName)).ToImmutableList();

        // Only a positive id loads a group; any other value leaves the fields at their empty
        // add-mode defaults.
        if (GroupId > 0) // Existing group
        {
            // Load group

            GetGroupResponse response = await GroupsApi.GetGroup(GroupId);

            name = response.Name;
            nameIsLocked = response.Locked;
            memberUsers = response.MemberUsers.ToImmutableHashSet();
            memberGroups = response.MemberGroups.ToImmutableHashSet();
            memberOfGroups = response.MemberOfGroups.ToImmutableHashSet();

            lockedGroups = new[] { name }.ToImmutableHashSet(); 
        }
        else
        {
            // Add Group:

            name = "";
            nameError = null;
            nameIsLocked = false;
            memberUsers = ImmutableHashSet<int>.Empty;
            memberGroups = ImmutableHashSet<string>.Empty;
            memberOfGroups = ImmutableHashSet<string>.Empty;
        }
    }

    void OnCancel()
    {
        MudDialog.Cancel();
    }

    void ApplySuccess()
    {
        nameError = null;
        StateHasChanged();
    }

    /// <summary>
    /// Maps a server error to a name-field message. Error values other than the two listed throw
    /// ArgumentOutOfRangeException; the update path handles ErrorRemoveSelfAsAdmin before calling
    /// this.
    /// </summary>
    void ApplyError(UpdateGroupErrors error)
    {
        nameError = error switch
        {
            UpdateGroupErrors.InvalidGroupName => "Invalid name (Use only characters A-Z, a-z, 0-9 and _)",
            UpdateGroupErrors.GroupAlreadyExists => "The group already exists",
            _ => throw new ArgumentOutOfRangeException(nameof(error)),
        };
    }

    void ApplyError(CreateGroupErrors error)
    {
        nameError = error switch
        {
            CreateGroupErrors.InvalidGroupName => "Invalid name (Use only characters A-Z, a-z, 0-9 and _)",
            CreateGroupErrors.GroupAlreadyExists => "The group already exists",
            _ => throw new ArgumentOutOfRangeException(nameof(error)),
        };
    }

    async void OnSave()
    {
        // The old error is cleared and a render is requested before the request, so a stale
        // message is not shown while the save runs.
        nameError = null;
        StateHasChanged();

        await LoadingOrSavingTask(async () =>
        {
            // A GroupId of 0 means add; for example, ShowAsAdd passes 0 here, so CreateGroup is
            // called, and ShowAsEdit with id 7 leads to UpdateGroup with GroupId 7.
            if (GroupId == 0) // Add group
            {
                StatusResponse<int, CreateGroupErrors> response = await GroupsApi.CreateGroup(new CreateGroupRequest()
                {
                    Name = name,
                    MemberUsers = memberUsers.ToList(),
                    MemberGroups = memberGroups.ToList(),
                    MemberOfGroups = memberOfGroups.ToList(),
                });

                // Handle errors
                if (response.Success)
                {
                    ApplySuccess();
                }
                else
                {
                    ApplyError(response.Error);
                }

                // Success
                if (response.Success)
                {
                    // The dialog closes only on success; after an error it stays open with
                    // nameError set, so the user can correct the name and save again.
                    MudDialog.Close(DialogResult.Ok(true));

                    Snackbar.Add("New group '" + name + "' was created", Severity.Success);
                }
            }
            else // Update group
            {
                StatusResponseVoid<UpdateGroupErrors> response = await GroupsApi.UpdateGroup(new UpdateGroupRequest()
                {
                    GroupId = GroupId,
                    Name = name,
                    MemberUsers = memberUsers.ToList(),
                    MemberGroups = memberGroups.ToList(),
                    MemberOfGroups = memberOfGroups.ToList(),
                });

                // Handle errors
                if (!response.Success && response.Error == UpdateGroupErrors.ErrorRemoveSelfAsAdmin)
                {
                    await StandardDialogHelpers.ShowMessage(
                        DialogService,
                        Language,
                        "Can't remove current user from Admin group.",
                        null,
                        null);
                }
                else if (response.Success)
                {
                    ApplySuccess();
                }
                else
                {
                    ApplyError(response.Error);
                }

                // Success
                if (response.Success)
                {
                    MudDialog.Close(DialogResult.Ok(true));

                    Snackbar.Add("Group '" + name + "' was updated", Severity.Success);
                }
            }
        });
    }

    private bool IsEveryoneGroup()
    {
        // Exact, case-sensitive comparison against the current, possibly edited, name, not the
        // loaded one.
        return name == "Everyone";
    }

    private async Task<ImmutableHashSet<int>?> OnPickMemberUsers(ImmutableHashSet<int> current)
    {
        // Runs inside LoadingOrSavingTask, so Save and Cancel are disabled while the picker dialog
        // is open.
        return await LoadingOrSavingTask(async () =>
        {
            List<CheckedListBox<int>.Item> items = new();
            List<CheckedListBox<int>.Item> checkedItems = new();

            // Add users
            foreach (GetAvailableUsersResponse.User user in availableUsersResponse.Users)
            {
                CheckedListBox<int>.Item item = new()
                {
                    Tag = user.UserId,
                    Texts = new[] { user.UserId.ToString(), user.Username ?? "", user.EMail ?? "", user.FirstName, user.LastName }
                };

                items.Add(item);

                // Pre-checked state comes from the memberUsers field, so a user already in the
                // group starts out checked.
                if (memberUsers.Contains(user.UserId))
                {
                    checkedItems.Add(item);
                }
            }

            var headers = new[]
            {
            LanguageCommon.Generic_words.Id,
            LanguageCommon.Generic_words.Username,
            LanguageCommon.Generic_words.Email,
            LanguageCommon.Generic_words.Firstname,
            LanguageCommon.Generic_words.Lastname
        };

            CheckedListBox<int>.Item[]? pickedItems
                = await CheckListBoxDialog<int>.Show(DialogService, Language.Texts.Admin.User_Groups.Dialog.AddEditGroupCommon.ChecklistBoxDialog.Title, headers, items, checkedItems, false);

            // A null result from the picker means it was cancelled; returning null tells the
            // caller to keep the current selection.
            if (pickedItems == null)
            {
                return null;
            }

            // Each picked item's Tag is a user id, so the result is the set of chosen ids; for
            // example, checked items tagged 3 and 5 give {3, 5}.
            return pickedItems.Select(u => u.Tag).ToImmutableHashSet();
        });
    }
}
