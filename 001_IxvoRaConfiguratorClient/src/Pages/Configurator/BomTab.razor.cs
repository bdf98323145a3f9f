/*
 * Shows a bill-of-materials tab: it loads the BOMs available for the current model, keeps one of
 * them selected, and loads and renders the table for that BOM under the current configuration. The
 * lifecycle hooks, parameter changes and selection changes all call Refresh. Refresh compares what
 * was last loaded (availableBomsModelId, bomTableKey) with the current inputs and fetches only
 * when they differ. Each loading flag lets only one fetch loop of its kind run at a time, and that
 * loop re-checks the inputs after every await until its stored key matches them. The render tree
 * turns the loaded list into an alert or a selector, and the loaded response into a virtualized
 * table.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Server.Api.Configurator;

namespace IxvoRa.Configurator.Client.Pages.Configurator;

public class BomTab : ComponentBase
{
    /// <summary>
    /// Selected BOM id; Refresh clears it when it is not among availableBoms and then defaults it
    /// to the first option.
    /// </summary>
    private int?                                                    bomId;
    private GetBomTableResponse?                                    bomTable;
    /// <summary>
    /// The configuration/BOM pair that bomTable was fetched for; Refresh compares it with
    /// GetSelectedBomKey to decide whether a fetch is needed.
    /// </summary>
    private BomKey?                                                 bomTableKey;
    /// <summary>
    /// True while the table fetch loop runs; it blocks a second loop and disables the selector.
    /// </summary>
    private bool                                                    bomTableLoading;
    /// <summary>
    /// Null until the first list is stored; an empty list produces the "no BOMs" alert instead of
    /// the selector.
    /// </summary>
    private List<CfSelectOption<int?>>?                             availableBoms;
    /// <summary>
    /// Model id the current availableBoms were loaded for.
    /// </summary>
    private int?                                                    availableBomsModelId;
    private bool                                                    availableBomsLoading;
    private int?                                                    modelId;
    private int?                                                    configurationId;
    /// <summary>
    /// Dereferenced with ! in Refresh, so it must be injected before any fetch runs.
    /// </summary>
    [Inject] private IxvoRa.Configurator.Server.Api.Configurator.IConfiguratorApi? ConfiguratorApi { get; set; }

    [Parameter]
    public int? ModelId
    {
        get =>                                                      modelId;
        set
        {
            // Only a real change starts a refresh; the InvokeAsync task is not awaited, so the
            // setter returns before loading finishes.
            if (modelId != value)
            {
                modelId =                                           value;
                InvokeAsync(Refresh);
            }
        }
    }

    [Parameter]
    public int? ConfigurationId
    {
        get =>                                                      configurationId;
        set
        {
            // A new configuration changes GetSelectedBomKey, so only the table is refetched while
            // the BOM list stays.
            if (configurationId != value)
            {
                configurationId =                                   value;
                InvokeAsync(Refresh);
            }
        }
    }

    /// <summary>
    /// Wraps the content in a full-size paper and a stretched column FlexBox so the table area can
    /// take the remaining height.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Elevation", 5);
        builder.AddComponentParameter(2, "Style", "padding: 8px; width: 100%; max-width: 100%; height: 100%; max-height: 100%");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(paperBuilder =>
        {
            paperBuilder.OpenComponent<FlexBox>(4);
            paperBuilder.AddComponentParameter(5, "Direction", FlexDirection.Column);
            paperBuilder.AddComponentParameter(6, "AlignItems", FlexAlignItems.Stretch);
            paperBuilder.AddComponentParameter(7, "Style", "width: 100%; max-width: 100%; height: 100%; max-height: 100%");
            paperBuilder.AddAttribute(8, "ChildContent", (RenderFragment)BuildContent);
            paperBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Nothing is shown above the table until availableBoms has been loaded; the table is rendered
    /// independently whenever one is held.
    /// </summary>
    private void BuildContent(RenderTreeBuilder builder)
    {
        if (availableBoms is not null)
        {
            if (availableBoms.Count == 0)
            {
                BuildNoBomsAlert(builder);
            }
            else
            {
                BuildBomSelector(builder);
            }
        }

        if (bomTable is not null)
        {
            BuildBomTable(builder, bomTable);
        }
    }

    private void BuildNoBomsAlert(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FlexBox>(9);
        builder.AddComponentParameter(10, "Direction", FlexDirection.Column);
        builder.AddComponentParameter(11, "AlignItems", FlexAlignItems.Center);
        builder.AddAttribute(12, "ChildContent", (RenderFragment)(boxBuilder =>
        {
            boxBuilder.OpenComponent<Space>(13);
            boxBuilder.AddComponentParameter(14, "Height", "30px");
            boxBuilder.CloseComponent();
            boxBuilder.OpenComponent<MudAlert>(16);
            boxBuilder.AddComponentParameter(17, "Variant", Variant.Outlined);
            boxBuilder.AddComponentParameter(18, "Severity", Severity.Info);
            boxBuilder.AddAttribute(19, "ChildContent", (RenderFragment)(alertBuilder =>
                alertBuilder.AddContent(20, "There are no Bill of Materials available for this model")));
            boxBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildBomSelector(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FlexBox>(21);
        builder.AddComponentParameter(22, "Direction", FlexDirection.Row);
        builder.AddAttribute(23, "ChildContent", (RenderFragment)(boxBuilder =>
        {
            boxBuilder.OpenElement(24, "div");
            boxBuilder.AddAttribute(25, "style", "width: 400px; max-width: 400px");
            boxBuilder.OpenComponent<CfSingleSelect<int?>>(26);
            // Disabled while either load runs, so the selection cannot be changed in the middle of
            // a fetch from the UI.
            boxBuilder.AddComponentParameter(27, "Disabled", bomTableLoading || availableBomsLoading);
            boxBuilder.AddComponentParameter(28, "Label", "Bom");
            boxBuilder.AddComponentParameter(29, "Options", availableBoms);
            boxBuilder.AddComponentParameter(30, "Variant", Variant.Outlined);
            boxBuilder.AddComponentParameter(31, "Value", bomId);
            // Example: choosing BOM 7 under configuration 3 makes GetSelectedBomKey return (3, 7),
            // which differs from bomTableKey, so Refresh fetches that table.
            boxBuilder.AddComponentParameter(32, "ValueChanged", EventCallback.Factory.Create<int?>(this, async value =>
            {
                bomId = value;
                await OnBomSelected();
            }));
            boxBuilder.CloseComponent();
            boxBuilder.CloseElement();
            boxBuilder.OpenComponent<FlexGrow>(34);
            boxBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildBomTable(RenderTreeBuilder builder, GetBomTableResponse table)
    {
        builder.OpenComponent<ResizeObserverWrapper>(35);
        // flex-grow with height 0% makes the wrapper fill the leftover column height instead of
        // sizing to the table.
        builder.AddComponentParameter(36, "Style", "flex-grow: 1; height: 0%; width: 100%; max-width: 100%; overflow-x: hidden; overflow-y: hidden");
        builder.AddAttribute(37, "ChildContent", (RenderFragment<(double, double, string, string)>)(size => tableBuilder =>
        {
            tableBuilder.OpenComponent<MudTable<string[]>>(38);
            tableBuilder.AddComponentParameter(39, "Style", "Width: 100%; max-width: 100%");
            tableBuilder.AddComponentParameter(40, "Items", table.Rows);
            tableBuilder.AddComponentParameter(41, "Dense", true);
            tableBuilder.AddComponentParameter(42, "Hover", false);
            tableBuilder.AddComponentParameter(43, "FixedHeader", true);
            tableBuilder.AddComponentParameter(44, "Virtualize", true);
            tableBuilder.AddComponentParameter(45, "Loading", bomTableLoading || availableBomsLoading);
            tableBuilder.AddComponentParameter(46, "LoadingProgressColor", Color.Primary);
            // The fourth element of the tuple the wrapper supplies is passed as the table height,
            // which keeps the fixed header inside the measured area.
            tableBuilder.AddComponentParameter(47, "Height", size.Item4);
            tableBuilder.AddComponentParameter(48, "HeaderContent", (RenderFragment)(headerBuilder =>
            {
                // Headers and row cells are rendered by position, so cell i lands under header i;
                // their lengths are not checked against each other.
                foreach (string header in table.Headers)
                {
                    headerBuilder.OpenComponent<MudTh>(49);
                    headerBuilder.AddAttribute(50, "ChildContent", (RenderFragment)(cellBuilder => cellBuilder.AddContent(51, header)));
                    headerBuilder.CloseComponent();
                }
            }));
            tableBuilder.AddComponentParameter(52, "RowTemplate", (RenderFragment<string[]>)(row => rowBuilder =>
            {
                foreach (string value in row)
                {
                    rowBuilder.OpenComponent<MudTd>(53);
                    rowBuilder.AddAttribute(54, "ChildContent", (RenderFragment)(cellBuilder => cellBuilder.AddContent(55, value)));
                    rowBuilder.CloseComponent();
                }
            }));
            tableBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Null when either the configuration or the BOM is missing; a new instance is built on every
    /// call, so comparisons depend on BomKey's value equality.
    /// </summary>
    private BomKey? GetSelectedBomKey()
    {
        if (!ConfigurationId.HasValue || bomId is null)
        {
            return null;
        }
        
        return new BomKey
               {
                   ConfigurationId                                  = ConfigurationId.Value, BomId = bomId.Value,
               };
    }

    private async Task OnBomSelected()
    {
        await Refresh();
    }

    protected override async Task OnInitializedAsync()
    {
        await Refresh();
    }

    protected override async Task OnParametersSetAsync()
    {
        await Refresh();
    }

    /// <summary>
    /// Runs after every render; when nothing differs Refresh calls no StateHasChanged, so it does
    /// not cause an endless render loop.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await Refresh();
    }

    private async Task Refresh()
    {
        // Skipped while a load is running, because that loop re-reads ModelId after each await and
        // will pick up the new value itself.
        if (!availableBomsLoading && availableBomsModelId != ModelId)
        {
            availableBomsLoading =                                  true;
            StateHasChanged();
            try
            {
                // Repeats because ModelId can change during the await.
                while (availableBomsModelId != ModelId)
                {
                    int? fetchingModelId =                          ModelId;
                    if (fetchingModelId is not null)
                    {
                        var response =                              await ConfiguratorApi!.GetAvailableBoms(fetchingModelId.Value);

                        // Drops a stale response: while model 5 is being fetched, ModelId turns to
                        // 6, so the result for 5 is discarded and the loop fetches 6.
                        if (fetchingModelId == ModelId)
                        {
                            availableBoms =                         response.Boms.Select(b => new CfSelectOption<int?>(b.BomId, b.Title)).ToList();
                            availableBomsModelId =                  ModelId;
                        }
                    }
                    else
                    {
                        // A null ModelId ends the loop without fetching; the previous
                        // availableBoms list is kept.
                        availableBomsModelId =                      null;
                    }
                }
            }
            finally
            {
                // Reset in finally so a failing API call does not leave the flag set and block
                // every later refresh; the exception still propagates.
                availableBomsLoading        =                       false;
                StateHasChanged();
            }
        }

        bool isStateChanged = false;
        // A selection that no longer exists in the list, or any selection while no list is loaded,
        // is cleared.
        if (bomId != null &&
            (availableBoms is null ||
             availableBoms.All(o => o.Value != bomId)))
        {
            bomId =                                                 null;
            isStateChanged =                                        true;
        }

        // Example: options [12, 15] with bomId 20 → the step above clears 20, then this picks 12.
        if (availableBoms is not null && availableBoms.Count > 0 && bomId is null)
        {
            bomId =                                                 availableBoms[0].Value;
            isStateChanged =                                        true;
        }

        if (isStateChanged)
        {
            StateHasChanged();
        }

        // Same guarded loop as for the BOM list, keyed by the configuration/BOM pair instead of
        // the model id.
        if (!bomTableLoading && bomTableKey != GetSelectedBomKey())
        {
            bomTableLoading =                                       true;
            StateHasChanged();
            try
            {
                while (bomTableKey != GetSelectedBomKey())
                {
                    BomKey? saveBomTableKey =                       GetSelectedBomKey();
                    if (saveBomTableKey is not null)
                    {
                        var response =                              await ConfiguratorApi!.GetBomTable(saveBomTableKey.ConfigurationId, saveBomTableKey.BomId);
                        // A response is stored only if the selection did not change while it was
                        // awaited; otherwise the loop fetches the new key.
                        if (saveBomTableKey == GetSelectedBomKey())
                        {
                            bomTable =                              response;
                            bomTableKey =                           saveBomTableKey;
                        }
                    }
                    else
                    {
                        // With no key, clearing both fields makes bomTableKey equal the null key,
                        // which ends the loop.
                        bomTable =                                  null;
                        bomTableKey =                               null;
                    }
                }
            }
            finally
            {
                bomTableLoading =                                   false;
                StateHasChanged();
            }
        }
    }

    /// <summary>
    /// Value-equality key: two instances with the same ids compare equal, and == treats two nulls
    /// as equal and one null as unequal.
    /// </summary>
    private class BomKey
    {
        protected bool Equals(BomKey other)
        {
            return ConfigurationId                                  == other.ConfigurationId && BomId == other.BomId;
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime types must match, so an instance of a derived type never equals a
            // BomKey.
            if (obj.GetType() != GetType()) return false;
            return Equals((BomKey)obj);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(ConfigurationId, BomId);
        }

        public static bool operator ==(BomKey? left, BomKey? right)
        {
            if (left is null && right is null)
                return true;
            if (left is null || right is null)
                return false;
            return left.Equals(right);
        }

        public static bool operator !=(BomKey? left, BomKey? right)
        {
            return !(left == right);
        }

        public int ConfigurationId                  { get; init; }
        public int BomId                            { get; init; }
    }
}
