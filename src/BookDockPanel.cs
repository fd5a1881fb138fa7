/*
 * Lays out the Mapped Books sheet. A BookDetailPanel and a BookListPanel become two tabs of a
 * single dock area pane, inside a docking area that fills this panel. Beyond the designer layout,
 * the only behavior is disposing the component container.
 */
namespace Erp.UI.App.GLBookEntry
{
    /// <summary>
    /// Mapped Books sheet: Detail and List of the books linked to the current book (MapBook).
    /// </summary>
    public class BookDockPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Owns both panes. It is constructed with the components container, so disposing that
        /// container disposes it too. ShowCloseButton is false, so the user cannot close either
        /// tab.
        /// </summary>
        public Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BookDockPanelUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BookDockPanelUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BookDockPanelUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _BookDockPanelUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _BookDockPanelAutoHideControl;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

        /// <summary>
        /// Public so code outside this panel can reach the two sheets directly.
        /// </summary>
        public Erp.UI.App.GLBookEntry.BookDetailPanel bookdetailPanel1;
        public Erp.UI.App.GLBookEntry.BookListPanel booklistPanel1;

        public BookDockPanel()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is assigned in InitializeComponent, so the null check only matters if
            // construction stopped before that point; base.Dispose runs in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookDockPanel));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("735c805a-f48a-4fd9-95ca-5bdffa34cf75"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8f973b79-3a34-4878-9ddc-b6bd3b4fb477"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("735c805a-f48a-4fd9-95ca-5bdffa34cf75"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c1a2418e-3c4c-44f6-9cb5-cbd912b7c408"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("735c805a-f48a-4fd9-95ca-5bdffa34cf75"), -1);
            this.bookdetailPanel1 = new Erp.UI.App.GLBookEntry.BookDetailPanel();
            this.booklistPanel1 = new Erp.UI.App.GLBookEntry.BookListPanel();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._BookDockPanelUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BookDockPanelUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BookDockPanelUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BookDockPanelUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._BookDockPanelAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bookdetailPanel1
            // 
            this.bookdetailPanel1.EpiGuid = "f74d761c-713a-4c74-87ac-5257c8a3c0a5";
            this.bookdetailPanel1.Location = new System.Drawing.Point(0, 18);
            this.bookdetailPanel1.Name = "bookdetailPanel1";
            this.bookdetailPanel1.Size = new System.Drawing.Size(795, 515);
            this.bookdetailPanel1.TabIndex = 0;
            // 
            // booklistPanel1
            // 
            this.booklistPanel1.EpiGuid = "a63dd2e7-af5f-4f73-99d8-1a765e7e8815";
            this.booklistPanel1.Location = new System.Drawing.Point(0, 18);
            this.booklistPanel1.Name = "booklistPanel1";
            this.booklistPanel1.Size = new System.Drawing.Size(795, 515);
            this.booklistPanel1.TabIndex = 0;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.bookdetailPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 515);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.booklistPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 515);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                        dockableControlPane1,
                        dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(795, 555);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
                        dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.VisualStudio2005;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _BookDockPanelUnpinnedTabAreaLeft
            // 
            this._BookDockPanelUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._BookDockPanelUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BookDockPanelUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._BookDockPanelUnpinnedTabAreaLeft.Name = "_BookDockPanelUnpinnedTabAreaLeft";
            this._BookDockPanelUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._BookDockPanelUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 555);
            this._BookDockPanelUnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _BookDockPanelUnpinnedTabAreaRight
            // 
            this._BookDockPanelUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._BookDockPanelUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BookDockPanelUnpinnedTabAreaRight.Location = new System.Drawing.Point(795, 0);
            this._BookDockPanelUnpinnedTabAreaRight.Name = "_BookDockPanelUnpinnedTabAreaRight";
            this._BookDockPanelUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._BookDockPanelUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 555);
            this._BookDockPanelUnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _BookDockPanelUnpinnedTabAreaTop
            // 
            this._BookDockPanelUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._BookDockPanelUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BookDockPanelUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._BookDockPanelUnpinnedTabAreaTop.Name = "_BookDockPanelUnpinnedTabAreaTop";
            this._BookDockPanelUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._BookDockPanelUnpinnedTabAreaTop.Size = new System.Drawing.Size(795, 0);
            this._BookDockPanelUnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _BookDockPanelUnpinnedTabAreaBottom
            // 
            this._BookDockPanelUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._BookDockPanelUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BookDockPanelUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 555);
            this._BookDockPanelUnpinnedTabAreaBottom.Name = "_BookDockPanelUnpinnedTabAreaBottom";
            this._BookDockPanelUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._BookDockPanelUnpinnedTabAreaBottom.Size = new System.Drawing.Size(795, 0);
            this._BookDockPanelUnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _BookDockPanelAutoHideControl
            // 
            this._BookDockPanelAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._BookDockPanelAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._BookDockPanelAutoHideControl.Name = "_BookDockPanelAutoHideControl";
            this._BookDockPanelAutoHideControl.Owner = this.baseDockManager;
            this._BookDockPanelAutoHideControl.TabIndex = 5;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(795, 555);
            this.windowDockingArea1.TabIndex = 0;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.bookdetailPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(795, 533);
            this.dockableWindow1.TabIndex = 6;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.booklistPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(795, 533);
            this.dockableWindow2.TabIndex = 7;
            // 
            // BookDockPanel
            // 
            this.Controls.Add(this._BookDockPanelAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._BookDockPanelUnpinnedTabAreaTop);
            this.Controls.Add(this._BookDockPanelUnpinnedTabAreaBottom);
            this.Controls.Add(this._BookDockPanelUnpinnedTabAreaLeft);
            this.Controls.Add(this._BookDockPanelUnpinnedTabAreaRight);
            this.Name = "BookDockPanel";
            this.Size = new System.Drawing.Size(795, 555);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
