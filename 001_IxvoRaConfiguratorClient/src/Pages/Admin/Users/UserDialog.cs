/*
 * A modal form for creating a user or editing an existing one, with fields for the active flag,
 * optional username and e-mail, credential login, first and last name, and group memberships. The
 * static ShowAs methods open it with a UserId, and OnInitializeDialogAsync loads the group list
 * and either fetches the user's data or resets every field. Edits are written straight into
 * private fields through two-way bindings. OnSave builds one SaveUserRequest from those fields and
 * sends it to the create or edit API. A failed save turns the returned errors into field messages
 * or snackbars, and a successful one closes the dialog with true.
 */
using MELDERIA.Configurator.Common.Blazor;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using BlazorRpc.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.Extensions.Primitives;
using Microsoft.JSInterop;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.Groups;
using IxvoRa.Configurator.Server.Api.Admin.Users;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Client.Pages.Admin.Users
{
  /// <summary>
  /// The dialog ends with a bool: true after a successful save and false after Cancel, which
  /// ShowAsCreate and ShowAsEdit hand back to their callers.
  /// </summary>
  public class UserDialog : DialogBase
  {
    /// <summary>
    /// Builds a MudDialog with two fragments: DialogContent holds the form and DialogActions holds
    /// the Save and Cancel buttons. The integer passed to each builder call is a fixed sequence
    /// number that Blazor uses to diff renders, so each number must stay unique and constant for
    /// its call site.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
    __builder.OpenComponent<MudDialog>(0);
    __builder.AddAttribute(1, "DialogContent", (RenderFragment)(__builder2 =>
    {
      __builder2.OpenComponent<MudElement>(2);
      // Each MudElement wrapper renders a plain div tagged through CypressUtils.AddId, which gives
      // the wrapped control an id that does not depend on the MudBlazor markup inside it.
      __builder2.AddComponentParameter(3, "UserAttributes", CypressUtils.AddId("dialog"));
      __builder2.AddComponentParameter(4, "HtmlTag", "div");
      __builder2.AddAttribute(5, "ChildContent", (RenderFragment)(__builder3 =>
      {
        __builder3.OpenComponent<ProgressContainer>(6);
        // The same LoadingOrSaving flag drives both the progress indicator and the blocking of
        // input, so while a load or save runs the form can't be edited.
        __builder3.AddComponentParameter(7, "Progress", this.LoadingOrSaving);
        __builder3.AddComponentParameter(8, "Blocked", this.LoadingOrSaving);
        __builder3.AddComponentParameter(9, "SpacingBeforeContent", true);
        __builder3.AddAttribute(10, "ChildContent", (RenderFragment)(__builder4 =>
        {
          __builder4.OpenComponent<CfFormField>(11);
          __builder4.AddAttribute(12, "ChildContent", (RenderFragment)(__builder5 =>
          {
            __builder5.OpenComponent<MudElement>(13);
            __builder5.AddComponentParameter(14, "UserAttributes", CypressUtils.AddId("user-enabled"));
            __builder5.AddComponentParameter(15, "HtmlTag", "div");
            __builder5.AddAttribute(16, "ChildContent", (RenderFragment)(__builder6 =>
            {
              __builder6.OpenComponent<CfCheckBox>(17);
              __builder6.AddComponentParameter(18, "Dense", true);
              __builder6.AddComponentParameter(19, "Label", LanguageCommon.Generic_words.Active);
              __builder6.AddComponentParameter(20, "Checked", this.userActive);
              // Writes the checkbox state straight into userActive, and nothing else reacts to it
              // until the request is built in GetSaveRequestFromForm.
              __builder6.AddComponentParameter(21, "CheckedChanged", EventCallback.Factory.Create<bool>(this, __value => this.userActive = __value));
              __builder6.CloseComponent();
            }));
            __builder5.CloseComponent();
          }));
          __builder4.CloseComponent();
          __builder4.AddMarkupContent(22, "\r\n                ");
          __builder4.OpenComponent<CfFormField>(23);
          __builder4.AddAttribute(24, "ChildContent", (RenderFragment)(__builder5 =>
          {
            __builder5.OpenComponent<FlexBox>(25);
            __builder5.AddComponentParameter(26, "Direction", FlexDirection.Row);
            __builder5.AddComponentParameter(27, "JustifyContent", FlexJustifyContent.FlexStart);
            __builder5.AddComponentParameter(28, "AlignItems", FlexAlignItems.Center);
            __builder5.AddAttribute(29, "ChildContent", (RenderFragment)(__builder6 =>
            {
              __builder6.OpenComponent<MudCheckBox<bool>>(30);
              __builder6.AddComponentParameter(31, "UserAttributes", CypressUtils.AddId("user-enable-user-name"));
              __builder6.AddComponentParameter(32, "Dense", true);
              __builder6.AddComponentParameter(33, "Value", this.UsernameEnabled);
              // Binding through the UsernameEnabled property, not the field, lets its setter clear
              // a stale username error and re-render when the box is unticked.
              __builder6.AddComponentParameter(34, "ValueChanged", EventCallback.Factory.Create<bool>(this, __value => this.UsernameEnabled = __value));
              __builder6.CloseComponent();
              __builder6.AddMarkupContent(35, "\r\n                        ");
              __builder6.OpenComponent<MudTextField<string>>(36);
              __builder6.AddComponentParameter(37, "UserAttributes", CypressUtils.AddId("user-name"));
              // A zero-width space gives the field a placeholder that is not empty yet shows
              // nothing.
              __builder6.AddComponentParameter(38, "Placeholder", "\x200B");
              __builder6.AddComponentParameter(39, "Label", LanguageCommon.Generic_words.Username);
              __builder6.AddComponentParameter(40, "Variant", Variant.Text);
              __builder6.AddComponentParameter(41, "Clearable", true);
              __builder6.AddComponentParameter(42, "Error", this.usernameError != null);
              __builder6.AddComponentParameter(43, "ErrorText", this.usernameError);
              // The username text box is disabled whenever its checkbox is off, and its error text
              // comes from usernameError, which only ApplySaveValidation sets.
              __builder6.AddComponentParameter(44, "Disabled", !this.UsernameEnabled);
              __builder6.AddComponentParameter(45, "Value", this.username);
              __builder6.AddComponentParameter(46, "ValueChanged", EventCallback.Factory.Create<string>(this, __value => this.username = __value));
              __builder6.CloseComponent();
            }));
            __builder5.CloseComponent();
          }));
          __builder4.CloseComponent();
          __builder4.AddMarkupContent(47, "\r\n                ");
          __builder4.OpenComponent<CfFormField>(48);
          __builder4.AddAttribute(49, "ChildContent", (RenderFragment)(__builder5 =>
          {
            __builder5.OpenComponent<FlexBox>(50);
            __builder5.AddComponentParameter(51, "Direction", FlexDirection.Row);
            __builder5.AddComponentParameter(52, "JustifyContent", FlexJustifyContent.FlexStart);
            __builder5.AddComponentParameter(53, "AlignItems", FlexAlignItems.Center);
            __builder5.AddAttribute(54, "ChildContent", (RenderFragment)(__builder6 =>
            {
              __builder6.OpenComponent<MudCheckBox<bool>>(55);
              __builder6.AddComponentParameter(56, "UserAttributes", CypressUtils.AddId("user-enable-email"));
              __builder6.AddComponentParameter(57, "Dense", true);
              __builder6.AddComponentParameter(58, "Value", this.EMailEnabled);
              __builder6.AddComponentParameter(59, "ValueChanged", EventCallback.Factory.Create<bool>(this, __value => this.EMailEnabled = __value));
              __builder6.CloseComponent();
              __builder6.AddMarkupContent(60, "\r\n                        ");
              __builder6.OpenComponent<MudTextField<string>>(61);
              __builder6.AddComponentParameter(62, "UserAttributes", CypressUtils.AddId("user-email"));
              __builder6.AddComponentParameter(63, "Placeholder", "\x200B");
              __builder6.AddComponentParameter(64, "Clearable", true);
              __builder6.AddComponentParameter(65, "Label", LanguageCommon.Generic_words.Email);
              __builder6.AddComponentParameter(66, "Variant", Variant.Text);
              __builder6.AddComponentParameter(67, "Disabled", !this.EMailEnabled);
              __builder6.AddComponentParameter(68, "Error", this.eMailError != null);
              __builder6.AddComponentParameter(69, "ErrorText", this.eMailError);
              __builder6.AddComponentParameter(70, "Value", this.eMail);
              __builder6.AddComponentParameter(71, "ValueChanged", EventCallback.Factory.Create<string>(this, __value => this.eMail = __value));
              __builder6.CloseComponent();
            }));
            __builder5.CloseComponent();
          }));
          __builder4.CloseComponent();
          __builder4.AddMarkupContent(72, "\r\n                ");
          __builder4.OpenComponent<CfFormField>(73);
          __builder4.AddAttribute(74, "ChildContent", (RenderFragment)(__builder5 =>
          {
            // The login option is only bindable when at least one identifier (username or e-mail)
            // is enabled. Otherwise a disabled, unchecked box is shown that leaves
            // allowCredentialsLogin untouched, so the user's earlier choice comes back once an
            // identifier is re-enabled. GetSaveRequestFromForm applies the same rule, so the
            // request matches what the form shows.
            if (this.UsernameEnabled || this.EMailEnabled)
            {
              __builder5.OpenComponent<CfCheckBox>(75);
              __builder5.AddComponentParameter(76, "Dense", true);
              __builder5.AddComponentParameter(77, "Label", LanguageUsers.Dialog.AddEditUserCommon.Enable_login_dialog);
              __builder5.AddComponentParameter(78, "Checked", this.allowCredentialsLogin);
              __builder5.AddComponentParameter(79, "CheckedChanged", EventCallback.Factory.Create<bool>(this, __value => this.allowCredentialsLogin = __value));
              __builder5.CloseComponent();
            }
            else
            {
              __builder5.OpenComponent<CfCheckBox>(80);
              __builder5.AddComponentParameter(81, "Dense", true);
              __builder5.AddComponentParameter(82, "Label", LanguageUsers.Dialog.AddEditUserCommon.Enable_login_dialog);
              __builder5.AddComponentParameter(83, "Checked", false);
              __builder5.AddComponentParameter(84, "Disabled", true);
              __builder5.CloseComponent();
            }
          }));
          __builder4.CloseComponent();
          __builder4.AddMarkupContent(85, "\r\n                ");
          __builder4.OpenComponent<CfFormField>(86);
          __builder4.AddAttribute(87, "ChildContent", (RenderFragment)(__builder5 =>
          {
            __builder5.OpenComponent<MudTextField<string>>(88);
            __builder5.AddComponentParameter(89, "UserAttributes", CypressUtils.AddId("user-first-name"));
            __builder5.AddComponentParameter(90, "Placeholder", "\x200B");
            __builder5.AddComponentParameter(91, "Label", LanguageCommon.Generic_words.Firstname);
            __builder5.AddComponentParameter(92, "Variant", Variant.Text);
            __builder5.AddComponentParameter(93, "Clearable", true);
            __builder5.AddComponentParameter(94, "Value", this.firstName);
            __builder5.AddComponentParameter(95, "ValueChanged", EventCallback.Factory.Create<string>(this, __value => this.firstName = __value));
            __builder5.CloseComponent();
          }));
          __builder4.CloseComponent();
          __builder4.AddMarkupContent(96, "\r\n                ");
          __builder4.OpenComponent<CfFormField>(97);
          __builder4.AddAttribute(98, "ChildContent", (RenderFragment)(__builder5 =>
          {
            __builder5.OpenComponent<MudTextField<string>>(99);
            __builder5.AddComponentParameter(100, "UserAttributes", CypressUtils.AddId("user-last-name"));
            __builder5.AddComponentParameter(101, "Placeholder", "\x200B");
            __builder5.AddComponentParameter(102, "Label", LanguageCommon.Generic_words.Lastname);
            __builder5.AddComponentParameter(103, "Variant", Variant.Text);
            __builder5.AddComponentParameter(104, "Value", this.lastName);
            __builder5.AddComponentParameter(105, "ValueChanged", EventCallback.Factory.Create<string>(this, __value => this.lastName = __value));
            __builder5.CloseComponent();
          }));
          __builder4.CloseComponent();
          __builder4.AddMarkupContent(106, "\r\n                ");
          __builder4.OpenComponent<CfFormField>(107);
          __builder4.AddComponentParameter(108, "Label", LanguageUsers.Dialog.AddEditUserCommon.Group_memberships);
          __builder4.AddAttribute(109, "ChildContent", (RenderFragment)(__builder5 =>
          {
            __builder5.OpenComponent<MudElement>(110);
            __builder5.AddComponentParameter(111, "UserAttributes", CypressUtils.AddId("user-memberships"));
            __builder5.AddComponentParameter(112, "HtmlTag", "div");
            __builder5.AddAttribute(113, "ChildContent", (RenderFragment)(__builder6 =>
            {
              __builder6.OpenComponent<CfMultiSelectChips<string>>(114);
              // Options and memberships are plain group names, matching both the options built in
              // OnInitializeDialogAsync and the GroupMemberships list sent to the server.
              __builder6.AddComponentParameter(115, "Options", this.userGroupOptions);
              // "Everyone" is passed to the chip selector as a locked option. A new set is built
              // on every render.
              __builder6.AddComponentParameter(116, "LockedOptions", ImmutableHashSet.Create<string>("Everyone"));
              __builder6.AddComponentParameter(117, "SelectedOptions", this.groupMemberships);
              __builder6.AddComponentParameter(118, "SelectedOptionsChanged", EventCallback.Factory.Create<ImmutableHashSet<string>>(this, __value => this.groupMemberships = __value));
              __builder6.CloseComponent();
            }));
            __builder5.CloseComponent();
          }));
          __builder4.CloseComponent();
          __builder4.AddMarkupContent(119, "\r\n                ");
          __builder4.OpenComponent<Space>(120);
          __builder4.AddComponentParameter(121, "Height", "15px");
          __builder4.CloseComponent();
          if (!this.IsEditMode)
          {
            __builder4.OpenComponent<CfFormField>(122);
            __builder4.AddAttribute(123, "ChildContent", (RenderFragment)(__builder5 =>
            {
              __builder5.OpenComponent<MudAlert>(124);
              __builder5.AddComponentParameter(125, "Severity", Severity.Warning);
              __builder5.AddComponentParameter(126, "NoIcon", true);
              __builder5.AddComponentParameter(127, "Variant", Variant.Outlined);
              __builder5.AddAttribute(128, "ChildContent", (RenderFragment)(__builder6 => __builder6.AddContent(129, LanguageUsers.Dialog.New_User.Infobox.Remember_to_give_the_user_the_password)));
              __builder5.CloseComponent();
            }));
            __builder4.CloseComponent();
          }
        }));
        __builder3.CloseComponent();
      }));
      __builder2.CloseComponent();
    }));
    __builder.AddAttribute(130, "DialogActions", (RenderFragment)(__builder2 =>
    {
      __builder2.OpenComponent<MudElement>(131);
      __builder2.AddComponentParameter(132, "UserAttributes", CypressUtils.AddId("dialog-actions"));
      __builder2.AddComponentParameter(133, "HtmlTag", "div");
      __builder2.AddAttribute(134, "ChildContent", (RenderFragment)(__builder3 =>
      {
        __builder3.OpenComponent<MudButton>(135);
        __builder3.AddComponentParameter(136, "UserAttributes", CypressUtils.AddId("user-save"));
        __builder3.AddComponentParameter(137, "Color", Color.Primary);
        __builder3.AddComponentParameter(138, "Variant", Variant.Filled);
        // Save runs the async OnSave through an EventCallback, so the component re-renders after
        // the awaited work completes.
        __builder3.AddComponentParameter(139, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(this.OnSave)));
        __builder3.AddAttribute(140, "ChildContent", (RenderFragment)(__builder4 => __builder4.AddContent(141, LanguageCommon.Buttons.Save)));
        __builder3.CloseComponent();
        __builder3.AddMarkupContent(142, "\r\n            ");
        __builder3.OpenComponent<MudButton>(143);
        __builder3.AddComponentParameter(144, "UserAttributes", CypressUtils.AddId("user-cancel"));
        // Cancel closes the dialog at once with false and sends nothing to the server.
        __builder3.AddComponentParameter(145, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(this.OnCancel)));
        __builder3.AddComponentParameter(146, "Variant", Variant.Filled);
        __builder3.AddAttribute(147, "ChildContent", (RenderFragment)(__builder4 => __builder4.AddContent(148, LanguageCommon.Buttons.Cancel)));
        __builder3.CloseComponent();
      }));
      __builder2.CloseComponent();
    }));
    __builder.CloseComponent();
    }

    /// <summary>
    /// Shorthand for the user-administration text group of the shared Language texts.
    /// </summary>
    private ILanguageTexts.IAdmin.IUsers LanguageUsers => Language.Texts.Admin.Users;

    private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

    /// <summary>
    /// Supplied by the surrounding MudBlazor dialog. Cancel and successful saves close the dialog
    /// through this instance.
    /// </summary>
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; }

    [Inject]
    private IClipboardService ClipboardService { get; set; }

    [Inject]
    private IAdminGroupsApi GroupsApi { get; set; }

    [Inject]
    private IDialogService DialogService { get; set; }

    [Inject]
    private IJSRuntime JsRuntime { get; set; }

    [Inject]
    private IAdminUsersApi AdminUsersApi { get; set; }

    /// <summary>
    /// Set by ShowAsCreate (0) or ShowAsEdit (the id to edit), and read by IsEditMode to pick the
    /// load and save paths.
    /// </summary>
    [Parameter]
    public int UserId { get; set; }

    /// <summary>
    /// Any positive id means edit mode. Zero, as passed by ShowAsCreate, and negative values mean
    /// create mode.
    /// </summary>
    private bool IsEditMode => UserId > 0;

    private bool userActive = true;

    private bool allowCredentialsLogin = true;

    /// <summary>
    /// When editing, this is used as the name in the success snackbar if no username is sent. In
    /// the shown code it is only ever reset to null.
    /// </summary>
    private string apiId;

    private string username;
    /// <summary>
    /// Whether a username is sent at all. When false, GetSaveRequestFromForm sends null and the
    /// text box is disabled, but the typed text is kept in username.
    /// </summary>
    public bool UsernameEnabled
    {
      get => usernameEnabled;
      set
      {
        // Returns early on an unchanged value, which avoids a redundant re-render when the binding
        // writes back the current state.
        if (usernameEnabled == value) return;
        usernameEnabled = value;
        // Disabling the field drops its validation message, because a null username is not
        // validated against the old text.
        if (!usernameEnabled)
        {
          usernameError = null;
        }
        StateHasChanged();
      }
    }
    private bool usernameEnabled;
    private string usernameError;

    private string eMail;
    /// <summary>
    /// Works exactly like UsernameEnabled, but for the e-mail field and eMailError.
    /// </summary>
    public bool EMailEnabled
    {
      get => eMailEnabled;
      set
      {
        if (eMailEnabled == value) return;
        eMailEnabled = value;
        if (!eMailEnabled)
        {
          eMailError = null;
        }
        StateHasChanged();
      }
    }
    private bool eMailEnabled;
    private string eMailError;

    /// <summary>
    /// First and last name start empty rather than null, yet the edit path copies whatever the
    /// server returns. That is why GetSaveRequestFromForm still guards them with ?? "".
    /// </summary>
    private string firstName = "";
    private string lastName = "";

    /// <summary>
    /// Filled from the groups API once during initialization. It stays empty if that call has not
    /// finished.
    /// </summary>
    private ImmutableList<CfSelectOption<string>> userGroupOptions = ImmutableList<CfSelectOption<string>>.Empty;
    /// <summary>
    /// Replaced as a whole set by the chip selector's SelectedOptionsChanged callback rather than
    /// mutated in place.
    /// </summary>
    public ImmutableHashSet<string> groupMemberships { get; set; } = ImmutableHashSet<string>.Empty;

    /// <summary>
    /// CloseButton and BackdropClick are turned off, so the close paths this class provides are
    /// Cancel (false) and a successful save (true).
    /// </summary>
    private static DialogOptions GetDialogOptions()
    {
      return new DialogOptions
      {
        CloseButton = false,
        Position = DialogPosition.Center,
        FullWidth = true,
        MaxWidth = MaxWidth.Large,
        BackdropClick = false,
      };
    }

    /// <summary>
    /// Opens the dialog in create mode, waits until it closes, and casts the result data to bool.
    /// </summary>
    public static async Task<bool> ShowAsCreate(IDialogService dialogService, string title)
    {
      var dialogParameters = new DialogParameters
      {
        { "UserId", 0 },
      };

      DialogResult dialogResult = await dialogService.Show<UserDialog>(title, dialogParameters, GetDialogOptions()).Result;
      // The cast expects a bool in Data, which OnCancel and both successful save paths supply
      // through DialogResult.Ok.
      return (bool)dialogResult.Data;
    }

    /// <summary>
    /// Same as ShowAsCreate, except that a positive userId puts the dialog in edit mode and makes
    /// initialization load that user.
    /// </summary>
    public static async Task<bool> ShowAsEdit(IDialogService dialogService, string title, int userId)
    {
      var dialogParameters = new DialogParameters
      {
        { "UserId", userId },
      };

      DialogResult dialogResult = await dialogService.Show<UserDialog>(title, dialogParameters, GetDialogOptions()).Result;
      return (bool)dialogResult.Data;
    }

    private void OnCancel()
    {
      MudDialog.Close(DialogResult.Ok(false));
    }

    /// <summary>
    /// The group list is fetched first so the chip selector has options in both modes. Errors are
    /// then cleared, and after that the fields are either filled from the server or reset. The
    /// reset matters if the same instance is initialized again.
    /// </summary>
    protected override async Task OnInitializeDialogAsync()
    {
      var groups = await GroupsApi.GetGroups();
      // Each group's name is used for both CfSelectOption arguments, so option values match the
      // plain names in groupMemberships.
      userGroupOptions = groups.Groups.Select(g => new CfSelectOption<string>(g.Name, g.Name)).ToImmutableList();

      ClearErrors();

      if (IsEditMode)
      {
        // Starts an edit session on the server and returns the user's current values.
        var editUserResponse = await AdminUsersApi.EditUserBegin(UserId);
        userActive = editUserResponse.Active;
        username = editUserResponse.UserName;
        // The backing fields are set directly, which skips the setters and their re-render. The
        // final StateHasChanged covers this. Enabled flags are derived from null-ness: a user with
        // username "jdoe" and a null e-mail opens with the username box ticked and the e-mail box
        // unticked.
        usernameEnabled = username != null;
        eMail = editUserResponse.EMail;
        eMailEnabled = eMail != null;
        allowCredentialsLogin = editUserResponse.AllowCredentialsLogin;
        firstName = editUserResponse.FirstName;
        lastName = editUserResponse.LastName;
        // The server's membership list is turned into a set, so duplicate names collapse into one
        // entry.
        groupMemberships = editUserResponse.GroupMemberships.ToImmutableHashSet();
      }
      else
      {
        // Create-mode defaults: active, credential login allowed, no username or e-mail enabled,
        // empty names and no memberships.
        apiId = null;
        userActive = true;
        username = null;
        usernameEnabled = false;
        eMail = null;
        eMailEnabled = false;
        allowCredentialsLogin = true;
        firstName = "";
        lastName = "";
        groupMemberships = ImmutableHashSet<string>.Empty;
      }

      StateHasChanged();
    }

    /// <summary>
    /// Picks the save path with the same IsEditMode test that initialization used, so a dialog
    /// opened for edit always saves through EditUserSave.
    /// </summary>
    private async Task OnSave()
    {
      if (IsEditMode)
      {
        await OnEditSave();
      }
      else
      {
        await OnCreateUser();
      }
    }

    private async Task OnEditSave()
    {
      // LoadingOrSavingTask wraps the request, and LoadingOrSaving is what the progress container
      // watches to block the form.
      await LoadingOrSavingTask(async () =>
      {
        var saveRequest = GetSaveRequestFromForm();

        var response = await AdminUsersApi.EditUserSave(UserId, saveRequest);
        if (response.Success)
        {
          // Names the user by the username that was sent, or by apiId when no username was sent.
          Snackbar.Add(LanguageUsers.Dialog.Edit_User.Snackbar.SaveSuccess(saveRequest.Username ?? apiId), Severity.Success);
          MudDialog.Close(DialogResult.Ok(true));
        }
        else
        {
          // On failure the dialog stays open, and the server's errors are shown on the fields or
          // as snackbars.
          ApplySaveValidation(response.Error);
        }
      });
    }

    /// <summary>
    /// Turns the form state into the request for both create and edit. A disabled identifier
    /// becomes null, while an enabled but blank one becomes "": ticking the username box and typing
    /// "  " sends "". Credential login is forced to false unless an identifier is enabled, so
    /// allowCredentialsLogin = true with both boxes off still sends false. Names are trimmed, and
    /// null names become "".
    /// </summary>
    private SaveUserRequest GetSaveRequestFromForm()
    {
      var saveRequest = new SaveUserRequest
      {
        Active = userActive,
        Username = UsernameEnabled ? (username ?? "").Trim() : null,
        EMail = EMailEnabled ? (eMail ?? "").Trim() : null,
        AllowCredentialsLogin = (UsernameEnabled || EMailEnabled) && allowCredentialsLogin,
        FirstName = (firstName ?? "").Trim(),
        LastName = (lastName ?? "").Trim(),
        GroupMemberships = groupMemberships.ToList(),
      };

      return saveRequest;
    }

    /// <summary>
    /// Rebuilds the error state from one server response. Clearing first removes messages from a
    /// previous attempt that this response no longer reports. Several flags can be set at once, and
    /// each one produces its own snackbar or field message.
    /// </summary>
    private void ApplySaveValidation(SaveUserErrors errors)
    {
      ClearErrors();

      if (errors.CanNotRemoveFromAdminGroup)
      {
        Snackbar.Add(LanguageUsers.Dialog.Edit_User.Snackbar.ErrorRemoveSelfAsAdmin, Severity.Error);
      }

      if (errors.CanNotRemoveLoginFromSelf)
      {
        Snackbar.Add("Can't remove login option from own user.", Severity.Error);
      }

      if (errors.UsernameError is { } usernameError)
      {
        // Maps the server's username error to text for the field. An enum value not listed here
        // throws ArgumentOutOfRangeException.
        this.usernameError = usernameError switch
        {
          UsernameErrors.Invalid => "Invalid username",
          UsernameErrors.AlreadyInUse => "Username is already in use",
          _ => throw new ArgumentOutOfRangeException()
        };
      }

      if (errors.EMailError is { } eMailError)
      {
        // Same mapping for e-mail, using the localized texts. Unknown values throw as well.
        this.eMailError = eMailError switch
        {
          EMailErrors.Invalid => LanguageUsers.Dialog.AddEditUserCommon.Validators.Email_is_not_valid,
          EMailErrors.AlreadyInUse => LanguageUsers.Dialog.AddEditUserCommon.Snackbar.Email_already_exists,
          _ => throw new ArgumentOutOfRangeException()
        };
      }

      StateHasChanged();
    }

    /// <summary>
    /// Resets both field errors and re-renders. It is called on initialization and before new
    /// validation is applied.
    /// </summary>
    private void ClearErrors()
    {
      usernameError = null;
      eMailError = null;

      StateHasChanged();
    }

    /// <summary>
    /// Creates the user. On success it reports the new account, shows a one-time password if the
    /// server generated one, and closes the dialog with true.
    /// </summary>
    private async Task OnCreateUser()
    {
      await LoadingOrSavingTask(async () =>
      {
        var saveRequest = GetSaveRequestFromForm();

        var response = await AdminUsersApi.CreateUser(saveRequest);
        if (response.Success)
        {
          var account = saveRequest.Username ?? saveRequest.EMail ?? response.Value.UserId.ToString();
          Snackbar.Add(LanguageUsers.Dialog.New_User.Snackbar.User_has_been_created(account), Severity.Success);

          // A password snackbar is only shown when the server returned a non-empty generated
          // password. The password is appended to the localized message text.
          if (!string.IsNullOrEmpty(response.Value.AutoGeneratedPassword))
          {
            Snackbar.Add(LanguageUsers.Common.Snackbar.OneTimePasswordForUserMessage(account) + response.Value.AutoGeneratedPassword,
              Severity.Normal,
              config =>
              {
                // RequireInteraction keeps the snackbar open until the admin acts on it, so the
                // password does not vanish before it can be noted.
                config.RequireInteraction = true;
                config.ActionVariant = Variant.Text;
                config.Action = "Copy";
                // The Copy action reads the password again from the captured response and reports
                // through a further snackbar whether the clipboard write succeeded.
                config.Onclick = async _ =>
                {
                  var password = response.Value.AutoGeneratedPassword;

                  if (await ClipboardService.CopyTextToClipboard(password))
                  {
                    Snackbar.Add(LanguageUsers.Common.Snackbar.PasswordCopySuccessMessage, Severity.Normal);
                  }
                  else
                  {
                    Snackbar.Add(LanguageUsers.Common.Snackbar.PasswordCopyFailedMessage, Severity.Error);
                  }
                };
              });
          }

          // The dialog closes right after the snackbars are queued, and the password snackbar
          // stays on screen.
          MudDialog.Close(DialogResult.Ok(true));
        }
        else
        {
          // Same failure handling as editing: the dialog stays open with the returned validation
          // shown.
          ApplySaveValidation(response.Error);
        }
      });
    }
  }
}
