/*
 * Builds a panel with a grid bound to the GLBook table of a dataset it creates, plus five combo
 * boxes bound to GLBook fields. The constructor runs InitializeComponent once, GrdList hands the
 * grid to outside code, and Dispose frees the component container.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.App.GLBookEntry
{
    public class ListPanel : EpiBasePanel
    {
        
        public EpiUltraGrid grdList;
        internal EpiUltraCombo	cmbType;
        internal Erp.UI.Controls.Combos.COACombo cmbCOA;
        internal Erp.UI.Controls.Combos.CurrencyCombo cmbCurrencyCode;
        private Erp.BO.GLBookDataSet glBookData;
        internal Erp.UI.Controls.Combos.FiscalCalCombo cboFiscalCal;
        internal EpiCombo cmbOpenBalUpdateOpt;
        private System.ComponentModel.IContainer components = null;
        
        public ListPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            // Frees the managed components only when disposing is true, so a call from a finalizer
            // leaves them alone.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Ice.Lib.Framework.EpiUltraGrid GrdList
        {
            get
            {
                return grdList;
            }
        }

        /// <summary>
        /// The grid shows its columns in the order of each column's VisiblePosition, not the order
        /// in which they are added to the band.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("GLBook", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MainBook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COACode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inactive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCalendarID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COABalFmtChg");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESegValue20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndTolerance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndSegValue20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CorrAccounting");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpenBalUpdateOpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromNatAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToNatAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelList");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyAcctType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RevalueOpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLGainAcctContext");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLLossAcctContext");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainSegVal20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossSegVal20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccrualSegVal20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebitRateType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditRateType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GainAcctDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LossAcctDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultPackage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableBookType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableCalendar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableCurrency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCalendarDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLControlType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("isDefaultBook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MainBookID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REAccountDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RevalueOptDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndAccoundDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SegmentMapIsNotRequired");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COACodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditRateTypeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCodeCurrSymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCodeDocumentDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCodeCurrName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCodeCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCodeCurrDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebitRateTypeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultPackagePackageName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndAccountGLShortAcct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndAccountGLAcctDisp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RndAccountAccountDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLBookToGLBookAttch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AcctMask");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLBookBVRule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GLBookPackageSermentMap");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
            Infragistics.Win.UltraWinGrid.UltraGridBand band9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand band8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand band7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand band6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.glBookData = new Erp.BO.GLBookDataSet();
            this.cmbType = new Ice.Lib.Framework.EpiUltraCombo();
            this.cmbCOA = new Erp.UI.Controls.Combos.COACombo();
            this.cmbCurrencyCode = new Erp.UI.Controls.Combos.CurrencyCombo();
            this.cboFiscalCal = new Erp.UI.Controls.Combos.FiscalCalCombo();
            this.cmbOpenBalUpdateOpt = new Ice.Lib.Framework.EpiCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glBookData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurrencyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFiscalCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpenBalUpdateOpt)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdList.BaseCurrencyCols = new string[] {
        };
            this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdList.DataMember = "GLBook";
            this.grdList.DataSource = this.glBookData;
            this.grdList.DisabledColumns = new string[] {
        };
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn15.Header.VisiblePosition = 18;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn16.Header.VisiblePosition = 20;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn17.Header.VisiblePosition = 22;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn18.Header.VisiblePosition = 24;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn19.Header.VisiblePosition = 26;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn20.Header.VisiblePosition = 27;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn21.Header.VisiblePosition = 29;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn22.Header.VisiblePosition = 31;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn23.Header.VisiblePosition = 37;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn24.Header.VisiblePosition = 41;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn25.Header.VisiblePosition = 43;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn26.Header.VisiblePosition = 49;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn27.Header.VisiblePosition = 53;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn28.Header.VisiblePosition = 55;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn29.Header.VisiblePosition = 57;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn30.Header.VisiblePosition = 59;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn31.Header.VisiblePosition = 62;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 33;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 35;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 38;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 39;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 42;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 44;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 45;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 47;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 50;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 51;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 54;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 56;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 58;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 60;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 64;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 66;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 68;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 70;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 72;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 76;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 78;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 80;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 82;
            ultraGridColumn55.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn55.Header.VisiblePosition = 34;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn56.Header.VisiblePosition = 30;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 74;
            ultraGridColumn57.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn58.Header.VisiblePosition = 90;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 88;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 86;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 61;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 63;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 65;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 67;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 69;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 71;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 73;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 75;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 77;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 79;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 81;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 83;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 84;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 87;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 89;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 91;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 92;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 94;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 96;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 98;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 99;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 100;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 101;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 102;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 103;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 104;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 105;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 106;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 107;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 108;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 109;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 110;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 111;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 112;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 113;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 114;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 115;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 116;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 117;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 118;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 119;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 120;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 121;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 122;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 123;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 124;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 125;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 126;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 127;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 128;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 129;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 130;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 131;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 132;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.VisiblePosition = 133;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 134;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn117.Header.VisiblePosition = 135;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 136;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 137;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 138;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 139;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 140;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 141;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 142;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 143;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 144;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 145;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 146;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 147;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 148;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 149;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 150;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 36;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn134.Header.VisiblePosition = 52;
            ultraGridColumn134.Hidden = true;
            ultraGridColumn135.Header.VisiblePosition = 46;
            ultraGridColumn135.Hidden = true;
            ultraGridColumn136.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn136.Header.VisiblePosition = 48;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 151;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn138.Header.VisiblePosition = 7;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn139.Header.VisiblePosition = 13;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn140.Header.VisiblePosition = 40;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 152;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 85;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 153;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn144.Header.VisiblePosition = 32;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn145.Header.VisiblePosition = 15;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn146.Header.VisiblePosition = 154;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn147.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn147.Header.VisiblePosition = 23;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn148.Header.VisiblePosition = 25;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn149.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn149.Header.VisiblePosition = 21;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn150.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn150.Header.VisiblePosition = 19;
            ultraGridColumn150.Hidden = true;
            ultraGridColumn151.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn151.Header.VisiblePosition = 17;
            ultraGridColumn151.Hidden = true;
            ultraGridColumn152.Header.VisiblePosition = 155;
            ultraGridColumn152.Hidden = true;
            ultraGridColumn153.Header.VisiblePosition = 156;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn154.Header.VisiblePosition = 95;
            ultraGridColumn154.Hidden = true;
            ultraGridColumn155.Header.VisiblePosition = 93;
            ultraGridColumn155.Hidden = true;
            ultraGridColumn156.Header.VisiblePosition = 97;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn157.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn157.Header.VisiblePosition = 28;
            ultraGridColumn157.Hidden = true;
            ultraGridColumn158.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn158.Header.VisiblePosition = 157;
            ultraGridColumn159.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn159.Header.VisiblePosition = 158;
            ultraGridColumn160.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn160.Header.VisiblePosition = 159;
            ultraGridColumn161.Header.VisiblePosition = 160;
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
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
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
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161});
            this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdList.DocCurrencyCols = new string[] {
        };
            this.grdList.EpiBinding = "GLBook";
            this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdList.Location = new System.Drawing.Point(8, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[] {
        };
            this.grdList.Size = new System.Drawing.Size(584, 369);
            this.grdList.TabIndex = 20;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // glBookData
            // 
            this.glBookData.DataSetName = "GLBookDataSet";
            this.glBookData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbType.DBColumn = "BookType";
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbType.DisplayLayout.Appearance = appearance10;
            band10.ColHeadersVisible = false;
            band10.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            band10.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbType.DisplayLayout.BandsSerializer.Add(band10);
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
            resources.ApplyResources(appearance19, "appearance10");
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
            this.cmbType.EpiGuid = "3b00001a-707b-4ebc-aa7c-c7c7950d6554";
            this.cmbType.EpiTableName = "GLBook";
            this.cmbType.Location = new System.Drawing.Point(195, 189);
            this.cmbType.Name = "cmbType";
            this.cmbType.RetrieveOnActivate = false;
            this.cmbType.Size = new System.Drawing.Size(210, 22);
            this.cmbType.TabIndex = 22;
            // 
            // cmbCOA
            // 
            this.cmbCOA.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbCOA.DBColumn = "COACode";
            this.cmbCOA.DescColumnName = "COACodeDescription";
            band9.ColHeadersVisible = false;
            band9.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            band9.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbCOA.DisplayLayout.BandsSerializer.Add(band9);
            this.cmbCOA.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbCOA.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCOA.EpiAltSearchMethod = null;
            this.cmbCOA.EpiBinding = "GLBook.COACode";
            this.cmbCOA.EpiGuid = "e8058a6f-8770-4e3d-ad4d-64e13c1fa274";
            this.cmbCOA.Location = new System.Drawing.Point(195, 217);
            this.cmbCOA.Name = "cmbCOA";
            this.cmbCOA.Size = new System.Drawing.Size(210, 22);
            this.cmbCOA.TabIndex = 23;
            // 
            // cmbCurrencyCode
            // 
            this.cmbCurrencyCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbCurrencyCode.DBColumn = "CurrencyCode";
            this.cmbCurrencyCode.DescColumnName = "CurrencyCodeCurrDesc";
            band8.ColHeadersVisible = false;
            band8.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            band8.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbCurrencyCode.DisplayLayout.BandsSerializer.Add(band8);
            this.cmbCurrencyCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbCurrencyCode.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCurrencyCode.EpiAltSearchMethod = null;
            this.cmbCurrencyCode.EpiBinding = "GLBook.CurrencyCode";
            this.cmbCurrencyCode.EpiFiltersAppend = new string[] {
        "ReportCurr = true"};
            this.cmbCurrencyCode.EpiGuid = "acafe433-4698-45a6-a362-7b1d1c61a47b";
            this.cmbCurrencyCode.Location = new System.Drawing.Point(195, 161);
            this.cmbCurrencyCode.Name = "cmbCurrencyCode";
            this.cmbCurrencyCode.Size = new System.Drawing.Size(210, 22);
            this.cmbCurrencyCode.TabIndex = 24;
            // 
            // cboFiscalCal
            // 
            this.cboFiscalCal.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboFiscalCal.DBColumn = "FiscalCalendarID";
            this.cboFiscalCal.DescColumnName = "FiscalCalendarDesc";
            band7.ColHeadersVisible = false;
            band7.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            band7.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboFiscalCal.DisplayLayout.BandsSerializer.Add(band7);
            this.cboFiscalCal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboFiscalCal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboFiscalCal.EpiAltSearchMethod = null;
            this.cboFiscalCal.EpiBinding = "GLBook.FiscalCalendarID";
            this.cboFiscalCal.EpiGuid = "66253d5f-a9fe-4a8b-905e-2bd0842bd3a1";
            this.cboFiscalCal.Location = new System.Drawing.Point(195, 245);
            this.cboFiscalCal.Name = "cboFiscalCal";
            this.cboFiscalCal.Size = new System.Drawing.Size(210, 22);
            this.cboFiscalCal.TabIndex = 25;
            // 
            // cmbOpenBalUpdateOpt
            // 
            this.cmbOpenBalUpdateOpt.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbOpenBalUpdateOpt.DBColumn = "OpenBalUpdateOpt";
            band6.ColHeadersVisible = false;
            band6.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            band6.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbOpenBalUpdateOpt.DisplayLayout.BandsSerializer.Add(band6);
            this.cmbOpenBalUpdateOpt.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbOpenBalUpdateOpt.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbOpenBalUpdateOpt.EpiAltSearchMethod = null;
            this.cmbOpenBalUpdateOpt.EpiBinding = "GLBook.OpenBalUpdateOpt";
            this.cmbOpenBalUpdateOpt.EpiFieldName = "OpenBalUpdateOpt";
            this.cmbOpenBalUpdateOpt.EpiGuid = "e875fc2d-f5b4-4ca8-b6db-a38232924b01";
            this.cmbOpenBalUpdateOpt.EpiTableName = "GLBook";
            this.cmbOpenBalUpdateOpt.Location = new System.Drawing.Point(195, 273);
            this.cmbOpenBalUpdateOpt.Name = "cmbOpenBalUpdateOpt";
            this.cmbOpenBalUpdateOpt.RetrieveOnActivate = false;
            this.cmbOpenBalUpdateOpt.Size = new System.Drawing.Size(210, 22);
            this.cmbOpenBalUpdateOpt.TabIndex = 26;
            // 
            // ListPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.cmbOpenBalUpdateOpt);
            this.Controls.Add(this.cboFiscalCal);
            this.Controls.Add(this.cmbCurrencyCode);
            this.Controls.Add(this.cmbCOA);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.grdList);
            this.EpiTabIndex = 1;
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(600, 377);
            this.Controls.SetChildIndex(this.grdList, 0);
            this.Controls.SetChildIndex(this.cmbType, 0);
            this.Controls.SetChildIndex(this.cmbCOA, 0);
            this.Controls.SetChildIndex(this.cmbCurrencyCode, 0);
            this.Controls.SetChildIndex(this.cboFiscalCal, 0);
            this.Controls.SetChildIndex(this.cmbOpenBalUpdateOpt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glBookData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurrencyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFiscalCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpenBalUpdateOpt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
