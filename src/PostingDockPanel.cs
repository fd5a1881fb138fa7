/*
 * Hosts four sheets (posting detail, conversion, validation and a book dock panel) as tabs of one
 * tab-group dock area on the right, laid out by baseDockManager, which is hosted on this panel.
 * The constructor builds the layout and then subscribes to PaneActivate. On activation the pane's
 * control becomes ActiveControl and PanelChanged is raised with that sheet as sender. Dispose
 * unhooks the handler before disposing the container that holds the dock manager.
 */
namespace Erp.UI.App.GLBookEntry
{
    /// <summary>
    /// Posting sheet of the GL Book Entry screen: Detail (rounding), Conversion,
    /// Validation and Mapped Books sheets as tabs of one dock area.
    /// </summary>
    public class PostingDockPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created with the components container, so disposing that container also disposes the
        /// manager; the edge tab areas and auto-hide control below are tied to it through Owner.
        /// </summary>
        public Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _PostingDockPanelUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _PostingDockPanelUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _PostingDockPanelUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _PostingDockPanelUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _PostingDockPanelAutoHideControl;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;

        /// <summary>
        /// Public sheets; each sits in its own dockable window and control pane, all with original
        /// bounds 0, 18, 795, 555.
        /// </summary>
        public Erp.UI.App.GLBookEntry.PostingDetailPanel postingdetailPanel1;
        public Erp.UI.App.GLBookEntry.ConversionPanel conversionPanel1;
        public Erp.UI.App.GLBookEntry.ValidationPanel validationPanel1;
        public Erp.UI.App.GLBookEntry.BookDockPanel bookDockPanel1;

        /// <summary>
        /// Raised when one of the posting sheets becomes active; the sender is that sheet.
        /// </summary>
        public event System.EventHandler PanelChanged;

        public PostingDockPanel()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
            // Subscribed after InitializeComponent so the manager is fully built; this handler is
            // the only link from pane activation to PanelChanged.
            this.baseDockManager.PaneActivate += new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.baseDockManager_PaneActivate);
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
                    // A new delegate removes the earlier one because delegate equality compares
                    // target and method; this runs before the container disposes the manager.
                    this.baseDockManager.PaneActivate -= new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.baseDockManager_PaneActivate);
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
            // Null args, a null pane or a pane without a control all return early, so PanelChanged
            // fires only for a real sheet.
            if ((e != null) && (e.Pane != null))
            {
                sheet = e.Pane.Control;
            }
            if (sheet == null)
            {
                return;
            }
            // the form asks ActiveControl which posting sheet is shown
            if (this.Contains(sheet))
            {
                // Contains also matches nested controls, so a sheet inside its dockable window
                // qualifies; a control outside this panel is not made active, yet the event is
                // still raised.
                this.ActiveControl = sheet;
            }
            // Copied to a local so a subscriber removed between the check and the call cannot
            // cause a null invocation.
            System.EventHandler handler = this.PanelChanged;
            if (handler != null)
            {
                // Activating the pane of validationPanel1, for example, passes validationPanel1 as
                // sender, not this panel or the dock manager.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostingDockPanel));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("c5cf7b1d-429d-4558-86c6-18454c0c1274"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c22cb4af-d5db-416d-9ec7-2698f56f4204"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c5cf7b1d-429d-4558-86c6-18454c0c1274"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f67ed802-7c7f-4899-8e83-137911713fcc"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c5cf7b1d-429d-4558-86c6-18454c0c1274"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("80eea366-181f-43f6-a19f-6759426c8ca5"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c5cf7b1d-429d-4558-86c6-18454c0c1274"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("723980e2-0070-4ad5-a788-b69a215b9d6f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c5cf7b1d-429d-4558-86c6-18454c0c1274"), -1);
            this.postingdetailPanel1 = new Erp.UI.App.GLBookEntry.PostingDetailPanel();
            this.conversionPanel1 = new Erp.UI.App.GLBookEntry.ConversionPanel();
            this.validationPanel1 = new Erp.UI.App.GLBookEntry.ValidationPanel();
            this.bookDockPanel1 = new Erp.UI.App.GLBookEntry.BookDockPanel();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._PostingDockPanelUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._PostingDockPanelUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._PostingDockPanelUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._PostingDockPanelUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._PostingDockPanelAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.SuspendLayout();
            // 
            // postingdetailPanel1
            // 
            this.postingdetailPanel1.EpiGuid = "ef4be199-ded2-45c9-b193-882bcbfc0071";
            this.postingdetailPanel1.Location = new System.Drawing.Point(0, 18);
            this.postingdetailPanel1.Name = "postingdetailPanel1";
            this.postingdetailPanel1.Size = new System.Drawing.Size(795, 555);
            this.postingdetailPanel1.TabIndex = 0;
            // 
            // conversionPanel1
            // 
            this.conversionPanel1.EpiGuid = "ae4328c2-b6fb-4779-935e-7e343819606f";
            this.conversionPanel1.Location = new System.Drawing.Point(0, 18);
            this.conversionPanel1.Name = "conversionPanel1";
            this.conversionPanel1.Size = new System.Drawing.Size(795, 555);
            this.conversionPanel1.TabIndex = 0;
            // 
            // validationPanel1
            // 
            this.validationPanel1.EpiGuid = "432c454a-879f-4577-9a79-50c009bb8565";
            this.validationPanel1.Location = new System.Drawing.Point(0, 18);
            this.validationPanel1.Name = "validationPanel1";
            this.validationPanel1.Size = new System.Drawing.Size(795, 555);
            this.validationPanel1.TabIndex = 0;
            // 
            // bookDockPanel1
            // 
            this.bookDockPanel1.EpiGuid = "e28215e1-efdc-46de-bd79-999d52326a06";
            this.bookDockPanel1.Location = new System.Drawing.Point(0, 18);
            this.bookDockPanel1.Name = "bookDockPanel1";
            this.bookDockPanel1.Size = new System.Drawing.Size(795, 555);
            this.bookDockPanel1.TabIndex = 0;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.postingdetailPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 555);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.conversionPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 555);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockableControlPane3.Control = this.validationPanel1;
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 555);
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
            dockableControlPane4.Control = this.bookDockPanel1;
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(0, 18, 795, 555);
            dockableControlPane4.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane4, "dockableControlPane4");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                        dockableControlPane1,
                        dockableControlPane2,
                        dockableControlPane3,
                        dockableControlPane4});
            dockAreaPane1.Size = new System.Drawing.Size(795, 595);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
                        dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.VisualStudio2005;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _PostingDockPanelUnpinnedTabAreaLeft
            // 
            this._PostingDockPanelUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._PostingDockPanelUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._PostingDockPanelUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._PostingDockPanelUnpinnedTabAreaLeft.Name = "_PostingDockPanelUnpinnedTabAreaLeft";
            this._PostingDockPanelUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._PostingDockPanelUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 595);
            this._PostingDockPanelUnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _PostingDockPanelUnpinnedTabAreaRight
            // 
            this._PostingDockPanelUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._PostingDockPanelUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._PostingDockPanelUnpinnedTabAreaRight.Location = new System.Drawing.Point(795, 0);
            this._PostingDockPanelUnpinnedTabAreaRight.Name = "_PostingDockPanelUnpinnedTabAreaRight";
            this._PostingDockPanelUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._PostingDockPanelUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 595);
            this._PostingDockPanelUnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _PostingDockPanelUnpinnedTabAreaTop
            // 
            this._PostingDockPanelUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._PostingDockPanelUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._PostingDockPanelUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._PostingDockPanelUnpinnedTabAreaTop.Name = "_PostingDockPanelUnpinnedTabAreaTop";
            this._PostingDockPanelUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._PostingDockPanelUnpinnedTabAreaTop.Size = new System.Drawing.Size(795, 0);
            this._PostingDockPanelUnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _PostingDockPanelUnpinnedTabAreaBottom
            // 
            this._PostingDockPanelUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._PostingDockPanelUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._PostingDockPanelUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 595);
            this._PostingDockPanelUnpinnedTabAreaBottom.Name = "_PostingDockPanelUnpinnedTabAreaBottom";
            this._PostingDockPanelUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._PostingDockPanelUnpinnedTabAreaBottom.Size = new System.Drawing.Size(795, 0);
            this._PostingDockPanelUnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _PostingDockPanelAutoHideControl
            // 
            this._PostingDockPanelAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._PostingDockPanelAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._PostingDockPanelAutoHideControl.Name = "_PostingDockPanelAutoHideControl";
            this._PostingDockPanelAutoHideControl.Owner = this.baseDockManager;
            this._PostingDockPanelAutoHideControl.TabIndex = 5;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Controls.Add(this.dockableWindow4);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(795, 595);
            this.windowDockingArea1.TabIndex = 0;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.postingdetailPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(795, 573);
            this.dockableWindow1.TabIndex = 6;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.conversionPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(795, 573);
            this.dockableWindow2.TabIndex = 7;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.validationPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(795, 573);
            this.dockableWindow3.TabIndex = 8;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.bookDockPanel1);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(795, 573);
            this.dockableWindow4.TabIndex = 9;
            // 
            // PostingDockPanel
            // 
            this.Controls.Add(this._PostingDockPanelAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._PostingDockPanelUnpinnedTabAreaTop);
            this.Controls.Add(this._PostingDockPanelUnpinnedTabAreaBottom);
            this.Controls.Add(this._PostingDockPanelUnpinnedTabAreaLeft);
            this.Controls.Add(this._PostingDockPanelUnpinnedTabAreaRight);
            this.Name = "PostingDockPanel";
            this.Size = new System.Drawing.Size(795, 595);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
