/*
 * Holds six sheets as tabs of one dock area pane and turns pane activation into a single
 * PanelChanged event for the form. The dock manager's PaneActivate and the Posting sheet's own
 * PanelChanged both feed RaisePanelChanged, which drops null sheets. When the Posting sheet itself
 * is activated, the sheet it currently shows is reported in its place. EpiSelectedSheet reads and
 * sets the active sheet through the same dock manager, and both handlers are attached in the
 * constructor and detached in Dispose.
 */
namespace Erp.UI.App.GLBookEntry
{
    /// <summary>
    /// Sheet container of the GL Book Entry screen: Detail, List, Retained Earnings,
    /// Revaluation, Posting and Reporting sheets as tabs of one dock area.
    /// </summary>
    public class MainPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Public so callers can reach the panes; EpiSelectedSheet and PanelChanged both depend on
        /// its ActivePane and its PaneActivate event.
        /// </summary>
        public Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainPanelUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainPanelUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainPanelUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainPanelUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _MainPanelAutoHideControl;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow5;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow6;

        public Erp.UI.App.GLBookEntry.DetailPanel detailPanel1;
        public Erp.UI.App.GLBookEntry.ListPanel listPanel1;
        public Erp.UI.App.GLBookEntry.RetainedEarnPanel retainedEarnPanel1;
        public Erp.UI.App.GLBookEntry.RevaluationPanel revaluationPanel1;
        /// <summary>
        /// Besides being a tab, this sheet's own baseDockManager and PanelChanged are used to
        /// report the sheet shown inside it.
        /// </summary>
        public Erp.UI.App.GLBookEntry.PostingDockPanel postingDockPanel1;
        public Erp.UI.App.GLBookEntry.ReportPanel reportPanel1;

        /// <summary>
        /// Raised when a sheet becomes active; the sender is the sheet shown
        /// (for the Posting sheet: the sheet shown inside it).
        /// </summary>
        public event System.EventHandler PanelChanged;

        public MainPanel()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
            // Both subscriptions must follow InitializeComponent, because baseDockManager and
            // postingDockPanel1 are null until it has run.
            this.baseDockManager.PaneActivate += new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.baseDockManager_PaneActivate);
            this.postingDockPanel1.PanelChanged += new System.EventHandler(this.postingDockPanel1_PanelChanged);
        }

        /// <summary>
        /// The sheet of the active pane (null if no pane is active).
        /// FormFunctions.GetActiveSheetKey reads its Name.
        /// </summary>
        public override System.Windows.Forms.Control EpiSelectedSheet
        {
            get
            {
                // The result is also null before the dock manager exists or while no pane is
                // active, so a reader of its Name must allow for null.
                if ((this.baseDockManager == null) || (this.baseDockManager.ActivePane == null))
                {
                    return null;
                }
                return this.baseDockManager.ActivePane.Control;
            }
            set
            {
                // A null value is ignored. A control that no pane hosts is ignored too, since
                // PaneFromControl then gives no pane to activate.
                if ((value == null) || (this.baseDockManager == null))
                {
                    return;
                }
                var pane = this.baseDockManager.PaneFromControl(value);
                if (pane != null)
                {
                    pane.Activate();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.baseDockManager != null)
                {
                    // Removing a newly created delegate detaches the handler added in the
                    // constructor, because delegates with the same target and method compare
                    // equal.
                    this.baseDockManager.PaneActivate -= new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.baseDockManager_PaneActivate);
                }
                if (this.postingDockPanel1 != null)
                {
                    this.postingDockPanel1.PanelChanged -= new System.EventHandler(this.postingDockPanel1_PanelChanged);
                }
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void baseDockManager_PaneActivate(object sender, Infragistics.Win.UltraWinDock.ControlPaneEventArgs e)
        {
            System.Windows.Forms.Control sheet = null;
            // A missing pane, or a pane without a control, raises nothing.
            if ((e != null) && (e.Pane != null))
            {
                sheet = e.Pane.Control;
            }
            if (sheet == null)
            {
                return;
            }
            // For the Posting tab, the inner active pane's control is reported first, then the
            // panel's ActiveControl; postingDockPanel1 itself is reported only if both are null.
            // Example: activating Posting while its inner pane shows sheet X raises PanelChanged
            // with X as sender.
            if (sheet == this.postingDockPanel1)
            {
                // the Posting sheet holds sheets of its own: report the one it shows
                var innerPane = this.postingDockPanel1.baseDockManager.ActivePane;
                if ((innerPane != null) && (innerPane.Control != null))
                {
                    sheet = innerPane.Control;
                }
                else if (this.postingDockPanel1.ActiveControl != null)
                {
                    sheet = this.postingDockPanel1.ActiveControl;
                }
            }
            this.RaisePanelChanged(sheet);
        }

        private void postingDockPanel1_PanelChanged(object sender, System.EventArgs e)
        {
            // Forwards sheet switches inside the Posting sheet. A sender that is not a Control
            // becomes null, and RaisePanelChanged drops it.
            this.RaisePanelChanged(sender as System.Windows.Forms.Control);
        }

        private void RaisePanelChanged(System.Windows.Forms.Control sheet)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation. Subscribers always receive a non-null Control
            // as sender, with EventArgs.Empty.
            System.EventHandler handler = this.PanelChanged;
            if ((handler != null) && (sheet != null))
            {
                handler(sheet, System.EventArgs.Empty);
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("6c4fb295-a293-4533-8a90-02b66832fcff"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a43c6a1b-95b4-417b-9090-71f1ff549d71"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("6c4fb295-a293-4533-8a90-02b66832fcff"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c8bb3efb-d0b7-4a93-9e11-1e361bdcf66a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("6c4fb295-a293-4533-8a90-02b66832fcff"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("439ca257-ace2-4aae-94f5-63b604b11f56"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("6c4fb295-a293-4533-8a90-02b66832fcff"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("7110f8ad-dd3c-4a67-9b5b-58b6602ea045"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("6c4fb295-a293-4533-8a90-02b66832fcff"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("98db8735-e0b5-4866-9857-0c07c1a1a173"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("6c4fb295-a293-4533-8a90-02b66832fcff"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane6 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4d300d3b-a6ab-4c33-9bca-fd888e214d0c"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("6c4fb295-a293-4533-8a90-02b66832fcff"), -1);
            this.detailPanel1 = new Erp.UI.App.GLBookEntry.DetailPanel();
            this.listPanel1 = new Erp.UI.App.GLBookEntry.ListPanel();
            this.retainedEarnPanel1 = new Erp.UI.App.GLBookEntry.RetainedEarnPanel();
            this.revaluationPanel1 = new Erp.UI.App.GLBookEntry.RevaluationPanel();
            this.postingDockPanel1 = new Erp.UI.App.GLBookEntry.PostingDockPanel();
            this.reportPanel1 = new Erp.UI.App.GLBookEntry.ReportPanel();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._MainPanelUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainPanelUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainPanelUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainPanelUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainPanelAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow6 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.dockableWindow5.SuspendLayout();
            this.dockableWindow6.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailPanel1
            // 
            this.detailPanel1.EpiGuid = "0a2801f7-fed9-4f3e-a16e-b4514cbb3e4b";
            this.detailPanel1.Location = new System.Drawing.Point(0, 18);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(795, 595);
            this.detailPanel1.TabIndex = 0;
            // 
            // listPanel1
            // 
            this.listPanel1.EpiGuid = "ead4d90e-f555-48b5-8235-89a88bef01b0";
            this.listPanel1.Location = new System.Drawing.Point(0, 18);
            this.listPanel1.Name = "listPanel1";
            this.listPanel1.Size = new System.Drawing.Size(795, 595);
            this.listPanel1.TabIndex = 0;
            // 
            // retainedEarnPanel1
            // 
            this.retainedEarnPanel1.EpiGuid = "8c3dedbe-a3e3-4a58-90f3-93c9f6e4bdb0";
            this.retainedEarnPanel1.Location = new System.Drawing.Point(0, 18);
            this.retainedEarnPanel1.Name = "retainedEarnPanel1";
            this.retainedEarnPanel1.Size = new System.Drawing.Size(795, 595);
            this.retainedEarnPanel1.TabIndex = 0;
            // 
            // revaluationPanel1
            // 
            this.revaluationPanel1.EpiGuid = "62befde4-26ff-46cd-8b1f-d966cb17cdf7";
            this.revaluationPanel1.Location = new System.Drawing.Point(0, 18);
            this.revaluationPanel1.Name = "revaluationPanel1";
            this.revaluationPanel1.Size = new System.Drawing.Size(795, 595);
            this.revaluationPanel1.TabIndex = 0;
            // 
            // postingDockPanel1
            // 
            this.postingDockPanel1.EpiGuid = "255f3be2-ac48-4ba2-8577-558413016ac5";
            this.postingDockPanel1.Location = new System.Drawing.Point(0, 18);
            this.postingDockPanel1.Name = "postingDockPanel1";
            this.postingDockPanel1.Size = new System.Drawing.Size(795, 595);
            this.postingDockPanel1.TabIndex = 0;
            // 
            // reportPanel1
            // 
            this.reportPanel1.EpiGuid = "6304b456-3b8e-4c82-bbaf-681187d4756e";
            this.reportPanel1.Location = new System.Drawing.Point(0, 18);
            this.reportPanel1.Name = "reportPanel1";
            this.reportPanel1.Size = new System.Drawing.Size(795, 595);
            this.reportPanel1.TabIndex = 0;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 595);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.listPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 595);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockableControlPane3.Control = this.retainedEarnPanel1;
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 595);
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
            dockableControlPane4.Control = this.revaluationPanel1;
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 595);
            dockableControlPane4.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane4, "dockableControlPane4");
            dockableControlPane5.Control = this.postingDockPanel1;
            dockableControlPane5.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 595);
            dockableControlPane5.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane5, "dockableControlPane5");
            dockableControlPane6.Control = this.reportPanel1;
            dockableControlPane6.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 595);
            dockableControlPane6.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane6, "dockableControlPane6");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                        dockableControlPane1,
                        dockableControlPane2,
                        dockableControlPane3,
                        dockableControlPane4,
                        dockableControlPane5,
                        dockableControlPane6});
            dockAreaPane1.Size = new System.Drawing.Size(795, 635);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
                        dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.VisualStudio2005;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _MainPanelUnpinnedTabAreaLeft
            // 
            this._MainPanelUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._MainPanelUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainPanelUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._MainPanelUnpinnedTabAreaLeft.Name = "_MainPanelUnpinnedTabAreaLeft";
            this._MainPanelUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._MainPanelUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 635);
            this._MainPanelUnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _MainPanelUnpinnedTabAreaRight
            // 
            this._MainPanelUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._MainPanelUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainPanelUnpinnedTabAreaRight.Location = new System.Drawing.Point(795, 0);
            this._MainPanelUnpinnedTabAreaRight.Name = "_MainPanelUnpinnedTabAreaRight";
            this._MainPanelUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._MainPanelUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 635);
            this._MainPanelUnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _MainPanelUnpinnedTabAreaTop
            // 
            this._MainPanelUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._MainPanelUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainPanelUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._MainPanelUnpinnedTabAreaTop.Name = "_MainPanelUnpinnedTabAreaTop";
            this._MainPanelUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._MainPanelUnpinnedTabAreaTop.Size = new System.Drawing.Size(795, 0);
            this._MainPanelUnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _MainPanelUnpinnedTabAreaBottom
            // 
            this._MainPanelUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._MainPanelUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainPanelUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 635);
            this._MainPanelUnpinnedTabAreaBottom.Name = "_MainPanelUnpinnedTabAreaBottom";
            this._MainPanelUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._MainPanelUnpinnedTabAreaBottom.Size = new System.Drawing.Size(795, 0);
            this._MainPanelUnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _MainPanelAutoHideControl
            // 
            this._MainPanelAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainPanelAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._MainPanelAutoHideControl.Name = "_MainPanelAutoHideControl";
            this._MainPanelAutoHideControl.Owner = this.baseDockManager;
            this._MainPanelAutoHideControl.TabIndex = 5;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Controls.Add(this.dockableWindow4);
            this.windowDockingArea1.Controls.Add(this.dockableWindow5);
            this.windowDockingArea1.Controls.Add(this.dockableWindow6);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(795, 635);
            this.windowDockingArea1.TabIndex = 0;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.detailPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(795, 613);
            this.dockableWindow1.TabIndex = 6;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.listPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(795, 613);
            this.dockableWindow2.TabIndex = 7;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.retainedEarnPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(795, 613);
            this.dockableWindow3.TabIndex = 8;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.revaluationPanel1);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(795, 613);
            this.dockableWindow4.TabIndex = 9;
            // 
            // dockableWindow5
            // 
            this.dockableWindow5.Controls.Add(this.postingDockPanel1);
            this.dockableWindow5.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow5.Name = "dockableWindow5";
            this.dockableWindow5.Owner = this.baseDockManager;
            this.dockableWindow5.Size = new System.Drawing.Size(795, 613);
            this.dockableWindow5.TabIndex = 10;
            // 
            // dockableWindow6
            // 
            this.dockableWindow6.Controls.Add(this.reportPanel1);
            this.dockableWindow6.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow6.Name = "dockableWindow6";
            this.dockableWindow6.Owner = this.baseDockManager;
            this.dockableWindow6.Size = new System.Drawing.Size(795, 613);
            this.dockableWindow6.TabIndex = 11;
            // 
            // MainPanel
            // 
            this.Controls.Add(this._MainPanelAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._MainPanelUnpinnedTabAreaTop);
            this.Controls.Add(this._MainPanelUnpinnedTabAreaBottom);
            this.Controls.Add(this._MainPanelUnpinnedTabAreaLeft);
            this.Controls.Add(this._MainPanelUnpinnedTabAreaRight);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(795, 635);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.dockableWindow5.ResumeLayout(false);
            this.dockableWindow6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
