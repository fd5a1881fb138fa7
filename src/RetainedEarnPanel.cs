/*
 * A panel for editing a GL book's retained-earnings accounts: a standard account editor and
 * description box bound to GLBook fields, and a grid of GLAccountMasks rows. The constructor
 * builds the layout, then places the mask and target-account editors into that grid.
 */
namespace Erp.UI.App.GLBookEntry
{
    public class RetainedEarnPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox bxRetained;
        private Erp.BO.GLBookDataSet glBookData;
        private Ice.Lib.Framework.EpiTextBox txtDescription;
        public Ice.Lib.Framework.EpiGLAccountEditor glaeStandardAccount;
        public Ice.Lib.Framework.EpiGLAccountEditor glaeResolvedAccount;
        public Ice.Lib.Framework.EpiGLAccountEditor glaeAccountMask;
        private Ice.Lib.Framework.EpiButton btnStandardAccount;
        public Ice.Lib.Framework.EpiUltraGridWithEmbeddedControl grdAltList;

        private System.ComponentModel.IContainer components = null;

        public RetainedEarnPanel()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which creates the grid and both editors and binds
            // the editors to its GLMaskedAccount and TgtAccount columns.
            this.grdAltList.AddControlToGrid(this.glaeAccountMask);
            this.grdAltList.AddControlToGrid(this.glaeResolvedAccount);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("GLAccountMasks", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetainedEarnPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COACode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaskType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLMaskedAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLMaskAcctDisp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegValue20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtAcctDisp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TgtSegValue20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaskRank");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.bxRetained = new Ice.Lib.Framework.EpiGroupBox();
            this.grdAltList = new Ice.Lib.Framework.EpiUltraGridWithEmbeddedControl();
            this.glBookData = new Erp.BO.GLBookDataSet();
            this.btnStandardAccount = new Ice.Lib.Framework.EpiButton();
            this.glaeResolvedAccount = new Ice.Lib.Framework.EpiGLAccountEditor();
            this.glaeAccountMask = new Ice.Lib.Framework.EpiGLAccountEditor();
            this.glaeStandardAccount = new Ice.Lib.Framework.EpiGLAccountEditor();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bxRetained)).BeginInit();
            this.bxRetained.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAltList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glBookData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // bxRetained
            // 
            this.bxRetained.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bxRetained.Controls.Add(this.grdAltList);
            this.bxRetained.Controls.Add(this.btnStandardAccount);
            this.bxRetained.Controls.Add(this.glaeResolvedAccount);
            this.bxRetained.Controls.Add(this.glaeAccountMask);
            this.bxRetained.Controls.Add(this.glaeStandardAccount);
            this.bxRetained.Controls.Add(this.txtDescription);
            this.bxRetained.EpiGuid = "c205404a-5523-4c79-8a60-d9271a99b21d";
            this.bxRetained.Location = new System.Drawing.Point(6, 6);
            this.bxRetained.Name = "bxRetained";
            this.bxRetained.Size = new System.Drawing.Size(580, 391);
            this.bxRetained.TabIndex = 30;
            // 
            // grdAltList
            // 
            this.grdAltList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAltList.BaseCurrencyCols = new string[0];
            this.grdAltList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdAltList.DataMember = "GLAccountMasks";
            this.grdAltList.DataSource = this.glBookData;
            this.grdAltList.DisabledColumns = new string[0];
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn17.Width = 157;
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 11;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 12;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 13;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 14;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 15;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 16;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 17;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 18;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 19;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 20;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 21;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 22;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 23;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 24;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 25;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 26;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 27;
            ultraGridColumn40.Header.VisiblePosition = 28;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 29;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 30;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 31;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 32;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 33;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 34;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 35;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 36;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 37;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 39;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 41;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 42;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 43;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 44;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 45;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 46;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 47;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 48;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 49;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 50;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 3;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 40;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 38;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 51;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 52;
            ultraGridColumn65.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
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
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65});
            this.grdAltList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.grdAltList.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdAltList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            this.grdAltList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdAltList.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.grdAltList.DisplayLayout.MaxBandDepth = 1;
            this.grdAltList.DisplayLayout.MaxColScrollRegions = 1;
            this.grdAltList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdAltList.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdAltList.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.grdAltList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdAltList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.grdAltList.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdAltList.DisplayLayout.Override.CellAppearance = appearance16;
            this.grdAltList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdAltList.DisplayLayout.Override.CellPadding = 0;
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.grdAltList.DisplayLayout.Override.GroupByRowAppearance = appearance4;
            resources.ApplyResources(appearance9, "appearance9");
            this.grdAltList.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.grdAltList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdAltList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.grdAltList.DisplayLayout.Override.RowAppearance = appearance8;
            this.grdAltList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdAltList.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
            this.grdAltList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdAltList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdAltList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdAltList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdAltList.DocCurrencyCols = new string[0];
            this.grdAltList.EpiBinding = "GLAccountMasks";
            this.grdAltList.EpiGuid = "7f519300-991f-4e54-a212-9965abfd937c";
            this.grdAltList.Location = new System.Drawing.Point(174, 65);
            this.grdAltList.Name = "grdAltList";
            this.grdAltList.PreserveColSettings = new string[0];
            this.grdAltList.Size = new System.Drawing.Size(376, 305);
            this.grdAltList.TabIndex = 26;
            this.grdAltList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // glBookData
            // 
            this.glBookData.DataSetName = "GLBookDataSet";
#pragma warning disable 612, 618
            this.glBookData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
#pragma warning restore 612, 618
            // 
            // btnStandardAccount
            // 
            this.btnStandardAccount.DBColumn = "RESearch";
            this.btnStandardAccount.EpiBinding = "GLBook.RESearch";
            this.btnStandardAccount.EpiGuid = "9ad2eb7f-0f6f-446b-adde-69f6ffcd2f19";
            this.btnStandardAccount.Location = new System.Drawing.Point(6, 10);
            this.btnStandardAccount.Name = "btnStandardAccount";
            this.btnStandardAccount.Size = new System.Drawing.Size(162, 22);
            this.btnStandardAccount.TabIndex = 0;
            resources.ApplyResources(this.btnStandardAccount, "btnStandardAccount");
            // 
            // glaeResolvedAccount
            // 
            this.glaeResolvedAccount.DBColumn = "TgtAccount";
            this.glaeResolvedAccount.EpiAllowPatterns = true;
            this.glaeResolvedAccount.EpiBinding = "GLAccountMasks.TgtAccount";
            this.glaeResolvedAccount.EpiBindingSegments = "GLAccountMasks.TgtSegValue";
            this.glaeResolvedAccount.EpiBindUltraGrid = this.grdAltList;
            this.glaeResolvedAccount.EpiCOACodeColumn = "GLBook.COACode";
            this.glaeResolvedAccount.EpiDoNotRequireDynamic = true;
            this.glaeResolvedAccount.EpiGuid = "e306ccf7-c279-4528-a403-1ccb08f0206f";
            this.glaeResolvedAccount.EpiValidateAccountCode = false;
            this.glaeResolvedAccount.Location = new System.Drawing.Point(6, 178);
            this.glaeResolvedAccount.Name = "glaeResolvedAccount";
            this.glaeResolvedAccount.PromptChar = ' ';
            this.glaeResolvedAccount.Size = new System.Drawing.Size(158, 20);
            this.glaeResolvedAccount.TabIndex = 25;
            // 
            // glaeAccountMask
            // 
            this.glaeAccountMask.DBColumn = "GLMaskedAccount";
            this.glaeAccountMask.EpiAllowPatterns = true;
            this.glaeAccountMask.EpiBinding = "GLAccountMasks.GLMaskedAccount";
            this.glaeAccountMask.EpiBindingSegments = "GLAccountMasks.SegValue";
            this.glaeAccountMask.EpiBindUltraGrid = this.grdAltList;
            this.glaeAccountMask.EpiCOACodeColumn = "GLBook.COACode";
            this.glaeAccountMask.EpiDoNotRequireDynamic = true;
            this.glaeAccountMask.EpiGuid = "c2f7b944-3070-47f4-a546-863ec19954d6";
            this.glaeAccountMask.EpiValidateAccountCode = false;
            this.glaeAccountMask.Location = new System.Drawing.Point(6, 204);
            this.glaeAccountMask.Name = "glaeAccountMask";
            this.glaeAccountMask.PromptChar = ' ';
            this.glaeAccountMask.Size = new System.Drawing.Size(180, 20);
            this.glaeAccountMask.TabIndex = 24;
            // 
            // glaeStandardAccount
            // 
            this.glaeStandardAccount.DBColumn = "REAccount";
            this.glaeStandardAccount.EpiAllowPatterns = true;
            this.glaeStandardAccount.EpiBinding = "GLBook.REAccount";
            this.glaeStandardAccount.EpiBindingDescription = "GLBook.REAccountDesc";
            this.glaeStandardAccount.EpiBindingSegments = "GLBook.RESegValue";
            this.glaeStandardAccount.EpiCOACodeColumn = "GLBook.COACode";
            this.glaeStandardAccount.EpiDoNotRequireDynamic = true;
            this.glaeStandardAccount.EpiGuid = "f2279cdc-3441-4b24-be84-f6e0d09c1116";
            this.glaeStandardAccount.EpiLabel = "btnStandardAccount";
            this.glaeStandardAccount.EpiValidateDynamicSegments = true;
            this.glaeStandardAccount.Location = new System.Drawing.Point(174, 12);
            this.glaeStandardAccount.Name = "glaeStandardAccount";
            this.glaeStandardAccount.PromptChar = ' ';
            this.glaeStandardAccount.Size = new System.Drawing.Size(376, 20);
            this.glaeStandardAccount.TabIndex = 1;
            // 
            // txtDescription
            // 
            resources.ApplyResources(appearance14, "appearance12");
            this.txtDescription.Appearance = appearance14;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "REAccountDesc";
            this.txtDescription.EpiBinding = "GLBook.REAccountDesc";
            this.txtDescription.EpiGuid = "644a7b16-ec42-4d07-bf41-cafb5a20cea2";
            this.txtDescription.Location = new System.Drawing.Point(174, 38);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(376, 21);
            this.txtDescription.TabIndex = 2;
            // 
            // RetainedEarnPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.bxRetained);
            this.Name = "RetainedEarnPanel";
            this.Size = new System.Drawing.Size(599, 400);
            this.Controls.SetChildIndex(this.bxRetained, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bxRetained)).EndInit();
            this.bxRetained.ResumeLayout(false);
            this.bxRetained.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAltList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glBookData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
