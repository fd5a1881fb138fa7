/*
 * Shows the book's rounding account: a group box holds a button bound to GLBook.RndSearch and a GL
 * account editor bound to GLBook.RndAccount. The constructor builds all controls through
 * InitializeComponent. Dispose releases the designer container before the base panel.
 */
namespace Erp.UI.App.GLBookEntry
{
    /// <summary>
    /// Posting detail sheet: rounding account of the book.
    /// </summary>
    public class PostingDetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox grpRounding;
        private Ice.Lib.Framework.EpiButton btnRndAccount;
        /// <summary>
        /// Public so containing code can reach it; it takes its description from
        /// GLBook.RndAccountAccountDesc, its segments from GLBook.RndSegValue and its chart of
        /// accounts from GLBook.COACode, and patterns are not allowed.
        /// </summary>
        public Ice.Lib.Framework.EpiGLAccountEditor glRndAccount;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PostingDetailPanel()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the container; when disposing is false, just the
            // base panel is called.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostingDetailPanel));
            this.grpRounding = new Ice.Lib.Framework.EpiGroupBox();
            this.btnRndAccount = new Ice.Lib.Framework.EpiButton();
            this.glRndAccount = new Ice.Lib.Framework.EpiGLAccountEditor();
            ((System.ComponentModel.ISupportInitialize)(this.grpRounding)).BeginInit();
            this.grpRounding.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRounding
            // 
            this.grpRounding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRounding.Controls.Add(this.btnRndAccount);
            this.grpRounding.Controls.Add(this.glRndAccount);
            this.grpRounding.EpiGuid = "0d7eba84-d746-40f4-ac0e-8b54742698fd";
            this.grpRounding.Location = new System.Drawing.Point(6, 6);
            this.grpRounding.Name = "grpRounding";
            this.grpRounding.Size = new System.Drawing.Size(580, 52);
            this.grpRounding.TabIndex = 0;
            resources.ApplyResources(this.grpRounding, "grpRounding");
            // 
            // btnRndAccount
            // 
            this.btnRndAccount.DBColumn = "RndSearch";
            this.btnRndAccount.EpiBinding = "GLBook.RndSearch";
            this.btnRndAccount.EpiGuid = "32aa9221-17a4-4c41-8926-b1d34fe58462";
            this.btnRndAccount.Location = new System.Drawing.Point(6, 19);
            this.btnRndAccount.Name = "btnRndAccount";
            this.btnRndAccount.Size = new System.Drawing.Size(162, 22);
            this.btnRndAccount.TabIndex = 0;
            resources.ApplyResources(this.btnRndAccount, "btnRndAccount");
            // 
            // glRndAccount
            // 
            this.glRndAccount.DBColumn = "RndAccount";
            this.glRndAccount.EpiAllowPatterns = false;
            this.glRndAccount.EpiBinding = "GLBook.RndAccount";
            this.glRndAccount.EpiBindingDescription = "GLBook.RndAccountAccountDesc";
            this.glRndAccount.EpiBindingSegments = "GLBook.RndSegValue";
            this.glRndAccount.EpiCOACodeColumn = "GLBook.COACode";
            this.glRndAccount.EpiDoNotRequireDynamic = true;
            this.glRndAccount.EpiGuid = "299f09fd-3060-4776-8e03-8399a38f66b5";
            this.glRndAccount.EpiLabel = "btnRndAccount";
            this.glRndAccount.EpiValidateDynamicSegments = true;
            this.glRndAccount.Location = new System.Drawing.Point(174, 21);
            this.glRndAccount.Name = "glRndAccount";
            this.glRndAccount.PromptChar = ' ';
            this.glRndAccount.Size = new System.Drawing.Size(376, 20);
            this.glRndAccount.TabIndex = 1;
            // 
            // PostingDetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpRounding);
            this.Name = "PostingDetailPanel";
            this.Size = new System.Drawing.Size(595, 400);
            this.Controls.SetChildIndex(this.grpRounding, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpRounding)).EndInit();
            this.grpRounding.ResumeLayout(false);
            this.grpRounding.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
