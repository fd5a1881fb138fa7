// Stand-in for the Epicor client framework's controls (Ice.Lib.Framework): plain Windows Forms controls that hold the
// Epi* designer properties, and the binder that shows a view's current row in them and writes the user's edits back.
// Focus() on a sheet (EpiBasePanel) or a text field first brings its docked sheets to the front, as the host's docking does.
namespace Ice.Lib.Framework
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.Lib.ExtendedProps;

    public interface IEpiControl
    {
        string EpiBinding { get; set; }
    }

    public enum AutoWidthOptions { None, Head }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }

        /// <summary>The sheet shown in front, for panels that hold sheets.</summary>
        public virtual Control EpiSelectedSheet { get; set; }

        /// <summary>Brings this sheet to the front and moves the focus into it, as the host's docking manager does.</summary>
        public new bool Focus()
        {
            // Focus is declared with new rather than override, so ShowSheet runs only when the
            // call is made through an EpiBasePanel reference. A call through a plain Control
            // reference goes straight to the Windows Forms Focus, which returns false while the
            // panel sits on a tab page that is not selected, because such a page is not visible.
            ShowSheet(this);
            return this.ContainsFocus || this.SelectNextControl(null, true, true, true, false);
        }

        /// <summary>Brings the docked sheets holding the control to the front (a control on a hidden sheet can't take the focus).</summary>
        internal static void ShowSheet(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
        }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }

        public string EpiGuid { get; set; }
    }

    public class EpiShape : Label, IEpiControl
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public EpiTransaction EpiTransaction { get; set; }
    }

    public class EpiTextBox : TextBox, IEpiControl, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public bool EpiKeyField { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }

        /// <summary>Brings the field's sheet to the front first, as the host's docking manager does.</summary>
        public new bool Focus()
        {
            // As with EpiBasePanel.Focus, this method hides rather than overrides the Windows
            // Forms Focus. A call made through a TextBox or Control reference skips ShowSheet and
            // gets false while the field's tab page is hidden.
            EpiBasePanel.ShowSheet(this);
            return base.Focus();
        }
    }

    public class EpiButton : Button, IEpiControl
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public bool EpiKeyField { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiCheckBox : CheckBox, IEpiControl, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public Color BackColorInternal { get { return this.BackColor; } set { this.BackColor = value; } }
    }

    /// <summary>A drop-down that lists the codes of EpiTableName.EpiFieldName.</summary>
    public class EpiCombo : EpiUltraCombo
    {
    }

    /// <summary>A drop-down of rows (the Infragistics UltraCombo replacement) holding the Epi designer properties.</summary>
    public class EpiUltraCombo : Infragistics.Win.UltraWinGrid.UltraCombo, IEpiControl
    {
        public enum OverrideZeroValueSettings { None, NotApplicable }

        private readonly List<EpiUltraCombo> associated = new List<EpiUltraCombo>();

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public string DescColumnName { get; set; }
        public string EpiTableName { get; set; }
        public string EpiFieldName { get; set; }
        public string EpiBOName { get; set; }
        public object EpiAltSearchMethod { get; set; }
        public string[] EpiFiltersAppend { get; set; }
        public string[] EpiFiltersParams { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public OverrideZeroValueSettings OverrideZeroValue { get; set; }
        public AutoWidthOptions AutoWidthOption { get; set; }
        public EpiTransaction EpiTransaction { get; set; }

        public bool IsEpiReadOnly
        {
            get { return this.ReadOnlyCombo; }
            set { this.ReadOnlyCombo = value; }
        }

        /// <summary>The rows this combo lists; by default the code list of EpiTableName.EpiFieldName.</summary>
        protected virtual object GetListData()
        {
            if (this.EpiTransaction == null || this.EpiTransaction.PrimaryAdapter == null || string.IsNullOrEmpty(this.EpiFieldName) || !string.IsNullOrEmpty(this.ValueMember))
                return null;
            string list = this.EpiTransaction.PrimaryAdapter.GetCodeDescList(this.EpiTableName, this.EpiFieldName);
            if (list == null)
                return null;
            Type codeType = typeof(string);
            foreach (EpiDataView view in this.EpiTransaction.EpiDataViews)
                if (view.dataView != null && view.dataView.Table.TableName == this.EpiTableName && view.dataView.Table.Columns.Contains(this.EpiFieldName))
                    codeType = view.dataView.Table.Columns[this.EpiFieldName].DataType;
            DataTable codes = FormFunctions.CodeTable(list, codeType);
            this.ValueMember = "CodeID";
            this.DisplayMember = "CodeDesc";
            return codes;
        }

        public void RetrieveNow()
        {
            object data = this.GetListData();
            if (data == null)
                return;
            this.DataSource = data;
            foreach (EpiUltraCombo other in this.associated)
            {
                other.ValueMember = this.ValueMember;
                other.DisplayMember = this.DisplayMember;
                other.DataSource = data;
            }
        }

        public void ForceRefreshList()
        {
            this.RetrieveNow();
        }

        /// <summary>Shares this combo's list with another combo.</summary>
        public void AssociateCombo(EpiUltraCombo other)
        {
            other.associated.Add(this);
            if (other.DataSource != null)
            {
                this.ValueMember = other.ValueMember;
                this.DisplayMember = other.DisplayMember;
                this.DataSource = other.DataSource;
            }
        }

        public void SetColumnFilter(string[] columns) { }

        public void FilterColumns(string[] columns) { }
    }

    public class EpiUltraComboPlus : UserControl, IEpiControl
    {
        public EpiUltraComboPlus()
        {
            this.EpiCombo = new EpiUltraCombo();
            this.EpiCombo.Dock = DockStyle.Fill;
            this.Controls.Add(this.EpiCombo);
        }

        public EpiUltraCombo EpiCombo { get; private set; }
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public bool ChangesRows { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
    }

    /// <summary>A grid (the Infragistics UltraGrid replacement) showing the rows of the view named by EpiBinding.</summary>
    public class EpiUltraGrid : Infragistics.Win.UltraWinGrid.UltraGrid, IEpiControl
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public bool EpiAllowPaste { get; set; }
        public bool EpiAllowPasteInsert { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] PreserveColSettings { get; set; }
        public bool InsertNewRowAfterLastRow { get; set; }

        public bool IsEpiReadOnly
        {
            get { return this.ReadOnlyGrid; }
            set { this.ReadOnlyGrid = value; }
        }

        public void FocusFirstVisibleColumn()
        {
            this.Focus();
        }
    }

    public class EpiUltraGridWithEmbeddedControl : EpiUltraGrid
    {
        public void AddControlToGrid(Control control) { }
    }

    /// <summary>An editor for a GL account: segments joined by '|'.</summary>
    public class EpiGLAccountEditor : TextBox, IEpiControl
    {
        public delegate void EpiValidateAccountDelegate(object sender, CancelEventArgs e);

        public event EpiValidateAccountDelegate EpiBeforeValidateEvent;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public bool EpiAllowPatterns { get; set; }
        public string EpiBindingDescription { get; set; }
        public string EpiBindingSegments { get; set; }
        public string EpiCOACodeColumn { get; set; }
        public bool EpiDoNotRequireDynamic { get; set; }
        public bool EpiValidateDynamicSegments { get; set; }
        public bool EpiValidateAccountCode { get; set; }
        public object EpiBindUltraGrid { get; set; }
        public IEpiControl EpiDescControl { get; set; }
        public char PromptChar { get; set; }

        public string Value
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (this.Modified && this.EpiBeforeValidateEvent != null)
                this.EpiBeforeValidateEvent(this, e);
            base.OnValidating(e);
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    /// <summary>Shows each bound control's column of its view's current row, writes the user's edits back and applies the row rules.</summary>
    internal class EpiBinder
    {
        private class Bound
        {
            public Control Control;
            public EpiDataView View;
            public string Column;
            public string Binding;
        }

        private readonly EpiTransaction trans;
        private readonly List<Bound> bound = new List<Bound>();
        private bool refreshing;

        public EpiBinder(EpiTransaction trans, Control root)
        {
            this.trans = trans;
            trans.Binder = this;
            this.Walk(root);
            this.Refresh();
        }

        private void Walk(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                IEpiControl epi = control as IEpiControl;
                if (epi != null && !string.IsNullOrEmpty(epi.EpiBinding))
                    this.BindControl(control, epi.EpiBinding);
                else if (control is EpiUltraCombo)
                    ((EpiUltraCombo)control).EpiTransaction = this.trans;
                if (!(control is EpiUltraComboPlus))
                    this.Walk(control);
            }
        }

        private void BindControl(Control control, string binding)
        {
            string[] parts = binding.Split('.');
            EpiDataView view = this.trans.ViewNamed(parts[0]);
            if (view == null)
                return;
            Bound b = new Bound { Control = control, View = view, Column = parts.Length > 1 ? parts[1] : null, Binding = binding };
            this.bound.Add(b);
            control.Enter += delegate { this.trans.LastView = view; };
            if (control is EpiUltraGrid)
            {
                EpiUltraGrid grid = (EpiUltraGrid)control;
                grid.DataSource = view.dataView;
                grid.AfterRowActivate += delegate
                {
                    if (this.refreshing || grid.ActiveRow == null || !grid.ContainsFocus)
                        return;
                    view.Row = grid.ActiveRow.Index;
                    this.trans.LastView = view;
                };
                return;
            }
            if (control is EpiButton)
            {
                control.Click += delegate { this.trans.ButtonClick(binding); };
                return;
            }
            if (control is EpiUltraComboPlus && ((EpiUltraComboPlus)control).ChangesRows)
            {
                // Lists the view's rows by the bound column; picking one makes it the view's current row.
                EpiUltraCombo rows = ((EpiUltraComboPlus)control).EpiCombo;
                rows.ValueMember = view.dataView.Table.PrimaryKey[0].ColumnName;
                rows.DisplayMember = b.Column;
                rows.DataSource = view.dataView;
                rows.ValueChanged += delegate
                {
                    for (int i = 0; i < view.dataView.Count && !this.refreshing; i++)
                        if (view.dataView[i][rows.ValueMember].Equals(rows.Value))
                            view.Row = i;
                };
                return;
            }
            if (control is EpiUltraCombo)
            {
                EpiUltraCombo combo = (EpiUltraCombo)control;
                combo.EpiTransaction = this.trans;
                if (combo.DataSource == null)
                    combo.RetrieveNow();
                combo.ValueChanged += delegate { this.Write(b, combo.Value); };
            }
            else if (control is EpiCheckBox)
                ((EpiCheckBox)control).CheckedChanged += delegate { this.Write(b, ((EpiCheckBox)control).Checked); };
            else if (control is TextBox)
                control.Validated += delegate
                {
                    bool savedKey = control is EpiTextBox && ((EpiTextBox)control).EpiKeyField && view.HasRow && view.dataView[view.Row].Row.RowState != DataRowState.Added;
                    if (((TextBox)control).Modified && !savedKey)
                    {
                        this.Write(b, control.Text);
                        if (control is EpiGLAccountEditor)
                            this.WriteAccountParts(b, (EpiGLAccountEditor)control);
                    }
                    ((TextBox)control).Modified = false;
                    if (savedKey)
                        this.Refresh();
                };
            foreach (var handler in this.trans.ContextHandlers)
            {
                if (handler.Key != binding)
                    continue;
                if (control.ContextMenuStrip == null)
                {
                    control.ContextMenuStrip = new ContextMenuStrip();
                    control.ContextMenu = null; // Mono's TextBox brings its own ContextMenu, which would win over the strip
                }
                ContextClicked clicked = handler.Value.Value;
                control.ContextMenuStrip.Items.Add(handler.Value.Key, null, delegate { clicked(control, control.Text); });
            }
        }

        /// <summary>Writes a control's value into its column; a UIException from the transaction rejects it and the old value shows again.</summary>
        private void Write(Bound b, object value)
        {
            if (this.refreshing || !b.View.HasRow || b.Column == null || !b.View.dataView.Table.Columns.Contains(b.Column))
                return;
            DataRow row = b.View.dataView[b.View.Row].Row;
            object stored = value == null || (value is string && (string)value == "" && b.View.dataView.Table.Columns[b.Column].DataType != typeof(string)) ? DBNull.Value : value;
            if (row[b.Column].Equals(stored) || row[b.Column].ToString() == Convert.ToString(stored))
                return;
            try
            {
                row[b.Column] = stored;
                if (row.Table.Columns.Contains("RowMod") && row["RowMod"].ToString() == "")
                    row["RowMod"] = "U";
            }
            catch (UIException)
            {
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            this.Refresh();
        }

        /// <summary>Once the account took, writes its segments into the columns EpiBindingSegments + 1..n and its description into EpiBindingDescription.</summary>
        private void WriteAccountParts(Bound b, EpiGLAccountEditor editor)
        {
            if (!b.View.HasRow || b.View.dataView[b.View.Row][b.Column].ToString() != editor.Text)
                return;
            string[] segments = editor.Text.Split('|');
            string prefix = string.IsNullOrEmpty(editor.EpiBindingSegments) ? null : editor.EpiBindingSegments.Split('.')[1];
            for (int i = 1; prefix != null && b.View.dataView.Table.Columns.Contains(prefix + i); i++)
                this.Write(new Bound { View = b.View, Column = prefix + i }, i <= segments.Length ? segments[i - 1] : "");
            if (!string.IsNullOrEmpty(editor.EpiBindingDescription))
                this.Write(new Bound { View = b.View, Column = editor.EpiBindingDescription.Split('.')[1] }, this.AccountDescription(editor));
        }

        /// <summary>The description of the editor's account in the chart of accounts of its EpiCOACodeColumn, as the account search lists it.</summary>
        private string AccountDescription(EpiGLAccountEditor editor)
        {
            string[] coaBinding = editor.EpiCOACodeColumn.Split('.');
            string coa = this.trans.CurrentValue(coaBinding[0], coaBinding[1]);
            using (EpiBaseAdapter accounts = ProcessCaller.CreateAdapter(this.trans, "GLAcctDispAdapter"))
            {
                DataTable table = accounts.SearchTable(new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.AutoSearch));
                DataRow[] rows = table.Select(string.Format("COACode = '{0}' AND GLAccount = '{1}'", coa.Replace("'", "''"), editor.Text.Replace("'", "''")));
                return rows.Length > 0 ? rows[0]["AccountDesc"].ToString() : "";
            }
        }

        /// <summary>Shows every bound control's value and enables it unless its column is read-only, its view has no row, or a row rule disables it.</summary>
        public void Refresh()
        {
            if (this.refreshing)
                return;
            this.refreshing = true;
            try
            {
                HashSet<string> disabled = new HashSet<string>();
                HashSet<string> disabledRows = new HashSet<string>();
                foreach (EpiDataView view in this.trans.EpiDataViews)
                    foreach (RowRule rule in view.RowRules)
                        if (rule.Holds())
                            foreach (RuleAction action in rule.Actions)
                            {
                                disabled.UnionWith(action.Bindings);
                                if (action.RowView != null)
                                    disabledRows.Add(action.RowView);
                            }
                foreach (Bound b in this.bound)
                    this.Show(b, disabled, disabledRows);
                if (this.trans.EpiBaseForm != null)
                    this.trans.EpiBaseForm.RefreshDeleteTool();
            }
            finally
            {
                this.refreshing = false;
            }
        }

        private void Show(Bound b, HashSet<string> disabled, HashSet<string> disabledRows)
        {
            EpiDataView view = b.View;
            if (b.Control is EpiUltraGrid)
            {
                EpiUltraGrid grid = (EpiUltraGrid)b.Control;
                if (view.HasRow && view.Row < grid.Rows.Count && (grid.ActiveRow == null || grid.ActiveRow.Index != view.Row))
                    grid.ActiveRow = grid.Rows[view.Row];
                foreach (DataColumn column in view.dataView.Table.Columns)
                {
                    if (!grid.DisplayLayout.Bands[0].Columns.Exists(column.ColumnName))
                        continue;
                    Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumn = grid.DisplayLayout.Bands[0].Columns[column.ColumnName];
                    bool locked = "True".Equals(column.ExtendedProperties["ReadOnly"]) || disabled.Contains(view.ViewName + "." + column.ColumnName);
                    if (locked && gridColumn.CellActivation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
                        gridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    else if (!locked && gridColumn.CellActivation == Infragistics.Win.UltraWinGrid.Activation.NoEdit)
                        gridColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
                if (view.HasRow && view.Row < grid.Rows.Count)
                    grid.Rows[view.Row].Activation = disabledRows.Contains(view.ViewName) ? Infragistics.Win.UltraWinGrid.Activation.Disabled : Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                return;
            }
            bool keyField = (b.Control is EpiTextBox && ((EpiTextBox)b.Control).EpiKeyField) || (b.Control is EpiButton && ((EpiButton)b.Control).EpiKeyField);
            DataColumn col = b.Column != null && view.dataView.Table.Columns.Contains(b.Column) ? view.dataView.Table.Columns[b.Column] : null;
            bool readOnly = col != null && "True".Equals(col.ExtendedProperties["ReadOnly"]);
            b.Control.Enabled = keyField || (view.HasRow && !readOnly && !disabled.Contains(b.Binding));
            if (col == null)
                return;
            object value = view.HasRow ? view.dataView[view.Row][b.Column] : null;
            if (b.Control is EpiUltraComboPlus && ((EpiUltraComboPlus)b.Control).ChangesRows)
                ((EpiUltraComboPlus)b.Control).EpiCombo.Value = view.HasRow ? view.dataView[view.Row][view.dataView.Table.PrimaryKey[0].ColumnName] : null;
            else if (b.Control is EpiUltraCombo)
                ((EpiUltraCombo)b.Control).Value = value;
            else if (b.Control is EpiCheckBox)
                ((EpiCheckBox)b.Control).Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value);
            else if (b.Control is TextBox && !((TextBox)b.Control).Modified)
                b.Control.Text = value == null ? "" : value.ToString();
        }
    }
}
