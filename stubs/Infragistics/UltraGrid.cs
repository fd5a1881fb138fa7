// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: a small replacement built on a Windows Forms DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Shows the rows of its DataSource (a DataView, or a DataTable / DataSet + DataMember) in an inner DataGridView,
    /// using the columns the designer listed in band 0. The DataGridView edits the DataView's rows in place.
    /// </summary>
    public class UltraGrid : Control, ISupportInitialize, ILayoutOwner
    {
        readonly InnerGrid grid;
        readonly Dictionary<DataRow, UltraGridRow> rowCache = new Dictionary<DataRow, UltraGridRow>();
        readonly HashSet<UltraCombo> watchedCombos = new HashSet<UltraCombo>();
        object dataSource;
        string dataMember;
        DataView view;
        bool initializing, rebinding, readOnlyGrid, comboRefreshPending, rowsFiltered, resyncPending;
        int activeIndex = -1;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout { Owner = this };
            Rows = new RowsCollection(() => view?.Count ?? 0, i => RowFor(view[i]));
            grid = new InnerGrid(this)
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                MultiSelect = true,
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
            };
            grid.CurrentCellChanged += (s, e) => OnGridCurrentCellChanged();
            grid.DataError += OnGridDataError;
            grid.CellBeginEdit += (s, e) => e.Cancel = !CanEdit(e.RowIndex, e.ColumnIndex);
            grid.CellEndEdit += (s, e) => CommitRow(e.RowIndex);
            grid.CurrentCellDirtyStateChanged += OnGridDirtyStateChanged;
            grid.DataBindingComplete += (s, e) => ApplyRowStates();
            grid.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyDown -= grid.EditingKeyDown;
                e.Control.KeyDown += grid.EditingKeyDown;
            };
            Controls.Add(grid);
        }

        /// <summary>The inner DataGridView (tests use it to click and edit cells).</summary>
        public DataGridView GridView => grid;
        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        /// <summary>
        /// UpdateMode is stored but has no effect in this stub: every committed cell ends its row's
        /// edit at once through CommitRow. In Infragistics, UpdateMode chooses when edits are
        /// written back to the data source, for example on a row change or when the grid loses
        /// focus.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }

        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }

        public string DataMember { get => dataMember; set { dataMember = value; Rebind(); } }

        /// <summary>Makes every cell read-only.</summary>
        public virtual bool ReadOnlyGrid { get => readOnlyGrid; set { readOnlyGrid = value; ApplySettings(); } }

        /// <summary>The current row; setting it moves the DataGridView's current row.</summary>
        public UltraGridRow ActiveRow
        {
            get => view != null && activeIndex >= 0 && activeIndex < view.Count ? RowFor(view[activeIndex]) : null;
            set
            {
                int index = value?.Index ?? -1;
                if (index < 0 || view == null)
                {
                    activeIndex = -1;
                    Try(() => grid.CurrentCell = null);
                    return;
                }
                bool changed = index != activeIndex;
                activeIndex = index;
                MoveCurrentCell(index);
                if (changed) OnAfterRowActivate(EventArgs.Empty);
            }
        }

        public event EventHandler AfterRowActivate;
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event CellDataErrorEventHandler CellDataError;

        protected virtual void OnAfterRowActivate(EventArgs e) => AfterRowActivate?.Invoke(this, e);
        protected virtual void OnBeforeRowInsert(BeforeRowInsertEventArgs e) => BeforeRowInsert?.Invoke(this, e);
        protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) => BeforeRowsDeleted?.Invoke(this, e);
        protected virtual void OnCellDataError(CellDataErrorEventArgs e) => CellDataError?.Invoke(this, e);

        public void BeginInit() => initializing = true;

        public void EndInit() { initializing = false; Rebind(); }

        /// <summary>Re-reads the data source.</summary>
        public override void Refresh()
        {
            if (DataHelper.ResolveView(dataSource, dataMember) != view) Rebind();
            else ApplySettings();
            base.Refresh();
        }

        /// <summary>What the Insert key does: raises BeforeRowInsert and, unless cancelled, adds a row to the DataView.</summary>
        public UltraGridRow PerformAddRow()
        {
            UltraGridBand band = DisplayLayout.Bands[0];
            if (view == null || DisplayLayout.Override.AllowAddNew == AllowAddNew.No || band.Override.AllowAddNew == AllowAddNew.No) return null;
            var e = new BeforeRowInsertEventArgs();
            OnBeforeRowInsert(e);
            if (e.Cancel) return null;
            EndCellEdit();
            // NewRow + Rows.Add rather than DataView.AddNew + EndEdit: Mono's DataView announces that row twice.
            DataRow added = view.Table.NewRow();
            view.Table.Rows.Add(added);
            int index = IndexOf(added);
            if (index < 0) return null;
            ActiveRow = RowFor(view[index]);
            return ActiveRow;
        }

        /// <summary>What the Delete key does: raises BeforeRowsDeleted and, unless cancelled, deletes the selected (or active) rows.</summary>
        public void PerformDeleteRows()
        {
            if (view == null || DisplayLayout.Override.AllowDelete == DefaultableBoolean.False || DisplayLayout.Bands[0].Override.AllowDelete == DefaultableBoolean.False) return;
            var indexes = new SortedSet<int>(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)).Where(i => i >= 0 && i < view.Count));
            if (indexes.Count == 0 && activeIndex >= 0 && activeIndex < view.Count) indexes.Add(activeIndex);
            if (indexes.Count == 0) return;
            UltraGridRow[] rows = indexes.Select(i => RowFor(view[i])).ToArray();
            // The rows are deleted without asking the user. Infragistics' grid shows a
            // confirmation prompt by default after BeforeRowsDeleted, unless the handler turns it
            // off.
            var e = new BeforeRowsDeletedEventArgs(rows);
            OnBeforeRowsDeleted(e);
            if (e.Cancel) return;
            if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
            foreach (int index in rows.Select(r => r.Index).Where(i => i >= 0).OrderByDescending(i => i).ToList()) view[index].Delete();
        }

        internal void RaiseKeyDown(KeyEventArgs e) => OnKeyDown(e);

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); grid.Focus(); }

        /// <summary>Validating the grid, as leaving it does, first ends the current cell's edit and writes it to its row.</summary>
        protected override void OnValidating(CancelEventArgs e) { EndCellEdit(); base.OnValidating(e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnwatchCombos();
                if (view != null) view.ListChanged -= OnViewListChanged;
            }
            base.Dispose(disposing);
        }

        // ---- binding ----

        void ILayoutOwner.LayoutChanged(LayoutChange change)
        {
            if (change == LayoutChange.Columns) Rebind();
            else if (change == LayoutChange.ColumnKinds) SyncColumnKinds();
            else ApplySettings();
        }

        void Rebind()
        {
            if (initializing) return;
            rebinding = true;
            try
            {
                EndCellEdit();
                UnwatchCombos();
                grid.DataSource = null;
                grid.Columns.Clear();
                DataView old = view;
                view = DataHelper.ResolveView(dataSource, dataMember);
                if (view != old)
                {
                    rowCache.Clear();
                    if (old != null) old.ListChanged -= OnViewListChanged;
                    if (view != null) view.ListChanged += OnViewListChanged;
                }
                rowsFiltered = false;
                if (view != null)
                {
                    // Only band 0 is built, so the grid shows a single flat level of rows.
                    // Infragistics' UltraGrid also shows child bands for the relations of a
                    // DataSet source.
                    UltraGridBand band = DisplayLayout.Bands[0];
                    var columns = view.Table.Columns.Cast<DataColumn>()
                        .Select(dc => (dc, column: band.Columns.Find(dc.ColumnName) ?? band.Columns.AddImplicit(dc.ColumnName))).ToList();
                    foreach (var c in columns.OrderBy(c => c.column.Header.VisiblePosition).ThenBy(c => c.dc.Ordinal))
                        grid.Columns.Add(MakeColumn(c.dc, c.column));
                    grid.DataSource = view;
                }
                ApplySettings();
            }
            finally { rebinding = false; }
            activeIndex = -1;
            SyncActiveIndex();
        }

        DataGridViewColumn MakeColumn(DataColumn dc, UltraGridColumn column)
        {
            DataGridViewColumn c;
            // Only an UltraCombo ValueList gives a drop-down column here. Any other kind of
            // ValueList gets a plain text or check box column, while Infragistics shows a
            // drop-down for each of them.
            if (column.ValueList is UltraCombo combo)
            {
                var cc = new ValueListColumn { Combo = combo };
                FillComboColumn(cc, combo);
                if (watchedCombos.Add(combo)) combo.ItemsChanged += OnComboItemsChanged;
                c = cc;
            }
            else if (dc.DataType == typeof(bool)) c = new DataGridViewCheckBoxColumn();
            else c = new DataGridViewTextBoxColumn();
            c.Name = dc.ColumnName;
            c.DataPropertyName = dc.ColumnName;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.Tag = column;
            return c;
        }

        static void FillComboColumn(DataGridViewComboBoxColumn c, UltraCombo combo)
        {
            c.DataSource = null;
            c.ValueMember = nameof(ComboItem.Value);
            c.DisplayMember = nameof(ComboItem.Text);
            c.DataSource = combo.OfferedItems().ToList();
        }

        /// <summary>Replaces the DataGridView columns whose kind (text, check box, drop-down) no longer fits the column's ValueList.</summary>
        void SyncColumnKinds()
        {
            if (initializing || view == null) return;
            rebinding = true;
            try
            {
                foreach (DataGridViewColumn c in grid.Columns.Cast<DataGridViewColumn>().ToList())
                {
                    var column = (UltraGridColumn)c.Tag;
                    if ((c as ValueListColumn)?.Combo == column.ValueList as UltraCombo) continue;
                    EndCellEdit();
                    int index = c.Index;
                    grid.Columns.RemoveAt(index);
                    grid.Columns.Insert(index, MakeColumn(view.Table.Columns[c.Name], column));
                }
                ApplySettings();
                MoveCurrentCell(activeIndex);
            }
            finally { rebinding = false; }
        }

        void UnwatchCombos()
        {
            foreach (UltraCombo combo in watchedCombos) combo.ItemsChanged -= OnComboItemsChanged;
            watchedCombos.Clear();
        }

        void OnComboItemsChanged(object sender, EventArgs e)
        {
            if (!IsHandleCreated) { RefreshComboColumns(); return; }
            if (comboRefreshPending) return;
            comboRefreshPending = true;
            BeginInvoke(new Action(RefreshComboColumns));
        }

        void RefreshComboColumns()
        {
            comboRefreshPending = false;
            foreach (ValueListColumn c in grid.Columns.OfType<ValueListColumn>().ToList())
                Try(() => FillComboColumn(c, c.Combo));
            grid.Invalidate();
        }

        /// <summary>Applies visibility, captions, order, widths, read-only state, header settings and row filters.</summary>
        void ApplySettings()
        {
            if (initializing || view == null) return;
            UltraGridBand band = DisplayLayout.Bands[0];
            bool wasRebinding = rebinding;
            rebinding = true;
            try
            {
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    var column = (UltraGridColumn)c.Tag;
                    Try(() => c.Visible = !column.Hidden);
                    c.HeaderText = column.Header.Caption;
                    if (column.Width > 0) c.Width = column.Width;
                    c.ReadOnly = readOnlyGrid || column.CellActivation != Activation.AllowEdit || view.Table.Columns[c.Name].ReadOnly;
                }
                List<DataGridViewColumn> order = grid.Columns.Cast<DataGridViewColumn>()
                    .OrderBy(c => ((UltraGridColumn)c.Tag).Header.VisiblePosition).ThenBy(c => c.Index).ToList();
                for (int pass = 0; pass < 3 && order.Where((c, i) => c.DisplayIndex != i).Any(); pass++)
                    for (int i = 0; i < order.Count; i++) order[i].DisplayIndex = i;
                grid.ColumnHeadersVisible = band.ColHeadersVisible;
                grid.RowHeadersVisible = DisplayLayout.Override.RowSelectors != DefaultableBoolean.False;
                ApplyRowStates();
            }
            finally { rebinding = wasRebinding; }
        }

        /// <summary>Hides the rows the column filters reject and marks the rows whose Activation forbids editing.</summary>
        void ApplyRowStates()
        {
            if (view == null || grid.DataSource == null) return;
            ColumnFiltersCollection filters = DisplayLayout.Bands[0].ColumnFilters;
            bool filtering = filters.HasConditions;
            if (filtering || rowsFiltered)
                for (int i = 0; i < grid.Rows.Count && i < view.Count; i++)
                {
                    DataRowView rv = view[i];
                    bool show = !filtering || filters.Accepts(key => view.Table.Columns.Contains(key) ? rv[key] : null);
                    DataGridViewRow r = grid.Rows[i];
                    if (r.Visible != show) Try(() => r.Visible = show);
                }
            rowsFiltered = filtering;
            foreach (UltraGridRow row in rowCache.Values.Where(r => r.Activation != Activation.AllowEdit).ToList())
                RowActivationChanged(row);
        }

        // ---- rows ----

        int IndexOf(DataRow row)
        {
            for (int i = 0; i < view.Count; i++)
                if (view[i].Row == row) return i;
            return -1;
        }

        /// <summary>
        /// After any change of the view, makes the DataGridView show exactly the view's rows and puts its current row on the
        /// active row: Mono's DataView announces a row added by AddNew twice, and a handler that throws keeps the change from
        /// the handlers after it (the DataGridView's among them).
        /// </summary>
        void OnViewListChanged(object sender, ListChangedEventArgs e)
        {
            if (resyncPending || !IsHandleCreated) return;
            resyncPending = true;
            BeginInvoke(new Action(() =>
            {
                resyncPending = false;
                if (view == null || grid.BindingContext == null) return;
                if (grid.Rows.Count != view.Count) Try(() => ((CurrencyManager)grid.BindingContext[view]).Refresh());
                MoveCurrentCell(activeIndex);
            }));
        }

        internal UltraGridRow RowFor(DataRowView rv)
        {
            if (!rowCache.TryGetValue(rv.Row, out UltraGridRow row)) rowCache[rv.Row] = row = new UltraGridRow(this, rv);
            return row;
        }

        internal void RowActivationChanged(UltraGridRow row)
        {
            int index = row.Index;
            if (index >= 0 && index < grid.Rows.Count) grid.Rows[index].ReadOnly = row.Activation != Activation.AllowEdit;
        }

        bool CanEdit(int rowIndex, int columnIndex)
        {
            if (readOnlyGrid || view == null || rowIndex < 0 || rowIndex >= view.Count || columnIndex < 0) return false;
            var column = (UltraGridColumn)grid.Columns[columnIndex].Tag;
            if (column.CellActivation != Activation.AllowEdit) return false;
            return !rowCache.TryGetValue(view[rowIndex].Row, out UltraGridRow row) || row.Activation == Activation.AllowEdit;
        }

        void OnGridCurrentCellChanged()
        {
            if (rebinding) return;
            int index = grid.CurrentCell?.RowIndex ?? -1;
            if (index < 0)
            {
                if (view == null || view.Count == 0) activeIndex = -1;
                return;
            }
            if (index == activeIndex) return;
            activeIndex = index;
            OnAfterRowActivate(EventArgs.Empty);
        }

        void SyncActiveIndex()
        {
            int index = grid.CurrentCell?.RowIndex ?? -1;
            if (index >= 0 || view == null || activeIndex >= view.Count) activeIndex = index;
        }

        void MoveCurrentCell(int index)
        {
            // Rows out of step with the view: the DataGridView has not heard of a change yet (OnViewListChanged moves it after).
            if (index < 0 || index >= grid.Rows.Count || grid.Rows.Count != view.Count || grid.CurrentCell?.RowIndex == index) return;
            DataGridViewColumn column = grid.CurrentCell != null && grid.Columns[grid.CurrentCell.ColumnIndex].Visible
                ? grid.Columns[grid.CurrentCell.ColumnIndex]
                : grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (column != null && grid.Rows[index].Visible) Try(() => grid.CurrentCell = grid.Rows[index].Cells[column.Index]);
            else if (BindingContext != null) Try(() => BindingContext[view].Position = index);
        }

        // ---- editing ----

        void EndCellEdit()
        {
            if (grid.IsCurrentCellInEditMode) Try(() => grid.EndEdit());
        }

        /// <summary>Ends the DataRowView edit of a row once a cell of it was committed.</summary>
        void CommitRow(int rowIndex)
        {
            DataRowView rv = view == null ? null : RowInEdit(rowIndex);
            if (rv == null) return;
            try { rv.EndEdit(); }
            catch (Exception ex) { rv.CancelEdit(); OnCellDataError(new CellDataErrorEventArgs(ex)); }
        }

        /// <summary>The row's DataRowView while it is being edited, else null.</summary>
        DataRowView RowInEdit(int rowIndex) =>
            rowIndex >= 0 && rowIndex < grid.Rows.Count && grid.Rows[rowIndex].DataBoundItem is DataRowView rv && rv.IsEdit ? rv : null;

        void OnGridDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell = grid.CurrentCell;
            if (!grid.IsCurrentCellDirty || !(cell is DataGridViewCheckBoxCell || cell is DataGridViewComboBoxCell)) return;
            if (grid.CommitEdit(DataGridViewDataErrorContexts.Commit)) CommitRow(cell.RowIndex);
        }

        /// <summary>A value the data source refused: raise CellDataError and (unless asked to stay) restore the old value and end the row's edit unchanged.</summary>
        void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if ((e.Context & (DataGridViewDataErrorContexts.Commit | DataGridViewDataErrorContexts.Parsing)) == 0) return;
            var args = new CellDataErrorEventArgs(e.Exception);
            OnCellDataError(args);
            e.Cancel = args.StayInEditMode;
            if (args.StayInEditMode) return;
            bool focused = grid.ContainsFocus;
            Try(() => grid.CancelEdit());
            RowInEdit(e.RowIndex)?.CancelEdit(); // the row keeps no change
            if (focused && !grid.ContainsFocus) grid.Focus();
        }

        static void Try(Action action)
        {
            try { action(); }
            catch (InvalidOperationException ex) { Debug.WriteLine(ex.Message); }
            catch (ArgumentException ex) { Debug.WriteLine(ex.Message); }
        }

        /// <summary>A drop-down column over an UltraCombo's offered rows (value / display text pairs).</summary>
        sealed class ValueListColumn : DataGridViewComboBoxColumn
        {
            public ValueListColumn()
            {
                CellTemplate = new ValueListCell();
                DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                DisplayStyleForCurrentCellOnly = true;
                FlatStyle = FlatStyle.Flat;
            }

            public UltraCombo Combo;

            public override object Clone()
            {
                var c = (ValueListColumn)base.Clone();
                c.Combo = Combo;
                return c;
            }
        }

        /// <summary>
        /// Shows the combo's display text for the stored value and stores the picked row's value (not its text). Its editor
        /// offers the combo's current rows (Mono's cells keep the list they had when made) with the cell's value selected.
        /// </summary>
        sealed class ValueListCell : DataGridViewComboBoxCell
        {
            UltraCombo Combo => (OwningColumn as ValueListColumn)?.Combo;

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                Combo.OnBeforeDropDown();
                List<ComboItem> items = Combo.OfferedItems().ToList();
                DataSource = items;
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                object value = GetValue(rowIndex);
                ((ComboBox)DataGridView.EditingControl).SelectedIndex = items.FindIndex(i => DataHelper.ValuesEqual(i.Value, value));
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) =>
                Combo?.GetDisplayText(value) ?? Convert.ToString(value);

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                IEnumerable<ComboItem> items = (DataSource as IEnumerable<ComboItem>) ?? Enumerable.Empty<ComboItem>();
                ComboItem item = (DataGridView?.CurrentCell?.ColumnIndex == ColumnIndex ? (DataGridView.EditingControl as ComboBox)?.SelectedItem as ComboItem : null)
                    ?? items.FirstOrDefault(i => i.Text == Convert.ToString(formattedValue));
                if (item != null) return item.Value ?? DBNull.Value;
                return string.IsNullOrEmpty(Convert.ToString(formattedValue)) ? DBNull.Value : formattedValue;
            }
        }

        /// <summary>The DataGridView inside: forwards key presses to the UltraGrid's KeyDown and handles Insert / Delete.</summary>
        sealed class InnerGrid : DataGridView
        {
            readonly UltraGrid owner;
            Keys dialogEcho, keyDownEcho;
            int dialogAt, keyDownAt;

            public InnerGrid(UltraGrid owner) { this.owner = owner; }

            // One key press can arrive several times: a key ProcessDialogKey raised but did not consume comes back as a
            // KeyDown (of the grid, and of the editing control when it starts editing), and a key the grid's KeyDown saw
            // may be sent again to the editing control. Those echoes must not raise the UltraGrid's KeyDown again.
            static bool Matches(Keys echo, int at, Keys key) => key == echo && unchecked(Environment.TickCount - at) < 500;

            internal void EditingKeyDown(object sender, KeyEventArgs e)
            {
                bool echo = Matches(dialogEcho, dialogAt, e.KeyData) || Matches(keyDownEcho, keyDownAt, e.KeyData);
                keyDownEcho = Keys.None;
                if (!echo) owner.RaiseKeyDown(e);
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                var e = new KeyEventArgs(keyData);
                owner.RaiseKeyDown(e);
                if (e.Handled) return true;
                bool hadFocus = ContainsFocus;
                bool done = base.ProcessDialogKey(keyData);
                if (hadFocus && !ContainsFocus && !IsCurrentCellInEditMode && CanFocus) Focus(); // Mono drops focus when Escape cancels an edit
                if (done) return true;
                dialogEcho = keyData;
                dialogAt = Environment.TickCount;
                return false;
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                bool echo = Matches(dialogEcho, dialogAt, e.KeyData);
                dialogEcho = Keys.None;
                if (!echo) owner.RaiseKeyDown(e);
                keyDownEcho = IsCurrentCellInEditMode ? Keys.None : e.KeyData;
                keyDownAt = Environment.TickCount;
                if (e.Handled) return;
                if (e.KeyData == Keys.Insert || (e.KeyData == Keys.Delete && !IsCurrentCellInEditMode))
                {
                    e.Handled = true;
                    try
                    {
                        if (e.KeyData == Keys.Insert) owner.PerformAddRow();
                        else owner.PerformDeleteRows();
                    }
                    catch (Exception ex) { Trace.WriteLine(ex); }
                    return;
                }
                base.OnKeyDown(e);
            }

            protected override void OnVisibleChanged(EventArgs e)
            {
                base.OnVisibleChanged(e);
                if (Visible) PerformLayout(); // Mono lays the scroll bars out wrongly for a grid sized while hidden
            }

            protected override void OnBindingContextChanged(EventArgs e)
            {
                bool was = owner.rebinding;
                owner.rebinding = true;
                try { base.OnBindingContextChanged(e); }
                finally { owner.rebinding = was; }
                owner.SyncActiveIndex();
            }
        }
    }
}
