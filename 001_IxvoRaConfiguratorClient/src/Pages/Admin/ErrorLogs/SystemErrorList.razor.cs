/*
 * Displays the system error log in a dense MudBlazor table that is built by hand in
 * BuildRenderTree. The first call to RefreshElements loads every error. Later calls only compare
 * the server's error count with the local list, and when the two differ they offer a snackbar
 * button that reloads the list. ReplaceElements rebuilds the shared elements list while keeping
 * the selected row by Id, and TableFilter decides which rows the table shows. The Refreshing flag
 * stops overlapping refreshes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Server.Api.Admin.ErrorLogs;

namespace IxvoRa.Configurator.Client.Pages.Admin.ErrorLogs
{
    public class SystemErrorList : ErrorListBase
    {
        /// <summary>
        /// This list is passed to the table as Items. It is cleared and refilled in place, never
        /// reassigned, so the table keeps the same reference.
        /// </summary>
        readonly List<Element> elements = new List<Element>();

        [Inject]
        IAdminErrorLogsApi ErrorLogsApi { get; set; }

        private string searchString;

        public Element SelectedElement { get; set; }

        /// <summary>
        /// Stays true until a full load completes. If GetAllSystemErrors throws, the assignment
        /// after it is skipped, so the next refresh tries the full load again.
        /// </summary>
        private bool FirstRound = true;

        private bool Refreshing = false;

        protected override async Task RefreshElements()
        {
            // Guards against a second refresh starting while an await is still pending. The flag
            // is reset in the finally block even after the early return or an exception.
            if (Refreshing)
                return;
            Refreshing = true;
            try
            {
                if (FirstRound)
                {
                    ReplaceElements(await ErrorLogsApi.GetAllSystemErrors());
                    FirstRound = false;
                    return;
                }

                var count = await ErrorLogsApi.GetAllSystemErrorsCount();
                // Only the totals are compared. For example, 12 local rows against a server count
                // of 13 raises the snackbar. A deletion plus an insertion that leaves the count
                // unchanged is not seen here.
                if (count != elements.Count)
                {
                    // The snackbar stays until the user acts on it. Its Refresh action reloads the
                    // full list and re-renders directly, without going through the Refreshing
                    // guard.
                    BaseSnackbar.Add(Language.Texts.Admin.ErrorLog.NewErrors,
                        MudBlazor.Severity.Warning, config =>
                        {
                            config.RequireInteraction = true;
                            config.Action = Language.Texts.Common.Buttons.Refresh;
                            config.ActionColor = MudBlazor.Color.Primary;
                            config.Onclick = async _snackbar =>
                            {
                                ReplaceElements(await ErrorLogsApi.GetAllSystemErrors());
                                StateHasChanged();
                            };
                        });
                }
            }
            finally
            {
                Refreshing = false;
                // Re-renders in every case, including after the first-load return.
                StateHasChanged();
            }
        }

        /// <summary>
        /// New Element objects replace the old ones, so the selection is carried over by matching
        /// Id. For example, if Id 7 was selected and 7 is still in the response, the new element 7
        /// becomes selected. If it is gone, SelectedElement stays null.
        /// </summary>
        private void ReplaceElements(SystemErrorResponses response)
        {
            var oldSelected = SelectedElement;
            SelectedElement = null;
            elements.Clear();
            foreach (var error in response.Errors)
            {
                var newElement = new Element
                {
                    Id = error.Id,
                    Time = error.TimeStamp,
                    Message = error.Message,
                    UserId = error.UserId,
                    UserName = error.UserName,
                };
                if (oldSelected is not null && oldSelected.Id == newElement.Id)
                    SelectedElement = newElement;
                elements.Add(newElement);
            }
        }

        /// <summary>
        /// Whitespace or empty search text shows every row. Otherwise a row matches on its message,
        /// on its Id as text (so "4" matches both 14 and 40), or on its user name when UserId has a
        /// value. All matching ignores case.
        /// </summary>
        private bool TableFilter(Element element)
        {
            if (string.IsNullOrWhiteSpace(searchString))
                return true;
            if (element.Message.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
                return true;
            if (element.Id.ToString().Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
                return true;
            if (element.UserId.HasValue && element.UserName.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
                return true;
            return false;
        }

        /// <summary>
        /// Each sequence number is a constant tied to its source position, which lets Blazor's
        /// diffing match frames between renders. They must not be computed at run time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudTable<Element>>(0);
            builder.AddComponentParameter(1, "Items", (IEnumerable<Element>)elements);
            builder.AddComponentParameter(2, "Dense", true);
            builder.AddComponentParameter(3, "FixedHeader", true);
            builder.AddComponentParameter(4, "Filter", new Func<Element, bool>(TableFilter));
            builder.AddComponentParameter(5, "Height", Height);
            builder.AddComponentParameter(6, "Hover", true);
            builder.AddComponentParameter(7, "Elevation", 0);
            builder.AddComponentParameter(8, "Bordered", false);
            builder.AddComponentParameter(9, "SelectedItem", SelectedElement);
            // Writes the table's row selection back to SelectedElement, which ReplaceElements then
            // preserves across reloads.
            builder.AddComponentParameter(10, "SelectedItemChanged",
                EventCallback.Factory.Create<Element>(this, (Element value) => SelectedElement = value));
            builder.AddAttribute(11, "ToolBarContent", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<AdminTableTitle>(12);
                toolbar.AddComponentParameter(13, "Title", Language.Texts.Admin.ErrorLog.System.Title);
                toolbar.AddComponentParameter(14, "SearchEnabled", false);
                toolbar.CloseComponent();
            }));
            builder.AddAttribute(15, "HeaderContent", (RenderFragment)(header =>
            {
                header.OpenComponent<MudTh>(16);
                header.AddAttribute(17, "ChildContent", (RenderFragment)(cell =>
                    cell.AddContent(18, Language.Texts.Common.Generic_words.Id)));
                header.CloseComponent();

                header.OpenComponent<MudTh>(20);
                header.AddAttribute(21, "ChildContent", (RenderFragment)(cell =>
                    cell.AddContent(22, Language.Texts.Admin.ErrorLog.System.Message)));
                header.CloseComponent();

                header.OpenComponent<MudTh>(24);
                header.AddAttribute(25, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<MudTableSortLabel<Element>>(26);
                    // Timestamp is the only sortable column, and it sorts on the raw Time value
                    // rather than on the formatted text.
                    cell.AddComponentParameter(27, "SortBy", new Func<Element, object>(x => x.Time));
                    cell.AddComponentParameter(28, "ChildContent", (RenderFragment)(label =>
                        label.AddContent(29, Language.Texts.Admin.ErrorLog.Timestamp)));
                    cell.CloseComponent();
                }));
                header.CloseComponent();

                header.OpenComponent<MudTh>(31);
                header.AddAttribute(32, "ChildContent", (RenderFragment)(cell =>
                    cell.AddContent(33, Language.Texts.Common.Generic_words.Username)));
                header.CloseComponent();
            }));
            // Builds one row per element, with the element as context. The user cell shows the
            // None_Found text whenever UserId is null.
            builder.AddAttribute(34, "RowTemplate", (RenderFragment<Element>)(context => row =>
            {
                row.OpenComponent<MudTd>(35);
                row.AddAttribute(36, "ChildContent", (RenderFragment)(cell =>
                    cell.AddContent(37, context.Id)));
                row.CloseComponent();

                row.OpenComponent<MudTd>(39);
                row.AddAttribute(40, "ChildContent", (RenderFragment)(cell =>
                    cell.AddContent(41, context.Message)));
                row.CloseComponent();

                row.OpenComponent<MudTd>(43);
                row.AddAttribute(44, "ChildContent", (RenderFragment)(cell =>
                    cell.AddContent(45, Language.FormatDateTime(context.Time))));
                row.CloseComponent();

                row.OpenComponent<MudTd>(47);
                row.AddAttribute(48, "ChildContent", (RenderFragment)(cell =>
                    cell.AddContent(49, context.UserId.HasValue ? context.UserName : Language.Texts.Common.Generic_words.None_Found)));
                row.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Row model filled from each server error by ReplaceElements.
        /// </summary>
        public class Element
        {
            public int Id { get; set; }
            public DateTimeOffset Time { get; set; }
            public int? UserId { get; set; }
            public string UserName { get; set; }
            public string Message { get; set; }

            public bool ShowContent { get; set; }
            /// <summary>
            /// Returns one of two SVG path markup strings, chosen by ShowContent.
            /// </summary>
            public string Icon
                => ShowContent ?
                    "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M16.59 8.59L12 13.17 7.41 8.59 6 10l6 6 6-6z\"/>"
                  : "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 8l-6 6 1.41 1.41L12 10.83l4.59 4.58L18 14z\"/>";
        }
    }
}
