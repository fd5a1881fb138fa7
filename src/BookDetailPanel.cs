/*
 * Builds a panel with two groups: combos for source book, map and transaction currency, bound to
 * MapBook fields, and a grid of MapACTType rows with Enable, Disable and Update buttons bound to
 * MapACTType columns. The constructor builds every control, and Dispose releases the designer's
 * component container.
 */
namespace Erp.UI.App.GLBookEntry
{
    public class BookDetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox grpMap;
        private Ice.Lib.Framework.EpiGroupBox grpConfig;
        private Ice.Lib.Framework.EpiLabel lblCurrency;
        private Ice.Lib.Framework.EpiLabel lblUseMap;
        private Ice.Lib.Framework.EpiLabel lblMapBook;
        internal Ice.Lib.Framework.EpiUltraCombo cboCurr;
        public Controls.Combos.GLBookCombo cboBook;
        /// <summary>
        /// The grid takes its rows from this data set's MapACTType table.
        /// </summary>
        private Erp.BO.GLBookDataSet glBookData;
        private Ice.Lib.Framework.EpiButton btnEnable;
        private Ice.Lib.Framework.EpiButton btnDisable;
        private Ice.Lib.Framework.EpiButton btnUpdate;
        private Ice.Lib.Framework.EpiUltraGrid grdMapACTTypes;
        internal Controls.Combos.COAMapListCombo cboMap;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BookDetailPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent runs, so the check guards disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookDetailPanel));
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MapACTType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACTTypeUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACTRevisionUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RevisionCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RevisionStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Limited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableMapping");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MapExists");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrgBook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.glBookData = new Erp.BO.GLBookDataSet();
            this.grpMap = new Ice.Lib.Framework.EpiGroupBox();
            this.cboMap = new Erp.UI.Controls.Combos.COAMapListCombo();
            this.cboBook = new Erp.UI.Controls.Combos.GLBookCombo();
            this.cboCurr = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblCurrency = new Ice.Lib.Framework.EpiLabel();
            this.lblUseMap = new Ice.Lib.Framework.EpiLabel();
            this.lblMapBook = new Ice.Lib.Framework.EpiLabel();
            this.grpConfig = new Ice.Lib.Framework.EpiGroupBox();
            this.grdMapACTTypes = new Ice.Lib.Framework.EpiUltraGrid();
            this.btnUpdate = new Ice.Lib.Framework.EpiButton();
            this.btnDisable = new Ice.Lib.Framework.EpiButton();
            this.btnEnable = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.glBookData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMap)).BeginInit();
            this.grpMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfig)).BeginInit();
            this.grpConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMapACTTypes)).BeginInit();
            this.SuspendLayout();
            this.glBookData.DataSetName = "GLBookDataSet";
            this.glBookData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.grpMap.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grpMap.Controls.Add(this.cboMap);
            this.grpMap.Controls.Add(this.cboBook);
            this.grpMap.Controls.Add(this.cboCurr);
            this.grpMap.Controls.Add(this.lblCurrency);
            this.grpMap.Controls.Add(this.lblUseMap);
            this.grpMap.Controls.Add(this.lblMapBook);
            this.grpMap.EpiGuid = "2f9d200a-ee31-4e4f-ac97-0ddc8e234eff";
            this.grpMap.Location = new System.Drawing.Point(6, 6);
            this.grpMap.Name = "grpMap";
            this.grpMap.Size = new System.Drawing.Size(580, 112);
            this.grpMap.TabIndex = 0;
            resources.ApplyResources(this.grpMap, "grpMap");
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
            this.cboMap.EpiGuid = "141ba722-07a9-4376-b72e-b57d3071e3d8";
            this.cboMap.EpiLabel = "lblUseMap";
            this.cboMap.Location = new System.Drawing.Point(290, 47);
            this.cboMap.Name = "cboMap";
            this.cboMap.OverrideZeroValue = Ice.Lib.Framework.EpiUltraCombo.OverrideZeroValueSettings.None;
            this.cboMap.Size = new System.Drawing.Size(210, 22);
            this.cboMap.TabIndex = 3;
            this.cboBook.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboBook.DBColumn = "SrcBook";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboBook.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cboBook.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboBook.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboBook.EpiAltSearchMethod = null;
            this.cboBook.EpiBinding = "MapBook.SrcBook";
            this.cboBook.EpiFiltersAppend = new string[] {
        "BookType <> 2"};
            this.cboBook.EpiGuid = "57b8884f-af67-4d8d-9fd3-5cf64a417ede";
            this.cboBook.EpiLabel = "lblMapBook";
            this.cboBook.Location = new System.Drawing.Point(291, 16);
            this.cboBook.Name = "cboBook";
            this.cboBook.Size = new System.Drawing.Size(209, 22);
            this.cboBook.TabIndex = 1;
            this.cboCurr.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboCurr.DBColumn = "TranCurr";
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboCurr.DisplayLayout.Appearance = appearance19;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboCurr.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cboCurr.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboCurr.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.cboCurr.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboCurr.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.cboCurr.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboCurr.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.cboCurr.DisplayLayout.MaxColScrollRegions = 1;
            this.cboCurr.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboCurr.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboCurr.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.cboCurr.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboCurr.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.cboCurr.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboCurr.DisplayLayout.Override.CellAppearance = appearance26;
            this.cboCurr.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.cboCurr.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.cboCurr.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            resources.ApplyResources(appearance28, "appearance10");
            this.cboCurr.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.cboCurr.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboCurr.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.cboCurr.DisplayLayout.Override.RowAppearance = appearance29;
            this.cboCurr.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboCurr.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.cboCurr.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboCurr.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboCurr.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboCurr.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboCurr.EpiBinding = "MapBook.TranCurr";
            this.cboCurr.EpiFieldName = "TranCurr";
            this.cboCurr.EpiGuid = "46bad40f-9bfe-44d2-8da1-478d4e42b718";
            this.cboCurr.EpiLabel = "lblCurrency";
            this.cboCurr.EpiTableName = "MapBook";
            this.cboCurr.Location = new System.Drawing.Point(290, 75);
            this.cboCurr.Name = "cboCurr";
            this.cboCurr.RetrieveOnActivate = false;
            this.cboCurr.Size = new System.Drawing.Size(210, 22);
            this.cboCurr.TabIndex = 5;
            resources.ApplyResources(appearance31, "appearance13");
            this.lblCurrency.Appearance = appearance31;
            this.lblCurrency.EpiGuid = "f397d511-eb7d-43a7-b969-5d0403d71b93";
            this.lblCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCurrency.Location = new System.Drawing.Point(6, 71);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(278, 20);
            this.lblCurrency.TabIndex = 4;
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            resources.ApplyResources(appearance32, "appearance14");
            this.lblUseMap.Appearance = appearance32;
            this.lblUseMap.EpiGuid = "c83acfa5-6fa5-4e6f-9091-c2478d4f9884";
            this.lblUseMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblUseMap.Location = new System.Drawing.Point(6, 45);
            this.lblUseMap.Name = "lblUseMap";
            this.lblUseMap.Size = new System.Drawing.Size(278, 20);
            this.lblUseMap.TabIndex = 2;
            resources.ApplyResources(this.lblUseMap, "lblUseMap");
            resources.ApplyResources(appearance33, "appearance15");
            this.lblMapBook.Appearance = appearance33;
            this.lblMapBook.EpiGuid = "d96e2b50-79f8-46e6-b219-5da4db8ed5bb";
            this.lblMapBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMapBook.Location = new System.Drawing.Point(6, 19);
            this.lblMapBook.Name = "lblMapBook";
            this.lblMapBook.Size = new System.Drawing.Size(278, 20);
            this.lblMapBook.TabIndex = 0;
            resources.ApplyResources(this.lblMapBook, "lblMapBook");
            this.grpConfig.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grpConfig.Controls.Add(this.grdMapACTTypes);
            this.grpConfig.Controls.Add(this.btnUpdate);
            this.grpConfig.Controls.Add(this.btnDisable);
            this.grpConfig.Controls.Add(this.btnEnable);
            this.grpConfig.EpiGuid = "d2cf2286-80a9-4d74-be76-b595ef12304a";
            this.grpConfig.Location = new System.Drawing.Point(6, 124);
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.Size = new System.Drawing.Size(580, 343);
            this.grpConfig.TabIndex = 1;
            resources.ApplyResources(this.grpConfig, "grpConfig");
            this.grdMapACTTypes.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMapACTTypes.BaseCurrencyCols = new string[0];
            this.grdMapACTTypes.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdMapACTTypes.DataMember = "MapACTType";
            this.grdMapACTTypes.DataSource = this.glBookData;
            this.grdMapACTTypes.DisabledColumns = new string[0];
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn30.Header.VisiblePosition = 9;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 11;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 10;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 12;
            ultraGridColumn33.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            this.grdMapACTTypes.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grdMapACTTypes.DisplayLayout.MaxBandDepth = 1;
            this.grdMapACTTypes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdMapACTTypes.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdMapACTTypes.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdMapACTTypes.DocCurrencyCols = new string[0];
            this.grdMapACTTypes.EpiBinding = "MapACTType";
            this.grdMapACTTypes.EpiGuid = "0c3c6941-8533-4f89-a2d1-7d67bcf14beb";
            this.grdMapACTTypes.Location = new System.Drawing.Point(6, 59);
            this.grdMapACTTypes.Name = "grdMapACTTypes";
            this.grdMapACTTypes.PreserveColSettings = new string[0];
            this.grdMapACTTypes.Size = new System.Drawing.Size(568, 234);
            this.grdMapACTTypes.TabIndex = 2;
            resources.ApplyResources(this.grdMapACTTypes, "grdMapACTTypes");
            this.btnUpdate.DBColumn = "Update";
            this.btnUpdate.EpiBinding = "MapACTType.Update";
            this.btnUpdate.EpiGuid = "d834ef15-6ff3-4ba1-a3b2-fac70e2aa4ef";
            this.btnUpdate.Location = new System.Drawing.Point(6, 299);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(238, 23);
            this.btnUpdate.TabIndex = 3;
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnDisable.DBColumn = "Disable";
            this.btnDisable.EpiBinding = "MapACTType.Disable";
            this.btnDisable.EpiGuid = "d7fd6db4-08c7-4104-8331-cba5e5454d31";
            this.btnDisable.Location = new System.Drawing.Point(183, 29);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(171, 23);
            this.btnDisable.TabIndex = 1;
            resources.ApplyResources(this.btnDisable, "btnDisable");
            this.btnEnable.DBColumn = "Enable";
            this.btnEnable.EpiBinding = "MapACTType.Enable";
            this.btnEnable.EpiGuid = "5d46789e-4517-434e-b321-cfcd62403fe4";
            this.btnEnable.Location = new System.Drawing.Point(6, 29);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(171, 23);
            this.btnEnable.TabIndex = 0;
            resources.ApplyResources(this.btnEnable, "btnEnable");
            this.AutoScroll = true;
            this.Controls.Add(this.grpConfig);
            this.Controls.Add(this.grpMap);
            this.Name = "BookDetailPanel";
            this.Size = new System.Drawing.Size(595, 470);
            this.Controls.SetChildIndex(this.grpMap, 0);
            this.Controls.SetChildIndex(this.grpConfig, 0);
            ((System.ComponentModel.ISupportInitialize)(this.glBookData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMap)).EndInit();
            this.grpMap.ResumeLayout(false);
            this.grpMap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfig)).EndInit();
            this.grpConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMapACTTypes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
