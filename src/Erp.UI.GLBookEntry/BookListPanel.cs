namespace Erp.UI.App.GLBookEntry
{
    /// <summary>
    /// List of the books linked to the current book (MapBook).
    /// </summary>
    public class BookListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public Ice.Lib.Framework.EpiUltraGrid grdList;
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookListPanel));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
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
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboCurr.DisplayLayout.Appearance = appearance1;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboCurr.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cboCurr.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboCurr.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cboCurr.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboCurr.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cboCurr.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboCurr.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cboCurr.DisplayLayout.MaxColScrollRegions = 1;
            this.cboCurr.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboCurr.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboCurr.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cboCurr.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboCurr.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cboCurr.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboCurr.DisplayLayout.Override.CellAppearance = appearance8;
            this.cboCurr.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.cboCurr.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cboCurr.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.cboCurr.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cboCurr.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboCurr.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cboCurr.DisplayLayout.Override.RowAppearance = appearance11;
            this.cboCurr.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboCurr.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cboCurr.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboCurr.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboCurr.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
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
