// Stand-in for Infragistics.Win.UltraWinToolbars (UltraToolbarsManager and its tools): a small replacement built on Windows Forms MenuStrip / ToolStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { Default, None, Segmented }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars }
    public enum DockedPosition { Top, Bottom, Left, Right }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        /// <summary>The manager's root tool that was clicked.</summary>
        public ToolBase Tool { get; }
    }

    public class ToolAppearances
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Properties shared by every place a tool key is shown; changes update every item at once.</summary>
    public class SharedProps
    {
        string caption;
        bool enabled = true, visible = true;
        Shortcut shortcut;

        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public bool Enabled { get => enabled; set { if (enabled != value) { enabled = value; OnChanged(); } } }
        public bool Visible { get => visible; set { if (visible != value) { visible = value; OnChanged(); } } }
        public Shortcut Shortcut { get => shortcut; set { shortcut = value; OnChanged(); } }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public ToolAppearances AppearancesSmall { get; } = new ToolAppearances();
        public ToolAppearances AppearancesLarge { get; } = new ToolAppearances();

        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class InstanceProps
    {
        /// <summary>Puts a separator before the tool.</summary>
        public bool IsFirstInGroup { get; set; }
    }

    /// <summary>A tool. The manager's Tools hold the root tools; toolbars and popup menus hold instances that refer to a root tool by key.</summary>
    public abstract class ToolBase
    {
        internal UltraToolbarsManager Manager;

        protected ToolBase(string key) { Key = key; }

        public string Key { get; }
        /// <summary>This object's own properties (what the designer sets).</summary>
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        /// <summary>The properties of the root tool with this key (the same object everywhere the key is shown).</summary>
        public SharedProps SharedProps => Root.SharedPropsInternal;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }

        internal ToolBase Root => Manager?.Tools.Find(Key) ?? this;
        internal abstract ToolBase NewInstance();
        internal virtual void Attach(UltraToolbarsManager manager) => Manager = manager;
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
        internal override ToolBase NewInstance() => new ButtonTool(Key);
    }

    public class StateButtonTool : ToolBase
    {
        bool isChecked;

        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }

        /// <summary>
        /// The option set key is only stored here, so checking one button leaves the others with
        /// the same key checked; the library keeps at most one button of an option set checked.
        /// </summary>
        public string OptionSetKey { get; }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        /// <summary>Toggled by each click (kept on the root tool).</summary>
        public bool Checked
        {
            get => ((StateButtonTool)Root).isChecked;
            set
            {
                var root = (StateButtonTool)Root;
                if (root.isChecked == value) return;
                root.isChecked = value;
                root.SharedPropsInternal.OnChanged();
            }
        }

        internal override ToolBase NewInstance() => new StateButtonTool(Key, OptionSetKey);
    }

    public class PopupMenuTool : ToolBase
    {
        readonly ToolsCollection tools;

        public PopupMenuTool(string key) : base(key)
        {
            tools = new ToolsCollection(() => Manager, t => Manager?.ToolAdded(this, t));
        }

        /// <summary>The tools of the menu (an instance shows the root popup's tools).</summary>
        public ToolsCollection Tools => Root is PopupMenuTool root ? root.tools : tools;
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        internal override ToolBase NewInstance() => new PopupMenuTool(Key) { DropDownArrowStyle = DropDownArrowStyle };

        internal override void Attach(UltraToolbarsManager manager)
        {
            base.Attach(manager);
            foreach (ToolBase t in tools) t.Attach(manager);
        }
    }

    /// <summary>Shows a control of the form (found by ControlName) on a toolbar.</summary>
    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
        internal override ToolBase NewInstance() => new ControlContainerTool(Key) { ControlName = ControlName };
    }

    /// <summary>
    /// Unlike the library's tools collection, this one has no Remove, Insert or Clear. Tools can
    /// only be added, and nothing here takes an item off a strip once it has been built.
    /// </summary>
    public class ToolsCollection : ObjectsCollection<ToolBase>
    {
        readonly Func<UltraToolbarsManager> manager;
        readonly Action<ToolBase> added;

        internal ToolsCollection(Func<UltraToolbarsManager> manager, Action<ToolBase> added)
        {
            this.manager = manager;
            this.added = added;
        }

        public ToolBase this[string key] => Find(key) ?? throw new KeyNotFoundException("No tool with key '" + key + "'.");

        public bool Exists(string key) => Find(key) != null;

        public ToolBase Add(ToolBase tool)
        {
            List.Add(tool);
            UltraToolbarsManager m = manager();
            if (m != null) tool.Attach(m);
            added?.Invoke(tool);
            return tool;
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase t in tools) Add(t);
        }

        /// <summary>Places the manager's root tool <paramref name="key"/> here (shown at once when the toolbars are built).</summary>
        public ToolBase AddTool(string key)
        {
            UltraToolbarsManager m = manager();
            ToolBase root = m?.Tools.Find(key);
            if (m != null && root == null) throw new ArgumentException("No root tool with key '" + key + "'.", nameof(key));
            return Add(root?.NewInstance() ?? new ButtonTool(key));
        }

        internal ToolBase Find(string key) => List.FirstOrDefault(t => t.Key == key);
    }

    public class UltraToolbar
    {
        internal UltraToolbarsManager Manager;

        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection(() => Manager, t => Manager?.ToolAdded(this, t));
        }

        public string Key { get; }
        public string Text { get; set; }
        bool visible = true;
        public bool Visible { get => visible; set { visible = value; Manager?.ToolbarChanged(this); } }

        /// <summary>
        /// Row and column only set the top-to-bottom order here. Each toolbar becomes a full-width
        /// strip of its own, so two toolbars in one row stack instead of sitting side by side as
        /// they do in the library.
        /// </summary>
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        /// <summary>
        /// This is ignored here because toolbars never float; the library lets a toolbar float in
        /// its own window of this size.
        /// </summary>
        public Size FloatingSize { get; set; }
        public ToolsCollection Tools { get; }
        /// <summary>The designer fills this; same collection as <see cref="Tools"/>.</summary>
        public ToolsCollection NonInheritedTools => Tools;
    }

    public class ToolbarsCollection : ObjectsCollection<UltraToolbar>
    {
        readonly UltraToolbarsManager manager;

        internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public void Add(UltraToolbar toolbar)
        {
            toolbar.Manager = manager;
            foreach (ToolBase t in toolbar.Tools) t.Attach(manager);
            List.Add(toolbar);
            manager.ToolbarChanged(toolbar);
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar t in toolbars) Add(t);
        }
    }

    /// <summary>The designer's dock areas: the top one hosts the toolbars; the others stay empty and hidden.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        /// <summary>
        /// The library can dock toolbars on any of the four sides and lets the user drag them
        /// between sides, but here they are fixed at the top.
        /// </summary>
        DockedPosition position;

        public UltraToolbarsManager ToolbarsManager { get; set; }

        public DockedPosition DockedPosition
        {
            get => position;
            set
            {
                position = value;
                Visible = value == DockedPosition.Top; // toolbars are only shown at the top
                Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left
                    : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
            }
        }
    }

    /// <summary>
    /// Builds its toolbars as real controls at the top of DockWithinContainer (at EndInit, or when the container's handle is created):
    /// a MenuStrip for the main menu bar (the first toolbar holding only popup menus) and a ToolStrip for each other toolbar. Each item's Name is its tool key.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        enum Place { MenuBar, ToolBar, Menu }

        readonly Dictionary<string, List<ToolStripItem>> items = new Dictionary<string, List<ToolStripItem>>();
        readonly Dictionary<string, List<ToolStripItemCollection>> menus = new Dictionary<string, List<ToolStripItemCollection>>();
        readonly Dictionary<UltraToolbar, ToolStrip> strips = new Dictionary<UltraToolbar, ToolStrip>();
        readonly HashSet<ToolBase> watched = new HashSet<ToolBase>();
        Control container, host;
        UltraToolbar mainMenuBar;
        bool initializing, built;

        public UltraToolbarsManager() { Tools = new ToolsCollection(() => this, null); Toolbars = new ToolbarsCollection(this); }

        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        /// <summary>The root tools.</summary>
        public ToolsCollection Tools { get; }
        public ToolbarsCollection Toolbars { get; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        /// <summary>
        /// This is stored and never read. Menus here always show every tool at once, so there is no
        /// delay before a full menu appears.
        /// </summary>
        public int ShowFullMenusDelay { get; set; }

        public Control DockWithinContainer
        {
            get => container;
            set
            {
                if (container != null) container.HandleCreated -= OnContainerHandleCreated;
                container = value;
                if (container == null) return;
                container.HandleCreated += OnContainerHandleCreated;
                if (container.IsHandleCreated) Build();
            }
        }

        public event ToolClickEventHandler ToolClick;

        protected virtual void OnToolClick(ToolClickEventArgs e) => ToolClick?.Invoke(this, e);

        public void BeginInit() => initializing = true;

        public void EndInit() { initializing = false; Build(); }

        void OnContainerHandleCreated(object sender, EventArgs e) => Build();

        void Click(ToolBase root)
        {
            if (!root.SharedPropsInternal.Enabled) return;
            if (root is StateButtonTool state) state.Checked = !state.Checked;
            OnToolClick(new ToolClickEventArgs(root));
        }

        void Build()
        {
            if (built || initializing || container == null) return;
            built = true;
            List<UltraToolbar> ordered = Toolbars.OrderBy(t => t.DockedRow).ThenBy(t => t.DockedColumn).ToList();
            mainMenuBar = ordered.FirstOrDefault(t => t.Tools.Count > 0 && t.Tools.All(x => x.Root is PopupMenuTool));
            host = container.Controls.OfType<UltraToolbarsDockArea>()
                .FirstOrDefault(a => a.ToolbarsManager == this && a.DockedPosition == DockedPosition.Top);
            if (host == null)
            {
                host = new Panel { Dock = DockStyle.Top, Name = "ToolbarsHost" };
                container.Controls.Add(host);
            }
            // The control added last docks first: add the lowest toolbar first so the menu bar ends up on top.
            for (int i = ordered.Count - 1; i >= 0; i--) host.Controls.Add(MakeStrip(ordered[i]));
            if (mainMenuBar != null && container is Form form) form.MainMenuStrip = (MenuStrip)strips[mainMenuBar];
            SizeHost();
        }

        ToolStrip MakeStrip(UltraToolbar toolbar)
        {
            bool menuBar = toolbar == mainMenuBar;
            ToolStrip strip = menuBar ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Name = toolbar.Key;
            strip.Text = toolbar.Text;
            strip.Dock = DockStyle.Top;
            strip.Visible = toolbar.Visible;
            strips[toolbar] = strip;
            foreach (ToolBase tool in toolbar.Tools.ToList()) AddItem(strip.Items, tool, menuBar ? Place.MenuBar : Place.ToolBar, 0);
            return strip;
        }

        void SizeHost() => host.Height = strips.Where(p => p.Key.Visible).Sum(p => p.Value.PreferredSize.Height);

        /// <summary>A toolbar added after the build goes below the others; a visibility change resizes the area.</summary>
        internal void ToolbarChanged(UltraToolbar toolbar)
        {
            if (!built) return;
            if (!strips.TryGetValue(toolbar, out ToolStrip strip))
            {
                host.Controls.Add(strip = MakeStrip(toolbar));
                host.Controls.SetChildIndex(strip, 0);
            }
            strip.Visible = toolbar.Visible;
            SizeHost();
        }

        /// <summary>A tool was added to a popup menu or a toolbar at run time: show it at once if already built.</summary>
        internal void ToolAdded(object owner, ToolBase tool)
        {
            if (!built) return;
            if (owner is UltraToolbar toolbar && strips.TryGetValue(toolbar, out ToolStrip strip))
                AddItem(strip.Items, tool, strip is MenuStrip ? Place.MenuBar : Place.ToolBar, 0);
            else if (owner is PopupMenuTool popup && menus.TryGetValue(popup.Key, out List<ToolStripItemCollection> lists))
                foreach (ToolStripItemCollection list in lists.ToList()) AddItem(list, tool, Place.Menu, 1);
        }

        void AddItem(ToolStripItemCollection list, ToolBase tool, Place place, int depth)
        {
            ToolStripItem item = MakeItem(tool.Root, place, depth);
            if (item == null) return;
            if (tool.InstanceProps.IsFirstInGroup && list.Count > 0) list.Add(new ToolStripSeparator());
            list.Add(item);
        }

        ToolStripItem MakeItem(ToolBase root, Place place, int depth)
        {
            ToolStripItem item;
            switch (root)
            {
                case PopupMenuTool popup:
                    // None still gives a button with a drop-down arrow here, the same as Default;
                    // the library shows no arrow for None.
                    ToolStripDropDownItem dropDown = place != Place.ToolBar ? new ToolStripMenuItem()
                        : popup.DropDownArrowStyle == DropDownArrowStyle.Segmented ? new ToolStripSplitButton() : (ToolStripDropDownItem)new ToolStripDropDownButton();
                    if (dropDown is ToolStripSplitButton split) split.ButtonClick += (s, e) => Click(root);
                    if (!menus.TryGetValue(root.Key, out List<ToolStripItemCollection> lists)) menus[root.Key] = lists = new List<ToolStripItemCollection>();
                    lists.Add(dropDown.DropDownItems);
                    if (depth < 8)
                        foreach (ToolBase child in popup.Tools.ToList()) AddItem(dropDown.DropDownItems, child, Place.Menu, depth + 1);
                    item = dropDown;
                    break;
                case ControlContainerTool host:
                    Control control = string.IsNullOrEmpty(host.ControlName) ? null : container.Controls.Find(host.ControlName, true).FirstOrDefault();
                    if (control == null) return null;
                    Size size = control.Width > 1 ? control.Size : new Size(200, 22);
                    control.Visible = true;
                    control.MinimumSize = new Size(size.Width, 0); // else Mono's ToolStrip shrinks the host to the control's preferred width
                    item = new ToolStripControlHost(control) { AutoSize = false, Size = size };
                    break;
                default:
                    item = place == Place.ToolBar ? new ToolStripButton() : (ToolStripItem)new ToolStripMenuItem();
                    item.Click += (s, e) => Click(root);
                    break;
            }
            item.Name = root.Key;
            if (!items.TryGetValue(root.Key, out List<ToolStripItem> shown)) items[root.Key] = shown = new List<ToolStripItem>();
            shown.Add(item);
            if (watched.Add(root)) root.SharedPropsInternal.Changed += (s, e) => UpdateItems(root);
            UpdateItem(item, root);
            return item;
        }

        void UpdateItems(ToolBase root)
        {
            if (items.TryGetValue(root.Key, out List<ToolStripItem> shown))
                foreach (ToolStripItem item in shown) UpdateItem(item, root);
        }

        void UpdateItem(ToolStripItem item, ToolBase root)
        {
            SharedProps props = root.SharedPropsInternal;
            item.Enabled = props.Enabled;
            item.Available = props.Visible;
            if (item is ToolStripControlHost) return;
            item.Text = string.IsNullOrEmpty(props.Caption) ? root.Key : props.Caption;
            // The tooltip here is always the caption with its ampersands removed; the library
            // shows the tool's own tooltip text from its shared properties instead.
            item.ToolTipText = item.Text.Replace("&", "");
            item.Image = ImageOf(props) ?? (props.DisplayStyle == ToolDisplayStyle.ImageOnlyOnToolbars && !(item is ToolStripMenuItem) ? BlankImage : null);
            if (!(item is ToolStripMenuItem)) item.DisplayStyle = item.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            if (item is ToolStripMenuItem menuItem)
            {
                try { menuItem.ShortcutKeys = (Keys)props.Shortcut; } catch (InvalidEnumArgumentException) { }
                if (root is StateButtonTool state) menuItem.Checked = state.Checked;
            }
            else if (item is ToolStripButton button && root is StateButtonTool state) button.Checked = state.Checked;
        }

        /// <summary>Stands in for the missing art of an image-only tool: the toolbar shows a blank button, never the tool's key.</summary>
        static readonly Image BlankImage = new Bitmap(16, 16);

        static Image ImageOf(SharedProps props) => (props.AppearancesSmall.Appearance?.Image ?? props.AppearancesLarge.Appearance?.Image) as Image;
    }
}
