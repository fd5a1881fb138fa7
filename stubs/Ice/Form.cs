// Stand-in for the Epicor client framework's launch and base form (Ice.Lib.Framework): the host part that starts the
// screen, binds its controls after TransactionLoad, and turns toolbar clicks into the form's OnClick* calls (an exception
// that escapes one shows in the ExceptionBox; the Save tool saves without the transaction's ConfirmUpdate question).
namespace Ice.Lib.Framework
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;
    using Ice.Lib.Searches;
    using Infragistics.Win.UltraWinToolbars;

    public class Win2WebArgs
    {
    }

    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
    }

    /// <summary>The host's entry to a screen: InitializeLaunch creates the transaction and the form.</summary>
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        /// <summary>The host's session, set before Start.</summary>
        public object Session { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>Creates the screen; it opens on options.ValueIn when one is given.</summary>
        public EpiBaseForm Start(LaunchFormOptions options)
        {
            this.InitializeLaunch();
            this.lForm.LaunchOptions = options;
            return this.lForm;
        }
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private UltraToolbarsManager toolbars;

        public EpiBaseForm() { }

        public EpiBaseForm(IEpiTransaction iTrans)
        {
            this.trans = (EpiTransaction)iTrans;
            this.trans.EpiBaseForm = this;
            if (!this.trans.Loaded)
            {
                this.trans.Loaded = true;
                this.trans.TransactionLoad();
            }
        }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }
        internal LaunchFormOptions LaunchOptions { get; set; }

        public event EventHandler AfterGetByID;

        public void OnAfterGetByID()
        {
            if (this.AfterGetByID != null)
                this.AfterGetByID(this, EventArgs.Empty);
        }

        /// <summary>
        /// Hooks the form's toolbars: the New menu gets a tool per view made with add-new and becomes the one New button
        /// (NewTool's caption, its face starts New; NewTool is hidden), and the base adds Refresh and Clear.
        /// </summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            this.toolbars = manager;
            PopupMenuTool newMenu = (PopupMenuTool)manager.Tools["NewMenuTool"];
            newMenu.SharedProps.Caption = manager.Tools["NewTool"].SharedProps.Caption;
            manager.Tools["NewTool"].SharedProps.Visible = false;
            foreach (EpiDataView view in this.trans.EpiDataViews)
                if (view.AddNewKey != null)
                    this.AddTool(manager, "EpiAddNew" + view.AddNewKey.ToUpper(), EpiString.GetString(view.AddNewKey), newMenu.Tools);
            PopupMenuTool fileMenu = (PopupMenuTool)manager.Tools["FileMenu"];
            this.AddTool(manager, "RefreshTool", "&Refresh", fileMenu.Tools);
            this.AddTool(manager, "ClearTool", "&Clear", fileMenu.Tools);
            manager.ToolClick += this.ToolClick;
        }

        private void AddTool(UltraToolbarsManager manager, string key, string caption, ToolsCollection where)
        {
            ButtonTool tool = new ButtonTool(key);
            tool.SharedProps.Caption = caption;
            manager.Tools.Add(tool);
            where.AddTool(key);
        }

        /// <summary>
        /// Validates the edit in the focused control first (a tool click takes no focus) and runs no tool where it is refused;
        /// then runs the tool's OnClick*; the Save tool saves without asking; an exception that escapes shows in the exception box.
        /// </summary>
        private void ToolClick(object sender, ToolClickEventArgs e)
        {
            if (!this.ValidateFocusedControl())
                return;
            try
            {
                this.RunTool(e.Tool.Key);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            this.trans.SaveToolClicked = false;
            this.trans.RefreshControls();
        }

        /// <summary>Raises Validating and, where none is cancelled, Validated on the focused control and those around it up to its container, as leaving it does (Mono's Validate() doesn't reach into panels; a grid ends its cell's edit).</summary>
        private bool ValidateFocusedControl()
        {
            Control focused = this.ActiveControl;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                focused = ((ContainerControl)focused).ActiveControl;
            List<Control> left = new List<Control>();
            for (Control c = focused; c != null && !(c is ContainerControl); c = c.Parent)
                if (c.CausesValidation)
                    left.Add(c);
            MethodInfo validating = typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo validated = typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic);
            CancelEventArgs e = new CancelEventArgs();
            foreach (Control c in left)
            {
                validating.Invoke(c, new object[] { e });
                if (e.Cancel)
                    return false;
            }
            foreach (Control c in left)
                validated.Invoke(c, new object[] { EventArgs.Empty });
            return true;
        }

        private void RunTool(string key)
        {
            if (key.StartsWith("EpiAddNew"))
                this.OnClickNew(key.Substring("EpiAddNew".Length));
            else if (key == "NewTool" || key == "NewMenuTool")
                this.OnClickNew("");
            else if (key == "SaveTool")
            {
                this.trans.SaveToolClicked = true;
                this.OnClickSave();
            }
            else if (key == "DeleteTool")
                this.OnClickDelete();
            else if (key == "UndoTool")
                this.OnClickUndo();
            else if (key == "PrimarySearchTool")
                this.OnClickSearch(new SearchOptions(SearchMode.ShowDialog));
            else if (key == "RefreshTool")
                this.OnClickRefresh();
            else if (key == "ClearTool")
                this.OnClickClear();
            else if (key == "ExitTool")
                this.Close();
            else
                this.OnClickMiscTool(key);
        }

        /// <summary>The Delete tool is on while the last view has a row and no BeforeEnableDelete handler cancels.</summary>
        internal void RefreshDeleteTool()
        {
            if (this.toolbars != null && this.toolbars.Tools.Exists("DeleteTool"))
                this.toolbars.Tools["DeleteTool"].SharedProps.Enabled = this.trans.CanDelete();
        }

        protected override void OnLoad(EventArgs e)
        {
            if (this.trans != null)
            {
                new EpiBinder(this.trans, this);
                this.SetDisplay();
                this.OnFormLoad();
                this.OnFormLoaded();
                Application.Idle += this.ApplicationIdle;
            }
            base.OnLoad(e);
            if (this.LaunchOptions != null && this.LaunchOptions.ValueIn != null)
                this.LaunchForm(this.LaunchOptions);
        }

        private void ApplicationIdle(object sender, EventArgs e)
        {
            this.RefreshDeleteTool();
        }

        protected override void Dispose(bool disposing)
        {
            Application.Idle -= this.ApplicationIdle;
            base.Dispose(disposing);
        }

        protected virtual void SetDisplay() { }

        protected virtual void OnFormLoad() { }

        protected virtual void OnFormLoaded() { }

        /// <summary>Opens the screen on options.ValueIn: searches for it at once.</summary>
        protected virtual void LaunchForm(object options)
        {
            LaunchFormOptions launchOptions = options as LaunchFormOptions;
            if (launchOptions != null && launchOptions.ValueIn != null && launchOptions.ValueIn.ToString() != "")
                this.OnClickSearch(new SearchOptions(SearchMode.AutoSearch));
        }

        protected virtual void OnClickNew(string newButtonText) { }

        protected virtual void OnClickSave() { }

        protected virtual void OnClickDelete() { }

        protected virtual void OnClickUndo() { }

        protected virtual void OnClickSearch(SearchOptions options) { }

        protected virtual void OnClickRefresh() { }

        protected virtual void OnClickClear() { }

        protected virtual void OnClickMiscTool(string toolKey) { }
    }

    public static class FormFunctions
    {
        /// <summary>The Name of the sheet the panel shows in front.</summary>
        public static string GetActiveSheetKey(Control panel)
        {
            EpiBasePanel basePanel = panel as EpiBasePanel;
            return basePanel != null && basePanel.EpiSelectedSheet != null ? basePanel.EpiSelectedSheet.Name : "";
        }

        /// <summary>Fills the combo with the entries of a list "code`desc~code`desc"; with descriptionAsValue the description is also the value.</summary>
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool descriptionAsValue)
        {
            DataTable codes = CodeTable(list, typeof(string));
            table.Clear(); // not Reset: under Mono the table's DefaultView then stays at 0 rows
            table.Merge(codes);
            combo.ValueMember = descriptionAsValue ? "CodeDesc" : "CodeID";
            combo.DisplayMember = "CodeDesc";
            combo.DataSource = table;
        }

        internal static DataTable CodeTable(string list, Type codeType)
        {
            DataTable table = new DataTable("Codes");
            table.Columns.Add("CodeID", codeType);
            table.Columns.Add("CodeDesc", typeof(string));
            foreach (string entry in (list ?? "").Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split('`');
                table.Rows.Add(parts[0], parts.Length > 1 ? parts[1] : parts[0]);
            }
            return table;
        }
    }

    public class ChangeLogHelper
    {
        public ChangeLogHelper(EpiBaseForm form) { }

        public void AddChangeLogViewGroup(string name, EpiDataView[] views) { }
    }
}
