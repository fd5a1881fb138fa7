// Stand-in for Infragistics.Win.UltraWinDock (UltraDockManager and its panes): a small replacement built on Windows Forms panels and tab controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedBottom }
    public enum ChildPaneStyle { Default, VerticalSplit, TabGroup }
    public enum DockAreaLayoutStyle { FillContainer, VisualStudio2005 }

    public delegate void ControlPaneEventHandler(object sender, ControlPaneEventArgs e);

    public class ControlPaneEventArgs : EventArgs
    {
        public ControlPaneEventArgs(DockableControlPane pane) { Pane = pane; }
        public DockableControlPane Pane { get; }
    }

    public abstract class DockablePaneBase
    {
        internal UltraDockManager Manager;
        internal DockableGroupPane ParentPane;
        string key, text;

        public virtual string Key { get => key ?? ""; set => key = value; }
        public virtual string Text { get => text ?? ""; set => text = value; }
        public Size Size { get; set; }
        public DockableGroupPane Parent => ParentPane;

        internal virtual void Attach(UltraDockManager manager, DockableGroupPane parent)
        {
            Manager = manager;
            ParentPane = parent;
        }
    }

    /// <summary>A pane showing one control.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// The ids and indexes are ignored in this stub, which places a pane only by the collection
        /// it is added to; Infragistics uses them to record the pane's docked and floating parents.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>Defaults to the control's name.</summary>
        public override string Key { get => string.IsNullOrEmpty(base.Key) ? Control?.Name ?? "" : base.Key; set => base.Key = value; }

        /// <summary>Tab text; defaults to the control's text, else its name.</summary>
        public override string Text
        {
            get => !string.IsNullOrEmpty(base.Text) ? base.Text : !string.IsNullOrEmpty(Control?.Text) ? Control.Text : Control?.Name ?? "";
            set => base.Text = value;
        }

        /// <summary>Brings the pane's tab to the front and makes it the manager's ActivePane.</summary>
        public void Activate() => Manager?.Activate(this);
    }

    public class DockableGroupPane : DockablePaneBase
    {
        public DockableGroupPane() { Panes = new DockablePanesCollection(this); }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public DockablePanesCollection Panes { get; }

        internal override void Attach(UltraDockManager manager, DockableGroupPane parent)
        {
            base.Attach(manager, parent);
            foreach (DockablePaneBase p in Panes) p.Attach(manager, this);
        }

        internal IEnumerable<DockableControlPane> ControlPanes() =>
            Panes.SelectMany(p => p is DockableGroupPane g ? g.ControlPanes() : new[] { (DockableControlPane)p });
    }

    /// <summary>A docked area of the host control.</summary>
    public class DockAreaPane : DockableGroupPane
    {
        public DockAreaPane(DockedLocation location) { DockedLocation = location; }
        /// <summary>
        /// The id is ignored here as well, so an area cannot be looked up or referred to by it.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) : this(location) { }

        public DockedLocation DockedLocation { get; set; }
        public Guid DockedBefore { get; set; }
        public Size UnfilledSize { get; set; }
    }

    public class DockablePanesCollection : ObjectsCollection<DockablePaneBase>
    {
        readonly DockableGroupPane owner;

        internal DockablePanesCollection(DockableGroupPane owner) { this.owner = owner; }

        public void Add(DockablePaneBase pane)
        {
            pane.Attach(owner.Manager, owner);
            List.Add(pane);
            owner.Manager?.PanesChanged();
        }

        public void AddRange(DockablePaneBase[] panes)
        {
            foreach (DockablePaneBase p in panes) Add(p);
        }
    }

    public class DockAreasCollection : ObjectsCollection<DockAreaPane>
    {
        readonly UltraDockManager manager;

        internal DockAreasCollection(UltraDockManager manager) { this.manager = manager; }

        public void Add(DockAreaPane area)
        {
            area.Attach(manager, null);
            List.Add(area);
            manager.PanesChanged();
        }

        public void AddRange(DockAreaPane[] areas)
        {
            foreach (DockAreaPane a in areas) Add(a);
        }
    }

    /// <summary>The designer's docking containers: kept empty and hidden (the manager lays the panes out itself).</summary>
    public class DockHelperControl : Panel
    {
        public DockHelperControl() { Visible = false; }
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : DockHelperControl { }
    public class DockableWindow : DockHelperControl { }
    public class UnpinnedTabArea : DockHelperControl { }
    public class AutoHideControl : DockHelperControl { }

    /// <summary>
    /// Lays its panes out inside HostControl (at EndInit, or when the host's handle is created): a TabGroup area becomes a TabControl
    /// with a tab per pane; another area shows its pane(s) docked to its side (DockedRight: fills the rest of the host).
    /// A tab brought to the front moves the focus into its sheet, so the screen's last view follows the sheet in front.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        readonly List<Control> hosts = new List<Control>();
        readonly Dictionary<DockablePaneBase, TabPage> tabs = new Dictionary<DockablePaneBase, TabPage>();
        Control hostControl;
        bool initializing, built, building;

        public UltraDockManager() { DockAreas = new DockAreasCollection(this); }
        public UltraDockManager(IContainer container) : this() { container?.Add(this); }

        public DockAreasCollection DockAreas { get; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        /// <summary>
        /// ShowCloseButton and LayoutStyle are only stored in this stub and change nothing on
        /// screen, whereas Infragistics draws close buttons on the panes and arranges the dock
        /// areas by the layout style.
        /// </summary>
        public bool ShowCloseButton { get; set; } = true;

        /// <summary>The pane last activated (initially the first tab of the first tab group).</summary>
        public DockableControlPane ActivePane { get; private set; }

        public Control HostControl
        {
            get => hostControl;
            set
            {
                if (hostControl != null) hostControl.HandleCreated -= OnHostHandleCreated;
                hostControl = value;
                if (hostControl == null) return;
                hostControl.HandleCreated += OnHostHandleCreated;
                if (hostControl.IsHandleCreated) Build();
            }
        }

        public event ControlPaneEventHandler PaneActivate;

        protected virtual void OnPaneActivate(ControlPaneEventArgs e) => PaneActivate?.Invoke(this, e);

        public void BeginInit() => initializing = true;

        public void EndInit() { initializing = false; Build(); }

        public DockableControlPane PaneFromControl(Control control) =>
            DockAreas.SelectMany(a => a.ControlPanes()).FirstOrDefault(p => p.Control == control);

        void OnHostHandleCreated(object sender, EventArgs e) => Build();

        /// <summary>Panes added after the layout was built: lay out again.</summary>
        internal void PanesChanged()
        {
            if (built) { built = false; Build(); }
        }

        internal void Activate(DockableControlPane pane)
        {
            for (Control c = hostControl; c != null; c = c.Parent)
                if (c is TabPage outer && outer.Parent is TabControl outerTabs) outerTabs.SelectedTab = outer;
            for (DockablePaneBase p = pane; p != null; p = p.Parent)
                if (tabs.TryGetValue(p, out TabPage page) && page.Parent is TabControl tabControl) tabControl.SelectedTab = page;
            SetActive(pane);
        }

        /// <summary>Focuses the sheet's first control that takes the focus (not a tab strip), unless the focus is in the sheet already.</summary>
        static bool FocusInto(Control sheet)
        {
            if (sheet.ContainsFocus) return true;
            for (Control c = sheet.GetNextControl(null, true); c != null; c = sheet.GetNextControl(c, true))
                if (c is ContainerControl ? FocusInto(c) : !(c is TabControl) && c.CanSelect && c.TabStop && c.Focus()) return true;
            return false;
        }

        void SetActive(DockableControlPane pane)
        {
            if (pane == null || pane == ActivePane) return;
            ActivePane = pane;
            OnPaneActivate(new ControlPaneEventArgs(pane));
        }

        void Build()
        {
            if (built || initializing || hostControl == null) return;
            built = building = true;
            try
            {
                foreach (Control old in hosts)
                {
                    foreach (DockableControlPane p in DockAreas.SelectMany(a => a.ControlPanes()))
                        if (p.Control != null && old.Contains(p.Control)) p.Control.Parent = null;
                    hostControl.Controls.Remove(old);
                    old.Dispose();
                }
                hosts.Clear();
                tabs.Clear();

                // The last right-docked area fills the rest of the host in this stub, while
                // Infragistics keeps a right-docked area at its own width along the host's right
                // edge.
                DockAreaPane fill = DockAreas.LastOrDefault(a => a.DockedLocation == DockedLocation.DockedRight);
                foreach (DockAreaPane area in DockAreas)
                {
                    Control host = BuildGroup(area);
                    if (area == fill) host.Dock = DockStyle.Fill;
                    else
                    {
                        // A Floating area is docked to the top of the host in this stub, unlike
                        // Infragistics, which shows floating panes in a window of their own.
                        host.Dock = area.DockedLocation == DockedLocation.DockedLeft ? DockStyle.Left : area.DockedLocation == DockedLocation.DockedRight ? DockStyle.Right
                            : area.DockedLocation == DockedLocation.DockedBottom ? DockStyle.Bottom : DockStyle.Top;
                        if (host.Dock == DockStyle.Left || host.Dock == DockStyle.Right) host.Width = area.Size.Width > 0 ? area.Size.Width : 200;
                        else host.Height = area.Size.Height > 0 ? area.Size.Height : 150;
                    }
                    hosts.Add(host);
                }
                // Controls with a lower index dock last: the fill area goes to index 0, the side areas right after it,
                // so toolbars and status bars added to the host earlier stay outermost.
                var order = hosts.Where(h => h.Dock != DockStyle.Fill).Reverse().ToList();
                order.InsertRange(0, hosts.Where(h => h.Dock == DockStyle.Fill));
                foreach (Control h in order) hostControl.Controls.Add(h);
                for (int i = 0; i < order.Count; i++) hostControl.Controls.SetChildIndex(order[i], i);
                foreach (DockHelperControl helper in hostControl.Controls.OfType<DockHelperControl>().Where(c => c.Owner == this || c.Owner == null))
                    helper.Visible = false;

                if (ActivePane == null || PaneFromControl(ActivePane.Control) != ActivePane)
                    ActivePane = FirstTabbedPane(DockAreas) ?? DockAreas.SelectMany(a => a.ControlPanes()).FirstOrDefault();
            }
            finally { building = false; }
        }

        static DockableControlPane FirstTabbedPane(IEnumerable<DockablePaneBase> panes)
        {
            foreach (DockablePaneBase p in panes)
            {
                if (!(p is DockableGroupPane g)) continue;
                if (g.ChildPaneStyle == ChildPaneStyle.TabGroup && g.ControlPanes().Any()) return g.ControlPanes().First();
                DockableControlPane inner = FirstTabbedPane(g.Panes);
                if (inner != null) return inner;
            }
            return null;
        }

        Control BuildGroup(DockableGroupPane group)
        {
            if (group.ChildPaneStyle == ChildPaneStyle.TabGroup)
            {
                var tabControl = new TabControl { Dock = DockStyle.Fill, Name = "tabs_" + group.Key };
                foreach (DockablePaneBase pane in group.Panes)
                {
                    var page = new TabPage(pane.Text) { Name = pane.Key };
                    page.Controls.Add(BuildPane(pane));
                    tabControl.TabPages.Add(page);
                    tabs[pane] = page;
                }
                tabControl.SelectedIndexChanged += (s, e) =>
                {
                    if (building || tabControl.SelectedTab == null) return;
                    DockablePaneBase pane = tabs.First(t => t.Value == tabControl.SelectedTab).Key;
                    SetActive(pane as DockableControlPane ?? (pane as DockableGroupPane)?.ControlPanes().FirstOrDefault());
                    FocusInto(tabControl.SelectedTab);
                };
                return tabControl;
            }
            var panel = new Panel { Name = "dock_" + group.Key };
            if (group.Panes.Count == 1) panel.Controls.Add(BuildPane(group.Panes[0]));
            else
            {
                bool across = group.ChildPaneStyle == ChildPaneStyle.VerticalSplit;
                // Split panes get equal shares of the space and no splitter in this stub, unlike
                // Infragistics, where the user can resize split panes by dragging the splitter
                // between them.
                var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = across ? group.Panes.Count : 1, RowCount = across ? 1 : group.Panes.Count };
                for (int i = 0; i < group.Panes.Count; i++)
                {
                    if (across) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / group.Panes.Count));
                    else table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / group.Panes.Count));
                    table.Controls.Add(BuildPane(group.Panes[i]), across ? i : 0, across ? 0 : i);
                }
                panel.Controls.Add(table);
            }
            return panel;
        }

        Control BuildPane(DockablePaneBase pane)
        {
            Control control = pane is DockableGroupPane group ? BuildGroup(group) : ((DockableControlPane)pane).Control ?? new Panel();
            control.Parent = null;
            control.Dock = DockStyle.Fill;
            control.Visible = true;
            return control;
        }
    }
}
