/*
 * Admin page that lists the domains allowed for embedding and lets the user add, edit and delete
 * them. The list comes from the server, and every server call here runs inside the cascaded
 * AdminPage's LoadingOrSavingTask. After any change the list is fetched again rather than patched
 * locally. Deleting takes three steps: ask the server for delete info, confirm each domain, then
 * send back the full remaining list.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Embedding;
using MudBlazor;

namespace IxvoRa.Configurator.Client.Pages.Admin.Embedding;

[Authorize]
[Layout(typeof(AdminPageBase))]
[Route("/admin/embedding")]
public partial class AdminEmbedding
{
    /// <summary>
    /// Supplied by the layout; the methods below dereference it with ! and so assume it is always
    /// present.
    /// </summary>
    [CascadingParameter]
    private AdminPageBase? AdminPage { get; set; }

    [Inject]
    private ILanguageService Language { get; set; } = default!;

    [Inject]
    private ISnackbar Snackbar { get; set; } = default!;

    [Inject]
    private IDialogService DialogService { get; set; } = default!;

    [Inject]
    private IAdminEmbeddingApi EmbeddingApi { get; set; } = default!;

    private readonly List<Element> elements = new();

    private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

    /// <summary>
    /// Read by OnDeleteButton as the set of domains to remove; cleared on every refresh so it never
    /// holds rows from an older list.
    /// </summary>
    private HashSet<Element> selectedElements = new HashSet<Element>(0);

    protected override async Task OnInitializedAsync()
    {
        await AdminPage!.InitializePageTask(async () => { await RefreshElementsFromServer(); });
    }

    private async Task RefreshElementsFromServer()
    {
        await AdminPage!.LoadingOrSavingTask(async () =>
        {
            var responses = await EmbeddingApi.GetAllowedDomains();

            // Both collections are emptied before refilling, so a refresh replaces the list and
            // drops any selection.
            elements.Clear();
            selectedElements.Clear();

            foreach (var applicationTypes in responses)
            {
                elements.Add(new Element()
                {
                    Name = applicationTypes,
                });
            }
        });
    }

    private async void OnAddButton()
    {
        if (await EmbeddingDomainDialog.ShowAsAdd(
                DialogService,
                Language.Texts.Admin.Embedding.Dialog.Add_domain.Title))
        {
            await RefreshElementsFromServer();
        }
    }

    private async void OnDeleteButton()
    {
        string[] domainsToDelete =
            selectedElements
                .Select(e => e.Name).ToArray();

        var infoResponse = await AdminPage!.LoadingOrSavingTask(async () => await EmbeddingApi
            .GetDeleteInfo(domainsToDelete));

        // A null result ends the delete before any confirmation dialog is shown.
        if (infoResponse == null)
        {
            return;
        }

        bool[] confirmResult = await StandardDialogHelpers.ShowConfirmDeleteDialog(DialogService, Language,
            infoResponse);

        // confirmResult is matched by position to domainsToDelete; for example ["a.com","b.com"]
        // with [true,false] keeps only "a.com".
        domainsToDelete = domainsToDelete.Where((a, index) => confirmResult[index]).ToArray();

        if (!domainsToDelete.Any())
        {
            return;
        }

        // Removal sends the whole loaded list minus the confirmed domains, so the server's list
        // becomes exactly what this page last loaded, less those entries.
        await AdminPage!.LoadingOrSavingTask(async () =>
        {
            var allDomains = elements.Select(e => e.Name);


            await EmbeddingApi
                .SetAllowedDomains(allDomains.Where(domain => !domainsToDelete.Contains(domain)).ToArray());

            Snackbar.Add(Language.Texts.Admin.Embedding.Dialog.Delete_domain.Snackbar.Deleted_domain_success,
                Severity.Success);

            await RefreshElementsFromServer();
        });
    }

    private async void OnEdit(string contextName)
    {
        Console.WriteLine(contextName);
        // The list is reloaded only when the dialog returns true.
        if (await EmbeddingDomainDialog.ShowAsEdit(
                DialogService,
                Language.Texts.Admin.Embedding.Dialog.Edit_domain.Title,
                contextName))
        {
            await RefreshElementsFromServer();
        }
    }

    public class Element
    {
        public string Name { get; set; } = default!;
    }
}
