// Stand-in for the Epicor client framework's data layer (Ice.Lib.Framework): views, notifications, the transaction,
// the adapter base, the string table reader and row rules (Ice.Lib.ExtendedProps). Plain host code, written from the screen's callers.
namespace Ice.Lib.Framework
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Searches;

    /// <summary>
    /// Views registered with an EpiTransaction keep a current row. Changing that row refilters each
    /// child view to the parent row's link values, compared as strings, with a fixed control
    /// character used when the parent has no row. Each child then moves to its first row or to -1
    /// and gets an Initialize notice, and every change refreshes the transaction's binder. Update,
    /// add-new and undo prompts appear only when PrimaryAdapter reports changes; update and add-new
    /// also skip the prompt while the Save tool runs. Status texts form a stack whose top is shown.
    /// EpiString reads every *.Strings.resources once, on first call, and returns the key when a
    /// string is missing.
    /// </summary>
    public class UIException : Exception
    {
        public UIException() : base("") { }
    }

    /// <summary>Reads the screen's string table: every embedded resource named *.Strings.resources.</summary>
    public static class EpiString
    {
        private static Dictionary<string, string> strings;

        public static string GetString(string key)
        {
            if (strings == null)
            {
                strings = new Dictionary<string, string>();
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly.IsDynamic)
                        continue;
                    foreach (string name in assembly.GetManifestResourceNames())
                    {
                        if (!name.EndsWith(".Strings.resources"))
                            continue;
                        using (ResourceReader reader = new ResourceReader(assembly.GetManifestResourceStream(name)))
                            foreach (DictionaryEntry entry in reader)
                                strings[(string)entry.Key] = entry.Value.ToString();
                    }
                }
            }
            string text;
            return strings.TryGetValue(key, out text) ? text : key;
        }

        public static string GetStringFmt(string key, object[] args)
        {
            string text = GetString(key);
            return args == null || args.Length == 0 ? text : string.Format(text, args);
        }
    }

    public enum TransactionEvent { None, AddNew, AddRow, Exiting }

    public delegate void EpiRowChanged(EpiRowChangedArgs args);

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public delegate object ContextClicked(object sender, object currentValue);

    public class EpiRowChangedArgs : EventArgs
    {
        public EpiRowChangedArgs(EpiDataView view, int lastRow, int currentRow)
        {
            this.CurrentView = view;
            this.LastRow = lastRow;
            this.CurrentRow = currentRow;
        }

        public EpiDataView CurrentView { get; private set; }
        public int LastRow { get; private set; }
        public int CurrentRow { get; private set; }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type)
        {
            this.Row = row;
            this.NotifyType = type;
            this.Column = -1;
        }

        public EpiNotifyArgs(object sender, int row, int column)
        {
            this.Row = row;
            this.Column = column;
            this.NotifyType = EpiTransaction.NotifyType.ColumnChange;
        }

        public EpiNotifyArgs(object sender, bool forceRefresh, int row, int type)
        {
            this.Row = row;
            this.NotifyType = (EpiTransaction.NotifyType)type;
            this.Column = -1;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
        public EpiTransaction.NotifyType NotifyType { get; private set; }
    }

    /// <summary>A named view of a data table with a current row; a child view follows its parent's current row.</summary>
    public class EpiDataView
    {
        private DataView data;
        private int row = -1;
        private EpiDataView parent;
        private string[] parentColumns;
        private string[] childColumns;
        private readonly List<EpiDataView> children = new List<EpiDataView>();
        internal readonly List<RowRule> RowRules = new List<RowRule>();

        public EpiDataView() { }

        /// <summary>A view whose rows the user adds: the New menu gets a tool for addNewKey.</summary>
        public EpiDataView(bool addNew, string addNewKey, string addNewText)
        {
            this.AddNewKey = addNew ? addNewKey : null;
        }

        public string AddNewKey { get; private set; }
        public string ViewName { get; internal set; }
        public EpiTransaction Transaction { get; internal set; }
        public int Column { get; set; }

        public event EpiRowChanged EpiRowChanged;
        public event EpiViewNotification EpiViewNotification;

        public DataView dataView
        {
            get { return this.data; }
            set
            {
                if (this.data != null)
                    this.data.ListChanged -= this.DataListChanged;
                this.data = value;
                if (this.data != null)
                    this.data.ListChanged += this.DataListChanged;
            }
        }

        public int Row
        {
            get { return this.row; }
            set
            {
                int last = this.row;
                this.row = value;
                if (last == value)
                    return;
                this.Refilter();
                if (this.EpiRowChanged != null && this.HasRow)
                    this.EpiRowChanged(new EpiRowChangedArgs(this, last, value));
                this.Changed();
            }
        }

        public bool HasRow
        {
            get { return this.data != null && this.row >= 0 && this.row < this.data.Count; }
        }

        public void Notify(EpiNotifyArgs args)
        {
            if (args.NotifyType == EpiTransaction.NotifyType.Initialize || args.NotifyType == EpiTransaction.NotifyType.New)
            {
                int target = args.Row;
                if (this.data != null && target >= this.data.Count)
                    target = this.data.Count - 1;
                if (this.row != target)
                    this.Row = target;
                else
                    this.Refilter();
            }
            if (this.EpiViewNotification != null)
                this.EpiViewNotification(this, args);
            this.Changed();
        }

        public void SetParentView(EpiDataView parentView, string parentColumn, string childColumn)
        {
            this.SetParentView(parentView, new string[] { parentColumn }, new string[] { childColumn });
        }

        public void SetParentView(EpiDataView parentView, string[] parentColumns, string[] childColumns)
        {
            this.parent = parentView;
            this.parentColumns = parentColumns;
            this.childColumns = childColumns;
            parentView.children.Add(this);
            this.ApplyParentFilter();
        }

        public void AddRowRule(RowRule rule)
        {
            rule.View = this;
            this.RowRules.Add(rule);
        }

        /// <summary>Filters the child views to this view's current row.</summary>
        private void Refilter()
        {
            foreach (EpiDataView child in this.children)
            {
                child.ApplyParentFilter();
                int target = child.data != null && child.data.Count > 0 ? 0 : -1;
                if (child.row != target)
                    child.Row = target;
                else
                    child.Refilter();
                if (child.EpiViewNotification != null)
                    child.EpiViewNotification(child, new EpiNotifyArgs(this, target, EpiTransaction.NotifyType.Initialize));
            }
        }

        private void ApplyParentFilter()
        {
            if (this.data == null || this.parent == null)
                return;
            List<string> terms = new List<string>();
            List<string> childColumns = new List<string>(this.childColumns), parentColumns = new List<string>(this.parentColumns);
            // A grandchild holds only the rows under its parent's current row: it also matches the parent's own link columns.
            if (this.Transaction != null && this.Transaction.ForceFilterOntoGrandchildViews && this.parent.parent != null)
                foreach (string column in this.parent.childColumns)
                    if (this.data.Table.Columns.Contains(column))
                    {
                        childColumns.Add(column);
                        parentColumns.Add(column);
                    }
            for (int i = 0; i < childColumns.Count; i++)
            {
                string value = this.parent.HasRow ? this.parent.data[this.parent.row][parentColumns[i]].ToString() : "\u0001";
                terms.Add(string.Format("Convert({0}, 'System.String') = '{1}'", childColumns[i], value.Replace("'", "''")));
            }
            this.data.RowFilter = string.Join(" AND ", terms.ToArray());
        }

        private bool listChanging;

        private void DataListChanged(object sender, ListChangedEventArgs e)
        {
            if (this.listChanging)
                return;
            this.listChanging = true;
            try
            {
                if (this.row >= this.data.Count)
                    this.Row = this.data.Count - 1;
                else
                    this.Changed();
            }
            finally
            {
                this.listChanging = false;
            }
        }

        private void Changed()
        {
            if (this.Transaction != null)
                this.Transaction.RefreshControls();
        }
    }

    public interface IEpiTransaction
    {
    }

    /// <summary>The screen's transaction: its views, adapters, status text and the confirmations the user answers.</summary>
    public class EpiTransaction : IEpiTransaction, IDisposable
    {
        public enum NotifyType { Initialize = 0, New = 1, ColumnChange = 2 }

        private readonly List<EpiDataView> viewList = new List<EpiDataView>();
        private readonly Stack<string> statusTexts = new Stack<string>();
        private EpiDataView lastView;
        internal readonly List<KeyValuePair<string, KeyValuePair<string, ContextClicked>>> ContextHandlers = new List<KeyValuePair<string, KeyValuePair<string, ContextClicked>>>();
        internal EpiBinder Binder;

        public EpiTransaction(object sender)
        {
            EpiBaseLaunch launch = sender as EpiBaseLaunch;
            if (launch != null)
                this.Session = launch.Session;
        }

        public object Session { get; private set; }
        public string Name { get; set; }
        public bool ForceFilterOntoGrandchildViews { get; set; }
        public EpiBaseAdapter PrimaryAdapter { get; internal set; }
        public EpiBaseForm EpiBaseForm { get; internal set; }
        public Infragistics.Win.UltraWinStatusBar.UltraStatusPanel StatusPanel { get; set; }
        /// <summary>True when the user answered No to saving the pending changes: they are to be dropped.</summary>
        public bool DialogReject { get; private set; }
        internal bool Loaded;
        /// <summary>Set by the base form while the Save tool runs: it saves without asking.</summary>
        internal bool SaveToolClicked;

        public event CancelEventHandler BeforeEnableDelete;

        public IEnumerable<EpiDataView> EpiDataViews { get { return this.viewList; } }

        public EpiDataView LastView
        {
            get { return this.lastView ?? (this.viewList.Count > 0 ? this.viewList[0] : null); }
            set
            {
                this.lastView = value;
                this.RefreshControls();
            }
        }

        public virtual void TransactionLoad() { }

        public void Add(string viewName, EpiDataView view)
        {
            view.ViewName = viewName;
            view.Transaction = this;
            this.viewList.Add(view);
        }

        /// <summary>The view of that name (the last one added under it), or null.</summary>
        public EpiDataView ViewNamed(string viewName)
        {
            EpiDataView view = null;
            foreach (EpiDataView candidate in this.viewList)
                if (candidate.ViewName == viewName)
                    view = candidate;
            return view;
        }

        /// <summary>A column of the current row of the view of that name; "" while there is no such view or row.</summary>
        public string CurrentValue(string viewName, string column)
        {
            EpiDataView view = this.ViewNamed(viewName);
            return view != null && view.HasRow ? view.dataView[view.Row][column].ToString() : "";
        }

        public void NotifyAll()
        {
            foreach (EpiDataView view in this.viewList)
                view.Notify(new EpiNotifyArgs(this, view.Row, NotifyType.Initialize));
        }

        /// <summary>Nothing here reads the current event: not stored.</summary>
        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
        }

        public void RegisterContextHandler(string binding, string text, ContextClicked handler, string group)
        {
            this.ContextHandlers.Add(new KeyValuePair<string, KeyValuePair<string, ContextClicked>>(binding, new KeyValuePair<string, ContextClicked>(text, handler)));
        }

        public void PushStatusText(string text, bool show)
        {
            this.statusTexts.Push(text);
            this.ShowStatus();
        }

        public void PopStatus()
        {
            if (this.statusTexts.Count > 0)
                this.statusTexts.Pop();
            this.ShowStatus();
        }

        public IDisposable PushDisposableStatusText(string text, bool show)
        {
            this.PushStatusText(text, show);
            return new StatusPopper(this);
        }

        private void ShowStatus()
        {
            if (this.StatusPanel != null)
                this.StatusPanel.Text = this.statusTexts.Count > 0 ? this.statusTexts.Peek() : "";
        }

        private class StatusPopper : IDisposable
        {
            private readonly EpiTransaction trans;

            public StatusPopper(EpiTransaction trans)
            {
                this.trans = trans;
            }

            public void Dispose()
            {
                this.trans.PopStatus();
            }
        }

        /// <summary>Asks Yes/No/Cancel before pending changes are saved by another action than the Save tool: No sets DialogReject, Cancel answers false.</summary>
        public bool ConfirmUpdate(bool force)
        {
            this.DialogReject = false;
            if (this.SaveToolClicked || !this.PrimaryAdapter.HasChanges())
                return true;
            DialogResult answer = Ice.Lib.EpiMessageBox.Show("Save the pending changes?", "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            this.DialogReject = answer == DialogResult.No;
            return answer != DialogResult.Cancel;
        }

        public bool ConfirmAddNew(bool force)
        {
            return this.ConfirmUpdate(force);
        }

        /// <summary>Asks before pending changes are dropped; No keeps them.</summary>
        public bool ConfirmUndo(bool force)
        {
            return !this.PrimaryAdapter.HasChanges() || Ice.Lib.EpiMessageBox.Show("Drop the pending changes?", "Clear", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public bool ConfirmDelete(bool force)
        {
            return Ice.Lib.EpiMessageBox.Show("Delete the selected record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>True when the Delete tool may be on: the last view has a row and no handler cancels.</summary>
        internal bool CanDelete()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (this.BeforeEnableDelete != null)
                this.BeforeEnableDelete(this, e);
            return !e.Cancel && this.LastView != null && this.LastView.HasRow;
        }

        protected virtual void OnButtonClick(string epiBinding) { }

        /// <summary>Runs a bound button's click; an exception that escapes the screen's handler shows in the exception box.</summary>
        internal void ButtonClick(string epiBinding)
        {
            try
            {
                this.OnButtonClick(epiBinding);
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        internal void RefreshControls()
        {
            if (this.Binder != null)
                this.Binder.Refresh();
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        public virtual void Dispose(bool disposing) { }
    }

    /// <summary>Base of the server adapters: connects, searches, lists code descriptions.</summary>
    public abstract class EpiBaseAdapter : IDisposable
    {
        protected EpiBaseAdapter(object transaction)
        {
            this.Transaction = transaction;
            EpiTransaction trans = transaction as EpiTransaction;
            if (trans != null && trans.PrimaryAdapter == null)
                trans.PrimaryAdapter = this;
        }

        public object Transaction { get; private set; }

        public virtual string PrimarySearchForm { get { return ""; } }

        public virtual bool BOConnect()
        {
            return true;
        }

        public virtual DataTable SearchTable(SearchOptions opts)
        {
            return null;
        }

        public virtual DialogResult InvokeSearch(SearchOptions opts)
        {
            return SearchPicker.Pick(this.SearchTable(opts), opts) == null ? DialogResult.Cancel : DialogResult.OK;
        }

        /// <summary>True when the adapter's data holds changes not yet saved.</summary>
        public virtual bool HasChanges()
        {
            return false;
        }

        public virtual void ClearData() { }

        public virtual void ClearList() { }

        public virtual string GetCodeDescList(string tableName, string fieldName)
        {
            return null;
        }

        public virtual void Dispose() { }
    }

    public static class ProcessCaller
    {
        /// <summary>Creates the named adapter of the server, lists its rows and returns the chosen one as a DataSet (null on cancel).</summary>
        public static object LaunchSearch(object trans, string adapterName, SearchOptions options)
        {
            using (EpiBaseAdapter adapter = CreateAdapter(trans, adapterName))
            {
                adapter.BOConnect();
                DataTable table = adapter.SearchTable(options);
                DataRow[] rows = SearchPicker.Pick(table, options);
                if (rows == null)
                    return null;
                DataSet result = new DataSet();
                DataTable copy = table.Clone();
                foreach (DataRow row in rows)
                    copy.ImportRow(row);
                result.Tables.Add(copy);
                return result;
            }
        }

        /// <summary>Creates the named adapter of the server.</summary>
        internal static EpiBaseAdapter CreateAdapter(object trans, string adapterName)
        {
            Type type = null;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                type = type ?? assembly.GetType("Erp.Adapters." + adapterName);
            if (type == null)
                throw new InvalidOperationException("No adapter " + adapterName);
            return (EpiBaseAdapter)Activator.CreateInstance(type, new object[] { trans });
        }
    }
}

namespace Ice.Lib.ExtendedProps
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Ice.Lib.Framework;

    public enum RuleCondition { EqualTo, NotEqual }

    public enum SettingStyle { Disabled }

    public class RowRuleDelegateArgs : EventArgs
    {
        public RowRuleDelegateArgs(EpiDataView view)
        {
            this.View = view;
        }

        public EpiDataView View { get; private set; }
    }

    public delegate bool RowRuleConditionDelegate2(RowRuleDelegateArgs args);

    /// <summary>A condition on the current row of a view, and the controls it disables while it holds.</summary>
    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly RowRuleConditionDelegate2 conditionDelegate;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public RowRule(string column, RowRuleConditionDelegate2 conditionDelegate, object arg)
        {
            this.column = column;
            this.conditionDelegate = conditionDelegate;
        }

        internal EpiDataView View { get; set; }

        public void AddAction(RuleAction action)
        {
            this.Actions.Add(action);
        }

        internal bool Holds()
        {
            if (this.View == null || !this.View.HasRow)
                return false;
            if (this.conditionDelegate != null)
                return this.conditionDelegate(new RowRuleDelegateArgs(this.View));
            DataRowView row = this.View.dataView[this.View.Row];
            if (!row.DataView.Table.Columns.Contains(this.column))
                return false;
            object current = row[this.column];
            bool equal = current != DBNull.Value && current.ToString().Equals(Convert.ToString(this.value), StringComparison.OrdinalIgnoreCase);
            if (current == DBNull.Value)
                equal = this.value == null || "".Equals(this.value);
            return this.condition == RuleCondition.EqualTo ? equal : !equal;
        }
    }

    /// <summary>Disables the controls bound to the named bindings ("View.Column"), or a grid's current row.</summary>
    public class RuleAction
    {
        internal readonly List<string> Bindings = new List<string>();
        internal string RowView;

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            RuleAction action = new RuleAction();
            action.Bindings.Add(binding);
            return action;
        }

        public static RuleAction DisableColumns(EpiTransaction trans, string viewName, string[] columns)
        {
            RuleAction action = new RuleAction();
            foreach (string column in columns)
                action.Bindings.Add(viewName + "." + column);
            return action;
        }

        public static RuleAction DisableRow(EpiTransaction trans, string viewName)
        {
            RuleAction action = new RuleAction();
            action.RowView = viewName;
            return action;
        }
    }
}
