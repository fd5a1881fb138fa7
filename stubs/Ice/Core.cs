// Stand-in for the Epicor client framework's session, messages, strings and searches (Ice.Core, Ice.Common, Ice.Lib, Ice.Lib.Searches).
// A plain host: it shows real Windows Forms message boxes and a plain search list. Only a test may set the answers instead.
namespace Ice.Core
{
    using System;

    /// <summary>
    /// Stands in for the client session, message boxes, error box, image lookup and search picking.
    /// Every EpiMessageBox.Show overload ends in the five-argument one: it records the text in
    /// Shown, then returns TestAnswer's result when that is set, and otherwise shows a real Windows
    /// Forms message box. ShowLocale formats its text through EpiString first, and ExceptionBox
    /// shows an exception's message with the Error icon. SearchPicker.Pick filters the table by
    /// PreLoadSearchFilter and returns null when no row matches. For AutoSearch it returns all
    /// matching rows; otherwise it returns the one row chosen by TestPick or a grid dialog, or null
    /// on cancel.
    /// </summary>
    public class Session
    {
        // The multi-currency licence check stays in force: the stand-in licenses no module.
        public bool ModuleLicensed(Enum module)
        {
            return false;
        }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : System.Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Lib
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Ice.Lib.Framework;

    public static class EpiUIImages
    {
        public static System.Drawing.Image GetImage(string name)
        {
            return new System.Drawing.Bitmap(16, 16);
        }
    }

    public static class EpiMessageBox
    {
        /// <summary>Set by a test only: answers in place of the user, given the text and caption.</summary>
        public static Func<string, string, DialogResult> TestAnswer;

        /// <summary>Texts shown, for a test to read.</summary>
        public static readonly List<string> Shown = new List<string>();

        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            Shown.Add(text);
            if (TestAnswer != null)
                return TestAnswer(text, caption);
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult ShowLocale(string key, params object[] args)
        {
            return Show(EpiString.GetStringFmt(key, args));
        }

        public static DialogResult ShowLocale(string key, string titleKey, MessageBoxButtons buttons, MessageBoxIcon icon, params object[] args)
        {
            string title = string.IsNullOrEmpty(titleKey) ? "" : EpiString.GetString(titleKey);
            return Show(EpiString.GetStringFmt(key, args), title, buttons, icon, MessageBoxDefaultButton.Button1);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Ice.Lib.Searches
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public enum SearchMode { ShowDialog, AutoSearch, Named }

    public enum DataSetMode { RowsDataSet, ListDataSet }

    public enum SelectMode { Single }

    public class NamedSearch
    {
        public Dictionary<string, object> WhereClauses = new Dictionary<string, object>();
    }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            this.SearchMode = mode;
        }

        public SearchMode SearchMode { get; set; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
        public string PreLoadSearchFilter { get; set; }
        public Hashtable CustomArgs { get; } = new Hashtable();
        public NamedSearch NamedSearch { get; set; } = new NamedSearch();
    }

    /// <summary>Lists the rows that match a search and lets the user pick one, or cancel (Cancel button or Escape).</summary>
    public static class SearchPicker
    {
        /// <summary>Set by a test only: picks a row index among the listed rows, or -1 for cancel.</summary>
        public static Func<DataView, int> TestPick;

        public static DataRow[] Pick(DataTable table, SearchOptions opts)
        {
            if (table == null)
                return null;
            DataView rows = new DataView(table, opts.PreLoadSearchFilter ?? "", "", DataViewRowState.CurrentRows);
            if (rows.Count == 0)
                return null;
            if (opts.SearchMode == SearchMode.AutoSearch)
            {
                List<DataRow> all = new List<DataRow>();
                foreach (DataRowView drv in rows)
                    all.Add(drv.Row);
                return all.ToArray();
            }
            int index = TestPick != null ? TestPick(rows) : ShowDialog(rows);
            return index < 0 ? null : new DataRow[] { rows[index].Row };
        }

        private static int ShowDialog(DataView rows)
        {
            using (Form dialog = new Form())
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.DataSource = rows;
                Button ok = new Button();
                ok.Text = "OK";
                ok.Dock = DockStyle.Bottom;
                ok.DialogResult = DialogResult.OK;
                Button cancel = new Button();
                cancel.Text = "Cancel";
                cancel.Dock = DockStyle.Bottom;
                cancel.DialogResult = DialogResult.Cancel;
                grid.CellDoubleClick += delegate { dialog.DialogResult = DialogResult.OK; };
                dialog.Text = "Search";
                dialog.Size = new System.Drawing.Size(640, 400);
                dialog.Controls.Add(grid);
                dialog.Controls.Add(ok);
                dialog.Controls.Add(cancel);
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog() != DialogResult.OK || grid.CurrentRow == null)
                    return -1;
                return grid.CurrentRow.Index;
            }
        }
    }
}
