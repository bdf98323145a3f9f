/*
 * Loads the request-for-quote settings, lets an admin choose which text the button and title use
 * or enter a custom text, and saves the result. Initialization fetches the settings and rebuilds
 * the four choice options. It then copies the stored choice and custom text into the fields the
 * form works on. OnSave sends the mailing list, choice and custom text in one update request and
 * closes with true. Cancel closes with false, and ShowAsAsync returns that flag to the caller.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;
using IxvoRa.Configurator.Server.Api.Admin.Validation;

namespace IxvoRa.Configurator.Client.Pages.Admin.RFQ;

public partial class RequestForQuoteSetupSettingsDialog : DialogBase
{
    private ILanguageTexts.IAdmin.IRequest_For_Quote LanguageAdminRFQ => Language.Texts.Admin.Request_For_Quote;

    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!;

    [Inject] private IAdminRFQApi AdminRFQApi { get; set; } = null!;

    public GetRequestForQuoteSettingsResponse Settings { get; set; } = new();

    ButtonAndTitleTexts ButtonTitleTextSelected;
    string CustomText { get; set; }
    readonly List<CfSelectOption<ButtonAndTitleTexts>> TitleOptions = new();
    MudForm form = null!;
    bool success;

    protected override async Task OnInitializeDialogAsync()
    {
        Settings = await AdminRFQApi.GetRequestForQuoteSettingsAsync();

        // Clearing first keeps a repeated initialization from adding the four options twice.
        TitleOptions.Clear();
        // Each tuple pairs an enum value with its localized label and is added as a select option.
        TitleOptions.Add((ButtonAndTitleTexts.RequestForQuote, LanguageAdminRFQ.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request_for_quote));
        TitleOptions.Add((ButtonAndTitleTexts.RequestMoreInfo, LanguageAdminRFQ.Dialog.Setup.TextForButtonAndTitle.RadioButton.Request_more_info));
        TitleOptions.Add((ButtonAndTitleTexts.ContactMe, LanguageAdminRFQ.Dialog.Setup.TextForButtonAndTitle.RadioButton.Contact_me));
        TitleOptions.Add((ButtonAndTitleTexts.Custom, LanguageAdminRFQ.Dialog.Setup.TextForButtonAndTitle.RadioButton.Custom_text));

        // Choice and custom text live in their own fields and are sent from there in OnSave, while
        // the mailing list is read straight from Settings.
        ButtonTitleTextSelected = Settings.ButtonAndTitleTexts;
        CustomText = Settings.CustomButtonAndTitleText!;
    }

    async Task OnSave()
    {
        await LoadingOrSavingTask(async () =>
        {
            await AdminRFQApi.UpdateRFQSettingAsync(new UpdateRFQSettingRequest()
            {
                MailingList = Settings.MailingList,
                ButtonAndTitleTexts = ButtonTitleTextSelected,
                CustomButtonAndTitleText = CustomText
            });

            // The dialog closes only after the update call has completed inside
            // LoadingOrSavingTask.
            MudDialog.Close(DialogResult.Ok(true));
        });
    }

    void OnCancel()
    {
        MudDialog.Close(DialogResult.Ok(false));
    }

    private static DialogOptions GetDialogOptions() => new()
    {
        CloseButton = false,
        Position = DialogPosition.Center,
        FullWidth = true,
        MaxWidth = MaxWidth.Small,
        BackdropClick = false
    };

    public static async Task<bool> ShowAsAsync(IDialogService dialogService)
    {
        var dialog = await dialogService.Show<RequestForQuoteSetupSettingsDialog>("Request for quote setup", GetDialogOptions()).Result;
        // Both closing paths pass a bool, so Data unboxes to true on save and false on cancel.
        return (bool)dialog!.Data;
    }

    private string ValidateEmails(string arg)
    {
        if (arg == null)
        {
            return null;
        }

        // An empty string counts as a valid list.
        if (arg.Length > 0)
        {
            foreach (var oneEmail in arg.TrimEnd(';').Split(';'))
            {
                if(EmailUtils.IsValidEmail(oneEmail) == false)
                {
                    // The first invalid entry stops the check and returns the message.
                    return "email list not valid";
                }
            }
        }

        return null;
    }
}
