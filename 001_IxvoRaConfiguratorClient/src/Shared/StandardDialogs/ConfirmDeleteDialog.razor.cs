/*
 * Shows a modal that lists the items about to be deleted and lets the user untick any of them,
 * then returns one bool per item of the given ConfirmDeleteInfoResponse. Show opens the dialog
 * with that response as a parameter, and OnInitializeDialogAsync turns it into a tree of Node
 * objects: one root per item, with child rows for its errors, warnings and linked types. The
 * render methods build the tree, the summary alerts and the buttons by hand with
 * RenderTreeBuilder. The checkbox state lives on the root nodes, and GetResults reads it back into
 * an array indexed like DeleteInfo.Items; both the summary and the Delete button's enabled state
 * are recomputed from that array on each render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Client.Shared.StandardDialogs
{
    /// <summary>
    /// Dialog component built entirely in code rather than markup; DialogBase supplies
    /// LoadingOrSaving, Language and the OnInitializeDialogAsync hook used below.
    /// </summary>
    public class ConfirmDeleteDialog : DialogBase
    {
        /// <summary>
        /// Icon markup strings: DotIcon marks the sub-items of a linked type, LinkIcon an owned
        /// linked type and BrokenLinkIcon a linked type that is not owned. CheckIcon and InfoIcon
        /// are used only by the summary alert.
        /// </summary>
        static private readonly string DotIcon = /* lang=xml */ @"<svg viewBox=""0 0 16 16"" xmlns=""http://www.w3.org/2000/svg""><path d=""M8 9.5a1.5 1.5 0 1 0 0-3 1.5 1.5 0 0 0 0 3z""/></svg>";
        static private readonly string LinkIcon = /* lang=xml */ @"<svg viewBox=""-4 -4 24 24"" xmlns=""http://www.w3.org/2000/svg""><path fill-rule=""evenodd"" d=""M1,1 C1,0.447715 1.44772,0 2,0 L8,0 C8.55228,0 9,0.447715 9,1 L9,5 C9,5.55228 8.55228,6 8,6 L6,6 L6,8 L10,8 C10,7.44772 10.4477,7 11,7 L14,7 C14.5523,7 15,7.44772 15,8 L15,10 C15,10.5523 14.5523,11 14,11 L11,11 C10.4477,11 10,10.5523 10,10 L6,10 L6,13 L10,13 C10,12.4477 10.4477,12 11,12 L14,12 C14.5523,12 15,12.4477 15,13 L15,15 C15,15.5523 14.5523,16 14,16 L11,16 C10.4477,16 10,15.5523 10,15 L5,15 C4.44772,15 4,14.5523 4,14 L4,6 L2,6 C1.44772,6 1,5.55228 1,5 L1,1 Z M3,4 L3,2 L7,2 L7,4 L3,4 Z""/></svg>";
        static private readonly string BrokenLinkIcon = /* lang=xml */ @"<svg version=""1.1"" xmlns=""http://www.w3.org/2000/svg"" viewBox=""-30 -30 572 572""><g><g><path d=""M500.232,11.766c-15.688-15.687-41.218-15.688-56.909,0L340.459,114.63c-41.716-21.472-94.286-14.79-129.196,20.122 L135.7,210.314c-34.91,34.91-41.594,87.481-20.122,129.196L11.767,443.323c-15.69,15.69-15.69,41.22,0,56.909 c7.846,7.844,18.15,11.766,28.454,11.766s20.61-3.922,28.454-11.766l103.787-103.787c15.514,8.013,32.824,12.284,50.814,12.284 c29.648,0,57.493-11.518,78.407-32.432c5.238-5.238,5.238-13.731,0-18.969l-37.939-37.939c-2.515-2.515-5.927-3.929-9.485-3.929 c-3.557,0-6.97,1.414-9.485,3.929c-1.607,1.606-3.375,2.986-5.25,4.176c4.79-14.069,1.591-30.282-9.609-41.482 c-11.2-11.199-27.413-14.398-41.482-9.608c1.188-1.875,2.57-3.644,4.176-5.25l75.562-75.562c1.388-1.388,2.883-2.602,4.451-3.663 c-5.006,14.169-1.855,30.603,9.459,41.918c7.846,7.844,18.15,11.766,28.454,11.766c4.563,0,9.125-0.773,13.474-2.311 c-1.073,1.58-2.294,3.074-3.673,4.453c-2.515,2.515-3.929,5.927-3.929,9.485c0,3.557,1.414,6.97,3.929,9.485l37.94,37.939 c5.238,5.238,13.731,5.237,18.969,0c34.91-34.91,41.594-87.481,20.122-129.196L500.231,68.674 C515.922,52.986,515.922,27.457,500.232,11.766z M253.147,346.729l19.333,19.333c-14.212,10.288-31.269,15.841-49.202,15.841 c-10.638,0-20.967-1.957-30.576-5.695l21.785-21.785c2.883,0.444,5.819,0.677,8.793,0.677 C233.992,355.101,244.251,352.185,253.147,346.729z M191.977,301.052c2.614-2.614,6.049-3.922,9.485-3.922 c3.435,0,6.87,1.308,9.485,3.922c5.23,5.23,5.23,13.739,0,18.969L49.706,481.262c-5.229,5.23-13.739,5.23-18.969,0 c-5.23-5.23-5.23-13.739,0-18.969L191.977,301.052z M249.202,172.692l-75.562,75.562c-10.796,10.796-16.743,25.168-16.743,40.468 c0,2.974,0.233,5.909,0.677,8.792l-21.757,21.757c-11.711-30.131-5.435-65.699,18.851-89.987l75.563-75.562 c16.387-16.387,37.912-24.58,59.438-24.58c10.378,0,20.752,1.913,30.552,5.726l-21.775,21.777 C281.024,153.957,262.594,159.3,249.202,172.692z M367.005,271.526l-19.329-19.327c5.455-8.896,8.371-19.154,8.371-29.869 c0-2.974-0.235-5.910-0.677-8.793l21.746-21.746C387.272,217.916,383.918,248.122,367.005,271.526z M481.263,49.705 L320.021,210.947c-5.229,5.23-13.739,5.23-18.969,0s-5.23-13.741,0-18.971L462.292,30.737c5.231-5.23,13.741-5.231,18.971,0 C486.493,35.967,486.493,44.476,481.263,49.705z""/></g></g><g><g><path d=""M420.56,400.641l-43.63-43.63c-5.238-5.238-13.731-5.238-18.969,0c-5.238,5.238-5.239,13.731,0,18.969l43.63,43.63 c2.62,2.62,6.052,3.929,9.485,3.929c3.432,0,6.866-1.31,9.485-3.929C425.798,414.373,425.799,405.879,420.56,400.641z""/></g></g><g><g><path d=""M476.759,327.83l-66.513-9.604c-7.33-1.057-14.135,4.025-15.193,11.359c-1.058,7.332,4.027,14.134,11.358,15.193 l66.513,9.604c0.651,0.094,1.296,0.14,1.934,0.14c6.559,0,12.295-4.817,13.259-11.498 C489.175,335.691,484.09,328.889,476.759,327.83z""/></g></g><g><g><path d=""M355.33,471.974l-9.604-66.512c-1.058-7.332-7.866-12.414-15.193-11.359c-7.332,1.06-12.417,7.86-11.359,15.193 l9.604,66.512c0.964,6.681,6.7,11.498,13.259,11.498c0.638,0,1.285-0.046,1.934-0.139 C351.304,486.108,356.389,479.307,355.33,471.974z""/></g></g></svg>";
        static private readonly string CheckIcon = /* lang=xml */ @"<path d=""M0 0h24v24H0z"" fill=""none""/><path d=""M9 16.17L4.83 12l-1.42 1.41L9 19 21 7l-1.41-1.41z""/>";
        static private readonly string InfoIcon = /* lang=xml */ @"<path d=""M0 0h24v24H0z"" fill=""none""/><path d=""M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm1 15h-2v-6h2v6zm0-8h-2V7h2v2z""/>";
        /// <summary>
        /// Shortcut to the localized button captions used for the Delete and Cancel buttons.
        /// </summary>
        private ILanguageTexts.ICommon.IButtons LanguageCommonButtons => this.Language.Texts.Common.Buttons;

        /// <summary>
        /// Supplied by MudBlazor's dialog host; Close on it ends the dialog and hands the bool
        /// array back to Show.
        /// </summary>
        [CascadingParameter]
        private MudDialogInstance MudDialog { get; set; } = default!;

        /// <summary>
        /// Set by Show through DialogParameters under the name "DeleteInfo"; the item order here
        /// defines the index order of every results array.
        /// </summary>
        [Parameter] public ConfirmDeleteInfoResponse DeleteInfo { get; set; } = default!;

        /// <summary>
        /// Null-safe: when DeleteInfo is null the comparison with true yields false instead of
        /// throwing.
        /// </summary>
        private bool HasErrorItems => DeleteInfo?.Items.Any(i => i.Errors.Count > 0) == true;
        private bool HasWarningItems => DeleteInfo?.Items.Any(i => i.Warnings.Count > 0) == true;


        /// <summary>
        /// One row of the tree view. Root nodes carry a checkbox and a ResultIndex into
        /// DeleteInfo.Items, and child nodes describe an error, a warning or a linked type. Nodes
        /// are stored in HashSets without overriding equality, so each instance counts as distinct
        /// even when its text repeats.
        /// </summary>
        class Node
        {
            public string Text { get; init; } = default!;
            public string? InfoText { get; init; }
            public string? Icon { get; init; }
            public Color IconColor { get; init; }
            /// <summary>
            /// Mutable because both the tree item and the row toggle button write the user's expand
            /// state back here, so it survives re-renders.
            /// </summary>
            public bool IsExpanded { get; set; }
            /// <summary>
            /// The only per-item selection state; GetResults reads it from the root nodes.
            /// </summary>
            public bool IsChecked { get; set; }
            /// <summary>
            /// Null for leaves; TreeItems passes the null through, so such rows get no child items.
            /// </summary>
            public HashSet<Node>? Items { get; init; }
            public string? ToolTip { get; init; }
            public bool HasItems => Items?.Count > 0;
            /// <summary>
            /// Only root nodes set the checkbox flags. Child rows leave them false and get a fixed
            /// spacer instead, which keeps their text aligned.
            /// </summary>
            public bool CheckboxVisible { get; init; }
            public bool CheckboxEnabled { get; init; }
            /// <summary>
            /// -1 marks a node that is not tied to an item; GetResults skips any node with a
            /// negative index.
            /// </summary>
            public int ResultIndex { get; init; } = -1;
        }

        /// <summary>
        /// Null until OnInitializeDialogAsync runs; RenderTreeView draws nothing and GetResults
        /// returns all false while it is null.
        /// </summary>
        private HashSet<Node>? rootNodes = null;

        /// <summary>
        /// MudDialog takes its body and its button bar as separate render fragments.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudBlazor.MudDialog>(0);
            builder.AddAttribute(1, "Gutters", false);
            builder.AddAttribute(2, "DialogContent", (RenderFragment)RenderDialogContent);
            builder.AddAttribute(3, "DialogActions", (RenderFragment)RenderDialogActions);
            builder.CloseComponent();
        }

        /// <summary>
        /// ProgressContainer shows LoadingOrSaving progress over the content. The tree sits in a
        /// scroll panel capped to the viewport height, and the summary alerts are rendered below
        /// it, outside the scroll area, so they stay visible.
        /// </summary>
        private void RenderDialogContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ProgressContainer>(0);
            builder.AddAttribute(1, "Progress", LoadingOrSaving);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<ScrollPanel>(0);
                content.AddAttribute(1, "MaxHeight", "calc(100vh - 300px)");
                content.AddAttribute(2, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<MarginBox>(0);
                    panel.AddAttribute(1, "Left", "20px");
                    panel.AddAttribute(2, "Right", "20px");
                    panel.AddAttribute(3, "ChildContent", (RenderFragment)RenderTreeView);
                    panel.CloseComponent();
                }));
                content.CloseComponent();

                RenderSummary(content);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Skips rendering until the root nodes exist, so a render before initialization finishes
        /// draws an empty area.
        /// </summary>
        private void RenderTreeView(RenderTreeBuilder builder)
        {
            if (rootNodes is null)
            {
                return;
            }

            builder.OpenComponent<MudTreeView<Node>>(0);
            builder.AddAttribute(1, "Items", TreeItems(rootNodes));
            builder.AddAttribute(2, "Hover", true);
            // The template unwraps each TreeItemData back to its Node, so every level is drawn by
            // RenderTreeItem and nested items are built recursively from node.Items.
            builder.AddAttribute(3, "ItemTemplate", (RenderFragment<TreeItemData<Node>>)(node => item => RenderTreeItem(item, node.Value!)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders one node and, through the Items attribute, its children. The expanded state is
        /// bound two-way to the node so the tree and the row's own toggle button stay in sync.
        /// </summary>
        private void RenderTreeItem(RenderTreeBuilder builder, Node node)
        {
            builder.OpenComponent<MudTreeViewItem<Node>>(0);
            builder.AddAttribute(1, "Items", TreeItems(node.Items));
            builder.AddAttribute(2, "Icon", node.Icon);
            builder.AddAttribute(3, "IconColor", node.IconColor);
            builder.AddAttribute(4, "Expanded", node.IsExpanded);
            builder.AddAttribute(5, "ExpandedChanged", EventCallback.Factory.Create<bool>(this, value => node.IsExpanded = value));
            builder.AddAttribute(6, "Content", (RenderFragment)(content =>
            {
                content.OpenComponent<MarginBox>(0);
                content.AddAttribute(1, "Top", "2px");
                content.AddAttribute(2, "Bottom", "2px");
                content.AddAttribute(3, "ChildContent", (RenderFragment)(box =>
                {
                    box.OpenComponent<FlexBox>(0);
                    box.AddAttribute(1, "AlignItems", FlexAlignItems.Center);
                    box.AddAttribute(2, "ChildContent", (RenderFragment)(row => RenderNodeRow(row, node)));
                    box.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Draws the row content: a checkbox or a 16px spacer, the expand toggle, the optional
        /// icon, the text (with a tooltip when one is set) and the optional gray info text. The
        /// fixed, spaced sequence numbers keep each optional part in its own slot, so Blazor's diff
        /// matches components correctly when a branch changes.
        /// </summary>
        private void RenderNodeRow(RenderTreeBuilder builder, Node node)
        {
            if (node.CheckboxVisible)
            {
                builder.OpenComponent<MudCheckBox<bool>>(0);
                builder.AddAttribute(1, "Dense", true);
                builder.AddAttribute(2, "Disabled", !node.CheckboxEnabled);
                builder.AddAttribute(3, "Value", node.IsChecked);
                // Changing a checkbox re-renders the dialog through the EventCallback, which
                // recomputes the summary and the Delete button's Disabled state.
                builder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => node.IsChecked = value));
                builder.CloseComponent();
            }
            else
            {
                AddSpace(builder, 10, "16px");
            }

            // Hidden rather than omitted for leaf rows, so the rest of the row stays aligned
            // across nodes with and without children.
            builder.OpenComponent<MudTreeViewItemToggleButton>(20);
            builder.AddAttribute(21, "Visible", node.HasItems);
            builder.AddAttribute(22, "Expanded", node.IsExpanded);
            builder.AddAttribute(23, "ExpandedChanged", EventCallback.Factory.Create<bool>(this, value => node.IsExpanded = value));
            builder.CloseComponent();

            AddSpace(builder, 30, "4px");

            if (node.Icon is not null)
            {
                builder.OpenComponent<MudIcon>(40);
                builder.AddAttribute(41, "Icon", node.Icon);
                builder.AddAttribute(42, "Color", node.IconColor);
                builder.CloseComponent();

                AddSpace(builder, 50, "4px");
            }

            if (node.ToolTip is not null)
            {
                builder.OpenComponent<CfTooltip>(60);
                builder.AddAttribute(61, "Text", node.ToolTip);
                builder.AddAttribute(62, "ChildContent", (RenderFragment)(tooltip =>
                {
                    tooltip.OpenComponent<MudText>(0);
                    tooltip.AddAttribute(1, "ChildContent", (RenderFragment)(text => text.AddContent(0, node.Text)));
                    tooltip.CloseComponent();
                }));
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<MudText>(70);
                builder.AddAttribute(71, "ChildContent", (RenderFragment)(text => text.AddContent(0, node.Text)));
                builder.CloseComponent();
            }

            // An empty InfoText string still passes this check and adds the 6px spacer and an
            // empty text element; only null skips them.
            if (node.InfoText is not null)
            {
                AddSpace(builder, 80, "6px");

                builder.OpenComponent<MudText>(90);
                builder.AddAttribute(91, "Style", "font-weight: lighter; color: gray");
                builder.AddAttribute(92, "ChildContent", (RenderFragment)(text => text.AddContent(0, node.InfoText)));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Wraps each node for MudTreeView. The null result for a null set is passed through as-is;
        /// an empty set gives an empty list.
        /// </summary>
        private static List<TreeItemData<Node>>? TreeItems(HashSet<Node>? nodes) => nodes?.Select(n => new TreeItemData<Node> { Value = n }).ToList();

        /// <summary>
        /// The region gives the spacer its own sequence-number scope, so several spacers in one row
        /// can all use the same inner numbers.
        /// </summary>
        private static void AddSpace(RenderTreeBuilder builder, int sequence, string width)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<Space>(0);
            builder.AddAttribute(1, "Width", width);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The error alert is independent of the selection and appears whenever any item has
        /// errors. Exactly one of the other three alerts follows: a warning when any checked item
        /// has warnings, otherwise the count of checked items, otherwise "No items selected".
        /// </summary>
        private void RenderSummary(RenderTreeBuilder builder)
        {
            if (HasErrorItems)
            {
                AddAlert(builder, 10, Severity.Error, null, "One or more items can not be deleted!");
            }

            if (AnyWarningsChecked())
            {
                AddAlert(builder, 20, Severity.Warning, null, $"{CheckedCount()} items will be deleted (One or more have warnings!)");
            }
            else if (AnyChecked())
            {
                AddAlert(builder, 30, Severity.Normal, CheckIcon, $"{CheckedCount()} items will be deleted");
            }
            else
            {
                AddAlert(builder, 40, Severity.Normal, InfoIcon, "No items selected");
            }
        }

        /// <summary>
        /// Wrapped in a region for the same reason as AddSpace. When icon is null the attribute is
        /// left out, so MudAlert falls back to the default icon for the severity.
        /// </summary>
        private static void AddAlert(RenderTreeBuilder builder, int sequence, Severity severity, string? icon, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MarginBox>(0);
            builder.AddAttribute(1, "Left", "28px");
            builder.AddAttribute(2, "Right", "28px");
            builder.AddAttribute(3, "Top", "8px");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(box =>
            {
                box.OpenComponent<MudAlert>(0);
                box.AddAttribute(1, "Variant", Variant.Text);
                box.AddAttribute(2, "Dense", true);
                box.AddAttribute(3, "Severity", severity);
                if (icon is not null)
                {
                    box.AddAttribute(4, "Icon", icon);
                }
                box.AddAttribute(5, "ChildContent", (RenderFragment)(alert => alert.AddContent(0, text)));
                box.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Delete closes with the current selection. Cancel also closes normally (not as a cancel)
        /// but passes GetResults(true), which is all false, so Show gets an all-false array either
        /// way when nothing is to be deleted.
        /// </summary>
        private void RenderDialogActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudButton>(0);
            builder.AddAttribute(1, "Color", Color.Primary);
            builder.AddAttribute(2, "Variant", Variant.Filled);
            builder.AddAttribute(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => MudDialog.Close(GetResults(false))));
            // Disabled while CheckedCount is zero, which is re-evaluated on every render after a
            // checkbox change.
            builder.AddAttribute(4, "Disabled", !AnyChecked());
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(button => button.AddContent(0, LanguageCommonButtons.Delete)));
            builder.CloseComponent();

            builder.OpenComponent<MudButton>(10);
            builder.AddAttribute(11, "Variant", Variant.Filled);
            builder.AddAttribute(12, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => MudDialog.Close(GetResults(true))));
            builder.AddAttribute(13, "ChildContent", (RenderFragment)(button => button.AddContent(0, LanguageCommonButtons.Cancel)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds one bool per item of DeleteInfo.Items, defaulting to false. Only root nodes are
        /// read, each through its ResultIndex. Example: with three items where the user unticked
        /// the second, the result is [true, false, true]. When isCancel is set the array is
        /// returned untouched.
        /// </summary>
        private bool[] GetResults(bool isCancel)
        {
            // Sized from DeleteInfo rather than from rootNodes, so the length always matches the
            // array the caller expects, even before initialization.
            var results = new bool[DeleteInfo!.Items.Count];
            if (!isCancel && rootNodes is not null)
            {
                foreach (var rootNode in rootNodes)
                {
                    if (rootNode.ResultIndex >= 0)
                    {
                        results[rootNode.ResultIndex] = rootNode.IsChecked;
                    }
                }
            }
            return results;
        }


        /// <summary>
        /// Recomputes the selection on each call and pairs it by position with DeleteInfo.Items
        /// through the indexed Where overload.
        /// </summary>
        private bool AnyWarningsChecked()
        {
            var checks = GetResults(false);
            return DeleteInfo!.Items.Where((item, index) => item.Warnings.Count > 0 && checks[index])
                .Any();
        }

        /// <summary>
        /// Counts checked items that have no errors. Items with errors start unchecked and have
        /// their checkbox disabled, so in practice this equals the number of ticked boxes.
        /// </summary>
        private int CheckedCount()
        {
            var checks = GetResults(false);
            return DeleteInfo!.Items.Where((item, index) => item.Errors.Count == 0 && checks[index])
                .Count();
        }

        /// <summary>
        /// Drives both the Delete button's Disabled flag and the choice of summary alert.
        /// </summary>
        private bool AnyChecked()
        {
            return CheckedCount() > 0;
        }

        /// <summary>
        /// Opens the dialog centered at medium width, with no close button and with backdrop clicks
        /// ignored, so it can only end through the two buttons. Awaits the user's choice.
        /// </summary>
        public static async Task<bool[]> Show(IDialogService dialogService, ConfirmDeleteInfoResponse deleteInfo)
        {
            var parameters = new DialogParameters
            {
                ["DeleteInfo"] = deleteInfo
            };
            var options = new DialogOptions { CloseButton = false, Position = DialogPosition.Center, FullWidth = true, MaxWidth = MaxWidth.Medium, BackdropClick = false };


            // The title passed here is fixed English text, while the button captions come from the
            // language texts.
            var result = await dialogService.Show<ConfirmDeleteDialog>("Delete the following items?", parameters, options).Result ?? null;

            // A dialog closed by MudBlazor as canceled carries no data, so the caller gets an
            // all-false array of the right length instead; otherwise Data is the array built by
            // GetResults.
            if (result!.Canceled)
            {
                return new bool[deleteInfo.Items.Count];
            }
            return (bool[])result.Data!;
        }

        /// <summary>
        /// Builds the children of one item's root node in a fixed order: errors first, then
        /// warnings, then linked types. The list order is kept here, but the caller then copies it
        /// into a HashSet.
        /// </summary>
        private IReadOnlyList<Node> CreateItemNodes(ConfirmDeleteInfoResponse.Item item)
        {
            var nodes = new List<Node>();

            // Error and warning rows are leaves with colored icons and never carry checkboxes, so
            // they only inform the user.
            foreach (var error in item.Errors)
            {
                nodes.Add(new Node
                {
                    Text = error,
                    Icon = /* lang=xml */ @"<path d=""M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm1 15h-2v-2h2v2zm0-4h-2V7h2v6z""/>",
                    IconColor = Color.Error,
                });
            }

            foreach (var warning in item.Warnings)
            {
                nodes.Add(new Node
                {
                    Text = warning,
                    Icon = /* lang=xml */ @"<path d=""M1 21h22L12 2 1 21zm12-3h-2v-2h2v2zm0-4h-2v-4h2v4z""/>",
                    IconColor = Color.Warning
                });
            }

            // Each linked type becomes one row. When it lists sub-items, they become dot-marked
            // children and are also joined into a tooltip on the row text.
            foreach (var linkedType in item.LinkedTypes)
            {
                HashSet<Node>? items = null;
                string? tooltip = null;

                // A null or empty sub-item list leaves both items and tooltip null, so the row
                // gets no toggle content and no tooltip.
                if (linkedType.Items is not null && linkedType.Items.Count > 0)
                {
                    items = new HashSet<Node>();
                    foreach (var subitem in linkedType.Items)
                    {
                        items.Add(new Node
                        {
                            Text = subitem,
                            Icon = DotIcon
                        });
                    }

                    // Starting from an empty string puts no separator before the first entry.
                    tooltip = "";
                    foreach (var subitem in linkedType.Items)
                    {
                        if (tooltip.Length > 0)
                        {
                            // Lists longer than 8 entries are comma-joined to keep the tooltip
                            // compact; shorter ones get one entry per line. For example,
                            // "A","B","C" gives "A\nB\nC", while ten entries give "A, B, C, ...".
                            if (linkedType.Items.Count > 8)
                            {
                                tooltip += ", ";
                            }
                            else
                            {
                                tooltip += "\n";
                            }
                        }
                        tooltip += subitem;

                        // The length check runs after an entry is appended, so the text can pass
                        // 2000 characters by one entry before " ..." is added and the loop stops.
                        if (tooltip.Length > 2000)
                        {
                            tooltip += " ...";
                            break;
                        }
                    }
                }

                // An owned linked type is marked "(will be deleted)" with LinkIcon; any other gets
                // an empty info text and BrokenLinkIcon.
                nodes.Add(new Node
                {
                    Text = linkedType.Text,
                    InfoText = linkedType.IsOwned ? "(will be deleted)" : "",
                    Icon = linkedType.IsOwned ? LinkIcon : BrokenLinkIcon,
                    Items = items,
                    ToolTip = tooltip
                });
            }

            return nodes;
        }

        /// <summary>
        /// Builds one root node per item in DeleteInfo order and stores them in rootNodes, which
        /// every render and GetResults read from.
        /// </summary>
        protected override async Task OnInitializeDialogAsync()
        {
            rootNodes = new HashSet<Node>();

            // The running counter ties each root node to its item's position, so GetResults can
            // write back into the matching slot: the first item gets 0, the second 1, and so on.
            var c = 0;
            foreach (var i in DeleteInfo.Items)
            {
                // Items with errors or warnings open expanded so their messages are visible at
                // once; when there are fewer than 3 items in total, every item opens expanded. For
                // example, with 2 clean items both are expanded, and with 5 only the ones with
                // messages are.
                var expanded = (i.Warnings.Count > 0 || i.Errors.Count > 0);
                rootNodes.Add(new Node
                {
                    ResultIndex = c++,
                    Text = i.Title,
                    Items = CreateItemNodes(i).ToHashSet(),
                    IsExpanded = expanded || DeleteInfo.Items.Count < 3,
                    CheckboxVisible = true,
                    CheckboxEnabled = i.Errors.Count == 0,
                    IsChecked = i.Errors.Count == 0
                });
            }
        }
    }
}
