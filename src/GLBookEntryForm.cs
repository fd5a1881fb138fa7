/*
 * Maintains general ledger books: a method tree docked on the left lists each book with its mapped
 * source books, and a tabbed main panel on the right edits the selected book. Toolbar actions
 * (new, save, delete, undo, search, clear, refresh, revert) are passed on to the form's
 * Transaction object. The transaction raises events back to the form, which then refreshes combo
 * lists, enables menu items and moves focus. Moving to another tree node first commits pending
 * edits through OnUpdate. It then re-positions the current row of each bound data view, top-down,
 * from the ancestor shared with the old node to the new node. Dispose unhooks the transaction,
 * view, grid and tree handlers before releasing its components.
 */
namespace Erp.UI.App.GLBookEntry
{
    using Erp.UI.Controls.Combos;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinStatusBar;
    using Infragistics.Win.UltraWinToolbars;
    using Ice.Core;
    using Ice.Lib;
    using Ice.Lib.Framework;
    using Ice.Lib.Framework.JobLib;
    using Ice.Lib.Searches;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    
    
    public class GLBookEntryForm : Ice.Lib.Framework.EpiBaseForm
    {
        
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Left;
        
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Right;
        
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Top;
        
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Bottom;
        
        private Ice.Lib.Framework.JobLib.MethodTreePanel epiTreeViewPanel1;
        
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaLeft;
        
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaRight;
        
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaTop;
        
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaBottom;
        
        private Infragistics.Win.UltraWinDock.AutoHideControl _SonomaFormAutoHideControl;
        
        private System.ComponentModel.IContainer components;
        
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        
        /// <summary>
        /// Sequencer built over the transaction in the constructor; nothing else in this class
        /// reads it.
        /// </summary>
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        
        /// <summary>
        /// Hidden combo bound to GLBook.Description; the navigation toolbar shows it through the
        /// tool whose ControlName is "navControl".
        /// </summary>
        private Ice.Lib.Framework.EpiUltraComboPlus navControl;
        
        private MainPanel mainPanel1;
        
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        
        /// <summary>
        /// Typed transaction, set only by the EpiTransaction constructor; nearly every handler
        /// reads book state and data views through it.
        /// </summary>
        private Transaction trans;
        
        private System.Data.DataTable dtTranTypes;
        
        /// <summary>
        /// Scratch table that ComboFillDescrp fills when validationView_EpiRowChanged rebuilds the
        /// Action combo for the current validation row.
        /// </summary>
        private System.Data.DataTable dtActions;
        
        private System.Data.DataTable dtMaps;
        
        /// <summary>
        /// Node being left, captured in tree_NodeChanging so tree_NodeChanged can compare its
        /// ancestry with the new node's.
        /// </summary>
        private Ice.Lib.Framework.JobLib.JobTreeNode currentNode;
        
        /// <summary>
        /// Nearest node shared by the old and new node's ancestry; reset by FindFirstCommonParent
        /// and used to stop the upward walk in SetViewRowPos.
        /// </summary>
        private Ice.Lib.Framework.JobLib.JobTreeNode commonNode;
        
        /// <summary>
        /// Book ID passed in through LaunchForm; the next OnClickSearch uses it once as a filter
        /// and then clears it.
        /// </summary>
        private string valBookID;
        
        /// <summary>
        /// Last node reported by the tree's NodeChanged event.
        /// </summary>
        public Ice.Lib.Framework.JobLib.JobTreeNode CurrentTreeNode;
        
        public GLBookEntryForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            this.InitializeComponent();
        }
        
        public GLBookEntryForm(Ice.Lib.Framework.EpiTransaction iTrans) : 
                base(iTrans)
        {
            this.InitializeComponent();
            // The cast requires iTrans to be this namespace's Transaction; any other
            // EpiTransaction throws InvalidCastException here.
            this.trans = ((Erp.UI.App.GLBookEntry.Transaction)(iTrans));
            if ((this.trans.PrimaryAdapter != null))
            {
                this.SearchName = this.trans.PrimaryAdapter.PrimarySearchForm;
            }
            // InitializeComponent must already have run, because the "sbpStatus" panel this relies
            // on is created there.
            this.trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
            this.SetupToolbarImages(this.baseToolbarsManager);
            // The tree gets the transaction so it can work with the same data views the bindings
            // below are built on.
            this.epiTreeViewPanel1.MethodTree.AutoActivateNode = true;
            this.epiTreeViewPanel1.MethodTree.Trans = this.trans;
            this.epiTreeViewPanel1.MethodTree.NodeChanging += new Ice.Lib.Framework.JobLib.MethodTree.NodeChangingHandler(this.tree_NodeChanging);
            this.epiTreeViewPanel1.MethodTree.NodeChanged += new Ice.Lib.Framework.JobLib.MethodTree.NodeChangedHandler(this.tree_NodeChanged);
            string[] dataColumns = new string[] {
                    "Description"};
            string[] linkColumns = new string[] {
                    ""};
            // Root binding: one node per row of trans.view, shown by its Description column;
            // tree_NodeChanged matches its Tag to open the detail panel.
            Ice.Lib.Framework.JobLib.MethodTreeBinding bookBinding = new Ice.Lib.Framework.JobLib.MethodTreeBinding(this.trans.view, dataColumns, linkColumns, Ice.Lib.EpiUIImages.GetImage("TreeViewNode"), Ice.Lib.Framework.JobLib.NodeType.Root);
            bookBinding.ExpandFirstLevel = true;
            bookBinding.Tag = "bookBindingDesc";
            bookBinding.BindingDescription = "Book";
            string[] dataColumns2 = new string[] {
                    "SrcBook"};
            string[] linkColumns2 = new string[] {
                    "Source Book: "};
            // Mapped-book binding over mapBookView, shown by its SrcBook column; its Tag makes
            // tree_NodeChanged open the book detail panel.
            Ice.Lib.Framework.JobLib.MethodTreeBinding mapBookBinding = new Ice.Lib.Framework.JobLib.MethodTreeBinding(this.trans.mapBookView, dataColumns2, linkColumns2, Ice.Lib.EpiUIImages.GetImage("TreeViewNode"), Ice.Lib.Framework.JobLib.NodeType.Root);
            mapBookBinding.Tag = "mapBookBindingDesc";
            mapBookBinding.BindingDescription = "Mapped Book";
            // Nests mapped-book nodes under a book node where the book row's BookID equals the
            // mapped row's TrgBook.
            mapBookBinding.SetParent(bookBinding, new string[] {
                        "BookID"}, new string[] {
                        "TrgBook"});
            this.epiTreeViewPanel1.MethodTree.MethodTreeBindings = new Ice.Lib.Framework.JobLib.MethodTreeBinding[] {
                    bookBinding,
                    mapBookBinding};
            // The navigation combo filters on the Description column, the same column its binding
            // displays.
            this.navControl.EpiCombo.SetColumnFilter(new string[] {
                        "Description"});
            // Transaction and view events: each one either refreshes a combo list, resets menus,
            // or moves focus to an account editor.
            this.trans.validationView.EpiRowChanged += new Ice.Lib.Framework.EpiRowChanged(this.validationView_EpiRowChanged);
            this.trans.CurrencyAcctTypeChange += new Erp.UI.App.GLBookEntry.Transaction.CurrencyAcctTypeHandler(this.trans_CurrencyAcctTypeChange);
            this.trans.RevaluationRateTypeChange += new Erp.UI.App.GLBookEntry.Transaction.RevaluationRateTypeChangeHandler(this.trans_RevaluationRateTypeChange);
            this.trans.COAMapRelatedDataChanged += new Erp.UI.App.GLBookEntry.Transaction.COAMapRelatedDataChangedHandler(this.trans_COAMapRelatedDataChanged);
            this.trans.view.EpiViewNotification += new Ice.Lib.Framework.EpiViewNotification(this.view_EpiViewNotification);
            // Only dtActions is filled later; it is reused on every validation row change.
            this.dtTranTypes = new System.Data.DataTable();
            this.dtActions = new System.Data.DataTable();
            this.dtMaps = new System.Data.DataTable();
            this.AfterGetByID += new System.EventHandler(this.GLBookEntryForm_AfterGetByID);
            // Both grids share grid_KeyDown and grid_BeforeRowsDeleted, so Escape and row deletion
            // go through the transaction the same way in either grid.
            this.mainPanel1.listPanel1.GrdList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            this.mainPanel1.listPanel1.GrdList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            this.mainPanel1.listPanel1.GrdList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            this.mainPanel1.retainedEarnPanel1.grdAltList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdAltList_BeforeRowInsert);
            this.mainPanel1.retainedEarnPanel1.grdAltList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            this.mainPanel1.retainedEarnPanel1.grdAltList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            this.trans.BeforeEnableDelete += new System.ComponentModel.CancelEventHandler(this.trans_BeforeEnableDelete);
            this.trans.SetFocusOnAccount += new Erp.UI.App.GLBookEntry.Transaction.SetFocusOnAccountHandler(this.trans_SetFocusOnAccount);
            this.trans.ResetMenus += new Erp.UI.App.GLBookEntry.Transaction.ResetMenusHandler(this.trans_ResetMenus);
            this.mainPanel1.PanelChanged += new System.EventHandler(this.mainPanel1_PanelChanged);
            // Key field validation can cancel focus leaving; see keyFieldValidating.
            this.mainPanel1.detailPanel1.txtKeyField.Validating += new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
            this.mainPanel1.retainedEarnPanel1.glaeStandardAccount.EpiBeforeValidateEvent += new Ice.Lib.Framework.EpiGLAccountEditor.EpiValidateAccountDelegate(this.reAccountValidating);
            this.retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(this.trans);
            // The package combo is loaded at construction rather than when first dropped down.
            this.mainPanel1.postingDockPanel1.conversionPanel1.cmbPackage.RetrieveNow();
            // Keeps the "segment map not required" hint in step with the package segment map view.
            this.trans.glBookPackageSegmentMapView.EpiViewNotification += new Ice.Lib.Framework.EpiViewNotification(this.GlBookPackageSegmentMapView_EpiViewNotification);
        }
        
        private void GlBookPackageSegmentMapView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
        {
            // The hint is shown only when a book is loaded, the book type is not Consolidation,
            // and the segment map view has no row. For example, a Consolidation book keeps it
            // hidden even with an empty map.
            this.mainPanel1.postingDockPanel1.conversionPanel1.esSegmentMapNotRequired.Visible = (this.trans.GLBookHasRow && (!this.trans.BookType.Equals(Erp.UI.App.GLBookEntry.BookType.Consolidation)) && (!view.HasRow));
        }
        
        private void GLBookEntryForm_AfterGetByID(object sender, System.EventArgs e)
        {
            // After a record is fetched by ID, the transaction rebuilds its package list for that
            // book.
            this.trans.SetupPackageList();
        }
        
        private void trans_RevaluationRateTypeChange()
        {
            // Rate type lists for credit and debit are reloaded so they reflect the transaction's
            // new rate type data.
            this.mainPanel1.revaluationPanel1.cboRTCredit.ForceRefreshList();
            this.mainPanel1.revaluationPanel1.cboRTDebit.ForceRefreshList();
        }
        
        private void trans_CurrencyAcctTypeChange()
        {
            // The gain and loss account context lists are reloaded after the currency account type
            // changes.
            this.mainPanel1.revaluationPanel1.cmbAcctContextGain.ForceRefreshList();
            this.mainPanel1.revaluationPanel1.cmbAcctContextLoss.ForceRefreshList();
        }
        
        private void trans_COAMapRelatedDataChanged()
        {
            // The map combos on both the detail and list panels are reloaded so both show the
            // current chart-of-accounts map data.
            this.mainPanel1.postingDockPanel1.bookDockPanel1.bookdetailPanel1.cboMap.ForceRefreshList();
            this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.cboMap.ForceRefreshList();
        }
        
        private void mainPanel1_PanelChanged(object sender, System.EventArgs e)
        {
            // sender is cast to Control, so the event must come from a panel control.
            System.Windows.Forms.Control panel = ((System.Windows.Forms.Control)(sender));
            // The New menu is disabled while the validation panel is active and enabled for any
            // other panel.
            this.baseToolbarsManager.Tools["NewMenuTool"].SharedProps.Enabled = (panel != this.mainPanel1.postingDockPanel1.validationPanel1);
        }
        
        private void trans_BeforeEnableDelete(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Delete stays disabled while the validation panel is the posting dock's active
            // control; otherwise the transaction may enable it.
            if ((this.mainPanel1.postingDockPanel1.ActiveControl == this.mainPanel1.postingDockPanel1.validationPanel1))
            {
                e.Cancel = true;
                return;
            }
            e.Cancel = false;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Handlers are removed before components are disposed, so the transaction and
                // views stop calling back into a disposed form.
                try
                {
                    this.mainPanel1.PanelChanged -= new System.EventHandler(this.mainPanel1_PanelChanged);
                    this.trans.BeforeEnableDelete -= new System.ComponentModel.CancelEventHandler(this.trans_BeforeEnableDelete);
                    this.trans.view.EpiViewNotification -= new Ice.Lib.Framework.EpiViewNotification(this.view_EpiViewNotification);
                    this.trans.validationView.EpiRowChanged -= new Ice.Lib.Framework.EpiRowChanged(this.validationView_EpiRowChanged);
                    this.trans.SetFocusOnAccount -= new Erp.UI.App.GLBookEntry.Transaction.SetFocusOnAccountHandler(this.trans_SetFocusOnAccount);
                    this.mainPanel1.postingDockPanel1.conversionPanel1.grdConversion.CellDataError -= new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.GrdConversion_CellDataError);
                    this.mainPanel1.detailPanel1.txtKeyField.Validating -= new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
                    this.mainPanel1.retainedEarnPanel1.glaeStandardAccount.EpiBeforeValidateEvent -= new Ice.Lib.Framework.EpiGLAccountEditor.EpiValidateAccountDelegate(this.reAccountValidating);
                    this.mainPanel1.listPanel1.GrdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    this.mainPanel1.listPanel1.GrdList.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
                    this.mainPanel1.listPanel1.GrdList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
                    this.mainPanel1.retainedEarnPanel1.grdAltList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdAltList_BeforeRowInsert);
                    this.mainPanel1.retainedEarnPanel1.grdAltList.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
                    this.mainPanel1.retainedEarnPanel1.grdAltList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    this.trans.ResetMenus -= new Erp.UI.App.GLBookEntry.Transaction.ResetMenusHandler(this.trans_ResetMenus);
                    this.epiTreeViewPanel1.MethodTree.NodeChanging -= new Ice.Lib.Framework.JobLib.MethodTree.NodeChangingHandler(this.tree_NodeChanging);
                    this.epiTreeViewPanel1.MethodTree.NodeChanged -= new Ice.Lib.Framework.JobLib.MethodTree.NodeChangedHandler(this.tree_NodeChanged);
                    this.trans.CurrencyAcctTypeChange -= new Erp.UI.App.GLBookEntry.Transaction.CurrencyAcctTypeHandler(this.trans_CurrencyAcctTypeChange);
                    this.trans.RevaluationRateTypeChange -= new Erp.UI.App.GLBookEntry.Transaction.RevaluationRateTypeChangeHandler(this.trans_RevaluationRateTypeChange);
                    this.trans.COAMapRelatedDataChanged -= new Erp.UI.App.GLBookEntry.Transaction.COAMapRelatedDataChangedHandler(this.trans_COAMapRelatedDataChanged);
                    this.trans.glBookPackageSegmentMapView.EpiViewNotification -= new Ice.Lib.Framework.EpiViewNotification(this.GlBookPackageSegmentMapView_EpiViewNotification);
                }
                catch
                {
                    // A failure while unhooking shows a localized message with the form name;
                    // disposal still continues below.
                    EpiMessageBox.Show((Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name));
                }
                if ((this.components != null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the main menu, standard and navigation toolbars, a four-panel status bar keyed
        /// sbpStatus, sbpCompany, sbpDate and sbpTime, and a dock manager that holds the tree on
        /// the left and the main panel filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Ice.Lib.Framework.EpiStyleSettings EpiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GLBookEntryForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar StandardTools = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar NavigationToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool NavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool Revert = new Infragistics.Win.UltraWinToolbars.ButtonTool("Revert");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Revert");
            Infragistics.Win.UltraWinDock.DockAreaPane _SonomaFormDockAreaLeft = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableWindow3_Sheet = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fed00ec8-6d11-4d4d-b994-660551080333"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane _SonomaFormDockAreaRight = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableWindow1_Sheet = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.epiTreeViewPanel1 = new Ice.Lib.Framework.JobLib.MethodTreePanel();
            this.mainPanel1 = new Erp.UI.App.GLBookEntry.MainPanel();
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // epiTreeViewPanel1
            // 
            this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
            this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
            this.epiTreeViewPanel1.Size = new System.Drawing.Size(192, 635);
            this.epiTreeViewPanel1.TabIndex = 0;
            this.epiTreeViewPanel1.TabStop = false;
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(795, 635);
            this.mainPanel1.TabIndex = 41;
            //
            // navControl
            // 
            navControl.ChangesRows = true;
            navControl.EpiBinding = "GLBook.Description";
            navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            EpiStyleSettings1.ApplyToChildren = true;
            EpiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            navControl.EpiStyleSettings = EpiStyleSettings1;
            navControl.Location = new System.Drawing.Point(216, 392);
            navControl.Name = "navControl";
            navControl.Size = new System.Drawing.Size(287, 24);
            navControl.TabIndex = 36;
            navControl.TabStop = false;
            navControl.Visible = false;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 703);
            this.baseStatusBar.Name = "baseStatusBar";
            UltraStatusPanel1.Key = "sbpStatus";
            UltraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(UltraStatusPanel1, "ultraStatusPanel1");
            UltraStatusPanel2.Key = "sbpCompany";
            UltraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(UltraStatusPanel2, "ultraStatusPanel2");
            UltraStatusPanel3.Key = "sbpDate";
            UltraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            UltraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(UltraStatusPanel3, "ultraStatusPanel3");
            UltraStatusPanel4.Key = "sbpTime";
            UltraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            UltraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(UltraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
                        UltraStatusPanel1,
                        UltraStatusPanel2,
                        UltraStatusPanel3,
                        UltraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(992, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            MainMenu.DockedColumn = 0;
            MainMenu.DockedRow = 0;
            MainMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        FileMenu,
                        EditMenu,
                        ViewMenu,
                        FavoritesMenu,
                        ToolsMenu,
                        ActionsMenu,
                        HelpMenu});
            resources.ApplyResources(MainMenu, "ultraToolbar1");
            StandardTools.DockedColumn = 0;
            StandardTools.DockedRow = 1;
            StandardTools.FloatingSize = new System.Drawing.Size(210, 22);
            PrintTool.InstanceProps.IsFirstInGroup = true;
            CutTool.InstanceProps.IsFirstInGroup = true;
            StandardTools.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        NewTool,
                        NewMenuTool,
                        SaveTool,
                        SaveMenuTool,
                        DeleteTool,
                        PrintTool,
                        PrintPreviewTool,
                        CutTool,
                        CopyTool,
                        PasteTool,
                        UndoTool});
            resources.ApplyResources(StandardTools, "ultraToolbar2");
            NavigationToolbar.DockedColumn = 1;
            NavigationToolbar.DockedRow = 1;
            NavigationTool.ControlName = "navControl";
            NavigationToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        PrimarySearchTool,
                        NavigationTool});
            resources.ApplyResources(NavigationToolbar, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
                        MainMenu,
                        StandardTools,
                        NavigationToolbar});
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        buttonTool22,
                        buttonTool23,
                        buttonTool24,
                        buttonTool25,
                        buttonTool26,
                        buttonTool27});
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            buttonTool29.InstanceProps.IsFirstInGroup = true;
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        buttonTool28,
                        buttonTool29,
                        buttonTool30,
                        buttonTool31});
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool12.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        buttonTool32});
            popupMenuTool12.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            buttonTool33.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool33.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool33.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            buttonTool34.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool34.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool34.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            buttonTool35.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            buttonTool35.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool35.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool35.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool35.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool36.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool36.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            buttonTool37.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            buttonTool37.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool37.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool37.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "FontData|";
            buttonTool38.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            buttonTool38.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool38.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool38.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            buttonTool39.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "FontData|";
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool39.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool39.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool39.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            buttonTool40.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            buttonTool41.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            buttonTool41.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool41.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            buttonTool42.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            buttonTool42.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            buttonTool42.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool42.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        CustomizeTool,
                        SaveCustomTool,
                        TransUIUtilTool,
                        RefreshTranslationTool,
                        OptionsTool,
                        ResetLayoutsTool});
            popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool43.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool44.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool45.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            buttonTool45.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool46.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool46.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool47.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool47.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = resources.GetObject("appearance17.Image");
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            PrimarySearchTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            PrimarySearchTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            resources.ApplyResources(buttonTool48.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
            buttonTool48.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            controlContainerTool2.ControlName = "navControl";
            resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
            controlContainerTool2.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool15.SharedPropsInternal.Visible = false;
            popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool16.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
            popupMenuTool16.SharedPropsInternal.Visible = false;
            popupMenuTool16.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool17.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
            popupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        Revert});
            popupMenuTool17.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool18.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool49.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            buttonTool49.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool49.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool50.SharedPropsInternal, "buttonTool45.SharedPropsInternal");
            buttonTool50.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        popupMenuTool10,
                        popupMenuTool11,
                        popupMenuTool12,
                        buttonTool33,
                        buttonTool34,
                        buttonTool35,
                        buttonTool36,
                        buttonTool37,
                        buttonTool38,
                        buttonTool39,
                        buttonTool40,
                        buttonTool41,
                        buttonTool42,
                        popupMenuTool13,
                        buttonTool43,
                        stateButtonTool2,
                        buttonTool44,
                        buttonTool45,
                        buttonTool46,
                        buttonTool47,
                        PrimarySearchTool1,
                        buttonTool48,
                        popupMenuTool14,
                        controlContainerTool2,
                        popupMenuTool15,
                        popupMenuTool16,
                        popupMenuTool17,
                        popupMenuTool18,
                        buttonTool49,
                        buttonTool50});
            // 
            // _SonomaForm_Toolbars_Dock_Area_Left
            // 
            this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
            this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 653);
            this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Right
            // 
            this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(992, 50);
            this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
            this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 653);
            this._SonomaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Top
            // 
            this._SonomaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SonomaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SonomaForm_Toolbars_Dock_Area_Top.Name = "_SonomaForm_Toolbars_Dock_Area_Top";
            this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(992, 50);
            this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Bottom
            // 
            this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 703);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(992, 0);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // dockableWindow3_Sheet
            // 
            _SonomaFormDockAreaLeft.DockedBefore = new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b");
            dockableWindow3_Sheet.Control = this.epiTreeViewPanel1;
            dockableWindow3_Sheet.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
            dockableWindow3_Sheet.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableWindow3_Sheet, "dockableControlPane1");
            _SonomaFormDockAreaLeft.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                        dockableWindow3_Sheet});
            _SonomaFormDockAreaLeft.Size = new System.Drawing.Size(192, 653);
            // 
            // dockableWindow1_Sheet
            // 
            _SonomaFormDockAreaRight.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableWindow1_Sheet.Control = this.mainPanel1;
            dockableWindow1_Sheet.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableWindow1_Sheet.Size = new System.Drawing.Size(425, 369);
            resources.ApplyResources(dockableWindow1_Sheet, "dockableControlPane2");
            _SonomaFormDockAreaRight.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                        dockableWindow1_Sheet});
            _SonomaFormDockAreaRight.Size = new System.Drawing.Size(795, 653);
            _SonomaFormDockAreaRight.UnfilledSize = new System.Drawing.Size(425, 363);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
                        _SonomaFormDockAreaLeft,
                        _SonomaFormDockAreaRight});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.VisualStudio2005;
            this.baseDockManager.ShowCloseButton = false;
            this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
            this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 653);
            this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
            this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(992, 50);
            this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
            this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 653);
            this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
            this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
            this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(992, 0);
            this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
            this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 703);
            this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
            this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(992, 0);
            this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
            this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
            this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
            this._SonomaFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 50);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(197, 653);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.epiTreeViewPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(192, 653);
            this.dockableWindow3.TabIndex = 47;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(197, 50);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(795, 653);
            this.windowDockingArea2.TabIndex = 42;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.mainPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(795, 653);
            this.dockableWindow1.TabIndex = 48;
            // 
            // GLBookEntryForm
            // 
            this.ClientSize = new System.Drawing.Size(992, 723);
            this.Controls.Add(this._SonomaFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "GLBookEntryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        [STAThread()]
        public static void Main()
        {
        }
        
        /// <summary>
        /// Wraps getNewGLBook for the list grid's row-insert path: a BusinessObjectException leaves
        /// the form as it was, and any other exception propagates.
        /// </summary>
        private void GetNew()
        {
            try
            {
                this.getNewGLBook();
            }
            catch (Ice.Common.BusinessObjectException ex)
            {
                return;
            }
        }
        
        /// <summary>
        /// Routes New requests by their upper-cased text. Empty text is resolved from the active
        /// sheet: retainedEarnPanel1 maps to NEWGLACCOUNTMASKS and any other sheet to NEWGLBOOK.
        /// Any other unknown text adds nothing.
        /// </summary>
        protected override void OnClickNew(string newButtonText)
        {
            // Computed for every call but only consulted by the empty-text case.
            string activeSheet = FormFunctions.GetActiveSheetKey(this.mainPanel1);
            switch (newButtonText.ToUpper())
            {
                case "NEWGLBOOK":
                    this.getNewGLBook();
                    break;
                case "NEWGLACCOUNTMASKS":
                    this.getNewAltAccount();
                    break;
                case "NEWLINK":
                    this.getNewLink();
                    break;
                // Example: empty text with retainedEarnPanel1 active calls
                // OnClickNew("NEWGLACCOUNTMASKS"), which runs getNewAltAccount; the tree refresh
                // below then runs in both the inner and outer call.
                case "":
                    if ((activeSheet == "detailPanel1"))
                    {
                        this.OnClickNew("NEWGLBOOK");
                        break;
                    }
                    else if ((activeSheet == "listPanel1"))
                    {
                        this.OnClickNew("NEWGLBOOK");
                        break;
                    }
                    else if ((activeSheet == "retainedEarnPanel1"))
                    {
                        this.OnClickNew("NEWGLACCOUNTMASKS");
                        break;
                    }
                    else
                    {
                        this.OnClickNew("NEWGLBOOK");
                        break;
                    }
            }
            // Tree refresh resumes after every New request, whichever branch ran.
            this.epiTreeViewPanel1.MethodTree.ResumeRefresh(true);
        }
        
        /// <summary>
        /// The boolean from OnUpdate is ignored here and exceptions are swallowed, so a failed save
        /// leaves the form unchanged without a message from this method.
        /// </summary>
        private void UpdateData()
        {
            try
            {
                this.trans.OnUpdate();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// The grid's own insert is cancelled; the new book row comes from the transaction through
        /// GetNew, tagged with the AddRow event.
        /// </summary>
        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.AddRow);
            this.GetNew();
        }
        
        /// <summary>
        /// As with the book grid, the insert is cancelled and the mask row is created by the
        /// transaction; BusinessObjectException is swallowed.
        /// </summary>
        private void grdAltList_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.AddRow);
            try
            {
                this.getNewAltAccount();
            }
            catch (Ice.Common.BusinessObjectException ex)
            {
                return;
            }
        }
        
        /// <summary>
        /// Escape in either grid undoes the transaction's pending changes, not just the cell edit.
        /// </summary>
        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyCode == System.Windows.Forms.Keys.Escape))
            {
                this.Undo();
            }
        }
        
        private void trans_ResetMenus()
        {
            // Adding account masks needs a loaded book.
            this.baseToolbarsManager.Tools["EpiAddNewNEWGLACCOUNTMASKS"].SharedProps.Enabled = this.trans.GLBookHasRow;
            // Adding a link also requires the book type not to be Consolidation. For example, a
            // loaded Consolidation book enables mask entry but disables link entry.
            this.baseToolbarsManager.Tools["EpiAddNewNEWLINK"].SharedProps.Enabled = (this.trans.GLBookHasRow && (this.trans.BookType != Erp.UI.App.GLBookEntry.BookType.Consolidation));
            // Copies the retained earnings account into its display field each time menus are
            // reset.
            this.trans.DispREAccount = this.trans.REAccount;
        }
        
        /// <summary>
        /// Any exception from UndoChanges is swallowed.
        /// </summary>
        private void Undo()
        {
            try
            {
                this.trans.UndoChanges();
            }
            catch
            {
            }
        }
        
        protected override void OnClickUndo()
        {
            this.Undo();
        }
        
        /// <summary>
        /// UpdateData already swallows exceptions, so this outer catch only guards the call itself.
        /// </summary>
        protected override void OnClickSave()
        {
            try
            {
                this.UpdateData();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Unlike the grid delete path, a toolbar delete failure is shown in an exception box.
        /// </summary>
        protected override void OnClickDelete()
        {
            try
            {
                this.trans.Delete();
            }
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }
        
        /// <summary>
        /// Forces a rows dataset and sets a preload filter. A named search's GLBook where clause is
        /// used first, but a pending valBookID overrides it. Any exception from the search is
        /// swallowed.
        /// </summary>
        protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
        {
            try
            {
                options.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
                if (((options.SearchMode == Ice.Lib.Searches.SearchMode.Named) 
                            && options.NamedSearch.WhereClauses.ContainsKey("GLBook")))
                {
                    options.PreLoadSearchFilter = options.NamedSearch.WhereClauses["GLBook"].ToString();
                }
                if (!String.IsNullOrWhiteSpace(this.valBookID))
                {
                    // Single quotes are doubled so the ID stays one literal. For example, MAIN'1
                    // becomes BookID = 'MAIN''1'.
                    options.PreLoadSearchFilter = ("BookID = \'" 
                                + (this.valBookID.Replace("\'", "\'\'") + "\'"));
                    // Cleared so only the first search after a launch is filtered.
                    this.valBookID = "";
                }
                this.trans.OnInvokeSearch(options);
            }
            catch
            {
            }
        }
        
        protected override void LaunchForm(object options)
        {
            // Only a LaunchFormOptions whose ValueIn text is non-empty sets valBookID; other
            // options reach the base launch unchanged.
            if (((options != null) 
                        && ((options is Ice.Lib.Framework.LaunchFormOptions) 
                        && (((Ice.Lib.Framework.LaunchFormOptions)(options)).ValueIn.ToString() != ""))))
            {
                this.valBookID = ((Ice.Lib.Framework.LaunchFormOptions)(options)).ValueIn.ToString();
            }
            base.LaunchForm(options);
        }
        
        protected override void OnClickRefresh()
        {
            // The transaction refreshes all data, not only the active view.
            this.trans.OnRefresh("ALL");
        }
        
        protected override void OnClickClear()
        {
            try
            {
                // After the data sets are cleared, the key field is blanked and focused, ready for
                // the next book ID.
                this.trans.ClearDataSets();
                this.mainPanel1.detailPanel1.txtKeyField.Text = "";
                this.mainPanel1.detailPanel1.txtKeyField.Focus();
            }
            catch
            {
            }
        }
        
        private void keyFieldValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps focus in the key field while the transaction rejects its value.
            e.Cancel = (this.trans.ValidateKeyField(this.mainPanel1.detailPanel1.txtKeyField) == false);
        }
        
        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own row removal is cancelled first; the transaction deletes the
                // current record instead, and its errors are swallowed.
                e.Cancel = true;
                this.trans.Delete();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Hidden combos become ValueLists for grid columns so grid cells show their lists. Several
        /// list combos are paired with their detail-panel counterparts through AssociateCombo. Runs
        /// from SetDisplay.
        /// </summary>
        private void SetupCombos()
        {
            this.mainPanel1.listPanel1.cmbCurrencyCode.Visible = false;
            // Column keys must match the bound view's column names; a missing key fails when the
            // Columns indexer is read.
            this.mainPanel1.listPanel1.GrdList.DisplayLayout.Bands[0].Columns["CurrencyCode"].ValueList = this.mainPanel1.listPanel1.cmbCurrencyCode;
            this.mainPanel1.listPanel1.cmbType.AssociateCombo(this.mainPanel1.detailPanel1.cmbType);
            this.mainPanel1.listPanel1.cmbType.Visible = false;
            this.mainPanel1.listPanel1.GrdList.DisplayLayout.Bands[0].Columns["BookType"].ValueList = this.mainPanel1.listPanel1.cmbType;
            this.mainPanel1.listPanel1.cmbCOA.AssociateCombo(this.mainPanel1.detailPanel1.cmbCOA);
            this.mainPanel1.listPanel1.cmbCOA.Visible = false;
            this.mainPanel1.listPanel1.GrdList.DisplayLayout.Bands[0].Columns["COACode"].ValueList = this.mainPanel1.listPanel1.cmbCOA;
            this.mainPanel1.listPanel1.cboFiscalCal.Visible = false;
            this.mainPanel1.listPanel1.GrdList.DisplayLayout.Bands[0].Columns["FiscalCalendarID"].ValueList = this.mainPanel1.listPanel1.cboFiscalCal;
            this.mainPanel1.listPanel1.cmbOpenBalUpdateOpt.Visible = false;
            this.mainPanel1.listPanel1.GrdList.DisplayLayout.Bands[0].Columns["OpenBalUpdateOpt"].ValueList = this.mainPanel1.listPanel1.cmbOpenBalUpdateOpt;
            this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.cboBook.Visible = false;
            this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.cboBook.AssociateCombo(this.mainPanel1.postingDockPanel1.bookDockPanel1.bookdetailPanel1.cboBook);
            this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.cboCurr.Visible = false;
            this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.cboCurr.AssociateCombo(this.mainPanel1.postingDockPanel1.bookDockPanel1.bookdetailPanel1.cboCurr);
            this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.cboMap.Visible = false;
            this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.cboMap.AssociateCombo(this.mainPanel1.postingDockPanel1.bookDockPanel1.bookdetailPanel1.cboMap);
            this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.grdList.DisplayLayout.Bands[0].Columns["SrcBook"].ValueList = this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.cboBook;
            this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.grdList.DisplayLayout.Bands[0].Columns["TranCurr"].ValueList = this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.cboCurr;
            this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.grdList.DisplayLayout.Bands[0].Columns["COAMapUID"].ValueList = this.mainPanel1.postingDockPanel1.bookDockPanel1.booklistPanel1.cboMap;
            this.mainPanel1.postingDockPanel1.conversionPanel1.grdConversion.DisplayLayout.Bands[0].Columns["TargetSegmentNbr"].ValueList = this.mainPanel1.postingDockPanel1.conversionPanel1.cmbTargetSegment;
            // Segment number 0 is filtered out of the target segment list.
            this.mainPanel1.postingDockPanel1.conversionPanel1.cmbTargetSegment.DisplayLayout.Bands[0].ColumnFilters["SegmentNbr"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.NotEquals, 0);
            // Attached here rather than in the constructor; Dispose removes it.
            this.mainPanel1.postingDockPanel1.conversionPanel1.grdConversion.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.GrdConversion_CellDataError);
            this.mainPanel1.postingDockPanel1.conversionPanel1.cmbTargetSegment.Visible = false;
        }
        
        private void GrdConversion_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
        {
            // A bad conversion cell value leaves edit mode without raising the grid's error event,
            // so no error message is shown.
            e.StayInEditMode = false;
            e.RaiseErrorEvent = false;
        }
        
        protected override void SetDisplay()
        {
            // The base display runs first so the panels exist before the combos are bound to them.
            base.SetDisplay();
            this.SetupCombos();
            // The mask and resolved account editors start hidden.
            this.mainPanel1.retainedEarnPanel1.glaeAccountMask.Visible = false;
            this.mainPanel1.retainedEarnPanel1.glaeResolvedAccount.Visible = false;
        }
        
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The Exiting event is set before OnUpdate so the transaction handles this save as
            // part of closing.
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.Exiting);
            try
            {
                // Close goes ahead only when OnUpdate succeeds; a false result or a
                // BusinessObjectException keeps the form open. Other exceptions propagate.
                if ((this.trans.OnUpdate() == false))
                {
                    e.Cancel = true;
                }
                else
                {
                    base.OnClosing(e);
                }
            }
            catch (Ice.Common.BusinessObjectException ex)
            {
                e.Cancel = true;
            }
        }
        
        protected override void OnClickMiscTool(string ToolKey)
        {
            if ((ToolKey == "Revert"))
            {
                // Revert runs first, and the base class still receives the same tool key
                // afterwards.
                this.trans.Revert();
            }
            base.OnClickMiscTool(ToolKey);
        }
        
        protected override void OnFormLoad()
        {
            base.OnFormLoad();
        }
        
        protected override void OnFormLoaded()
        {
            ChangeLogHelper changeLogHelper = new ChangeLogHelper(this);
            // Change log groups: masks on their own, and the book together with its package
            // segment map.
            changeLogHelper.AddChangeLogViewGroup("GLAccountMasks", new Ice.Lib.Framework.EpiDataView[] {
                        this.trans.glAccountMasksView});
            changeLogHelper.AddChangeLogViewGroup("GLBook", new Ice.Lib.Framework.EpiDataView[] {
                        this.trans.GLBookView,
                        this.trans.glBookPackageSegmentMapView});
            // Both add-new items start disabled; trans_ResetMenus enables them once a book is
            // loaded.
            this.baseToolbarsManager.Tools["EpiAddNewNEWGLACCOUNTMASKS"].SharedProps.Enabled = false;
            this.baseToolbarsManager.Tools["EpiAddNewNEWLINK"].SharedProps.Enabled = false;
            base.OnFormLoaded();
        }
        
        private void getNewGLBook()
        {
            // Focus moves only when GetNew reports success.
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.AddNew);
            if (this.trans.GetNew())
            {
                string activeSheet = FormFunctions.GetActiveSheetKey(this.mainPanel1);
                // From the list sheet, focus goes to the grid's first visible column; from any
                // other sheet, to the key field.
                if ((activeSheet == "listPanel1"))
                {
                    this.mainPanel1.listPanel1.grdList.FocusFirstVisibleColumn();
                }
                else
                {
                    this.mainPanel1.detailPanel1.txtKeyField.Focus();
                }
            }
        }
        
        private void getNewAltAccount()
        {
            // On success the retained earnings panel gets focus if it is not active. Its mask
            // editors are hidden, and focus lands on the mask grid's first column.
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.AddNew);
            if (this.trans.GetNewGLAccountMasks())
            {
                string activeSheet = FormFunctions.GetActiveSheetKey(this.mainPanel1);
                if ((activeSheet != "retainedEarnPanel1"))
                {
                    this.mainPanel1.retainedEarnPanel1.Focus();
                }
                this.mainPanel1.retainedEarnPanel1.glaeAccountMask.Visible = false;
                this.mainPanel1.retainedEarnPanel1.glaeResolvedAccount.Visible = false;
                this.mainPanel1.retainedEarnPanel1.grdAltList.FocusFirstVisibleColumn();
            }
        }
        
        private void getNewLink()
        {
            // On success, focus goes to the book detail panel in the posting dock.
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.AddNew);
            if (this.trans.GetNewLink())
            {
                this.mainPanel1.postingDockPanel1.bookDockPanel1.bookdetailPanel1.Focus();
            }
        }
        
        private void EpiTreeView_EpiNodeChanged(Ice.Lib.Framework.EpiNodeChangedArgs args)
        {
            this.trans_ResetMenus();
        }
        
        /// <summary>
        /// Passes the editor's current value to the transaction before the account is validated; it
        /// never cancels validation.
        /// </summary>
        private void reAccountValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            EpiGLAccountEditor epiGLAccountEditor = ((Ice.Lib.Framework.EpiGLAccountEditor)(sender));
            this.trans.OnChangeREAccount(epiGLAccountEditor.Value);
        }
        
        private void validationView_EpiRowChanged(Ice.Lib.Framework.EpiRowChangedArgs args)
        {
            ValidationPanel _validationPanel = this.mainPanel1.postingDockPanel1.validationPanel1;
            // Each validation row carries its own ActionList, so the Action combo is refilled from
            // the current row and rebound to the Action column on every row change.
            FormFunctions.ComboFillDescrp(args.CurrentView.dataView[args.CurrentView.Row]["ActionList"].ToString(), this.dtActions, _validationPanel.cboAction, true);
            _validationPanel.grdValidation.DisplayLayout.Bands[0].Columns["Action"].ValueList = _validationPanel.cboAction;
        }
        
        private void glAccountMasksView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
        {
            this.mainPanel1.retainedEarnPanel1.glaeAccountMask.Visible = false;
            this.mainPanel1.retainedEarnPanel1.glaeResolvedAccount.Visible = false;
        }
        
        /// <summary>
        /// On each change to the book view, menus are reset and the target segment combo is rebound
        /// to the current book's segments. Package and conversion grid are made read-only when no
        /// book is loaded or the book is Consolidation.
        /// </summary>
        private void view_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
        {
            this.trans_ResetMenus();
            this.mainPanel1.postingDockPanel1.conversionPanel1.cmbTargetSegment.DataSource = this.trans.GLBookCOASegmentsView.dataView;
            this.mainPanel1.postingDockPanel1.conversionPanel1.cmbPackage.IsEpiReadOnly = (!view.HasRow) || (this.trans.BookType == Erp.UI.App.GLBookEntry.BookType.Consolidation);
            this.mainPanel1.postingDockPanel1.conversionPanel1.grdConversion.IsEpiReadOnly = (!view.HasRow) || (this.trans.BookType == Erp.UI.App.GLBookEntry.BookType.Consolidation);
            this.mainPanel1.postingDockPanel1.conversionPanel1.cmbTargetSegment.FilterColumns(new string[] {
                        "SegmentName"});
        }
        
        /// <summary>
        /// The panel is focused before its editor so the editor's tab is shown first; field names
        /// not listed are ignored.
        /// </summary>
        private void trans_SetFocusOnAccount(object sender, SetFocusOnAccountEventArgs args)
        {
            switch (args.FieldName)
            {
                case "REAccount":
                    this.mainPanel1.retainedEarnPanel1.Focus();
                    this.mainPanel1.retainedEarnPanel1.glaeStandardAccount.Focus();
                    break;
                case "GainAccount":
                    this.mainPanel1.revaluationPanel1.Focus();
                    this.mainPanel1.revaluationPanel1.glAcctGain.Focus();
                    break;
                case "LossAccount":
                    this.mainPanel1.revaluationPanel1.Focus();
                    this.mainPanel1.revaluationPanel1.glAcctLoss.Focus();
                    break;
                case "RndAccount":
                    this.mainPanel1.postingDockPanel1.postingdetailPanel1.Focus();
                    this.mainPanel1.postingDockPanel1.postingdetailPanel1.glRndAccount.Focus();
                    break;
            }
        }
        
        private void tree_NodeChanging(object sender, Ice.Lib.Framework.JobLib.MethodTree.NodeChangingArgs e)
        {
            // Pending edits must save before the tree moves; a failed save cancels the move.
            if ((this.trans.OnUpdate() == false))
            {
                e.Cancel = true;
            }
            // The leaving node is recorded even when the move is cancelled.
            this.currentNode = e.CurrentNode;
        }
        
        private void tree_NodeChanged(object sender, Ice.Lib.Framework.JobLib.MethodTree.NodeChangedArgs e)
        {
            this.CurrentTreeNode = e.CurrentNode;
            // The binding's Tag decides which panel to bring forward; nodes without a binding skip
            // this step.
            if ((e.CurrentNode.Binding != null))
            {
                string tag = e.CurrentNode.Binding.Tag;
                if ((tag == "bookBindingDesc"))
                {
                    this.mainPanel1.baseDockManager.PaneFromControl(this.mainPanel1.detailPanel1).Activate();
                }
                else if ((tag == "mapBookBindingDesc"))
                {
                    this.mainPanel1.postingDockPanel1.bookDockPanel1.baseDockManager.PaneFromControl(this.mainPanel1.postingDockPanel1.bookDockPanel1.bookdetailPanel1).Activate();
                }
            }
            // Ancestry of the node being left, starting with that node itself.
            System.Collections.Generic.List<Ice.Lib.Framework.JobLib.JobTreeNode> currentNodeParents = this.FindParents(this.currentNode);
            this.FindFirstCommonParent(e.CurrentNode, currentNodeParents);
            // Repositions data views along the new node's path, down from the shared ancestor.
            this.SetViewRowPos(e.CurrentNode, this.currentNode);
        }
        
        /// <summary>
        /// Returns the node and then each parent up to the root; a null node gives an empty list.
        /// </summary>
        private System.Collections.Generic.List<Ice.Lib.Framework.JobLib.JobTreeNode> FindParents(Ice.Lib.Framework.JobLib.JobTreeNode node)
        {
            System.Collections.Generic.List<Ice.Lib.Framework.JobLib.JobTreeNode> ret = new System.Collections.Generic.List<Ice.Lib.Framework.JobLib.JobTreeNode>();
            this.ParentsList(node, ret);
            return ret;
        }
        
        private void ParentsList(Ice.Lib.Framework.JobLib.JobTreeNode node, System.Collections.Generic.List<Ice.Lib.Framework.JobLib.JobTreeNode> parentNodes)
        {
            if ((node != null))
            {
                parentNodes.Add(node);
                // The cast assumes every parent is a JobTreeNode; the walk ends when Parent is
                // null.
                this.ParentsList(((Ice.Lib.Framework.JobLib.JobTreeNode)(node.Parent)), parentNodes);
            }
        }
        
        /// <summary>
        /// commonNode is reset to null first, so a failed search leaves it null instead of keeping
        /// the previous result.
        /// </summary>
        private void FindFirstCommonParent(Ice.Lib.Framework.JobLib.JobTreeNode node, System.Collections.Generic.List<Ice.Lib.Framework.JobLib.JobTreeNode> parentNodes)
        {
            this.commonNode = null;
            this.CommonParentsList(node, parentNodes);
        }
        
        /// <summary>
        /// Walks up from the new node, and the first node found in parentNodes becomes commonNode.
        /// The walk stops at a node whose Parent is not a JobTreeNode, so that top node is never
        /// tested. Example: old A&gt;B&gt;C and new A&gt;B&gt;D gives B.
        /// </summary>
        private void CommonParentsList(Ice.Lib.Framework.JobLib.JobTreeNode node, System.Collections.Generic.List<Ice.Lib.Framework.JobLib.JobTreeNode> parentNodes)
        {
            if ((node.Parent is Ice.Lib.Framework.JobLib.JobTreeNode))
            {
                if (parentNodes.Contains(node))
                {
                    this.commonNode = node;
                }
                else
                {
                    this.CommonParentsList(((Ice.Lib.Framework.JobLib.JobTreeNode)(node.Parent)), parentNodes);
                }
            }
        }
        
        /// <summary>
        /// Recurses up to commonNode first, or to the root when commonNode is null. Rows are then
        /// set as the recursion unwinds, so parent views are positioned before child views.
        /// </summary>
        private void SetViewRowPos(Ice.Lib.Framework.JobLib.JobTreeNode node, Ice.Lib.Framework.JobLib.JobTreeNode currentNode)
        {
            if ((node == null))
            {
                return;
            }
            if ((node != this.commonNode))
            {
                this.SetViewRowPos(((Ice.Lib.Framework.JobLib.JobTreeNode)(node.Parent)), currentNode);
            }
            // Nodes without a data view and phantom bindings are skipped, but the recursion still
            // passes through them.
            if (((node.EpiDataView != null) 
                        && (node.Binding.Phantom == false)))
            {
                if ((node.EpiDataView.HasRow == true))
                {
                    // A node without a key takes the SysRowID of its view's current row, so later
                    // moves can find the same row again.
                    if (((node.NodeKey == "") 
                                && (node.EpiDataView.dataView[node.EpiDataView.Row]["SysRowID"].ToString() != "")))
                    {
                        node.NodeKey = node.EpiDataView.dataView[node.EpiDataView.Row]["SysRowID"].ToString();
                    }
                    // If no row carries the key, rowPos is -1 and that value is assigned to the
                    // view's Row.
                    int rowPos = this.RowNumByRowIdent(node.EpiDataView, node.NodeKey);
                    if ((node.EpiDataView.Row != rowPos))
                    {
                        node.EpiDataView.Row = rowPos;
                    }
                }
            }
        }
        
        /// <summary>
        /// Linear scan of the view's rows comparing SysRowID text; returns the first matching
        /// index, or -1 when none matches or the view is empty.
        /// </summary>
        private int RowNumByRowIdent(Ice.Lib.Framework.EpiDataView view, string rowIdent)
        {
            for (int i = 0; (i < view.dataView.Count); i++)
            {
                if ((view.dataView[i]["SysRowID"].ToString() == rowIdent))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
