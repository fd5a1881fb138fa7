// Stand-in for Infragistics.Win.UltraWinGrid layout objects (bands, columns, filters, rows, event args): a small replacement built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Infragistics also has ActivateOnly, which lets a cell be activated but not edited; this stub
    /// does not define it.
    /// </summary>
    public enum Activation { AllowEdit, NoEdit, Disabled }
    public enum ColumnStyle { Default, DropDownList, DropDownValidate }
    public enum UltraComboStyle { DropDown, DropDownList }
    /// <summary>
    /// Only SingleBand is defined here; Infragistics also has MultiBand, which shows child bands
    /// under their parent rows.
    /// </summary>
    public enum ViewStyle { SingleBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum HeaderClickAction { Default, SortSingle, SortMulti }
    public enum CellClickAction { Default, CellSelect, EditAndSelectText }
    public enum AllowAddNew { Default, No }
    public enum UpdateMode { OnCellChange, OnCellChangeOrLostFocus, OnUpdate }
    public enum AutoFitStyle { None, ExtendLastColumn }
    /// <summary>
    /// Only these eight operators are defined in this stub; Infragistics also has pattern operators
    /// such as Like and Match.
    /// </summary>
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, StartsWith, Contains }

    /// <summary>Implemented by the controls that own a layout (UltraGrid, UltraCombo): told when the layout changes.</summary>
    internal interface ILayoutOwner
    {
        void LayoutChanged(LayoutChange change);
    }

    /// <summary>How much of a bound control a layout change touches.</summary>
    internal enum LayoutChange { Settings, ColumnKinds, Columns }

    public class UltraGridLayout
    {
        internal ILayoutOwner Owner;

        public UltraGridLayout() { Bands = new BandsCollection(this); }

        public BandsCollection Bands { get; }
        /// <summary>The designer adds its bands here; same collection as <see cref="Bands"/>.</summary>
        public BandsCollection BandsSerializer => Bands;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public Appearance Appearance { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxBandDepth { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        internal void Changed(LayoutChange change) => Owner?.LayoutChanged(change);
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
    }

    public class BandsCollection : ObjectsCollection<UltraGridBand>
    {
        readonly UltraGridLayout layout;

        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        /// <summary>Band by position; band 0 always answers (an empty band is created when none was added).</summary>
        public override UltraGridBand this[int index]
        {
            get
            {
                if (index == 0 && List.Count == 0) List.Add(new UltraGridBand("", -1) { Layout = layout });
                return List[index];
            }
        }

        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            List.Add(band);
            layout.Changed(LayoutChange.Columns);
        }
    }

    public class UltraGridBand
    {
        internal UltraGridLayout Layout;

        /// <summary>
        /// parentIndex is ignored in this stub, so a band is never linked to a parent band, whereas
        /// Infragistics uses the index to make the band a child of the band at that position, with
        /// -1 marking the root band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection(this); ColumnFilters = new ColumnFiltersCollection(this); }

        public string Key { get; }
        public ColumnsCollection Columns { get; }
        public ColumnFiltersCollection ColumnFilters { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();

        bool colHeadersVisible = true;
        public bool ColHeadersVisible { get => colHeadersVisible; set { colHeadersVisible = value; Changed(LayoutChange.Settings); } }

        internal void Changed(LayoutChange change) => Layout?.Changed(change);
    }

    public class ColumnsCollection : ObjectsCollection<UltraGridColumn>
    {
        readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        /// <summary>Column by key; an unknown key creates the column (so settings can be made before binding).</summary>
        public UltraGridColumn this[string key] => Find(key) ?? AddImplicit(key);

        public bool Exists(string key) => Find(key) != null;

        public UltraGridColumn Add(UltraGridColumn column)
        {
            UltraGridColumn made = Find(column.Key);
            if (made != null && made.Implicit) List.Remove(made);
            column.Band = band;
            List.Add(column);
            band.Changed(LayoutChange.Columns);
            return column;
        }

        public void AddRange(object[] columns)
        {
            foreach (object o in columns)
                if (o is UltraGridColumn c) Add(c);
        }

        /// <summary>True when the designer (or code) listed columns, as opposed to columns made for a data column.</summary>
        internal bool HasListedColumns => List.Any(c => !c.Implicit);

        internal UltraGridColumn Find(string key) =>
            List.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));

        internal UltraGridColumn AddImplicit(string key)
        {
            var c = new UltraGridColumn(key) { Implicit = true, Band = band };
            c.Header.VisiblePositionValue = 10000 + List.Count;
            List.Add(c);
            return c;
        }
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;
        internal int VisiblePositionValue;

        internal ColumnHeader(UltraGridColumn column) { this.column = column; }

        /// <summary>Header text; defaults to the column key.</summary>
        public string Caption
        {
            get => string.IsNullOrEmpty(caption) ? column.Key : caption;
            set { caption = value; column.Changed(LayoutChange.Settings); }
        }

        public int VisiblePosition { get => VisiblePositionValue; set { VisiblePositionValue = value; column.Changed(LayoutChange.Settings); } }
    }

    public class UltraGridColumn
    {
        internal UltraGridBand Band;
        internal bool Implicit;
        bool? hidden;
        object valueList;
        Activation cellActivation;
        ColumnStyle style;
        int width;

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }

        public string Key { get; }
        public ColumnHeader Header { get; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public Appearance CellAppearance { get; set; }
        public bool ProportionalResize { get; set; }
        public string ForceApplyResources { get; set; }

        /// <summary>Defaults to false for listed columns; a column the band does not list is hidden when the band lists others.</summary>
        public bool Hidden
        {
            get => hidden ?? (Implicit && Band != null && Band.Columns.HasListedColumns);
            set { hidden = value; Changed(LayoutChange.Settings); }
        }

        public int Width { get => width; set { width = value; Changed(LayoutChange.Settings); } }

        /// <summary>AllowEdit lets the user edit the cells; anything else makes them read-only.</summary>
        public Activation CellActivation { get => cellActivation; set { cellActivation = value; Changed(LayoutChange.Settings); } }

        public ColumnStyle Style { get => style; set { style = value; Changed(LayoutChange.ColumnKinds); } }

        /// <summary>An UltraCombo: the grid shows its display text and edits by a drop-down of its rows.</summary>
        public object ValueList { get => valueList; set { if (valueList == value) return; valueList = value; Changed(LayoutChange.ColumnKinds); } }

        internal void Changed(LayoutChange change) => Band?.Changed(change);
    }

    public class ColumnFiltersCollection
    {
        readonly UltraGridBand band;
        readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);

        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

        public ColumnFilter this[string key]
        {
            get
            {
                if (!filters.TryGetValue(key, out ColumnFilter f)) filters[key] = f = new ColumnFilter(key, band);
                return f;
            }
        }

        /// <summary>True when a row (a DataRowView or DataRow) passes every column filter.</summary>
        internal bool Accepts(Func<string, object> valueOf) => filters.Values.All(f => f.Accepts(valueOf(f.Key)));

        internal bool HasConditions => filters.Values.Any(f => f.FilterConditions.Count > 0);
    }

    public class ColumnFilter
    {
        internal ColumnFilter(string key, UltraGridBand band) { Key = key; FilterConditions = new FilterConditionsCollection(band); }

        public string Key { get; }
        public FilterConditionsCollection FilterConditions { get; }

        internal bool Accepts(object value) => FilterConditions.All(c => c.Accepts(value));
    }

    public class FilterConditionsCollection : ObjectsCollection<FilterCondition>
    {
        readonly UltraGridBand band;

        internal FilterConditionsCollection(UltraGridBand band) { this.band = band; }

        public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            var c = new FilterCondition(comparisionOperator, compareValue);
            List.Add(c);
            band.Changed(LayoutChange.Settings);
            return c;
        }

        public void Clear()
        {
            if (List.Count == 0) return;
            List.Clear();
            band.Changed(LayoutChange.Settings);
        }
    }

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator comparisionOperator, object compareValue) { ComparisionOperator = comparisionOperator; CompareValue = compareValue; }

        public FilterComparisionOperator ComparisionOperator { get; }
        public object CompareValue { get; }

        internal bool Accepts(object value)
        {
            string text = Convert.ToString(value) ?? "", find = Convert.ToString(CompareValue) ?? "";
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return DataHelper.ValuesEqual(value, CompareValue);
                case FilterComparisionOperator.NotEquals: return !DataHelper.ValuesEqual(value, CompareValue);
                case FilterComparisionOperator.LessThan: return DataHelper.Compare(value, CompareValue) < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return DataHelper.Compare(value, CompareValue) <= 0;
                case FilterComparisionOperator.GreaterThan: return DataHelper.Compare(value, CompareValue) > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo: return DataHelper.Compare(value, CompareValue) >= 0;
                case FilterComparisionOperator.StartsWith: return text.StartsWith(find, StringComparison.OrdinalIgnoreCase);
                case FilterComparisionOperator.Contains: return text.IndexOf(find, StringComparison.OrdinalIgnoreCase) >= 0;
                default: return true;
            }
        }
    }

    /// <summary>A row of a grid or combo: wraps the DataRowView at that position.</summary>
    public class UltraGridRow
    {
        readonly UltraGrid grid;
        Activation activation;

        internal UltraGridRow(UltraGrid grid, DataRowView rowView) { this.grid = grid; ListObject = rowView; }

        /// <summary>The DataRowView of the row.</summary>
        public object ListObject { get; private set; }
        internal DataRow DataRow => ((DataRowView)ListObject).Row;

        /// <summary>Position of the row in the bound DataView (the same as the DataGridView row index).</summary>
        public int Index
        {
            get
            {
                DataView view = (ListObject as DataRowView)?.DataView;
                if (view == null) return -1;
                for (int i = 0; i < view.Count; i++)
                    if (view[i].Row == DataRow) { ListObject = view[i]; return i; }
                return -1;
            }
        }

        /// <summary>AllowEdit lets the user edit the row's cells; anything else makes the row read-only.</summary>
        public Activation Activation { get => activation; set { activation = value; grid?.RowActivationChanged(this); } }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly Func<int> count;
        readonly Func<int, UltraGridRow> item;

        internal RowsCollection(Func<int> count, Func<int, UltraGridRow> item) { this.count = count; this.item = item; }

        public int Count => count();
        public UltraGridRow this[int index] => item(index);

        public IEnumerator<UltraGridRow> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows) { Rows = rows; }

        public UltraGridRow[] Rows { get; }
    }

    public class CellDataErrorEventArgs : EventArgs
    {
        public CellDataErrorEventArgs(Exception exception) { Exception = exception; }

        /// <summary>The exception thrown while storing the value.</summary>
        public Exception Exception { get; }
        /// <summary>True keeps the cell in edit mode with the rejected text; false (default) restores the old value.</summary>
        public bool StayInEditMode { get; set; }
        /// <summary>Stored only: no error dialog is ever shown.</summary>
        public bool RaiseErrorEvent { get; set; } = true;
    }
}
