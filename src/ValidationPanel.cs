/*
 * Lays out a grid over the BVRule table of a GLBookDataSet that the panel creates itself. Only the
 * read-only Description column and the Action drop-down-list column are shown, and adding and
 * deleting rows is turned off. A hidden combo bound to Validation.Action is built alongside, all
 * through InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ice.Lib.Framework;

using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.App.GLBookEntry
{
    public class ValidationPanel : EpiBasePanel
	{
        public EpiUltraGrid grdValidation;       
        /// <summary>
        /// Created in InitializeComponent and used only as the grid's initial DataSource.
        /// </summary>
        private Erp.BO.GLBookDataSet listData;     
   

		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components;
        public Ice.Lib.Framework.EpiUltraCombo cboAction;        

        /// <summary>
        /// Returns the same grid instance as grdValidation under a second name.
        /// </summary>
        public EpiUltraGrid EpiUltraGrid1
        {
            get
            {
                return this.grdValidation;
            }
        }
        
        public ValidationPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();			
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand bvrule = new Infragistics.Win.UltraWinGrid.UltraGridBand("BVRule", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BVRuleUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VRuleUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Action");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VLevel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACTTypeUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACTRevisionUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RuleUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocModified");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActionList");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdValidationColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidationPanel));
            this.grdValidation = new Ice.Lib.Framework.EpiUltraGrid();
            this.listData = new Erp.BO.GLBookDataSet();
            this.cboAction = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grdValidation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAction)).BeginInit();
            this.SuspendLayout();
            // 
            // grdValidation
            // 
            this.grdValidation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdValidation.BaseCurrencyCols = new string[0];
            this.grdValidation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grdValidation.DataSource = this.listData.BVRule;
            this.grdValidation.DisabledColumns = new string[0];
            grdValidationColumn1.Header.VisiblePosition = 2;
            grdValidationColumn1.Hidden = true;
            grdValidationColumn2.Header.VisiblePosition = 4;
            grdValidationColumn2.Hidden = true;
            grdValidationColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            grdValidationColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            grdValidationColumn3.Header.VisiblePosition = 0;
            grdValidationColumn4.Header.VisiblePosition = 1;
            grdValidationColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            grdValidationColumn5.Header.VisiblePosition = 3;
            grdValidationColumn5.Hidden = true;
            grdValidationColumn6.Header.VisiblePosition = 6;
            grdValidationColumn6.Hidden = true;
            grdValidationColumn7.Header.VisiblePosition = 5;
            grdValidationColumn7.Hidden = true;
            grdValidationColumn8.Header.VisiblePosition = 7;
            grdValidationColumn8.Hidden = true;
            grdValidationColumn9.Header.VisiblePosition = 8;
            grdValidationColumn9.Hidden = true;
            grdValidationColumn10.Header.VisiblePosition = 10;
            grdValidationColumn10.Hidden = true;
            grdValidationColumn11.Header.VisiblePosition = 15;
            grdValidationColumn11.Hidden = true;
            grdValidationColumn12.Header.VisiblePosition = 11;
            grdValidationColumn12.Hidden = true;
            grdValidationColumn13.Header.VisiblePosition = 13;
            grdValidationColumn13.Hidden = true;
            grdValidationColumn14.Header.VisiblePosition = 12;
            grdValidationColumn14.Hidden = true;
            grdValidationColumn15.Header.VisiblePosition = 9;
            grdValidationColumn15.Hidden = true;
            grdValidationColumn16.Header.VisiblePosition = 14;
            grdValidationColumn16.Hidden = true;
            grdValidationColumn17.Header.VisiblePosition = 16;
            grdValidationColumn17.Hidden = true;
            bvrule.Columns.AddRange(new object[] {
            grdValidationColumn1,
            grdValidationColumn2,
            grdValidationColumn3,
            grdValidationColumn4,
            grdValidationColumn5,
            grdValidationColumn6,
            grdValidationColumn7,
            grdValidationColumn8,
            grdValidationColumn9,
            grdValidationColumn10,
            grdValidationColumn11,
            grdValidationColumn12,
            grdValidationColumn13,
            grdValidationColumn14,
            grdValidationColumn15,
            grdValidationColumn16,
            grdValidationColumn17});
            bvrule.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdValidation.DisplayLayout.BandsSerializer.Add(bvrule);
            this.grdValidation.DisplayLayout.MaxBandDepth = 1;
            this.grdValidation.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdValidation.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdValidation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdValidation.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdValidation.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdValidation.DocCurrencyCols = new string[0];
            this.grdValidation.EpiAllowPaste = false;
            this.grdValidation.EpiBinding = "Validation";
            this.grdValidation.EpiGuid = "0e09e5cd-d134-4718-b954-9f48c2d5cffb";
            this.grdValidation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.grdValidation.InsertNewRowAfterLastRow = false;
            this.grdValidation.Location = new System.Drawing.Point(6, 6);
            this.grdValidation.Name = "grdValidation";
            this.grdValidation.PreserveColSettings = new string[0];
            this.grdValidation.Size = new System.Drawing.Size(509, 232);
            this.grdValidation.TabIndex = 0;
            resources.ApplyResources(this.grdValidation, "grdValidation");
            this.grdValidation.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // listData
            // 
            this.listData.DataSetName = "GLBookDataSet";
            this.listData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cboAction
            // 
            this.cboAction.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.cboAction.DBColumn = "Action";
            ultraGridBand18.ColHeadersVisible = false;
            ultraGridBand18.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand18.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboAction.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.cboAction.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboAction.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboAction.EpiBinding = "Validation.Action";
            this.cboAction.EpiGuid = "cfa9ff97-86f5-49cb-abb9-1fdd001f5f10";
            this.cboAction.Location = new System.Drawing.Point(182, 122);
            this.cboAction.Name = "cboAction";
            this.cboAction.RetrieveOnActivate = false;
            this.cboAction.Size = new System.Drawing.Size(150, 22);
            this.cboAction.TabIndex = 16;
            this.cboAction.Visible = false;
            // 
            // ValidationPanel
            // 
            this.Controls.Add(this.cboAction);
            this.Controls.Add(this.grdValidation);
            this.Name = "ValidationPanel";
            this.Size = new System.Drawing.Size(522, 245);
            this.Controls.SetChildIndex(this.grdValidation, 0);
            this.Controls.SetChildIndex(this.cboAction, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdValidation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAction)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
