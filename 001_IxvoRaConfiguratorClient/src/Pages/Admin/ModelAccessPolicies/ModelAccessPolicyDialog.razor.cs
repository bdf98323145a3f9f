/*
 * Runs the add/edit dialog for a model access policy. The policy holds a name, the groups allowed
 * on the main model, and one group set for each file type and each BOM type. Initialization
 * fetches the dialog data, builds one view model per file type and BOM type, then either loads the
 * existing policy or gives every entry the everyone group. ShowAsAdd and ShowAsEdit open the
 * dialog and turn its result into a return value. Save packs the state into ModelAccessPolicyData
 * for create or update. The bulk helpers apply a multi-select choice to every entry, and each
 * group change re-runs the everyone-removal rule.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using System.Collections.Immutable;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using IxvoRa.Configurator.Server.Api.Admin.Groups;
using IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies;

namespace IxvoRa.Configurator.Client.Pages.Admin.ModelAccessPolicies;

public partial class ModelAccessPolicyDialog : DialogBase
{
    [Inject] private IAdminGroupsApi GroupsApi { get; set; } = null!;
    [Inject] private IAdminModelAccessPoliciesApi ModelAccessPoliciesApi { get; set; } = null!;
    [Inject] private IAdminFileTypesApi FileTypesApi { get; set; } = null!;
    /// <summary>
    /// Opens the multi-select dialog used by the bulk add and remove helpers.
    /// </summary>
    [Inject] private IDialogService DialogService { get; set; } = null!;

    /// <summary>
    /// Filled once during initialization. Both OnUserGroupsChanged methods look up the everyone
    /// group here by lowercased title, so First throws if no option is titled "everyone" in any
    /// casing.
    /// </summary>
    private ImmutableList<CfSelectOption<int>> userGroupOptions = ImmutableList<CfSelectOption<int>>.Empty;
    /// <summary>
    /// Starts empty, so Save stays disabled in add mode until a name is typed.
    /// </summary>
    private string policyName = "";
    /// <summary>
    /// Null means no error is shown. ApplyError sets it, and OnSave clears it before each attempt.
    /// </summary>
    private string? policyNameError;
    /// <summary>
    /// Groups allowed on the main model. In add mode it starts empty; only the file type and BOM
    /// entries get the everyone default.
    /// </summary>
    private ImmutableHashSet<int> allowedUserGroups = ImmutableHashSet<int>.Empty;

    private List<FileTypeVM> fileTypeVMs = new();
    private List<BomVM> bomVMs = new();

    class FileTypeVM : BaseVM
    {
        // Nothing so far!
    }

    class BomVM : BaseVM
    {
        // Nothing so far!
    }

    /// <summary>
    /// Holds one entry's id, display name and assigned groups. FileTypeVM and BomVM add nothing, so
    /// they share this behaviour.
    /// </summary>
    class BaseVM
    {
        public int Id { get; init; }
        public string Name { get; init; } = null!;
        /// <summary>
        /// Immutable, so every change assigns a new set instead of modifying the old one.
        /// </summary>
        public ImmutableHashSet<int> UserGroups { get; set; } = ImmutableHashSet<int>.Empty;

        /// <summary>
        /// Example with everyone = 1: {1, 5} has two members and contains 1, so it becomes {5}. A
        /// set of only {1} is kept. Choosing everyone after other groups also drops it again,
        /// because the count is still above one.
        /// </summary>
        public void OnUserGroupsChanged(ModelAccessPolicyDialog parent)
        {
            // Drop "Everyone" from the group selection once other groups are selected as well
            int everyoneId = parent.userGroupOptions.First(x => x.Title.ToLower() == "everyone").Value;
            if (UserGroups.Count > 1 && UserGroups.Contains(everyoneId))
            {
                UserGroups = UserGroups.Remove(everyoneId);
            }
            // The view model is not a component, so the parent dialog must re-render itself to
            // show the changed set.
            parent.StateHasChanged();
        }
    }

    /// <summary>
    /// Cascaded by MudBlazor and used to cancel or close the dialog with a result.
    /// </summary>
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!;
    private ILanguageTexts.IAdmin.IModel_Access_Policies LanguageModelAccessPolicy => Language!.Texts.Admin.Model_Access_Policies;
    private ILanguageTexts.IAdmin.IModel_Access_Policies.IDialog.IAddEditModelAccessPolicy LanguageAddEditModelAccessPolicyCommon => Language!.Texts.Admin.Model_Access_Policies.Dialog.AddEditModelAccessPolicy;
    private ILanguageTexts.ICommon.IButtons LanguageCommonButtons => Language!.Texts.Common.Buttons;

    /// <summary>
    /// A value of 0 means add mode and any positive value means edit mode. ShowAsAdd passes 0
    /// explicitly.
    /// </summary>
    [Parameter] public int PolicyId { get; set; } = 0;
    
    private bool AllInputsValid()
    {
        return NameValid();
    }
    private bool NameValid()
    {
        // A name made only of spaces trims to length 0 and counts as invalid.
        return policyName.Trim().Length > 0;
    }

    private bool SaveEnabled()
    {
        // Save needs both a finished load or save and a valid name. Cancel needs only the first.
        return !LoadingOrSaving && AllInputsValid();
    }
    
    private bool CancelEnabled()
    {
        return !LoadingOrSaving;
    }

    protected override async Task OnInitializeDialogAsync()
    {
        var dialogDataResult = await ModelAccessPoliciesApi.GetModelAccessPolicyDialogData();
        // Each group's Id becomes the option value and its Name becomes the displayed title.
        userGroupOptions = dialogDataResult.UserGroups.Select(g => new CfSelectOption<int>(g.Id, g.Name)).ToImmutableList();
        foreach (var ft in dialogDataResult.FileTypes)
        {
            fileTypeVMs.Add(new FileTypeVM { Id = ft.Id, Name = ft.Title });
        }

        foreach (var b in dialogDataResult.BOMTypes)
        {
            bomVMs.Add(new BomVM { Id = b.Id, Name = b.Name });
        }
        
        // In edit mode, load the policy data
        if (PolicyId > 0)
        {
            // Runs only after the view models exist, so the loaded group sets can be matched onto
            // them by id.
            var loadedPolicy = await ModelAccessPoliciesApi.GetModelAccessPolicy(PolicyId);
            policyName = loadedPolicy.AdminName;
            allowedUserGroups = loadedPolicy.AllowedUserGroups.ToImmutableHashSet();
            foreach (var fileTypeVm in fileTypeVMs)
            {
                var type = loadedPolicy.FileTypes
                    .FirstOrDefault(ft => ft.Id == fileTypeVm.Id);
                // A file type missing from the loaded policy, or stored with null groups, gets an
                // empty set.
                fileTypeVm.UserGroups = type?.UserGroups?.ToImmutableHashSet() ?? ImmutableHashSet<int>.Empty;
            }
            foreach (var bomVm in bomVMs)
            {
                var type = loadedPolicy.Boms
                    .FirstOrDefault(b => b.Id == bomVm.Id);
                bomVm.UserGroups = type?.UserGroups?.ToImmutableHashSet() ?? ImmutableHashSet<int>.Empty;
            }
        }
        // In add new mode, default to everyone being allowed everywhere
        else
        {
            // All entries share one immutable set instance. This is harmless because any later
            // change replaces an entry's set instead of mutating it.
            var everyone = ImmutableHashSet.ToImmutableHashSet(new[] {dialogDataResult.EveryoneUserGroupId});
            foreach (var f in fileTypeVMs) f.UserGroups = everyone;
            foreach (var b in bomVMs) b.UserGroups = everyone;
        }
    }
    
    /// <summary>
    /// Returns the new policy's id when saved, or null when cancelled.
    /// </summary>
    public static async Task<int?> ShowAsAdd(IDialogService dialogService, string title)
    {
        var parameters = new DialogParameters
        {
            ["PolicyId"] = 0,
        };
        var options = GetDialogOptions();
        var dialog = await dialogService.ShowAsync<ModelAccessPolicyDialog>(title, parameters, options);
        var result = await dialog.Result;

        if (result.Canceled)
        {
            return null;
        }
        // OnSave in add mode closes with the id returned by the create call, which is read here.
        return (int?)result.Data;
    }
    
    public static async Task<bool> ShowAsEdit(IDialogService dialogService, string title, int policyId)
    {
        var parameters = new DialogParameters()
        {
            ["PolicyId"] = policyId
        };
        var options = GetDialogOptions();
        var dialog = await dialogService.ShowAsync<ModelAccessPolicyDialog>(title, parameters, options);
        var result = await dialog.Result;
        // Edit mode closes with 0, so only the cancel flag matters here.
        return !result.Canceled;
    }
    
    private static DialogOptions GetDialogOptions()
    {
        // With no close button and backdrop clicks disabled, the dialog closes only through
        // OnCancel or a successful save.
        return new DialogOptions()
        {
            CloseButton = false,
            Position = DialogPosition.Center,
            FullWidth = true,
            MaxWidth = MaxWidth.ExtraExtraLarge,
            BackdropClick = false,
        };
    }

    private void OnCancel()
    {
        MudDialog.Cancel();
    }

    private async void OnSave()
    {
        // Clearing the error and re-rendering first removes a stale name message while the request
        // runs.
        policyNameError = null;
        StateHasChanged();

        await LoadingOrSavingTask(async () =>
        {
            if (PolicyId == 0)
            {
                var result = await ModelAccessPoliciesApi.CreateModelAccessPolicy(GetDialogData());

                if (result.Success)
                {
                    // The shared success text takes the policy name and the lowercased word for
                    // "created".
                    Snackbar.Add(LanguageModelAccessPolicy.Dialog.AddEditModelAccessPolicy.Snackbar.MAP_AddOrEditUpdate.Success(policyName, Language!.Texts.Common.Generic_words.Created.ToLower()), Severity.Success);
                    MudDialog.Close(DialogResult.Ok(result.Value)); // Add mode: Return policy ID to open for editing
                }
                else
                {
                    // On failure the dialog stays open and the error is shown at the name field.
                    ApplyError(result.Error);
                }
            }
            else
            {
                var result = await ModelAccessPoliciesApi.UpdateModelAccessPolicy(PolicyId, GetDialogData());

                if (result.Success)
                {    
                    Snackbar.Add(LanguageModelAccessPolicy.Dialog.AddEditModelAccessPolicy.Snackbar.MAP_AddOrEditUpdate.Success(policyName, Language!.Texts.Common.Generic_words.Updated.ToLower()), Severity.Success);
                    MudDialog.Close(DialogResult.Ok(0)); // Edit mode: Close regularly
                }
                else
                {
                    ApplyError(result.Error);
                }
            }
        });
    }

    /// <summary>
    /// Each bulk selection starts empty. A null result changes nothing.
    /// </summary>
    private async void AddUserGroupToAllFileTypes()
    {
        // Select user groups to add
        var initialSelection = ImmutableHashSet<int>.Empty; 
        var userGroupSelection = await CfMultiSelectDialog<int>.Show(DialogService, userGroupOptions, initialSelection);
        
        // If some user groups were returned, add those to every file type
        if (userGroupSelection != null)
        {
            foreach (var fileTypeVm in fileTypeVMs)
            {
                foreach (var userGroupId in userGroupSelection)
                {
                    if (!fileTypeVm.UserGroups.Contains(userGroupId))
                    {
                        // Example: an entry holding only {everyone} that gains group 5 becomes
                        // {everyone, 5}, and the following call reduces it to {5}.
                        fileTypeVm.UserGroups = fileTypeVm.UserGroups.Add(userGroupId);
                        // Called after each added group, so the everyone rule is applied
                        // immediately and the parent re-renders each time.
                        fileTypeVm.OnUserGroupsChanged(this);
                    }
                }
            }
            StateHasChanged();
        }
    }

    private async void RemoveUserGroupToAllFileTypes()
    {
        // Select user groups to remove
        var initialSelection = ImmutableHashSet<int>.Empty; 
        var userGroupSelection = await CfMultiSelectDialog<int>.Show(DialogService, userGroupOptions, initialSelection);
        
        // If some user groups were returned, remove those from every file type
        if (userGroupSelection != null)
        {
            foreach (var fileTypeVm in fileTypeVMs)
            {
                foreach (var userGroupId in userGroupSelection)
                {
                    if (fileTypeVm.UserGroups.Contains(userGroupId))
                    {
                        // Removing every group leaves an empty set. The everyone group is not put
                        // back automatically.
                        fileTypeVm.UserGroups = fileTypeVm.UserGroups.Remove(userGroupId);
                        fileTypeVm.OnUserGroupsChanged(this);
                    }
                }
            }
            StateHasChanged(); 
        }
    }
    
    /// <summary>
    /// Works the same as the file-type variant but on the BOM entries.
    /// </summary>
    private async void AddUserGroupToAllBomTypes()
    {
        var initialSelection = ImmutableHashSet<int>.Empty; 
        var userGroupSelection = await CfMultiSelectDialog<int>.Show(DialogService, userGroupOptions, initialSelection);
        
        if (userGroupSelection != null)
        {
            foreach (var bomVm in bomVMs)
            {
                foreach (var userGroupId in userGroupSelection)
                {
                    if (!bomVm.UserGroups.Contains(userGroupId))
                    {
                        bomVm.UserGroups = bomVm.UserGroups.Add(userGroupId);
                        bomVm.OnUserGroupsChanged(this);
                    }
                }
            }
            StateHasChanged();
        }
    }

    /// <summary>
    /// Works the same as the file-type removal but on the BOM entries.
    /// </summary>
    private async void RemoveUserGroupToAllBomTypes()
    {
        var initialSelection = ImmutableHashSet<int>.Empty; 
        var userGroupSelection = await CfMultiSelectDialog<int>.Show(DialogService, userGroupOptions, initialSelection);
        
        if (userGroupSelection != null)
        {
            foreach (var bomVm in bomVMs)
            {
                foreach (var userGroupId in userGroupSelection)
                {
                    if (bomVm.UserGroups.Contains(userGroupId))
                    {
                        bomVm.UserGroups = bomVm.UserGroups.Remove(userGroupId);
                        bomVm.OnUserGroupsChanged(this);
                    }
                }
            }
            StateHasChanged();
        }
    }

    private ModelAccessPolicyData GetDialogData()
    {
        // The immutable sets become lists for the request. PolicyId is 0 in add mode and the
        // existing id in edit mode.
        var data = new ModelAccessPolicyData()
        {
            AdminName = policyName,
            PolicyId = PolicyId,
            AllowedUserGroups = allowedUserGroups.ToList(), // Start with allowed groups
            FileTypes = fileTypeVMs.Select(x => new ModelAccessPolicyData.FileType()
            {
                Id = x.Id,
                UserGroups = x.UserGroups.ToList() // Then include all user groups assigned for each file type
            }).ToList(),
            Boms = bomVMs.Select(x => new ModelAccessPolicyData.Bom()
            {
                Id = x.Id,
                UserGroups = x.UserGroups.ToList()
            }).ToList()
        };
        return data;
    }

    private void ApplyError(ModelAccessPolicyErrors responseError)
    {
        // Only the two name-related errors are mapped to a message. Any other value throws
        // ArgumentOutOfRangeException.
        switch (responseError)
        {
            case ModelAccessPolicyErrors.InvalidName:
                policyNameError = "Invalid name";
                break;
            case ModelAccessPolicyErrors.NameAlreadyExists:
                policyNameError = "Name already exists";
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(responseError), responseError, null);
        }
    }
    
    /// <summary>
    /// Called when a user group assignment for the main model has changed
    /// </summary>
    public void OnUserGroupsChanged()
    {
        // Drop "Everyone" from the group selection once other groups are selected as well
        int everyoneId = userGroupOptions.First(x => x.Title.ToLower() == "everyone").Value;
        // Applies the same rule as BaseVM to the main model's allowed groups. For example, with
        // everyone = 1, {1, 3} becomes {3}, while {1} on its own stays.
        if (allowedUserGroups.Count > 1 && allowedUserGroups.Contains(everyoneId))
        {
            allowedUserGroups = allowedUserGroups.Remove(everyoneId);
        }
        StateHasChanged();
    }
}
