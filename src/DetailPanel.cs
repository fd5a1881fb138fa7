/*
 * Lays out a scrollable detail panel for one GLBook record. A single group box holds the controls,
 * and each editable control is tied to a GLBook column through EpiBinding. The COA, fiscal
 * calendar and currency combos fill their lists from their own EpiBOName sources when activated.
 * The currency combo is limited by the filter "ReportCurr = true".
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Ice.Lib.Framework;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.App.GLBookEntry
{
    /// <summary>
    /// Detail Layout Panel Class.
    /// </summary>
    public class DetailPanel : EpiBasePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #region EpiLayoutControls
        /// <summary>
        /// Both key-field controls are flagged EpiKeyField. The text box binds GLBook.BookID and
        /// names btnKeyField as its label, while the button binds GLBook.Search.
        /// </summary>
        public EpiButton btnKeyField;
        public EpiTextBox txtKeyField;
        private EpiGroupBox groupBox1;
        /// <summary>
        /// cmbType and cmbOpenBalUpdateOpt take their lists from GLBook by EpiFieldName and do not
        /// retrieve on activation, unlike the three typed combos below.
        /// </summary>
        internal EpiUltraCombo cmbType;
        private EpiLabel lblCOA;
        private EpiLabel lblType;
        private EpiLabel lblCurrency;
        private EpiLabel lblMainBook;
        private EpiCheckBox chkMain;
        private EpiCheckBox chkInactive;
        private EpiLabel lblFiscalCal;
        private EpiLabel lblInactive;
        private EpiCheckBox chkCorrAccounting;
        private EpiLabel lblCorrAccounting;
        private EpiLabel lblOpenBalUpdateOpt;
        internal Erp.UI.Controls.Combos.COACombo cmbCOA;
        internal Erp.UI.Controls.Combos.CurrencyCombo cmbCurrencyCode;
        internal Erp.UI.Controls.Combos.FiscalCalCombo cmbFiscalCal;
        public EpiTextBox txtDescription;
        internal EpiCombo cmbOpenBalUpdateOpt;
        #endregion EpiLayoutControls

        #region Constructor, Dispose
        /// <summary>
        /// Constructor. Invokes designer-generated method InitializeComponent.
        /// </summary>
        public DetailPanel()
        {
            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true, but base.Dispose runs in both
            // cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Constructor, Dispose

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.btnKeyField = new Ice.Lib.Framework.EpiButton();
            this.txtKeyField = new Ice.Lib.Framework.EpiTextBox();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.lblOpenBalUpdateOpt = new Ice.Lib.Framework.EpiLabel();
            this.cmbOpenBalUpdateOpt = new Ice.Lib.Framework.EpiCombo();
            this.chkCorrAccounting = new Ice.Lib.Framework.EpiCheckBox();
            this.lblCorrAccounting = new Ice.Lib.Framework.EpiLabel();
            this.lblFiscalCal = new Ice.Lib.Framework.EpiLabel();
            this.cmbFiscalCal = new Erp.UI.Controls.Combos.FiscalCalCombo();
            this.cmbCurrencyCode = new Erp.UI.Controls.Combos.CurrencyCombo();
            this.cmbCOA = new Erp.UI.Controls.Combos.COACombo();
            this.lblCurrency = new Ice.Lib.Framework.EpiLabel();
            this.lblCOA = new Ice.Lib.Framework.EpiLabel();
            this.lblMainBook = new Ice.Lib.Framework.EpiLabel();
            this.lblInactive = new Ice.Lib.Framework.EpiLabel();
            this.lblType = new Ice.Lib.Framework.EpiLabel();
            this.chkMain = new Ice.Lib.Framework.EpiCheckBox();
            this.chkInactive = new Ice.Lib.Framework.EpiCheckBox();
            this.cmbType = new Ice.Lib.Framework.EpiUltraCombo();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpenBalUpdateOpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCorrAccounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiscalCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurrencyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKeyField
            // 
            this.btnKeyField.DBColumn = "Search";
            this.btnKeyField.EpiBinding = "GLBook.Search";
            this.btnKeyField.EpiGuid = "3b06b8f2-a9d0-44d0-9aa1-4db6ddc60c77";
            this.btnKeyField.EpiKeyField = true;
            this.btnKeyField.Location = new System.Drawing.Point(139, 14);
            this.btnKeyField.Name = "btnKeyField";
            this.btnKeyField.Size = new System.Drawing.Size(110, 22);
            this.btnKeyField.TabIndex = 0;
            this.btnKeyField.TabStop = false;
            resources.ApplyResources(this.btnKeyField, "btnKeyField");
            this.btnKeyField.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtKeyField
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtKeyField.Appearance = appearance1;
            this.txtKeyField.AutoSize = false;
            this.txtKeyField.DBColumn = "BookID";
            this.txtKeyField.EpiBinding = "GLBook.BookID";
            this.txtKeyField.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtKeyField.EpiKeyField = true;
            this.txtKeyField.EpiLabel = "btnKeyField";
            this.txtKeyField.Location = new System.Drawing.Point(255, 15);
            this.txtKeyField.Name = "txtKeyField";
            this.txtKeyField.Size = new System.Drawing.Size(110, 20);
            this.txtKeyField.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblOpenBalUpdateOpt);
            this.groupBox1.Controls.Add(this.cmbOpenBalUpdateOpt);
            this.groupBox1.Controls.Add(this.chkCorrAccounting);
            this.groupBox1.Controls.Add(this.lblCorrAccounting);
            this.groupBox1.Controls.Add(this.lblFiscalCal);
            this.groupBox1.Controls.Add(this.cmbFiscalCal);
            this.groupBox1.Controls.Add(this.cmbCurrencyCode);
            this.groupBox1.Controls.Add(this.cmbCOA);
            this.groupBox1.Controls.Add(this.lblCurrency);
            this.groupBox1.Controls.Add(this.lblCOA);
            this.groupBox1.Controls.Add(this.lblMainBook);
            this.groupBox1.Controls.Add(this.lblInactive);
            this.groupBox1.Controls.Add(this.lblType);
            this.groupBox1.Controls.Add(this.chkMain);
            this.groupBox1.Controls.Add(this.chkInactive);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.btnKeyField);
            this.groupBox1.Controls.Add(this.txtKeyField);
            this.groupBox1.EpiGuid = "2f9d200a-ee31-4e4f-ac97-0ddc8e716eff";
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(704, 264);
            this.groupBox1.TabIndex = 1;
            // 
            // lblOpenBalUpdateOpt
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblOpenBalUpdateOpt.Appearance = appearance2;
            this.lblOpenBalUpdateOpt.EpiGuid = "4529e4b4-e4c5-4919-89c1-8d22b6e4a0d8";
            this.lblOpenBalUpdateOpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOpenBalUpdateOpt.Location = new System.Drawing.Point(10, 200);
            this.lblOpenBalUpdateOpt.Name = "lblOpenBalUpdateOpt";
            this.lblOpenBalUpdateOpt.Size = new System.Drawing.Size(239, 20);
            this.lblOpenBalUpdateOpt.TabIndex = 14;
            resources.ApplyResources(this.lblOpenBalUpdateOpt, "lblOpenBalUpdateOpt");
            // 
            // cmbOpenBalUpdateOpt
            // 
            this.cmbOpenBalUpdateOpt.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbOpenBalUpdateOpt.DBColumn = "OpenBalUpdateOpt";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbOpenBalUpdateOpt.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbOpenBalUpdateOpt.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbOpenBalUpdateOpt.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbOpenBalUpdateOpt.EpiAltSearchMethod = null;
            this.cmbOpenBalUpdateOpt.EpiBinding = "GLBook.OpenBalUpdateOpt";
            this.cmbOpenBalUpdateOpt.EpiFieldName = "OpenBalUpdateOpt";
            this.cmbOpenBalUpdateOpt.EpiGuid = "06bbcc85-722a-4f42-bd43-cadbe1e19b3a";
            this.cmbOpenBalUpdateOpt.EpiLabel = "lblOpenBalUpdateOpt";
            this.cmbOpenBalUpdateOpt.EpiTableName = "GLBook";
            this.cmbOpenBalUpdateOpt.Location = new System.Drawing.Point(255, 200);
            this.cmbOpenBalUpdateOpt.Name = "cmbOpenBalUpdateOpt";
            this.cmbOpenBalUpdateOpt.RetrieveOnActivate = false;
            this.cmbOpenBalUpdateOpt.Size = new System.Drawing.Size(210, 22);
            this.cmbOpenBalUpdateOpt.TabIndex = 15;
            // 
            // chkCorrAccounting
            // 
            this.chkCorrAccounting.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkCorrAccounting.DBColumn = "CorrAccounting";
            this.chkCorrAccounting.EpiBinding = "GLBook.CorrAccounting";
            this.chkCorrAccounting.EpiGuid = "484ce1b2-2ed5-42cd-afb1-65da1d20a38d";
            this.chkCorrAccounting.EpiLabel = "lblCorrAccounting";
            this.chkCorrAccounting.Location = new System.Drawing.Point(255, 229);
            this.chkCorrAccounting.Name = "chkCorrAccounting";
            this.chkCorrAccounting.Size = new System.Drawing.Size(16, 17);
            this.chkCorrAccounting.TabIndex = 17;
            // 
            // lblCorrAccounting
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblCorrAccounting.Appearance = appearance3;
            this.lblCorrAccounting.EpiGuid = "35fc6e9a-d604-425b-be38-d8d5558e9351";
            this.lblCorrAccounting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCorrAccounting.Location = new System.Drawing.Point(111, 226);
            this.lblCorrAccounting.Name = "lblCorrAccounting";
            this.lblCorrAccounting.Size = new System.Drawing.Size(141, 20);
            this.lblCorrAccounting.TabIndex = 16;
            resources.ApplyResources(this.lblCorrAccounting, "lblCorrAccounting");
            // 
            // lblFiscalCal
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblFiscalCal.Appearance = appearance4;
            this.lblFiscalCal.EpiGuid = "317f089e-01a2-4732-a0e5-a52b37f251ef";
            this.lblFiscalCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFiscalCal.Location = new System.Drawing.Point(111, 146);
            this.lblFiscalCal.Name = "lblFiscalCal";
            this.lblFiscalCal.Size = new System.Drawing.Size(138, 20);
            this.lblFiscalCal.TabIndex = 10;
            resources.ApplyResources(this.lblFiscalCal, "lblFiscalCal");
            // 
            // cmbFiscalCal
            // 
            this.cmbFiscalCal.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbFiscalCal.DBColumn = "FiscalCalendarID";
            this.cmbFiscalCal.DescColumnName = "FiscalCalendarDesc";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbFiscalCal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbFiscalCal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbFiscalCal.DisplayMember = "Description";
            this.cmbFiscalCal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbFiscalCal.EpiAltSearchMethod = null;
            this.cmbFiscalCal.EpiBinding = "GLBook.FiscalCalendarID";
            this.cmbFiscalCal.EpiBOName = "Erp:BO:FiscalCal";
            this.cmbFiscalCal.EpiGuid = "c4ed146c-0f4d-41c4-8c0a-4623bc5736cd";
            this.cmbFiscalCal.EpiLabel = "lblFiscalCal";
            this.cmbFiscalCal.EpiTableName = "FiscalCal";
            this.cmbFiscalCal.Location = new System.Drawing.Point(255, 145);
            this.cmbFiscalCal.Name = "cmbFiscalCal";
            this.cmbFiscalCal.RetrieveOnActivate = true;
            this.cmbFiscalCal.Size = new System.Drawing.Size(210, 22);
            this.cmbFiscalCal.TabIndex = 11;
            this.cmbFiscalCal.ValueMember = "FiscalCalendarID";
            // 
            // cmbCurrencyCode
            // 
            this.cmbCurrencyCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbCurrencyCode.DBColumn = "CurrencyCode";
            this.cmbCurrencyCode.DescColumnName = "CurrencyCodeCurrDesc";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbCurrencyCode.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbCurrencyCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbCurrencyCode.DisplayMember = "CurrDesc";
            this.cmbCurrencyCode.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCurrencyCode.EpiAltSearchMethod = null;
            this.cmbCurrencyCode.EpiBinding = "GLBook.CurrencyCode";
            this.cmbCurrencyCode.EpiBOName = "Erp:BO:Currency";
            this.cmbCurrencyCode.EpiFiltersAppend = new string[] {
        "ReportCurr = true"};
            this.cmbCurrencyCode.EpiGuid = "ce9b1b6f-ec16-4e5f-9cd9-0f3240cbd3e3";
            this.cmbCurrencyCode.EpiLabel = "lblCurrency";
            this.cmbCurrencyCode.EpiTableName = "CurrencyList";
            this.cmbCurrencyCode.Location = new System.Drawing.Point(255, 172);
            this.cmbCurrencyCode.Name = "cmbCurrencyCode";
            this.cmbCurrencyCode.RetrieveOnActivate = true;
            this.cmbCurrencyCode.Size = new System.Drawing.Size(210, 22);
            this.cmbCurrencyCode.TabIndex = 13;
            this.cmbCurrencyCode.ValueMember = "CurrencyCode";
            // 
            // cmbCOA
            // 
            this.cmbCOA.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbCOA.DBColumn = "COACode";
            this.cmbCOA.DescColumnName = "COACodeDescription";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbCOA.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbCOA.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbCOA.DisplayMember = "Description";
            this.cmbCOA.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCOA.EpiAltSearchMethod = null;
            this.cmbCOA.EpiBinding = "GLBook.COACode";
            this.cmbCOA.EpiBOName = "Erp:BO:COA";
            this.cmbCOA.EpiGuid = "337167c4-85ba-4a07-959e-4f266ae94424";
            this.cmbCOA.EpiLabel = "lblCOA";
            this.cmbCOA.EpiTableName = "COAList";
            this.cmbCOA.Location = new System.Drawing.Point(255, 117);
            this.cmbCOA.Name = "cmbCOA";
            this.cmbCOA.RetrieveOnActivate = true;
            this.cmbCOA.Size = new System.Drawing.Size(210, 22);
            this.cmbCOA.TabIndex = 9;
            this.cmbCOA.ValueMember = "COACode";
            // 
            // lblCurrency
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblCurrency.Appearance = appearance5;
            this.lblCurrency.EpiGuid = "21366ee1-8ecb-4ade-aeab-f2547ee994ac";
            this.lblCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCurrency.Location = new System.Drawing.Point(111, 172);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(138, 20);
            this.lblCurrency.TabIndex = 12;
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            // 
            // lblCOA
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblCOA.Appearance = appearance6;
            this.lblCOA.EpiGuid = "b30693e1-8070-41e6-88de-3e829a826f1d";
            this.lblCOA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCOA.Location = new System.Drawing.Point(111, 117);
            this.lblCOA.Name = "lblCOA";
            this.lblCOA.Size = new System.Drawing.Size(138, 20);
            this.lblCOA.TabIndex = 8;
            resources.ApplyResources(this.lblCOA, "lblCOA");
            // 
            // lblMainBook
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblMainBook.Appearance = appearance7;
            this.lblMainBook.EpiGuid = "d96f0b7a-1b3e-4ca3-8cc6-cf126d4fe498";
            this.lblMainBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMainBook.Location = new System.Drawing.Point(111, 38);
            this.lblMainBook.Name = "lblMainBook";
            this.lblMainBook.Size = new System.Drawing.Size(138, 20);
            this.lblMainBook.TabIndex = 3;
            resources.ApplyResources(this.lblMainBook, "lblMainBook");
            // 
            // lblInactive
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblInactive.Appearance = appearance8;
            this.lblInactive.EpiGuid = "ef37cc16-7870-4ada-abe9-f402d6a6a5e6";
            this.lblInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblInactive.Location = new System.Drawing.Point(111, 62);
            this.lblInactive.Name = "lblInactive";
            this.lblInactive.Size = new System.Drawing.Size(138, 20);
            this.lblInactive.TabIndex = 5;
            resources.ApplyResources(this.lblInactive, "lblInactive");
            // 
            // lblType
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblType.Appearance = appearance9;
            this.lblType.EpiGuid = "32e8e066-0209-4194-a463-57101c155916";
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblType.Location = new System.Drawing.Point(111, 88);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(138, 20);
            this.lblType.TabIndex = 6;
            resources.ApplyResources(this.lblType, "lblType");
            // 
            // chkMain
            // 
            this.chkMain.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkMain.DBColumn = "MainBook";
            this.chkMain.EpiBinding = "GLBook.MainBook";
            this.chkMain.EpiGuid = "36e2227d-a0f1-4fa6-b600-c9c629373c08";
            this.chkMain.EpiLabel = "lblMainBook";
            this.chkMain.Location = new System.Drawing.Point(255, 41);
            this.chkMain.Name = "chkMain";
            this.chkMain.Size = new System.Drawing.Size(16, 17);
            this.chkMain.TabIndex = 4;
            // 
            // chkInactive
            // 
            this.chkInactive.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkInactive.DBColumn = "Inactive";
            this.chkInactive.EpiBinding = "GLBook.Inactive";
            this.chkInactive.EpiGuid = "082fb726-7f9d-41a2-8ebc-af4a307eed71";
            this.chkInactive.EpiLabel = "lblInactive";
            this.chkInactive.Location = new System.Drawing.Point(255, 65);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(16, 17);
            this.chkInactive.TabIndex = 5;
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbType.DBColumn = "BookType";
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbType.DisplayLayout.Appearance = appearance10;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbType.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cmbType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbType.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.cmbType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbType.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.cmbType.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbType.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbType.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.cmbType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.cmbType.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbType.DisplayLayout.Override.CellAppearance = appearance17;
            this.cmbType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbType.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbType.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            resources.ApplyResources(appearance19, "appearance19");
            this.cmbType.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.cmbType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.cmbType.DisplayLayout.Override.RowAppearance = appearance20;
            this.cmbType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbType.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.cmbType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbType.EpiBinding = "GLBook.BookType";
            this.cmbType.EpiFieldName = "BookType";
            this.cmbType.EpiGuid = "064d1ff8-6c4d-4e48-9fbd-48fee1cd0f82";
            this.cmbType.EpiLabel = "lblType";
            this.cmbType.EpiTableName = "GLBook";
            this.cmbType.Location = new System.Drawing.Point(255, 88);
            this.cmbType.Name = "cmbType";
            this.cmbType.RetrieveOnActivate = false;
            this.cmbType.Size = new System.Drawing.Size(210, 22);
            this.cmbType.TabIndex = 7;
            // 
            // txtDescription
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.txtDescription.Appearance = appearance22;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "Description";
            this.txtDescription.EpiBinding = "GLBook.Description";
            this.txtDescription.EpiGuid = "ca4a1c2d-8a6c-457c-a02a-95f0d376f8c8";
            this.txtDescription.Location = new System.Drawing.Point(371, 15);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(301, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(716, 515);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpenBalUpdateOpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCorrAccounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiscalCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurrencyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion InitializeComponent
    }
}
