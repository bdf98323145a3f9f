/*
 * Edits the list of domains allowed for embedding through a MudBlazor dialog that either adds a
 * domain or renames an existing one. The static show methods open the dialog with or without a
 * starting name and return whether it was saved. On save, the dialog reads the whole allowed list
 * from the API, merges in the entered name, drops the originally loaded name when it was changed,
 * and writes the full list back.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.Embedding;

namespace IxvoRa.Configurator.Client.Pages.Admin.Embedding;

public partial class EmbeddingDomainDialog : DialogBase
{
    [CascadingParameter]
    MudDialogInstance MudDialog { get; set; } = default!;

    [Parameter]
    public string? DomainName { get; set; } = default!;

    [Inject]
    private IAdminEmbeddingApi EmbeddingApi { get; set; } = default!;

    [Inject]
    private IDialogService DialogService { get; set; } = default!;

    bool formIsValid = true;

    bool validated = true;

    /// <summary>
    /// Holds the name the dialog opened with, so that on save a renamed entry can be found and
    /// removed.
    /// </summary>
    private string? DomainNameFromLoad { get; set; } = default!;

    string[] formErrors = new string[] { };

    MudForm? form;

    ILanguageTexts.ICommon.IButtons LanguageCommonButtons => Language.Texts.Common.Buttons;

    protected override async Task OnInitializeDialogAsync()
    {
        if (DomainName != null)
        {
            ValidateUrl(DomainName);
            DomainNameFromLoad = DomainName;
        }
    }

    private async Task OnSave()
    {
        if (formIsValid)
        {
            var responses = await EmbeddingApi.GetAllowedDomains();

            List<AdminEmbedding.Element> elements = new();
            foreach (var applicationTypes in responses)
            {
                elements.Add(new AdminEmbedding.Element()
                {
                    Name = applicationTypes,
                });
            }

            // Appends the name only if it is missing, so saving an unchanged or already listed
            // name adds no duplicate.
            if (elements.All(x => x.Name != DomainName))
            {
                elements.Add(new AdminEmbedding.Element() { Name = DomainName! });
            }

            // Renaming b.com to c.com in the list [a.com, b.com] gives [a.com, b.com, c.com] after
            // the append, then [a.com, c.com] after this removal; in add mode the loaded name is
            // null and nothing is removed.
            if (!string.IsNullOrWhiteSpace(DomainNameFromLoad) && DomainName != DomainNameFromLoad)
            {
                elements.RemoveAll(x => x.Name == DomainNameFromLoad);
            }

            // Sends the complete list, not a single change, so the stored list becomes exactly
            // these names.
            await EmbeddingApi.SetAllowedDomains(elements.Select(e => e.Name).ToArray());

            Snackbar.Add(Language.Texts.Common.Snackbar.Changes_has_been_saved, Severity.Success);
            MudDialog.Close(DialogResult.Ok(true));
        }

        StateHasChanged();
    }

    private void OnCancel()
    {
        MudDialog.Close(DialogResult.Ok(false));
    }

    /// <summary>
    /// Sets the validated flag from whether the text is a well-formed absolute URI, and always
    /// returns null.
    /// </summary>
    private string? ValidateUrl(string? arg)
    {
        if (Uri.IsWellFormedUriString(arg, UriKind.Absolute))
        {
            validated = true;
        }
        else
        {
            validated = false;
        }

        return null;
    }

    public static async Task<bool> ShowAsAdd(IDialogService dialogService, string title)
    {
        var parameters = new DialogParameters()
        {
            [nameof(EmbeddingDomainDialog.DomainName)] = null,
        };

        var dialog = await dialogService.Show<EmbeddingDomainDialog>(title,
            parameters, GetDialogOptions()).Result;

        // OnSave closes the dialog with true and OnCancel closes it with false, and this cast
        // returns that value.
        return (bool)dialog.Data!;
    }

    public static async Task<bool> ShowAsEdit(IDialogService dialogService, string title,
        string domainName)
    {
        var parameters = new DialogParameters()
        {
            [nameof(EmbeddingDomainDialog.DomainName)] = domainName,
        };

        var dialog = await dialogService.Show<EmbeddingDomainDialog>(title,
            parameters, GetDialogOptions()).Result;

        return (bool)dialog.Data!;
    }

    private static DialogOptions GetDialogOptions()
    {
        return new DialogOptions()
        {
            CloseButton = false,
            Position = DialogPosition.Center,
            FullWidth = true,
            MaxWidth = MaxWidth.Small,
            BackdropClick = false
        };
    }
}
