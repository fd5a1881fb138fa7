// Stand-in for Infragistics.Win.UltraWinGrid.UltraCombo: a small replacement built on a Windows Forms ComboBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A value / text pair offered by an UltraCombo.</summary>
    internal sealed class ComboItem
    {
        public ComboItem(object value, string text) { Value = value; Text = text; }
        public object Value { get; }
        public string Text { get; }
        public override string ToString() => Text;
    }

    /// <summary>
    /// A drop-down list over the rows of its DataSource (DataView, DataTable, or DataSet + DataMember).
    /// The rows are copied into an inner ComboBox (no data binding, so no currency is shared with grids on the same view).
    /// </summary>
    public class UltraCombo : Control, ISupportInitialize, ILayoutOwner
    {
        readonly ComboBox box;
        object dataSource, value;
        string dataMember, valueMember, displayMember, nullText = "";
        DataView view;
        bool initializing, filling, readOnlyCombo;

        public UltraCombo()
        {
            DisplayLayout = new UltraGridLayout { Owner = this };
            Rows = new RowsCollection(() => OfferedRows().Count(), i => new UltraGridRow(null, OfferedRows().ElementAt(i)));
            box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
            box.SelectedIndexChanged += OnBoxSelectedIndexChanged;
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.Enter += (s, e) => OnBeforeDropDown(); // before a click or key drops the list down
            Controls.Add(box);
            Size = new Size(120, box.PreferredHeight);
        }

        public UltraGridLayout DisplayLayout { get; }
        /// <summary>The rows offered (those passing the column filters).</summary>
        public RowsCollection Rows { get; }
        public UltraComboStyle DropDownStyle { get; set; } = UltraComboStyle.DropDown;
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public DefaultableBoolean AllowNull { get; set; }
        public Appearance Appearance { get; set; }

        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }

        public string DataMember { get => dataMember; set { dataMember = value; Rebind(); } }

        public string ValueMember { get => valueMember; set { valueMember = value; Fill(); } }

        public string DisplayMember { get => displayMember; set { displayMember = value; Fill(); } }

        /// <summary>Text shown when there is no value.</summary>
        public string NullText { get => nullText; set { nullText = value ?? ""; } }

        /// <summary>Stops the user from picking a value.</summary>
        public virtual bool ReadOnlyCombo { get => readOnlyCombo; set { readOnlyCombo = value; box.Enabled = !value; } }

        /// <summary>The ValueMember value of the selected row (null when none). Setting it selects the row with that value.</summary>
        public object Value
        {
            get => value;
            set
            {
                object v = DataHelper.IsNull(value) ? null : value;
                if (DataHelper.ValuesEqual(this.value, v)) { SelectBoxItem(); return; }
                this.value = v;
                SelectBoxItem();
                OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>The display text of the value (NullText when there is none).</summary>
        public override string Text
        {
            get => value == null ? nullText : GetDisplayText(value);
            set
            {
                ComboItem item = AllItems().FirstOrDefault(i => string.Equals(i.Text, value, StringComparison.OrdinalIgnoreCase));
                Value = item?.Value;
            }
        }

        public event EventHandler ValueChanged;
        /// <summary>Raised when the offered rows change (new data source, data changes, filters): grids using this combo as a ValueList refresh.</summary>
        internal event EventHandler ItemsChanged;

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        /// <summary>Called before the list can drop down: the combo is entered, or a grid cell that uses it as its ValueList starts editing.</summary>
        protected internal virtual void OnBeforeDropDown() { }

        public void BeginInit() => initializing = true;

        public void EndInit() { initializing = false; Rebind(); }

        /// <summary>The DisplayMember text of the row whose ValueMember equals <paramref name="value"/> (any row, filtered or not).</summary>
        public string GetDisplayText(object value)
        {
            if (DataHelper.IsNull(value)) return "";
            ComboItem item = AllItems().FirstOrDefault(i => DataHelper.ValuesEqual(i.Value, value));
            return item != null ? item.Text : Convert.ToString(value);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && view != null) view.ListChanged -= OnViewListChanged;
            base.Dispose(disposing);
        }

        void ILayoutOwner.LayoutChanged(LayoutChange change) => Fill();

        void Rebind()
        {
            if (view != null) view.ListChanged -= OnViewListChanged;
            view = DataHelper.ResolveView(dataSource, dataMember);
            if (view != null) view.ListChanged += OnViewListChanged;
            Fill();
        }

        void OnViewListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded && e.ListChangedType != ListChangedType.PropertyDescriptorChanged) Fill();
        }

        string ValueColumn => !string.IsNullOrEmpty(valueMember) && view != null && view.Table.Columns.Contains(valueMember) ? valueMember
            : view != null && view.Table.Columns.Count > 0 ? view.Table.Columns[0].ColumnName : null;

        string DisplayColumn => !string.IsNullOrEmpty(displayMember) && view != null && view.Table.Columns.Contains(displayMember) ? displayMember : ValueColumn;

        IEnumerable<DataRowView> AllRows() => view == null || ValueColumn == null ? Enumerable.Empty<DataRowView>() : view.Cast<DataRowView>();

        IEnumerable<DataRowView> OfferedRows()
        {
            ColumnFiltersCollection filters = DisplayLayout.Bands[0].ColumnFilters;
            if (!filters.HasConditions) return AllRows();
            return AllRows().Where(rv => filters.Accepts(key => view.Table.Columns.Contains(key) ? rv[key] : null));
        }

        ComboItem ItemOf(DataRowView rv) => new ComboItem(DataHelper.IsNull(rv[ValueColumn]) ? null : rv[ValueColumn], Convert.ToString(rv[DisplayColumn]));

        IEnumerable<ComboItem> AllItems() => AllRows().Select(ItemOf);
        internal IEnumerable<ComboItem> OfferedItems() => OfferedRows().Select(ItemOf);

        /// <summary>Copies the offered rows into the ComboBox and reselects the current value.</summary>
        void Fill()
        {
            if (initializing) return;
            filling = true;
            try
            {
                box.BeginUpdate();
                box.Items.Clear();
                box.Items.AddRange(OfferedItems().Cast<object>().ToArray());
                box.EndUpdate();
                SelectBoxItem();
            }
            finally { filling = false; }
            ItemsChanged?.Invoke(this, EventArgs.Empty);
        }

        void SelectBoxItem()
        {
            int index = value == null ? -1 : box.Items.Cast<ComboItem>().ToList().FindIndex(i => DataHelper.ValuesEqual(i.Value, value));
            if (box.SelectedIndex == index) return;
            bool was = filling;
            filling = true;
            try { box.SelectedIndex = index; }
            finally { filling = was; }
        }

        void OnBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling || readOnlyCombo || !(box.SelectedItem is ComboItem item)) return;
            Value = item.Value;
        }
    }
}
