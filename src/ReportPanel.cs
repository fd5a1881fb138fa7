/*
 * Builds a scrollable panel for a GL book record with a level list text box and a natural account
 * range, each end of which pairs a text box with a search button. All controls are created, bound
 * to GLBook columns and nested in two group boxes when the panel is constructed, with text and
 * appearances applied from the panel's resources.
 */
namespace Erp.UI.App.GLBookEntry
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
	using Erp.BO;
	using Erp.Adapters;
    using Ice.Core;
    using Ice.Lib;
    using Ice.Lib.Framework;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinStatusBar;
    using Infragistics.Win.UltraWinToolbars;


    /// <summary>
    /// Summary description for ReportPanel.
    /// </summary>
    public class ReportPanel : EpiBasePanel
    {
        EpiGroupBox grpDefaults;
        EpiGroupBox grpNatAcctRange;
        EpiTextBox txtLevelList;
        EpiLabel lblLevelList;
        /// <summary>
        /// Labelled by btnToNatAcct through EpiLabel, as txtFromNatAcct is by btnFromNatAcct.
        /// </summary>
        EpiTextBox txtToNatAcct;
        EpiButton btnToNatAcct;
        EpiTextBox txtFromNatAcct;
        EpiButton btnFromNatAcct;
        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components = null;

        public ReportPanel()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the container.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Runs in every case, so the base panel always frees its own resources.
            base.Dispose(disposing);
        }
        #region  Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.grpDefaults = new Ice.Lib.Framework.EpiGroupBox();
            this.txtLevelList = new Ice.Lib.Framework.EpiTextBox();
            this.lblLevelList = new Ice.Lib.Framework.EpiLabel();
            this.grpNatAcctRange = new Ice.Lib.Framework.EpiGroupBox();
            this.txtToNatAcct = new Ice.Lib.Framework.EpiTextBox();
            this.btnToNatAcct = new Ice.Lib.Framework.EpiButton();
            this.txtFromNatAcct = new Ice.Lib.Framework.EpiTextBox();
            this.btnFromNatAcct = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpDefaults)).BeginInit();
            this.grpDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNatAcctRange)).BeginInit();
            this.grpNatAcctRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToNatAcct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromNatAcct)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDefaults
            // 
            this.grpDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDefaults.Controls.Add(this.txtLevelList);
            this.grpDefaults.Controls.Add(this.lblLevelList);
            this.grpDefaults.Controls.Add(this.grpNatAcctRange);
            this.grpDefaults.EpiGuid = "51143bae-7422-4c39-9e88-8289020a10c1";
            this.grpDefaults.Location = new System.Drawing.Point(6, 6);
            this.grpDefaults.Name = "grpDefaults";
            this.grpDefaults.Size = new System.Drawing.Size(467, 357);
            this.grpDefaults.TabIndex = 16;
            resources.ApplyResources(this.grpDefaults, "grpDefaults");
            // 
            // txtLevelList
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtLevelList.Appearance = appearance1;
            this.txtLevelList.AutoSize = false;
            this.txtLevelList.DBColumn = "LevelList";
            this.txtLevelList.EpiBinding = "GLBook.LevelList";
            this.txtLevelList.EpiGuid = "bc157cb1-4ecb-48f1-9ec1-25f434087de5";
            this.txtLevelList.EpiLabel = "lblLevelList";
            this.txtLevelList.Location = new System.Drawing.Point(166, 145);
            this.txtLevelList.Name = "txtLevelList";
            this.txtLevelList.Size = new System.Drawing.Size(228, 21);
            this.txtLevelList.TabIndex = 2;
            // 
            // lblLevelList
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblLevelList.Appearance = appearance2;
            this.lblLevelList.EpiGuid = "21e77129-1070-478c-ab24-375c9993b042";
            this.lblLevelList.Font = new Font("Microsoft Sans Serif", 9F);
            this.lblLevelList.Location = new System.Drawing.Point(40, 145);
            this.lblLevelList.Name = "lblLevelList";
            this.lblLevelList.Size = new System.Drawing.Size(120, 20);
            this.lblLevelList.TabIndex = 1;
            resources.ApplyResources(this.lblLevelList, "lblLevelList");
            // 
            // grpNatAcctRange
            // 
            this.grpNatAcctRange.Controls.Add(this.txtToNatAcct);
            this.grpNatAcctRange.Controls.Add(this.btnToNatAcct);
            this.grpNatAcctRange.Controls.Add(this.txtFromNatAcct);
            this.grpNatAcctRange.Controls.Add(this.btnFromNatAcct);
            this.grpNatAcctRange.EpiGuid = "f161435d-a9c1-4ce0-92d6-3d698cdc44fa";
            this.grpNatAcctRange.Location = new System.Drawing.Point(15, 20);
            this.grpNatAcctRange.Name = "grpNatAcctRange";
            this.grpNatAcctRange.Size = new System.Drawing.Size(434, 110);
            this.grpNatAcctRange.TabIndex = 0;
            resources.ApplyResources(this.grpNatAcctRange, "grpNatAcctRange");
            // 
            // txtToNatAcct
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.txtToNatAcct.Appearance = appearance3;
            this.txtToNatAcct.AutoSize = false;
            this.txtToNatAcct.DBColumn = "ToNatAccount";
            this.txtToNatAcct.EpiBinding = "GLBook.ToNatAccount";
            this.txtToNatAcct.EpiGuid = "8f53406a-5382-4197-ac0a-d6b7daadb1e7";
            this.txtToNatAcct.EpiLabel = "btnToNatAcct";
            this.txtToNatAcct.Location = new System.Drawing.Point(151, 55);
            this.txtToNatAcct.Name = "txtToNatAcct";
            this.txtToNatAcct.Size = new System.Drawing.Size(228, 21);
            this.txtToNatAcct.TabIndex = 3;
            // 
            // btnToNatAcct
            // 
            this.btnToNatAcct.DBColumn = "ToNatAccountSearch";
            this.btnToNatAcct.EpiBinding = "GLBook.ToNatAccountSearch";
            this.btnToNatAcct.EpiGuid = "8c13a291-dbd0-4ef4-9f51-0289a5665324";
            this.btnToNatAcct.Location = new System.Drawing.Point(17, 54);
            this.btnToNatAcct.Name = "btnToNatAcct";
            this.btnToNatAcct.Size = new System.Drawing.Size(128, 22);
            this.btnToNatAcct.TabIndex = 2;
            resources.ApplyResources(this.btnToNatAcct, "btnToNatAcct");
            // 
            // txtFromNatAcct
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtFromNatAcct.Appearance = appearance4;
            this.txtFromNatAcct.AutoSize = false;
            this.txtFromNatAcct.DBColumn = "FromNatAccount";
            this.txtFromNatAcct.EpiBinding = "GLBook.FromNatAccount";
            this.txtFromNatAcct.EpiGuid = "877c77b7-5b97-4f34-87cd-5a73f7203ad1";
            this.txtFromNatAcct.EpiLabel = "btnFromNatAcct";
            this.txtFromNatAcct.Location = new System.Drawing.Point(151, 27);
            this.txtFromNatAcct.Name = "txtFromNatAcct";
            this.txtFromNatAcct.Size = new System.Drawing.Size(228, 21);
            this.txtFromNatAcct.TabIndex = 1;
            // 
            // btnFromNatAcct
            // 
            this.btnFromNatAcct.DBColumn = "FromNatAccountSearch";
            this.btnFromNatAcct.EpiBinding = "GLBook.FromNatAccountSearch";
            this.btnFromNatAcct.EpiGuid = "da532538-81a2-4a57-bd7b-be802277b74a";
            this.btnFromNatAcct.Location = new System.Drawing.Point(17, 26);
            this.btnFromNatAcct.Name = "btnFromNatAcct";
            this.btnFromNatAcct.Size = new System.Drawing.Size(128, 22);
            this.btnFromNatAcct.TabIndex = 0;
            resources.ApplyResources(this.btnFromNatAcct, "btnFromNatAcct");
            // 
            // ReportPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpDefaults);
            this.EpiTabIndex = 1;
            this.Name = "ReportPanel";
            this.Size = new System.Drawing.Size(481, 377);
            this.Controls.SetChildIndex(this.grpDefaults, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpDefaults)).EndInit();
            this.grpDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLevelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNatAcctRange)).EndInit();
            this.grpNatAcctRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtToNatAcct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromNatAcct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
