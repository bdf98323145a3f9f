using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using IxvoRa.Configurator.Server.Api.Configurator;
using Color = MudBlazor.Color;

namespace IxvoRa.Configurator.Client.Pages.Configurator;

public class DownloadDialog : DialogBase
{
    #region Fields

    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = null!;

    private PanelViewModel<object>? modelFileTypesPanel;
    private PanelViewModel<string>? drawingFileTypesPanel;
    private PanelViewModel<int>? bomFileTypesPanel;
    private AdditionalFilesPanelViewModel? additionalFilesPanel;

    private bool zipSingleFiles = true;

    #endregion Fields

    #region Properties

    [Parameter]
    public int ConfigurationId { get; set; }

    /// <summary>
    /// For dialog localization
    /// </summary>
    private ILanguageTexts.ICommon.IButtons LanguageCommonButtons => Language.Texts.Common.Buttons;

        /// <summary>
    /// For dialog localization
    /// </summary>
    private ILanguageTexts.ICommon.IClipboard LanguageClipboard => Language.Texts.Common.Clipboard;

    /// <summary>
    /// For dialog localization
    /// </summary>
    private ILanguageTexts.IConfigurator.IModel.IDialog.IDownload LanguageDialog => Language.Texts.Configurator.Model.Dialog.Download;

    #endregion Properties

    #region Methods

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DialogBaseContent>(0);
        builder.AddAttribute(1, "Blocked", LoadingOrSaving);
        builder.AddAttribute(2, "Progress", LoadingOrSaving);
        builder.AddAttribute(3, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MarginBox>(4);
            content.AddAttribute(5, "All", "8px");
            content.AddAttribute(6, "ChildContent", (RenderFragment)(margin =>
            {
                margin.OpenComponent<MudExpansionPanels>(7);
                margin.AddAttribute(8, "MultiExpansion", true);
                margin.AddAttribute(9, "ChildContent", (RenderFragment)(panels =>
                {
                    if (modelFileTypesPanel is not null)
                    {
                        panels.AddContent(10, RenderPanel(modelFileTypesPanel, Language.Texts.Common.Generic_words.Model, null, SelectedCountTextModel));
                    }
                    if (drawingFileTypesPanel is not null)
                    {
                        panels.AddContent(11, RenderPanel(drawingFileTypesPanel, Language.Texts.Common.Generic_words.Drawings, Language.Texts.Common.Generic_words.Drawings, SelectedCountTextDrawing));
                    }
                    if (bomFileTypesPanel is not null)
                    {
                        panels.AddContent(12, RenderPanel(bomFileTypesPanel, Language.Texts.Common.Generic_words.BOM, Language.Texts.Common.Generic_words.Boms, SelectedCountTextBom));
                    }
                    if (additionalFilesPanel is not null)
                    {
                        panels.AddContent(13, RenderAdditionalFilesPanel(additionalFilesPanel));
                    }
                }));
                margin.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.AddAttribute(14, "DialogActions", (RenderFragment)(actions =>
        {
            actions.OpenComponent<MudCheckBox<bool>>(15);
            actions.AddAttribute(16, "Disabled", LoadingOrSaving);
            actions.AddAttribute(17, "Dense", true);
            actions.AddAttribute(18, "Label", LanguageDialog.Checkbox.Also_zip_single_files);
            actions.AddAttribute(19, "Value", zipSingleFiles);
            actions.AddAttribute(20, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => zipSingleFiles = value));
            actions.CloseComponent();

            actions.OpenComponent<FlexGrow>(21);
            actions.CloseComponent();

            actions.OpenComponent<MudButton>(22);
            actions.AddAttribute(23, "Color", Color.Primary);
            actions.AddAttribute(24, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDownload));
            actions.AddAttribute(25, "Disabled", LoadingOrSaving || !HasAnyOutput());
            actions.AddAttribute(26, "Variant", Variant.Filled);
            actions.AddAttribute(27, "ChildContent", (RenderFragment)(button => button.AddContent(28, LanguageDialog.Buttons.Download)));
            actions.CloseComponent();

            actions.OpenComponent<Space>(29);
            actions.AddAttribute(30, "Width", "8px");
            actions.CloseComponent();

            actions.OpenComponent<MudButton>(31);
            actions.AddAttribute(32, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancel));
            actions.AddAttribute(33, "Disabled", LoadingOrSaving);
            actions.AddAttribute(34, "Variant", Variant.Filled);
            actions.AddAttribute(35, "ChildContent", (RenderFragment)(button => button.AddContent(36, LanguageCommonButtons.Cancel)));
            actions.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private RenderFragment RenderPanel<TItemKey>(
        PanelViewModel<TItemKey> panel,
        string title,
        string? itemsTitle,
        Func<int, int, string> selectedCountText
    ) => builder =>
    {
        builder.OpenComponent<MudExpansionPanel>(0);
        builder.AddAttribute(1, "Gutters", false);
        builder.AddAttribute(2, "TitleContent", (RenderFragment)(titleContent =>
        {
            titleContent.OpenComponent<FlexBox>(3);
            titleContent.AddAttribute(4, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenComponent<MudText>(5);
                row.AddAttribute(6, "Style", "font-weight: bold");
                row.AddAttribute(7, "ChildContent", (RenderFragment)(text => text.AddContent(8, title)));
                row.CloseComponent();

                row.OpenComponent<Space>(9);
                row.AddAttribute(10, "Width", "8px");
                row.CloseComponent();

                row.OpenComponent<MudText>(11);
                row.AddAttribute(12, "Style", "font-weight: lighter; color: gray");
                row.AddAttribute(13, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(14, "(");
                    text.AddContent(15, selectedCountText(panel.FileTypeOptionsSelectedCount, panel.ItemOptionsSelectedCount));
                    text.AddContent(16, ")");
                }));
                row.CloseComponent();
            }));
            titleContent.CloseComponent();
        }));
        builder.AddAttribute(17, "ChildContent", (RenderFragment)(body =>
        {
            body.OpenComponent<MarginBox>(18);
            body.AddAttribute(19, "Left", "30px");
            body.AddAttribute(20, "Bottom", "10px");
            body.AddAttribute(21, "ChildContent", (RenderFragment)(margin =>
            {
                if (panel.Items.Count > 0)
                {
                    margin.OpenComponent<FlexBox>(22);
                    margin.AddAttribute(23, "Direction", FlexDirection.Row);
                    margin.AddAttribute(24, "AlignItems", FlexAlignItems.Stretch);
                    margin.AddAttribute(25, "ChildContent", (RenderFragment)(columns =>
                    {
                        columns.OpenComponent<FlexBox>(26);
                        columns.AddAttribute(27, "Direction", FlexDirection.Column);
                        columns.AddAttribute(28, "ChildContent", (RenderFragment)(column =>
                        {
                            column.OpenComponent<MudText>(29);
                            column.AddAttribute(30, "Typo", Typo.button);
                            column.AddAttribute(31, "ChildContent", (RenderFragment)(text => text.AddContent(32, "Formats")));
                            column.CloseComponent();

                            column.OpenComponent<CfCheckBoxList<int>>(33);
                            column.AddAttribute(34, "Options", panel.FileTypeOptions);
                            column.AddAttribute(35, "SelectedValues", panel.FileTypeOptionsSelected);
                            column.AddAttribute(36, "SelectedValuesChanged", EventCallback.Factory.Create<IReadOnlySet<int>>(this, value => panel.FileTypeOptionsSelected = value));
                            column.CloseComponent();
                        }));
                        columns.CloseComponent();

                        columns.OpenComponent<Space>(37);
                        columns.AddAttribute(38, "Width", "15px");
                        columns.CloseComponent();

                        columns.OpenComponent<MudDivider>(39);
                        columns.AddAttribute(40, "Vertical", true);
                        columns.AddAttribute(41, "FlexItem", true);
                        columns.CloseComponent();

                        columns.OpenComponent<Space>(42);
                        columns.AddAttribute(43, "Width", "15px");
                        columns.CloseComponent();

                        columns.OpenComponent<FlexBox>(44);
                        columns.AddAttribute(45, "Direction", FlexDirection.Column);
                        columns.AddAttribute(46, "ChildContent", (RenderFragment)(column =>
                        {
                            column.OpenComponent<MudText>(47);
                            column.AddAttribute(48, "Typo", Typo.button);
                            column.AddAttribute(49, "ChildContent", (RenderFragment)(text => text.AddContent(50, itemsTitle)));
                            column.CloseComponent();

                            column.OpenComponent<CfCheckBoxList<TItemKey>>(51);
                            column.AddAttribute(52, "Options", panel.ItemOptions);
                            column.AddAttribute(53, "SelectedValues", panel.ItemOptionsSelected);
                            column.AddAttribute(54, "SelectedValuesChanged", EventCallback.Factory.Create<IReadOnlySet<TItemKey>>(this, value => panel.ItemOptionsSelected = value));
                            column.CloseComponent();

                            column.OpenComponent<Space>(55);
                            column.AddAttribute(56, "Height", "10px");
                            column.CloseComponent();

                            column.OpenComponent<MarginBox>(57);
                            column.AddAttribute(58, "Left", "6px");
                            column.AddAttribute(59, "ChildContent", (RenderFragment)(buttonBox =>
                            {
                                buttonBox.OpenComponent<MudButton>(60);
                                buttonBox.AddAttribute(61, "Size", Size.Small);
                                buttonBox.AddAttribute(62, "Variant", Variant.Filled);
                                buttonBox.AddAttribute(63, "Color", Color.Primary);
                                buttonBox.AddAttribute(64, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => panel.ToggleAllItems()));
                                buttonBox.AddAttribute(65, "ChildContent", (RenderFragment)(button =>
                                    button.AddContent(66, panel.AllItemsSelected() ? LanguageDialog.Buttons.Select_none : LanguageDialog.Buttons.Select_all)));
                                buttonBox.CloseComponent();
                            }));
                            column.CloseComponent();
                        }));
                        columns.CloseComponent();
                    }));
                    margin.CloseComponent();
                }
                else
                {
                    margin.OpenComponent<CfCheckBoxList<int>>(67);
                    margin.AddAttribute(68, "Options", panel.FileTypeOptions);
                    margin.AddAttribute(69, "SelectedValues", panel.FileTypeOptionsSelected);
                    margin.AddAttribute(70, "SelectedValuesChanged", EventCallback.Factory.Create<IReadOnlySet<int>>(this, value => panel.FileTypeOptionsSelected = value));
                    margin.CloseComponent();
                }
            }));
            body.CloseComponent();
        }));
        builder.CloseComponent();
    };

    private RenderFragment RenderAdditionalFilesPanel(AdditionalFilesPanelViewModel panel)
    {
        var selectedCount = panel.SelectedCount;

        return builder =>
        {
            builder.OpenComponent<MudExpansionPanel>(0);
            builder.AddAttribute(1, "Gutters", false);
            builder.AddAttribute(2, "TitleContent", (RenderFragment)(titleContent =>
            {
                titleContent.OpenComponent<FlexBox>(3);
                titleContent.AddAttribute(4, "ChildContent", (RenderFragment)(row =>
                {
                    row.OpenComponent<MudText>(5);
                    row.AddAttribute(6, "Style", "font-weight: bold");
                    row.AddAttribute(7, "ChildContent", (RenderFragment)(text => text.AddContent(8, LanguageDialog.Additional_documents)));
                    row.CloseComponent();

                    row.OpenComponent<Space>(9);
                    row.AddAttribute(10, "Width", "8px");
                    row.CloseComponent();

                    row.OpenComponent<MudText>(11);
                    row.AddAttribute(12, "Style", "font-weight: lighter; color: gray");
                    row.AddAttribute(13, "ChildContent", (RenderFragment)(text =>
                    {
                        text.AddContent(14, "(");
                        text.AddContent(15, selectedCount == 0 ? Language.Texts.Common.Generic_words.None : LanguageDialog.SelectedCount(selectedCount.ToString()));
                        text.AddContent(16, ")");
                    }));
                    row.CloseComponent();
                }));
                titleContent.CloseComponent();
            }));
            builder.AddAttribute(17, "ChildContent", (RenderFragment)(body =>
            {
                foreach (var sourceFile in panel.SourceFiles)
                {
                    body.OpenComponent<MarginBox>(18);
                    body.AddAttribute(19, "Left", "36px");
                    body.AddAttribute(20, "Bottom", "5px");
                    body.AddAttribute(21, "ChildContent", (RenderFragment)(margin =>
                    {
                        margin.OpenComponent<FlexBox>(22);
                        margin.AddAttribute(23, "Direction", FlexDirection.Column);
                        margin.AddAttribute(24, "ChildContent", (RenderFragment)(column =>
                        {
                            column.OpenComponent<MudText>(25);
                            column.AddAttribute(26, "ChildContent", (RenderFragment)(text => text.AddContent(27, sourceFile.Title)));
                            column.CloseComponent();

                            column.OpenComponent<FlexBox>(28);
                            column.AddAttribute(29, "AlignItems", FlexAlignItems.Center);
                            column.AddAttribute(30, "ChildContent", (RenderFragment)(row =>
                            {
                                foreach (var (index, fileType) in sourceFile.FileTypes.Select((fileType, index) => (index, fileType)))
                                {
                                    if (index > 0)
                                    {
                                        row.OpenComponent<Space>(31);
                                        row.AddAttribute(32, "Width", "8px");
                                        row.CloseComponent();
                                    }

                                    row.OpenComponent<MudCheckBox<bool>>(33);
                                    row.AddAttribute(34, "Dense", true);
                                    row.AddAttribute(35, "Size", Size.Small);
                                    row.AddAttribute(36, "Value", fileType.Checked);
                                    row.AddAttribute(37, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => fileType.Checked = value));
                                    row.CloseComponent();

                                    row.OpenComponent<MarginBox>(38);
                                    row.AddAttribute(39, "Top", "2px");
                                    row.AddAttribute(40, "ChildContent", (RenderFragment)(textBox =>
                                    {
                                        textBox.OpenComponent<MudText>(41);
                                        textBox.AddAttribute(42, "ChildContent", (RenderFragment)(text => text.AddContent(43, fileType.Title)));
                                        textBox.CloseComponent();
                                    }));
                                    row.CloseComponent();
                                }
                            }));
                            column.CloseComponent();
                        }));
                        margin.CloseComponent();
                    }));
                    body.CloseComponent();
                }
            }));
            builder.CloseComponent();
        };
    }

    protected override async Task OnInitializeDialogAsync()
    {
        var available = await ConfiguratorApi.GetAvailableDownloadFileTypes(ConfigurationId);

        if (available.ModelFileTypes.Count > 0)
        {
            modelFileTypesPanel = new();
            foreach (var ft in available.ModelFileTypes)
            {
                modelFileTypesPanel.FileTypes.Add(new()
                {
                    Title = ft.Title,
                    FileTypeId = ft.FileTypeId
                });
            }
        }

        if (available.DrawingFileTypes.Count > 0 && available.Drawings.Count > 0)
        {
            drawingFileTypesPanel = new();
            foreach (var ft in available.DrawingFileTypes)
            {
                drawingFileTypesPanel.FileTypes.Add(new()
                {
                    Title = ft.Title,
                    FileTypeId = ft.FileTypeId
                });
            }
            foreach (var drawing in available.Drawings)
            {
                drawingFileTypesPanel.Items.Add(new()
                {
                    Title = drawing.Title,
                    ItemKey = drawing.Path
                });
            }
        }

        if (available.BomFileTypes.Count > 0 && available.Boms.Count > 0)
        {
            bomFileTypesPanel = new();
            foreach (var ft in available.BomFileTypes)
            {
                bomFileTypesPanel.FileTypes.Add(new()
                {
                    Title = ft.Title,
                    FileTypeId = ft.FileTypeId
                });
            }
            foreach (var bom in available.Boms)
            {
                bomFileTypesPanel.Items.Add(new()
                {
                    Title = bom.Title,
                    ItemKey = bom.BomId
                });
            }
        }

        if (available.AdditionalFiles.Count > 0)
        {
            additionalFilesPanel = new();
            foreach (var additionalFile in available.AdditionalFiles)
            {
                additionalFilesPanel.SourceFiles.Add(new()
                {
                    Title = additionalFile.Title,
                    FilePath = additionalFile.FilePath,
                    FileTypes = additionalFile.OutputFileTypes.Select(ft => new AdditionalFilesPanelViewModel.FileType
                    {
                        Title = ft.Title,
                        FileTypeId = ft.FileTypeId
                    }).ToList()
                });
            }
        }
    }

    private void OnCancel()
    {
        MudDialog.Close(DialogResult.Cancel());
    }

    public static async Task Show(IDialogService dialogService, int configurationId, string title)
    {
        DialogParameters dialogParams = new()
        {
            ["ConfigurationId"] = configurationId
        };
        var dialog = await dialogService.ShowAsync<DownloadDialog>(title, dialogParams,
            new()
            {
                CloseButton = false,
                Position = DialogPosition.Center,
                FullWidth = true,
                MaxWidth = MaxWidth.Medium,
                BackdropClick = false
        });
        await dialog.Result;
    }

    private string SelectedCountTextModel(
        int fileTypeCount,
        int itemCount
    )
    {
        if (fileTypeCount == 0)
        {
            return Language.Texts.Common.Generic_words.None;
        }
        else
        {
            return LanguageDialog.SelectedCount(fileTypeCount.ToString());
        }
    }

    private string SelectedCountTextDrawing(
        int fileTypeCount,
        int itemCount
    )
    {
        if (fileTypeCount == 0 || itemCount == 0)
        {
            return Language.Texts.Common.Generic_words.None;
        }
        else
        {
            return $"{itemCount} {(itemCount == 1 ? Language.Texts.Common.Generic_words.Drawing.ToLowerInvariant() : Language.Texts.Common.Generic_words.Drawings.ToLowerInvariant())} | {fileTypeCount} {(fileTypeCount == 1 ? Language.Texts.Common.Generic_words.Format.ToLowerInvariant() : Language.Texts.Common.Generic_words.Formats.ToLowerInvariant())}";
        }
    }

    private string SelectedCountTextBom(
        int fileTypeCount,
        int itemCount
    )
    {
        if (fileTypeCount == 0 || itemCount == 0)
        {
            return Language.Texts.Common.Generic_words.None;
        }
        else
        {
            return $"{itemCount} {(itemCount == 1 ? Language.Texts.Common.Generic_words.BOM : Language.Texts.Common.Generic_words.Boms)} | {fileTypeCount} {(fileTypeCount == 1 ? Language.Texts.Common.Generic_words.Format.ToLowerInvariant() : Language.Texts.Common.Generic_words.Formats.ToLowerInvariant())}";
        }
    }

    private bool HasAnyOutput()
    {
        // Model
        if (modelFileTypesPanel?.FileTypeOptionsSelectedCount > 0)
        {
            return true;
        }

        // Drawing
        if (drawingFileTypesPanel is not null
            && drawingFileTypesPanel.ItemOptionsSelectedCount > 0
            && drawingFileTypesPanel.FileTypeOptionsSelectedCount > 0
        )
        {
            return true;
        }

        // Bom
        if (bomFileTypesPanel is not null
            && bomFileTypesPanel.ItemOptionsSelectedCount > 0
            && bomFileTypesPanel.FileTypeOptionsSelectedCount > 0
        )
        {
            return true;
        }

        // Additional documents
        if (additionalFilesPanel?.SelectedCount > 0)
        {
            return true;
        }

        return false;
    }

    private async Task OnDownload()
    {
        var outputFiles = new List<CreateDownloadRequest.OutputFile>();

        if (modelFileTypesPanel is not null)
        {
            foreach (var ft in modelFileTypesPanel.FileTypeOptionsSelected)
            {
                var outputFile = new CreateDownloadRequest.OutputFile
                {
                    FileTypeId = ft,
                    BomId = null,
                    SourceFile = null
                };
                outputFiles.Add(outputFile);
            }
        }

        if (drawingFileTypesPanel is not null)
        {
            foreach (var ft in drawingFileTypesPanel.FileTypeOptionsSelected)
            {
                foreach (var drawing in drawingFileTypesPanel.ItemOptionsSelected)
                {
                    var outputFile = new CreateDownloadRequest.OutputFile
                    {
                        FileTypeId = ft,
                        SourceFile = drawing,
                        BomId = null
                    };
                    outputFiles.Add(outputFile);
                }
            }
        }

        if (bomFileTypesPanel is not null)
        {
            foreach (var ft in bomFileTypesPanel.FileTypeOptionsSelected)
            {
                foreach (var bom in bomFileTypesPanel.ItemOptionsSelected)
                {
                    var outputFile = new CreateDownloadRequest.OutputFile
                    {
                        FileTypeId = ft,
                        BomId = bom,
                        SourceFile = null
                    };
                    outputFiles.Add(outputFile);
                }
            }
        }


        if (additionalFilesPanel is not null)
        {
            foreach (var sourceFile in additionalFilesPanel.SourceFiles)
            {
                foreach (var ft in sourceFile.FileTypes.Where(ft => ft.Checked).Select(ft => ft.FileTypeId))
                {
                    outputFiles.Add(new()
                    {
                        FileTypeId = ft,
                        SourceFile = sourceFile.FilePath,
                        BomId = null
                    });
                }
            }
        }

        await LoadingOrSavingTask(async () =>
        {
            var handle = await ConfiguratorApi.Download(new()
            {
                ConfigurationId = ConfigurationId,
                OutputFiles = outputFiles,
                ZipSingleFiles = zipSingleFiles,
                RequesterDateTime = DateTime.Now,
            });

            if (!handle.Success)
            {
                Snackbar.Add(LanguageDialog.Snackbar.Download_failed, Severity.Error);
            }
            else
            {
                DownloadService.DownloadByHandle(handle);
                MudDialog.Close();
            }
        }
        
        );
    }

    #region Injects

    [Inject]
    private ILanguageService Language { get; set; } = null!;

    [Inject]
    private ISnackbar Snackbar { get; set; } = null!;

    [Inject]
    private NavigationManager NavigationManager { get; set; } = null!;

    [Inject]
    private IDownloadService DownloadService { get; set; } = null!;

    [Inject]
    private IAdminFileTypesApi FileTypesApi { get; set; } = null!;

    [Inject]
    private IConfiguratorApi ConfiguratorApi { get; set; } = null!;

    #endregion Injects

    private class PanelViewModel<TItemKey>
    {
        public List<FileType> FileTypes { get; } = [];
        public List<Item> Items { get; } = [];

        public IReadOnlyList<CfSelectOption<int>> FileTypeOptions =>
            FileTypes.Select(ft => new CfSelectOption<int>(ft.FileTypeId, ft.Title)).ToList();

        public IReadOnlySet<int> FileTypeOptionsSelected
        {
            get => FileTypes.Where(ft => ft.Checked).Select(ft => ft.FileTypeId).ToHashSet();
            set
            {
                foreach (var ft in FileTypes)
                {
                    ft.Checked = value.Contains(ft.FileTypeId);
                }
            }
        }

        public int FileTypeOptionsSelectedCount => FileTypes.Count(ft => ft.Checked);

        public IReadOnlyList<CfSelectOption<TItemKey>> ItemOptions =>
            Items.Select(item => new CfSelectOption<TItemKey>(item.ItemKey, item.Title)).ToList();

        public IReadOnlySet<TItemKey> ItemOptionsSelected
        {
            get => Items.Where(item => item.Checked).Select(item => item.ItemKey).ToHashSet();
            set
            {
                foreach (var item in Items)
                {
                    item.Checked = value.Contains(item.ItemKey);
                }
            }
        }

        public int ItemOptionsSelectedCount => Items.Count(item => item.Checked);

        public bool AllItemsSelected() => ItemOptionsSelectedCount == Items.Count;

        public void ToggleAllItems()
        {
            if (AllItemsSelected())
            {
                Items.ForEach(item => item.Checked = false);
            }
            else
            {
                Items.ForEach(item => item.Checked = true);
            }
        }

        public class FileType
        {
            public string Title { get; set; } = null!;
            public int FileTypeId { get; set; }
            public bool Checked { get; set; }
        }

        public class Item
        {
            public string Title { get; set; } = null!;
            public TItemKey ItemKey { get; set; } = default!;
            public bool Checked { get; set; }
        }
    }

    private class AdditionalFilesPanelViewModel
    {
        public List<SourceFile> SourceFiles { get; } = [];

        public int SelectedCount => SourceFiles
            .SelectMany(s => s.FileTypes)
            .Count(ft => ft.Checked);


        public class SourceFile
        {
            public string Title { get; set; } = null!;
            public string FilePath { get; set; } = null!;
            public List<FileType> FileTypes { get; set; } = null!;
        }

        public class FileType
        {
            public string Title { get; set; } = null!;
            public int FileTypeId { get; set; }
            public bool Checked { get; set; }
        }
    }

    #endregion Methods
}
