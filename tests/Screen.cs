// Starts GL Book Entry as the example does (Launch -> Transaction -> GLBookEntryForm on the server stand-in's seed data)
// and acts on it as a user does: tools and menus by their key, typed fields, grid rows, tree nodes.
namespace GLBookEntry.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;
    using Erp.UI.App.GLBookEntry;
    using Ice.Lib;
    using Ice.Lib.Framework;

    /// <summary>
    /// Test hooks on EpiMessageBox and SearchPicker are static, so each Screen sets them on start
    /// and Dispose releases the answer hook.
    /// </summary>
    public sealed class Screen : IDisposable
    {
        /// <summary>What the user answers to every message box; the texts shown are in EpiMessageBox.Shown.</summary>
        public DialogResult Answer = DialogResult.Yes;

        public Screen(string bookID = null)
        {
            // Resets before launch so the form loads fresh seed data.
            Erp.BO.GLBookServer.Reset();
            EpiMessageBox.Shown.Clear();
            // The delegate reads Answer at each prompt, so a test can change the answer between
            // steps.
            EpiMessageBox.TestAnswer = (text, caption) => this.Answer;
            // Clears a pick left over from an earlier test.
            Ice.Lib.Searches.SearchPicker.TestPick = null;
            Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
            launch.Session = new Ice.Core.Session();
            this.Form = (GLBookEntryForm)launch.Start(new LaunchFormOptions { ValueIn = bookID });
            this.Form.Show();
            // Lets load handlers finish before the test acts.
            Application.DoEvents();
        }

        public GLBookEntryForm Form { get; private set; }

        public Transaction Trans { get { return Get<Transaction>(this.Form, "trans"); } }

        public MainPanel Main { get { return Get<MainPanel>(this.Form, "mainPanel1"); } }

        public Erp.Adapters.GLBookAdapter Adapter { get { return Get<Erp.Adapters.GLBookAdapter>(this.Trans, "adapter"); } }

        public List<string> Shown { get { return EpiMessageBox.Shown; } }

        /// <summary>
        /// Walks the base types because GetField does not return private fields declared in a base
        /// class. Throws when no type in the chain has the field.
        /// </summary>
        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>The menu or tool bar item of a tool key.</summary>
        public ToolStripItem Tool(string key)
        {
            // The first matching key in control order wins.
            foreach (Control control in this.Form.Controls)
                foreach (Control strip in Flatten(control))
                    if (strip is ToolStrip)
                    {
                        ToolStripItem item = Find(((ToolStrip)strip).Items, key);
                        if (item != null)
                            return item;
                    }
            throw new ArgumentException("No tool " + key);
        }

        /// <summary>
        /// Searches depth first through drop-down items and returns null when nothing matches.
        /// </summary>
        private static ToolStripItem Find(ToolStripItemCollection items, string key)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == key)
                    return item;
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                ToolStripItem inner = dropDown != null ? Find(dropDown.DropDownItems, key) : null;
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public void Click(string toolKey)
        {
            ToolStripItem item = this.Tool(toolKey);
            // Throws so that clicking a disabled tool fails the test instead of passing unnoticed.
            if (!item.Enabled)
                throw new InvalidOperationException(toolKey + " is disabled");
            if (item is ToolStripSplitButton)
                ((ToolStripSplitButton)item).PerformButtonClick();
            else
                item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks a top node of a tree: the focus moves to the tree, then the tree's own mouse handling picks the node.</summary>
        public void Click(TreeView tree, string text)
        {
            tree.Focus();
            TreeNode node = null;
            // The last node with that text wins. With no match, node stays null and the next line
            // throws.
            foreach (TreeNode n in tree.Nodes)
                if (n.Text == text)
                    node = n;
            // Two pixels into the bounds so the hit test lands on the node.
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0);
            // Down before up, as a real click arrives.
            foreach (string raise in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(TreeView).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { click });
            Application.DoEvents();
        }

        /// <summary>Types a value into a field and leaves it, so that it validates, or stays in it.</summary>
        public void Type(TextBox field, string text, bool leave = true)
        {
            this.Sheet(field);
            field.Focus();
            field.Text = text;
            // Setting Text clears Modified, so this has to come after it.
            field.Modified = true;
            if (leave)
                this.Form.SelectNextControl(field, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>Clicks into a combo, as before dropping it down, and picks the row shown with that text.</summary>
        public void Pick(Infragistics.Win.UltraWinGrid.UltraCombo combo, string text)
        {
            combo.Focus();
            combo.Text = text;
            Application.DoEvents();
        }

        /// <summary>Brings the sheet holding a control to the front, as a click on its tab does.</summary>
        public void Sheet(Control control)
        {
            // Walks every ancestor so that nested tabs all come to the front.
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Application.DoEvents();
        }

        /// <summary>Brings the button's sheet to the front and clicks it.</summary>
        public void Press(Control panel, string buttonField)
        {
            Button button = Get<Button>(panel, buttonField);
            this.Sheet(button);
            button.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Selects a grid row as a click on it does.</summary>
        public void Select(Infragistics.Win.UltraWinGrid.UltraGrid grid, int row)
        {
            this.Sheet(grid);
            grid.Focus();
            grid.ActiveRow = grid.Rows[row];
            Application.DoEvents();
        }

        /// <summary>Presses a key in a grid.</summary>
        public void Key(Infragistics.Win.UltraWinGrid.UltraGrid grid, Keys key)
        {
            typeof(Infragistics.Win.UltraWinGrid.UltraGrid).GetMethod("RaiseKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        /// <summary>Types a text into a grid cell, or picks it in the cell's drop-down, and leaves the cell or stays in it.</summary>
        public void Edit(Infragistics.Win.UltraWinGrid.UltraGrid grid, int row, string column, string text, bool leave = true)
        {
            this.Select(grid, row);
            DataGridView view = grid.GridView;
            view.CurrentCell = view.Rows[row].Cells[column];
            // Selecting all makes the typed text replace the old value.
            view.BeginEdit(true);
            ComboBox combo = view.EditingControl as ComboBox;
            if (combo != null)
                combo.SelectedIndex = combo.FindStringExact(text);
            else
                view.EditingControl.Text = text;
            // Without EndEdit the value stays uncommitted in the cell.
            if (leave)
                view.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// Yields the root first, then each child's subtree in order.
        /// </summary>
        public static IEnumerable<Control> Flatten(Control root)
        {
            yield return root;
            foreach (Control child in root.Controls)
                foreach (Control c in Flatten(child))
                    yield return c;
        }

        /// <summary>
        /// Reads the server's table, so it shows what was saved, not what the form holds. Returns
        /// the first match, or null.
        /// </summary>
        public DataRow Stored(string table, string filter)
        {
            DataRow[] rows = Erp.BO.GLBookServer.Current.Db.Tables[table].Select(filter);
            return rows.Length > 0 ? rows[0] : null;
        }

        public void Dispose()
        {
            // No answers any prompt raised while closing, so pending changes are not saved on
            // teardown.
            this.Answer = DialogResult.No;
            this.Form.Dispose();
            EpiMessageBox.TestAnswer = null;
            Application.DoEvents();
        }
    }
}
