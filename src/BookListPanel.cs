/*
 * Shows the MapBook rows of a GL book dataset in a single-band grid that cannot add rows. Only
 * SrcBook, COAMapUID and TranCurr are visible, in that order, as drop-down list columns; the other
 * seven columns are hidden. Three invisible combos are bound to those same MapBook columns.
 */
namespace Erp.UI.App.GLBookEntry
{
    /// <summary>
    /// List of the books linked to the current book (MapBook).
    /// </summary>
    public class BookListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public Ice.Lib.Framework.EpiUltraGrid grdList;
        /// <summary>
        /// Lists books filtered to BookType &lt;&gt; 2. cboMap narrows its maps by the current
        /// row's SrcBookCOA and TrgBookCOA values.
        /// </summary>
        internal Erp.UI.Controls.Combos.GLBookCombo cboBook;
        internal Ice.Lib.Framework.EpiUltraCombo cboCurr;
        internal Erp.UI.Controls.Combos.COAMapListCombo cboMap;
        private Erp.BO.GLBookDataSet glBookData;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BookListPanel()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MapBook", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrgBook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SrcBook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranCurr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COAMapUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SrcBookCOA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrgBookCOA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.glBookData = new Erp.BO.GLBookDataSet();
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.cboBook = new Erp.UI.Controls.Combos.GLBookCombo();
            this.cboCurr = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboMap = new Erp.UI.Controls.Combos.COAMapListCombo();
            ((System.ComponentModel.ISupportInitialize)(this.glBookData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMap)).BeginInit();
            this.SuspendLayout();
            // 
            // glBookData
            // 
            this.glBookData.DataSetName = "GLBookDataSet";
            this.glBookData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdList
            // 
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdList.DataMember = "MapBook";
            this.grdList.DataSource = this.glBookData;
            this.grdList.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.EpiBinding = "MapBook";
            this.grdList.EpiGuid = "6728fd1b-e5c3-4d0e-ad53-4274d9631f36";
            this.grdList.Location = new System.Drawing.Point(6, 6);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(580, 361);
            this.grdList.TabIndex = 0;
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // cboBook
            // 
            this.cboBook.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboBook.DBColumn = "SrcBook";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboBook.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboBook.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboBook.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboBook.EpiAltSearchMethod = null;
            this.cboBook.EpiBinding = "MapBook.SrcBook";
            this.cboBook.EpiFiltersAppend = new string[] {
        "BookType <> 2"};
            this.cboBook.EpiGuid = "1f3ac687-3bcf-4842-bf6d-146a142d0658";
            this.cboBook.Location = new System.Drawing.Point(195, 161);
            this.cboBook.Name = "cboBook";
            this.cboBook.Size = new System.Drawing.Size(209, 22);
            this.cboBook.TabIndex = 1;
            this.cboBook.Visible = false;
            // 
            // cboMap
            // 
            this.cboMap.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboMap.DBColumn = "COAMapUID";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboMap.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cboMap.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboMap.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboMap.EpiAltSearchMethod = null;
            this.cboMap.EpiBinding = "MapBook.COAMapUID";
            this.cboMap.EpiFiltersParams = new string[] {
        "SourceCOACol=?[SrcBookCOA]",
        "TargetCOACol=?[TrgBookCOA]"};
            this.cboMap.EpiGuid = "074cc705-8f13-426d-b175-d29cfb69e62b";
            this.cboMap.Location = new System.Drawing.Point(195, 189);
            this.cboMap.Name = "cboMap";
            this.cboMap.OverrideZeroValue = Ice.Lib.Framework.EpiUltraCombo.OverrideZeroValueSettings.None;
            this.cboMap.Size = new System.Drawing.Size(210, 22);
            this.cboMap.TabIndex = 2;
            this.cboMap.Visible = false;
            // 
            // cboCurr
            // 
            this.cboCurr.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboCurr.DBColumn = "TranCurr";
            this.cboCurr.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboCurr.EpiBinding = "MapBook.TranCurr";
            this.cboCurr.EpiFieldName = "TranCurr";
            this.cboCurr.EpiGuid = "67777906-9b0b-42e4-a78a-299cd49f2712";
            this.cboCurr.EpiTableName = "MapBook";
            this.cboCurr.Location = new System.Drawing.Point(195, 217);
            this.cboCurr.Name = "cboCurr";
            this.cboCurr.RetrieveOnActivate = false;
            this.cboCurr.Size = new System.Drawing.Size(210, 22);
            this.cboCurr.TabIndex = 3;
            this.cboCurr.Visible = false;
            // 
            // BookListPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.cboCurr);
            this.Controls.Add(this.cboMap);
            this.Controls.Add(this.cboBook);
            this.Controls.Add(this.grdList);
            this.Name = "BookListPanel";
            this.Size = new System.Drawing.Size(595, 377);
            this.Controls.SetChildIndex(this.grdList, 0);
            this.Controls.SetChildIndex(this.cboBook, 0);
            this.Controls.SetChildIndex(this.cboMap, 0);
            this.Controls.SetChildIndex(this.cboCurr, 0);
            ((System.ComponentModel.ISupportInitialize)(this.glBookData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
