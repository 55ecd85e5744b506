/*
 * Fills WinForms ListViews from objects by reflection. Each column whose header Tag names a public
 * property shows that property's text, and each item's Tag keeps the object's identifier. That
 * identifier lets SaveSelection and RestoreSelection carry a selection across a rebind, parking
 * the saved identifiers in the ListView's own Tag between the calls. Optional sorting installs one
 * comparer plus a column-click handler.
 */
using alvoria.app.peltaren.orders2printpack.ProductStorage;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace alvoria.app.peltaren.orders2printpack.Extensions;

public static class ListViewExtensions{
        /// <summary>
        /// Replaces all items inside one BeginUpdate/EndUpdate pair and then sizes columns to their
        /// content.
        /// </summary>
        public static void BindData<TClass>(this ListView listView, IEnumerable<TClass> data,
        bool enableSorting = true, Action<ListViewItem, TClass>? itemCustomProcessCallback = null)
        where TClass : class, IIdentifierGetter {
        if (data == null)
            throw new ArgumentNullException(nameof(data));

        listView.BeginUpdate();
        listView.Items.Clear();

        var properties = typeof(TClass).GetProperties(BindingFlags.Public | BindingFlags.Instance);

        foreach (var item in data)
            AddItemInternal(listView, properties, item, false, itemCustomProcessCallback);

        listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

        // The ColumnClick handler is attached on the first binding only, so a rebound list still
        // toggles its order once per click.
        if (enableSorting && listView.ListViewItemSorter is not ListViewItemComparer) EnableSorting(listView);

        listView.EndUpdate();
    }

    /// <summary>
    /// Adds one item without clearing the list or resizing columns.
    /// </summary>
    public static ListViewItem AddItem<TClass>(this ListView listView, TClass item, bool selectItem = false)
        where TClass : class, IIdentifierGetter{
        if (item == null)
            throw new ArgumentNullException(nameof(item));

        var properties = typeof(TClass).GetProperties(BindingFlags.Public | BindingFlags.Instance);
        var listViewItem = AddItemInternal(listView, properties, item);

        if (selectItem)
            listViewItem.Selected = true;

        return listViewItem;
    }

    private static ListViewItem AddItemInternal<TClass>(ListView listView, IReadOnlyCollection<PropertyInfo> properties,
        TClass item, bool selectItem = false, Action<ListViewItem, TClass>? itemCustomProcessCallback = null)
        where TClass : class, IIdentifierGetter{
        // Sized to the column count; columns whose Tag names no property, matched
        // case-insensitively, keep no value.
        var subItems = new string[listView.Columns.Count];

        foreach (var column in listView.Columns){
            if (column is not ColumnHeader header)
                continue;

            var prop = properties.FirstOrDefault(p => string.Equals(p.Name, header.Tag?.ToString(), StringComparison.CurrentCultureIgnoreCase));
            if (prop == null)
                continue;

            var value = prop.GetValue(item);
            // Placed by column Index, which is where a sub-item shows, so reordered columns keep
            // their values.
            subItems[header.Index] = value?.ToString() ?? "";
        }

        // The identifier, not the object, is stored so selections can be matched after the list is
        // rebuilt from new objects.
        var listViewItem = new ListViewItem(subItems) { Tag = item.GetIdentifier() };

        if (itemCustomProcessCallback != null)
            itemCustomProcessCallback(listViewItem, item);

        listView.Items.Add(listViewItem);
        return listViewItem;
    }

    public static void SaveSelection(this ListView listView)
    {
        // Overwrites whatever the ListView's Tag held.
        listView.Tag = listView.SelectedItems.Cast<ListViewItem>().Select(x => x.Tag?.ToString()).ToArray();
    }

    public static void RestoreSelection(this ListView listView)
    {
        if (listView.Tag == null)
            return;

        // The Tag must be null or the array SaveSelection left; identifiers no longer present are
        // skipped, and the Tag is cleared afterwards.
        for (var i = 0; i < ((string[])listView.Tag).Length; i++)
        {
            var identifier = ((string[])listView.Tag)[i];
            var item = listView.Items
                .Cast<ListViewItem>()
                .FirstOrDefault(x => string.Equals(x.Tag?.ToString(), identifier));
            if (item != null)
                item.Selected = true;
        }

        listView.Tag = null;
    }

    private static void EnableSorting(ListView listView)
    {
        listView.ListViewItemSorter = new ListViewItemComparer();
        // The handler reads the comparer back from the ListView on each click, so it always acts
        // on the installed instance.
        listView.ColumnClick += (sender, e) =>
        {
            var comparer = (ListViewItemComparer)listView.ListViewItemSorter;
            comparer.Column = e.Column;
            // The order flips even when a different column is clicked, and the first click
            // anywhere sorts descending because the comparer starts ascending.
            comparer.Order = comparer.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            listView.Sort();
        };
    }

    private class ListViewItemComparer : IComparer{
        public int Column { get; set; }
        public SortOrder Order { get; set; }

        public ListViewItemComparer(){
            Column = 0;
            Order = SortOrder.Ascending;
        }

        public int Compare(object? x, object? y){
            var itemX = x as ListViewItem;
            var itemY = y as ListViewItem;
                
            // Compares text with culture rules, not numbers, so 10 sorts before 9.
            var comparisonResult = string.Compare(itemX?.SubItems[Column].Text, itemY?.SubItems[Column].Text);
            return Order == SortOrder.Ascending ? comparisonResult : -comparisonResult;
        }
    }
}
