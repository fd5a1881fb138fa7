/*
 * Builds a scrollable panel of controls bound to GLBook revaluation columns: a revalue-option
 * combo, credit and debit rate-type combos, and separate gain and loss account groups. Each
 * account group holds a GL account editor, a description box, a search button and an
 * account-context combo limited to the Currency control type. All layout and bindings are set in
 * InitializeComponent, which the constructor calls once, and Dispose releases the component
 * container.
 */
namespace Erp.UI.App.GLBookEntry
{
   using System; 
   using Ice.Lib.Framework;
   using Ice.Lib.ExtendedProps;
   using Ice.Lib.Searches;
   using Erp.UI.Controls;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   using Infragistics.Win;
   using Infragistics.Win.UltraWinGrid;
   using Ice.Core;
   using Ice;
   
   /// <summary>  
   /// Panel for modifying/adding the Revaluation values of the GL Book
   /// </summary>  
   public class RevaluationPanel : Ice.Lib.Framework.EpiBasePanel
   {
   
   // NOTE: The following procedure is required by the Windows Form Designer
   // It can be modified using the Windows Form Designer.  
   // Do not modify it using the code editor.
   private void InitializeComponent()
   {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevaluationPanel));
      this.lblRTCredit = new Ice.Lib.Framework.EpiLabel();
      this.lblRTDebit = new Ice.Lib.Framework.EpiLabel();
      this.cmbAcctContextGain = new Erp.UI.Controls.Combos.GLCTAcctContextCombo();
      this.txtGainAcctDesc = new Ice.Lib.Framework.EpiTextBox();
      this.glAcctGain = new Ice.Lib.Framework.EpiGLAccountEditor();
      this.lblLossCurrenyControlContext = new Ice.Lib.Framework.EpiLabel();
      this.lblGainCurrGLCtrlContext = new Ice.Lib.Framework.EpiLabel();
      this.grpLossAccount = new Ice.Lib.Framework.EpiGroupBox();
      this.btnAcctLoss = new Ice.Lib.Framework.EpiButton();
      this.cmbAcctContextLoss = new Erp.UI.Controls.Combos.GLCTAcctContextCombo();
      this.txtLossAcctDesc = new Ice.Lib.Framework.EpiTextBox();
      this.glAcctLoss = new Ice.Lib.Framework.EpiGLAccountEditor();
      this.grpGainAccount = new Ice.Lib.Framework.EpiGroupBox();
      this.btnAcctGain = new Ice.Lib.Framework.EpiButton();
      this.lblRevalOption = new Ice.Lib.Framework.EpiLabel();
      this.grpRateType = new Ice.Lib.Framework.EpiGroupBox();
      this.cboRTCredit = new Erp.UI.Controls.Combos.RateTypeGrpCombo();
      this.cboRTDebit = new Erp.UI.Controls.Combos.RateTypeGrpCombo();
      this.grpGLRevDefaults = new Ice.Lib.Framework.EpiGroupBox();
      this.glBookRevalueOptCombo1 = new Erp.UI.Controls.Combos.GLBookRevalueOptCombo();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAcctContextGain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGainAcctDesc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpLossAccount)).BeginInit();
      this.grpLossAccount.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAcctContextLoss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLossAcctDesc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpGainAccount)).BeginInit();
      this.grpGainAccount.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpRateType)).BeginInit();
      this.grpRateType.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboRTCredit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboRTDebit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpGLRevDefaults)).BeginInit();
      this.grpGLRevDefaults.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.glBookRevalueOptCombo1)).BeginInit();
      this.SuspendLayout();
      // 
      // lblRTCredit
      // 
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      resources.ApplyResources(appearance1, "appearance1");
      this.lblRTCredit.Appearance = appearance1;
      this.lblRTCredit.EpiGuid = "12d1a449-58ce-44ce-a473-28cbdf88f6ab";
      this.lblRTCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.lblRTCredit.Location = new System.Drawing.Point(6, 19);
      this.lblRTCredit.Name = "lblRTCredit";
      this.lblRTCredit.Size = new System.Drawing.Size(65, 20);
      this.lblRTCredit.TabIndex = 3;
      resources.ApplyResources(this.lblRTCredit, "lblRTCredit");
      // 
      // lblRTDebit
      // 
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      resources.ApplyResources(appearance2, "appearance2");
      this.lblRTDebit.Appearance = appearance2;
      this.lblRTDebit.EpiGuid = "92e2a5a5-0e20-4bdf-a8e4-e106cd5625ab";
      this.lblRTDebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.lblRTDebit.Location = new System.Drawing.Point(266, 19);
      this.lblRTDebit.Name = "lblRTDebit";
      this.lblRTDebit.Size = new System.Drawing.Size(62, 20);
      this.lblRTDebit.TabIndex = 5;
      resources.ApplyResources(this.lblRTDebit, "lblRTDebit");
      // 
      // cmbAcctContextGain
      // 
      this.cmbAcctContextGain.AllowNull = Infragistics.Win.DefaultableBoolean.True;
      this.cmbAcctContextGain.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      this.cmbAcctContextGain.DBColumn = "GLGainAcctContext";
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      ultraGridBand1.ColHeadersVisible = false;
      ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
      ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
      this.cmbAcctContextGain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.cmbAcctContextGain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.cmbAcctContextGain.DisplayMember = "GLAcctContext";
      this.cmbAcctContextGain.EpiAltSearchMethod = null;
      this.cmbAcctContextGain.EpiBinding = "GLBook.GLGainAcctContext";
      this.cmbAcctContextGain.EpiBOName = "Erp:BO:GLCTAcctCntxt";
      this.cmbAcctContextGain.EpiFiltersParams = new string[] {
        "GLControlTypeColumn = Currency"};
      this.cmbAcctContextGain.EpiGuid = "8ea65995-3d50-4587-9b6c-c95b3dd5e945";
      this.cmbAcctContextGain.EpiLabel = "lblGainCurrGLCtrlContext";
      this.cmbAcctContextGain.EpiTableName = "GLCTAcctCntxtList";
      this.cmbAcctContextGain.Location = new System.Drawing.Point(284, 21);
      this.cmbAcctContextGain.Name = "cmbAcctContextGain";
      this.cmbAcctContextGain.NullText = " ";
      this.cmbAcctContextGain.RetrieveOnActivate = true;
      this.cmbAcctContextGain.Size = new System.Drawing.Size(145, 22);
      this.cmbAcctContextGain.TabIndex = 8;
      this.cmbAcctContextGain.ValueMember = "GLAcctContext";
      // 
      // txtGainAcctDesc
      // 
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      resources.ApplyResources(appearance3, "appearance3");
      this.txtGainAcctDesc.Appearance = appearance3;
      this.txtGainAcctDesc.AutoSize = false;
      this.txtGainAcctDesc.DBColumn = "GainAcctDesc";
      this.txtGainAcctDesc.EpiBinding = "GLBook.GainAcctDesc";
      this.txtGainAcctDesc.EpiGuid = "2e0f3624-d59a-4c39-88fd-5ed55a020f99";
      this.txtGainAcctDesc.Location = new System.Drawing.Point(99, 75);
      this.txtGainAcctDesc.Name = "txtGainAcctDesc";
      this.txtGainAcctDesc.Size = new System.Drawing.Size(330, 21);
      this.txtGainAcctDesc.TabIndex = 11;
      // 
      // glAcctGain
      // 
      this.glAcctGain.DBColumn = "GainAccount";
      this.glAcctGain.EpiAllowPatterns = true;
      this.glAcctGain.EpiBinding = "GLBook.GainAccount";
      this.glAcctGain.EpiBindingSegments = "GLBook.GainSegVal";
      this.glAcctGain.EpiCOACodeColumn = "GLBook.COACode";
      this.glAcctGain.EpiDescControl = ((Ice.Lib.Framework.IEpiControl)(this.txtGainAcctDesc));
      this.glAcctGain.EpiGuid = "0cfeb15e-1c1b-490a-8c3f-bc9e43081c95";
      this.glAcctGain.EpiLabel = "btnAcctGain";
      this.glAcctGain.EpiValidateAccountCode = false;
      this.glAcctGain.Location = new System.Drawing.Point(250, 49);
      this.glAcctGain.Name = "glAcctGain";
      this.glAcctGain.PromptChar = ' ';
      this.glAcctGain.Size = new System.Drawing.Size(179, 20);
      this.glAcctGain.TabIndex = 10;
      // 
      // lblLossCurrenyControlContext
      // 
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      resources.ApplyResources(appearance4, "appearance4");
      this.lblLossCurrenyControlContext.Appearance = appearance4;
      this.lblLossCurrenyControlContext.EpiGuid = "9f33b680-a793-4b86-acd8-5e1000aa45c9";
      this.lblLossCurrenyControlContext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.lblLossCurrenyControlContext.Location = new System.Drawing.Point(38, 24);
      this.lblLossCurrenyControlContext.Name = "lblLossCurrenyControlContext";
      this.lblLossCurrenyControlContext.Size = new System.Drawing.Size(239, 20);
      this.lblLossCurrenyControlContext.TabIndex = 12;
      resources.ApplyResources(this.lblLossCurrenyControlContext, "lblLossCurrenyControlContext");
      // 
      // lblGainCurrGLCtrlContext
      // 
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      resources.ApplyResources(appearance5, "appearance5");
      this.lblGainCurrGLCtrlContext.Appearance = appearance5;
      this.lblGainCurrGLCtrlContext.EpiGuid = "725ef25d-c355-43cf-b44c-247d30f5fdd5";
      this.lblGainCurrGLCtrlContext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.lblGainCurrGLCtrlContext.Location = new System.Drawing.Point(38, 21);
      this.lblGainCurrGLCtrlContext.Name = "lblGainCurrGLCtrlContext";
      this.lblGainCurrGLCtrlContext.Size = new System.Drawing.Size(239, 20);
      this.lblGainCurrGLCtrlContext.TabIndex = 7;
      resources.ApplyResources(this.lblGainCurrGLCtrlContext, "lblGainCurrGLCtrlContext");
      // 
      // grpLossAccount
      // 
      this.grpLossAccount.Controls.Add(this.btnAcctLoss);
      this.grpLossAccount.Controls.Add(this.cmbAcctContextLoss);
      this.grpLossAccount.Controls.Add(this.txtLossAcctDesc);
      this.grpLossAccount.Controls.Add(this.glAcctLoss);
      this.grpLossAccount.Controls.Add(this.lblLossCurrenyControlContext);
      this.grpLossAccount.EpiGuid = "d80a3cc2-2bb1-43f5-8ebc-035cca4cd87b";
      this.grpLossAccount.Location = new System.Drawing.Point(10, 240);
      this.grpLossAccount.Name = "grpLossAccount";
      this.grpLossAccount.Size = new System.Drawing.Size(510, 110);
      this.grpLossAccount.TabIndex = 34;
      resources.ApplyResources(this.grpLossAccount, "grpLossAccount");
      // 
      // btnAcctLoss
      // 
      this.btnAcctLoss.DBColumn = "AccountLossSearch";
      this.btnAcctLoss.EpiBinding = "GLBook.AccountLossSearch";
      this.btnAcctLoss.EpiGuid = "6bfdedaf-0bb3-451d-a129-3938983abb51";
      this.btnAcctLoss.Location = new System.Drawing.Point(99, 48);
      this.btnAcctLoss.Name = "btnAcctLoss";
      this.btnAcctLoss.Size = new System.Drawing.Size(141, 22);
      this.btnAcctLoss.TabIndex = 14;
      resources.ApplyResources(this.btnAcctLoss, "btnAcctLoss");
      this.btnAcctLoss.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
      // 
      // cmbAcctContextLoss
      // 
      this.cmbAcctContextLoss.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      this.cmbAcctContextLoss.DBColumn = "GLLossAcctContext";
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      ultraGridBand2.ColHeadersVisible = false;
      ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
      ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
      this.cmbAcctContextLoss.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.cmbAcctContextLoss.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.cmbAcctContextLoss.DisplayMember = "GLAcctContext";
      this.cmbAcctContextLoss.EpiAltSearchMethod = null;
      this.cmbAcctContextLoss.EpiBinding = "GLBook.GLLossAcctContext";
      this.cmbAcctContextLoss.EpiBOName = "Erp:BO:GLCTAcctCntxt";
      this.cmbAcctContextLoss.EpiFiltersParams = new string[] {
        "GLControlTypeColumn = Currency"};
      this.cmbAcctContextLoss.EpiGuid = "df3e74df-236b-4958-b056-4284f053c376";
      this.cmbAcctContextLoss.EpiLabel = "lblLossCurrenyControlContext";
      this.cmbAcctContextLoss.EpiTableName = "GLCTAcctCntxtList";
      this.cmbAcctContextLoss.Location = new System.Drawing.Point(283, 22);
      this.cmbAcctContextLoss.Name = "cmbAcctContextLoss";
      this.cmbAcctContextLoss.RetrieveOnActivate = true;
      this.cmbAcctContextLoss.Size = new System.Drawing.Size(146, 22);
      this.cmbAcctContextLoss.TabIndex = 13;
      this.cmbAcctContextLoss.ValueMember = "GLAcctContext";
      // 
      // txtLossAcctDesc
      // 
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      resources.ApplyResources(appearance6, "appearance6");
      this.txtLossAcctDesc.Appearance = appearance6;
      this.txtLossAcctDesc.AutoSize = false;
      this.txtLossAcctDesc.DBColumn = "LossAcctDesc";
      this.txtLossAcctDesc.EpiBinding = "GLBook.LossAcctDesc";
      this.txtLossAcctDesc.EpiGuid = "3d100344-1889-45b6-b38b-9f42611e7408";
      this.txtLossAcctDesc.Location = new System.Drawing.Point(99, 76);
      this.txtLossAcctDesc.Name = "txtLossAcctDesc";
      this.txtLossAcctDesc.Size = new System.Drawing.Size(330, 21);
      this.txtLossAcctDesc.TabIndex = 16;
      // 
      // glAcctLoss
      // 
      this.glAcctLoss.DBColumn = "LossAccount";
      this.glAcctLoss.EpiAllowPatterns = true;
      this.glAcctLoss.EpiBinding = "GLBook.LossAccount";
      this.glAcctLoss.EpiBindingSegments = "GLBook.LossSegVal";
      this.glAcctLoss.EpiCOACodeColumn = "GLBook.COACode";
      this.glAcctLoss.EpiGuid = "6f138bbe-0a2b-4a59-aefb-dd56da459dab";
      this.glAcctLoss.EpiLabel = "btnAcctLoss";
      this.glAcctLoss.EpiValidateAccountCode = false;
      this.glAcctLoss.Location = new System.Drawing.Point(246, 50);
      this.glAcctLoss.Name = "glAcctLoss";
      this.glAcctLoss.PromptChar = ' ';
      this.glAcctLoss.Size = new System.Drawing.Size(183, 20);
      this.glAcctLoss.TabIndex = 15;
      // 
      // grpGainAccount
      // 
      this.grpGainAccount.Controls.Add(this.btnAcctGain);
      this.grpGainAccount.Controls.Add(this.cmbAcctContextGain);
      this.grpGainAccount.Controls.Add(this.txtGainAcctDesc);
      this.grpGainAccount.Controls.Add(this.glAcctGain);
      this.grpGainAccount.Controls.Add(this.lblGainCurrGLCtrlContext);
      this.grpGainAccount.EpiGuid = "a438e956-ff3b-4300-a4aa-637569cffc1f";
      this.grpGainAccount.Location = new System.Drawing.Point(10, 115);
      this.grpGainAccount.Name = "grpGainAccount";
      this.grpGainAccount.Size = new System.Drawing.Size(510, 110);
      this.grpGainAccount.TabIndex = 33;
      resources.ApplyResources(this.grpGainAccount, "grpGainAccount");
      // 
      // btnAcctGain
      // 
      this.btnAcctGain.DBColumn = "AccountGainSearch";
      this.btnAcctGain.EpiBinding = "GLBook.AccountGainSearch";
      this.btnAcctGain.EpiGuid = "41091daf-8d9d-48bb-b085-6e26f458582c";
      this.btnAcctGain.Location = new System.Drawing.Point(99, 47);
      this.btnAcctGain.Name = "btnAcctGain";
      this.btnAcctGain.Size = new System.Drawing.Size(141, 22);
      this.btnAcctGain.TabIndex = 9;
      resources.ApplyResources(this.btnAcctGain, "btnAcctGain");
      this.btnAcctGain.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
      // 
      // lblRevalOption
      // 
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      resources.ApplyResources(appearance7, "appearance7");
      this.lblRevalOption.Appearance = appearance7;
      this.lblRevalOption.EpiGuid = "5f6a9de1-42e2-45e4-a0d5-73a0bfb74606";
      this.lblRevalOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.lblRevalOption.Location = new System.Drawing.Point(10, 26);
      this.lblRevalOption.Name = "lblRevalOption";
      this.lblRevalOption.Size = new System.Drawing.Size(168, 20);
      this.lblRevalOption.TabIndex = 1;
      resources.ApplyResources(this.lblRevalOption, "lblRevalOption");
      // 
      // grpRateType
      // 
      this.grpRateType.Controls.Add(this.cboRTCredit);
      this.grpRateType.Controls.Add(this.cboRTDebit);
      this.grpRateType.Controls.Add(this.lblRTCredit);
      this.grpRateType.Controls.Add(this.lblRTDebit);
      this.grpRateType.EpiGuid = "f5c1328a-0f8d-4344-a70c-a30705b8dcb5";
      this.grpRateType.Location = new System.Drawing.Point(10, 56);
      this.grpRateType.Name = "grpRateType";
      this.grpRateType.Size = new System.Drawing.Size(510, 50);
      this.grpRateType.TabIndex = 30;
      resources.ApplyResources(this.grpRateType, "grpRateType");
      // 
      // cboRTCredit
      // 
      this.cboRTCredit.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      this.cboRTCredit.DBColumn = "CreditRateType";
      this.cboRTCredit.DescColumnName = "CreditRateTypeDescription";
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      ultraGridBand3.ColHeadersVisible = false;
      ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
      ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
      this.cboRTCredit.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
      this.cboRTCredit.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.cboRTCredit.DisplayMember = "Description";
      this.cboRTCredit.EpiAltSearchMethod = null;
      this.cboRTCredit.EpiBinding = "GLBook.CreditRateType";
      this.cboRTCredit.EpiBOName = "Erp:BO:CurrRateGrp";
      this.cboRTCredit.EpiGuid = "f6d8648c-7a72-42ef-ba96-f5c7fe65db6b";
      this.cboRTCredit.EpiLabel = "lblRTCredit";
      this.cboRTCredit.EpiTableName = "CurrRateGrpList";
      this.cboRTCredit.Location = new System.Drawing.Point(77, 17);
      this.cboRTCredit.Name = "cboRTCredit";
      this.cboRTCredit.RetrieveOnActivate = true;
      this.cboRTCredit.Size = new System.Drawing.Size(144, 22);
      this.cboRTCredit.TabIndex = 4;
      this.cboRTCredit.ValueMember = "RateGrpCode";
      // 
      // cboRTDebit
      // 
      this.cboRTDebit.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      this.cboRTDebit.DBColumn = "DebitRateType";
      this.cboRTDebit.DescColumnName = "DebitRateTypeDescription";
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      ultraGridBand4.ColHeadersVisible = false;
      ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
      ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
      this.cboRTDebit.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
      this.cboRTDebit.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.cboRTDebit.DisplayMember = "Description";
      this.cboRTDebit.EpiAltSearchMethod = null;
      this.cboRTDebit.EpiBinding = "GLBook.DebitRateType";
      this.cboRTDebit.EpiBOName = "Erp:BO:CurrRateGrp";
      this.cboRTDebit.EpiGuid = "c1a9ca9e-8a8b-40cb-9c74-44311ed19e36";
      this.cboRTDebit.EpiLabel = "lblRTDebit";
      this.cboRTDebit.EpiTableName = "CurrRateGrpList";
      this.cboRTDebit.Location = new System.Drawing.Point(345, 17);
      this.cboRTDebit.Name = "cboRTDebit";
      this.cboRTDebit.RetrieveOnActivate = true;
      this.cboRTDebit.Size = new System.Drawing.Size(144, 22);
      this.cboRTDebit.TabIndex = 6;
      this.cboRTDebit.ValueMember = "RateGrpCode";
      // 
      // grpGLRevDefaults
      // 
      this.grpGLRevDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                   | System.Windows.Forms.AnchorStyles.Right)));
      this.grpGLRevDefaults.Controls.Add(this.glBookRevalueOptCombo1);
      this.grpGLRevDefaults.Controls.Add(this.grpLossAccount);
      this.grpGLRevDefaults.Controls.Add(this.grpGainAccount);
      this.grpGLRevDefaults.Controls.Add(this.lblRevalOption);
      this.grpGLRevDefaults.Controls.Add(this.grpRateType);
      this.grpGLRevDefaults.EpiGuid = "345cd875-aa48-4343-bdf2-d9d317b3d4a5";
      this.grpGLRevDefaults.Location = new System.Drawing.Point(6, 3);
      this.grpGLRevDefaults.Name = "grpGLRevDefaults";
      this.grpGLRevDefaults.Size = new System.Drawing.Size(537, 360);
      this.grpGLRevDefaults.TabIndex = 34;
      resources.ApplyResources(this.grpGLRevDefaults, "grpGLRevDefaults");
      // 
      // glBookRevalueOptCombo1
      // 
      this.glBookRevalueOptCombo1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      this.glBookRevalueOptCombo1.DBColumn = "RevalueOpt";
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      ultraGridBand5.ColHeadersVisible = false;
      ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
      ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
      this.glBookRevalueOptCombo1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
      this.glBookRevalueOptCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.glBookRevalueOptCombo1.DisplayMember = "RevalueOptDesc";
      this.glBookRevalueOptCombo1.EpiAltSearchMethod = null;
      this.glBookRevalueOptCombo1.EpiBinding = "GLBook.RevalueOpt";
      this.glBookRevalueOptCombo1.EpiGuid = "6a17f3af-962f-4cde-a59f-3e535451644b";
      this.glBookRevalueOptCombo1.EpiLabel = "lblRevalOption";
      this.glBookRevalueOptCombo1.EpiTableName = "GLBook";
      this.glBookRevalueOptCombo1.Location = new System.Drawing.Point(184, 26);
      this.glBookRevalueOptCombo1.Name = "glBookRevalueOptCombo1";
      this.glBookRevalueOptCombo1.RetrieveOnActivate = false;
      this.glBookRevalueOptCombo1.Size = new System.Drawing.Size(197, 22);
      this.glBookRevalueOptCombo1.TabIndex = 2;
      this.glBookRevalueOptCombo1.ValueMember = "RevalueOpt";
      // 
      // RevaluationPanel
      // 
      this.AutoScroll = true;
      this.Controls.Add(this.grpGLRevDefaults);
      this.Name = "RevaluationPanel";
      this.Size = new System.Drawing.Size(549, 515);
      this.Controls.SetChildIndex(this.grpGLRevDefaults, 0);
      ((System.ComponentModel.ISupportInitialize)(this.cmbAcctContextGain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGainAcctDesc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpLossAccount)).EndInit();
      this.grpLossAccount.ResumeLayout(false);
      this.grpLossAccount.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAcctContextLoss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLossAcctDesc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpGainAccount)).EndInit();
      this.grpGainAccount.ResumeLayout(false);
      this.grpGainAccount.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpRateType)).EndInit();
      this.grpRateType.ResumeLayout(false);
      this.grpRateType.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboRTCredit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboRTDebit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpGLRevDefaults)).EndInit();
      this.grpGLRevDefaults.ResumeLayout(false);
      this.grpGLRevDefaults.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.glBookRevalueOptCombo1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

   }
   
   // Instance Declarations
    private Ice.Lib.Framework.EpiLabel lblRTCredit;
    private Ice.Lib.Framework.EpiLabel lblRTDebit;
    public Erp.UI.Controls.Combos.GLCTAcctContextCombo cmbAcctContextGain;
    private Ice.Lib.Framework.EpiTextBox txtGainAcctDesc;
    /// <summary>
    /// Stores the account in GLBook.GainAccount and its segments in GLBook.GainSegVal, and shows
    /// the account description in txtGainAcctDesc.
    /// </summary>
    public Ice.Lib.Framework.EpiGLAccountEditor glAcctGain;
    private Ice.Lib.Framework.EpiLabel lblLossCurrenyControlContext;
    private Ice.Lib.Framework.EpiLabel lblGainCurrGLCtrlContext;
    private Ice.Lib.Framework.EpiGroupBox grpLossAccount;
    public Erp.UI.Controls.Combos.GLCTAcctContextCombo cmbAcctContextLoss;
    private Ice.Lib.Framework.EpiTextBox txtLossAcctDesc;
    /// <summary>
    /// Bound like the gain editor but to GLBook.LossAccount and GLBook.LossSegVal.
    /// </summary>
    public Ice.Lib.Framework.EpiGLAccountEditor glAcctLoss;
    private Ice.Lib.Framework.EpiGroupBox grpGainAccount;
    private Ice.Lib.Framework.EpiLabel lblRevalOption;
    private Ice.Lib.Framework.EpiGroupBox grpRateType;
    private Ice.Lib.Framework.EpiGroupBox grpGLRevDefaults;
      private Erp.UI.Controls.Combos.GLBookRevalueOptCombo glBookRevalueOptCombo1;
      private Ice.Lib.Framework.EpiButton btnAcctGain;
      private Ice.Lib.Framework.EpiButton btnAcctLoss;
      /// <summary>
      /// Holds a rate group code bound to GLBook.CreditRateType, with its text taken from
      /// CreditRateTypeDescription.
      /// </summary>
      public Erp.UI.Controls.Combos.RateTypeGrpCombo cboRTCredit;
      public Erp.UI.Controls.Combos.RateTypeGrpCombo cboRTDebit;
   
   // Required by the Windows Form Designer
   private System.ComponentModel.IContainer components = null;
   
          /// <summary>
          /// The controls exist only after InitializeComponent runs, so any setup that touches them
          /// must come after this call.
          /// </summary>
          public RevaluationPanel()
      {         
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }
   
       #region EpiBasePanel

          protected override void Dispose(bool disposing)
      {
         // The container is released only on an explicit Dispose, not when called from a
         // finalizer.
         if (disposing) 
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #endregion

         private void groupBox1_Click(object sender, System.EventArgs e)
      {
      
      }
      
    }
}
