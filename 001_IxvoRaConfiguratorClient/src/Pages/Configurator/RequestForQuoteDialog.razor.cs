/*
 * Shows a modal dialog in which a user sends a request for quote for one configuration.
 * ShowAsAsync opens it with the configuration id and awaits a boolean result. On init the
 * component loads the user's details and the custom field list from IRequestForQuoteApi. OnSave
 * sends name, e-mail, comment and the custom field values as one request, then closes the dialog
 * with true or false. Both API calls run through LoadingOrSavingTask, whose busy counter disables
 * the buttons and turns exceptions into snackbar messages.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.JSInterop;
using MudBlazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;
using System.Text.Json;
using IxvoRa.Configurator.Language;
using MELDERIA.Configurator.Common.Blazor;

namespace IxvoRa.Configurator.Client.Pages.Configurator
{
    public partial class RequestForQuoteDialog : ComponentBase
    {

        #region Mud

        [CascadingParameter] MudDialogInstance MudDialog { get; set; } = null!;

        #endregion

        #region Injects

        [Inject] NavigationManager NavigationManager { get; set; } = null!;
        [Inject] private ILanguageService Language { get; set; } = null!;
        [Inject] ISnackbar Snackbar { get; set; } = null!;
        [Inject] IRequestForQuoteApi RequestForQuoteApi { get; set; } = null!;

        #endregion

        #region Parameters (Initalization)

        /// <summary>
        /// Set by ShowAsAsync through the "ConfigurationId" dialog parameter key, which must match
        /// this property's name. OnSave sends it as the request's ConfigurationReference.
        /// </summary>
        [Parameter] public int ConfigurationId { get; set; }

        #endregion

        #region Data Fields

        /// <summary>
        /// Holds one custom field and the value the user types into it. OnSave copies it field by
        /// field into a CustomFieldDTOWithValue.
        /// </summary>
        public class CustomField
        {
            public int Id { get; set; }
            public string? UniqueName { get; set; }
            public string? DisplayName { get; set; }
            public int Index { get; set; }
            public string Value { get; set; } = "";
        }

        private string Name { get; set; } = "";
        private string EMail { get; set; } = "";
        private string Comment { get; set; } = "";
        private bool NameReadOnly { get; set; } = false;
        private bool EMailReadOnly { get; set; } = false;
        private List<CustomField> CustomFields { get; set; } = new List<CustomField>();

        #endregion

        #region Language Text

        private ILanguageTexts.IConfigurator.IModel.IDialog LanguageRequestForQuoteDialog => Language.Texts.Configurator.Model.Dialog;
        private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

        #endregion

        #region State Related

        /// <summary>
        /// Counts the LoadingOrSavingTask calls still running. Any value above zero means a load or
        /// save is in progress.
        /// </summary>
        private int loadingOrSaving = 0;

        /// <summary>
        /// Save and Cancel are both disabled while any load or save is running.
        /// </summary>
        private bool SaveEnabled()
        {
            return loadingOrSaving == 0;
        }

        private bool CancelEnabled()
        {
            return loadingOrSaving == 0;
        }

        #endregion

        #region Initialization

        protected override async Task OnInitializedAsync()
        {
            await LoadingOrSavingTask(async () =>
            {
                var userInformation = await RequestForQuoteApi.GetUserInformation();

                // A field becomes read-only only when the server already supplies a non-empty
                // value for it, so a null or empty name or e-mail stays editable.
                NameReadOnly = !string.IsNullOrEmpty(userInformation.Name);
                EMailReadOnly = !string.IsNullOrEmpty(userInformation.EMail);

                Name = userInformation.Name ?? "";
                EMail = userInformation.EMail ?? "";
                Comment = "";

                var customFieldsResponse = await RequestForQuoteApi.GetRequestForQuoteCustomFields();
                foreach(var field in customFieldsResponse.CustomFields)
                {
                    CustomFields.Add(new CustomField { UniqueName = field.UniqueName, DisplayName = field.DisplayName});
                }
                // OrderBy is a stable sort, so fields with equal Index values keep the order in
                // which the server returned them.
                CustomFields = CustomFields.OrderBy(x => x.Index).ToList();
            });
        }

        #endregion

        #region Misc (Utilities, ...)

        private static DialogOptions GetDialogOptions()
        {
            return new DialogOptions()
            {
                CloseButton = false,
                Position = DialogPosition.Center,
                FullWidth = true,
                MaxWidth = MaxWidth.Small,
                BackdropClick = false,
            };
        }


        /// <summary>
        /// Every exception from work is caught here, so callers continue after a failure. An
        /// unauthorized error shows a session message and navigates to the login page. Any other
        /// error is written to the console and shown as a generic message.
        /// </summary>
        private async Task LoadingOrSavingTask(Func<Task> work)
        {
            loadingOrSaving++;
            // Re-renders only when the counter moves from 0 to 1 or from 1 to 0. For example, with
            // two overlapping calls the count goes 1, 2, 1, 0, and only the first start and the
            // last finish trigger StateHasChanged.
            if (loadingOrSaving == 1)
                StateHasChanged();

            try
            {
                await work();
            }
            catch (RpcUnauthorizedException)
            {
                Snackbar.Add("The current session has timed out.", Severity.Error);
                NavigationManager.NavigateTo("login");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                Snackbar.Add("Unknown error.", Severity.Error);
            }
            finally
            {
                loadingOrSaving--;
                if (loadingOrSaving == 0)
                    StateHasChanged();
            }
        }

        #endregion

        #region Public API

        public static async Task<bool> ShowAsAsync(IDialogService dialogService, string title, int configurationId)
        {
            var parameters = new DialogParameters
            {
                ["ConfigurationId"] = configurationId,
            };

            // The dialog is opened without a close button and with backdrop clicks ignored, so it
            // closes only through OnSave or OnCancel. Both of these always pass a boolean in Data.
            var result = await dialogService.Show<RequestForQuoteDialog>(title, parameters, GetDialogOptions()).Result;

            return (bool)result.Data;
        }

        #endregion

        #region Click actions

        private async Task OnSave()
        {
            await LoadingOrSavingTask(async () =>
            {
                RequestForQuoteRequest request = new RequestForQuoteRequest();
                request.Name = Name;
                request.EMail = EMail;
                request.Comment = Comment;
                request.ConfigurationReference = ConfigurationId;

                foreach (var customField in CustomFields)
                {
                    request.CustomFieldsWithValues.Add(new CustomFieldDTOWithValue()
                    {
                        Id = customField.Id,
                        UniqueName = customField.UniqueName,
                        DisplayName = customField.DisplayName,
                        Index = customField.Index,
                        Value = customField.Value
                    });
                }

                var response = await RequestForQuoteApi.SendRequestForQuoteAsync(request);

                // Both outcomes close the dialog, and only a successful send yields true. If the
                // API call throws instead, Close is never reached, the dialog stays open and
                // LoadingOrSavingTask shows the error.
                if (response.Success)
                {
                    Snackbar.Add("Your request has been sent", Severity.Success);
                    MudDialog.Close(DialogResult.Ok(true));
                }
                else
                {
                    Snackbar.Add("Your request has not been sent", Severity.Error);
                    MudDialog.Close(DialogResult.Ok(false));
                }
            });
        }

        private void OnCancel()
        {
            // Closes with Ok(false) rather than a cancel result, so ShowAsAsync receives false in
            // the same way as for a failed send.
            MudDialog.Close(DialogResult.Ok(false));
        }

        #endregion
    }
}
