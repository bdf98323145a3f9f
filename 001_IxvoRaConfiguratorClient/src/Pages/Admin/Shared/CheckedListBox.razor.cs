/*
 * Code-behind for a generic table component that lists Items and tracks a selected set, bound
 * two-way through SelectedItems and SelectedItemsChanged. When Searchable is set, ElementsFilter
 * narrows rows first by the selected-only flag, then by a caller's Filter, otherwise by a
 * case-insensitive substring match on an item's Texts. OnRowClick changes selection only in
 * SingleSelect mode, and GetTableRowClass gives selected rows a CSS class.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared
{
    public partial class CheckedListBox<TTag>
    {
        [Inject]
        private ILanguageService Language { get; set; } = default!;

        [Parameter]
        public string Height { get; set; } = "200px";

        /// <summary>
        /// Zeigt die Suchfunktion in der Tabelle an
        /// Suchstring kann über "searchString" abgefragt werden
        /// </summary>
        [Parameter]
        public bool Searchable { get; set; } = false;

        private string searchString = "";

        [Parameter]
        public bool SingleSelect { get; set; }

        private HashSet<Item> selectedItems = new(0);

        /// <summary>
        /// Table's Column titles. 
        /// If provided, will be displayed in the table header
        /// </summary>
        [Parameter]
        public string[]? Columns { get; set; }

        [Parameter]
        public Item[] Items { get; set; } = default!;

        [Parameter]
        public HashSet<Item> SelectedItems
        {
            get
            {
                return selectedItems;
            }
            set
            {
                // The check compares references, so changing the same set in place raises no
                // event; OnRowClick therefore assigns a new set.
                if (selectedItems != value)
                {
                    selectedItems = value;
                    SelectedItemsChanged.InvokeAsync(value);
                }
            }
        }

        [Parameter]
        public EventCallback<HashSet<Item>> SelectedItemsChanged { get; set; }

        [Parameter]
        public Func<Item, string, bool>? Filter { get; set; }

        private bool onlyShowSelected = false;
        private bool ElementsFilter(Item element)
        {
            // With Searchable off, every row passes, and onlyShowSelected is ignored too.
            if (!Searchable)
                return true;

            if (onlyShowSelected && !selectedItems.Contains(element))
                return false;

            // A supplied Filter replaces the text match, even when searchString is empty.
            if (Filter != null)
                return Filter(element, searchString);

            if (string.IsNullOrEmpty(searchString))
                return true;

            // Example: searchString "ab" matches an item whose Texts contain "xABy".
            if (element.Texts.Any(dv => dv.Contains(searchString, StringComparison.InvariantCultureIgnoreCase)))
                return true;
            return false;
        }

        private string GetTableRowClass(Item item, int rowNumber)
        {
            if (selectedItems.Contains(item))
                return "melderia-cf-checkedlistbox-selected";

            // Null means the row gets no extra class.
            return null!;
        }

        private void OnRowClick(TableRowClickEventArgs<Item> args)
        {
            if (SingleSelect)
            {
                // Clicking the selected row clears the selection; clicking any other row makes it
                // the only selected item.
                if (SelectedItems.Contains(args.Item))
                    SelectedItems = new HashSet<Item>(0);
                else
                    SelectedItems = new HashSet<Item>() { args.Item };
            }
        }

        /// <summary>
        /// As a record, Item has value equality, which the set's Contains uses; its list properties
        /// still compare by reference.
        /// </summary>
        public record Item
        {
            public TTag Tag { get; init; } = default!;
            public IReadOnlyList<string> Texts { get; init; } = default!;
            public IReadOnlyList<object> Values { get; init; } = default!;
        }
    }
}
