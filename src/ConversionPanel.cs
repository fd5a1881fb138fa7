/*
 * Builds a panel with two group boxes: one holds a combo bound to GLBook.DefaultPackage that lists
 * only packages with CanBeDefault = 1, the other holds a package combo, a target segment combo and
 * a grid over the GLBookPackageSegmentMap table. The grid permits no adding, deleting or pasting
 * of rows and shows only the source segment name and target segment number columns.
 */
namespace Erp.UI.App.GLBookEntry
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Erp.BO;
    using Ice.Core;
    using Ice.Lib.Framework;
    using Ice.Lib;
    using Ice;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinGrid;
    using Erp;
    using Erp.UI.Controls;
    using Erp.UI.App.GLBookEntry;
    public class ConversionPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public ConversionPanel()
        {
            this.InitializeComponent();
        }


        private System.ComponentModel.IContainer components = null;

        private Ice.Lib.Framework.EpiLabel lblPackage;

        internal Erp.UI.Controls.Combos.PostingRulesPackageCombo cmbPackage;

        private Ice.Lib.Framework.EpiGroupBox grpDefaults;

        private Ice.Lib.Framework.EpiLabel lblDefaultPackage;

        private Ice.Lib.Framework.EpiGroupBox grpSegmentMap;

        public Ice.Lib.Framework.EpiUltraGrid grdConversion;

        internal Erp.UI.Controls.Combos.PostingRulesPackageCombo cmbDefaultPackage;

        internal Ice.Lib.Framework.EpiShape esSegmentMapNotRequired;

        /// <summary>
        /// Lists COASegmentNameList rows, showing SegmentName and storing SegmentNbr into the map
        /// row's TargetSegmentNbr; it reloads its list when activated.
        /// </summary>
        internal Ice.Lib.Framework.EpiUltraCombo cmbTargetSegment;

        private Erp.BO.GLBookDataSet listData;

        /// <summary>
        /// Returns the same grid instance as grdConversion.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraGrid EpiUltraGrid1
        {
            get
            {
                return this.grdConversion;
            }
        }

        /// <summary>
        /// Controls are wrapped in BeginInit/SuspendLayout and EndInit/ResumeLayout so their
        /// settings apply as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConversionPanel));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("GLBookPackageSegmentMap", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Package");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceSegmentNbr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TargetSegmentNbr");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChangedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChangedOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COACode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TargetSegmentName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceSegmentName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.listData = new Erp.BO.GLBookDataSet();
            this.lblPackage = new Ice.Lib.Framework.EpiLabel();
            this.cmbPackage = new Erp.UI.Controls.Combos.PostingRulesPackageCombo();
            this.grpDefaults = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbDefaultPackage = new Erp.UI.Controls.Combos.PostingRulesPackageCombo();
            this.lblDefaultPackage = new Ice.Lib.Framework.EpiLabel();
            this.grpSegmentMap = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbTargetSegment = new Ice.Lib.Framework.EpiUltraCombo();
            this.esSegmentMapNotRequired = new Ice.Lib.Framework.EpiShape();
            this.grdConversion = new Ice.Lib.Framework.EpiUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.listData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDefaults)).BeginInit();
            this.grpDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSegmentMap)).BeginInit();
            this.grpSegmentMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTargetSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdConversion)).BeginInit();
            this.SuspendLayout();
            // 
            // listData
            // 
            this.listData.DataSetName = "GLBookDataSet";
            this.listData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblPackage
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblPackage.Appearance = appearance1;
            this.lblPackage.EpiGuid = "538910ef-8d84-47f6-9fd8-441cd03de9ca";
            this.lblPackage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPackage.Location = new System.Drawing.Point(6, 19);
            this.lblPackage.Name = "lblPackage";
            this.lblPackage.Size = new System.Drawing.Size(212, 20);
            this.lblPackage.TabIndex = 17;
            resources.ApplyResources(this.lblPackage, "lblPackage");
            // 
            // cmbPackage
            // 
            this.cmbPackage.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbPackage.DBColumn = "Package";
            this.cmbPackage.DescColumnName = "PackageName";
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbPackage.DisplayLayout.Appearance = appearance3;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbPackage.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cmbPackage.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbPackage.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbPackage.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbPackage.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.cmbPackage.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbPackage.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.cmbPackage.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbPackage.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbPackage.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbPackage.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.cmbPackage.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbPackage.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPackage.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbPackage.DisplayLayout.Override.CellAppearance = appearance12;
            this.cmbPackage.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbPackage.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbPackage.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance15, "appearance11");
            this.cmbPackage.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.cmbPackage.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbPackage.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.cmbPackage.DisplayLayout.Override.RowAppearance = appearance16;
            this.cmbPackage.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbPackage.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.cmbPackage.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbPackage.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbPackage.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbPackage.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbPackage.EpiAltSearchMethod = null;
            this.cmbPackage.EpiBinding = "PostingRulesPackage.Package";
            this.cmbPackage.EpiGuid = "f474b29d-7723-4228-8714-a57296a2e360";
            this.cmbPackage.EpiLabel = "lblPackage";
            this.cmbPackage.Location = new System.Drawing.Point(224, 19);
            this.cmbPackage.Name = "cmbPackage";
            this.cmbPackage.Size = new System.Drawing.Size(186, 22);
            this.cmbPackage.TabIndex = 18;
            // 
            // grpDefaults
            // 
            this.grpDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grpDefaults.Controls.Add(this.cmbDefaultPackage);
            this.grpDefaults.Controls.Add(this.lblDefaultPackage);
            this.grpDefaults.EpiGuid = "b6480f3e-4c10-407b-8da2-97a038bf3ce9";
            this.grpDefaults.Location = new System.Drawing.Point(6, 6);
            this.grpDefaults.Name = "grpDefaults";
            this.grpDefaults.Size = new System.Drawing.Size(707, 56);
            this.grpDefaults.TabIndex = 19;
            resources.ApplyResources(this.grpDefaults, "grpDefaults");
            // 
            // cmbDefaultPackage
            // 
            this.cmbDefaultPackage.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbDefaultPackage.DBColumn = "DefaultPackage";
            this.cmbDefaultPackage.DescColumnName = "DefaultPackagePackageName";
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridBand6.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand6.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbDefaultPackage.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.cmbDefaultPackage.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbDefaultPackage.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbDefaultPackage.EpiAltSearchMethod = null;
            this.cmbDefaultPackage.EpiBinding = "GLBook.DefaultPackage";
            this.cmbDefaultPackage.EpiFiltersAppend = new string[] {
        "CanBeDefault = 1"};
            this.cmbDefaultPackage.EpiGuid = "6ab9962e-d788-4caf-b404-15a1b850277e";
            this.cmbDefaultPackage.EpiLabel = "lblDefaultPackage";
            this.cmbDefaultPackage.Location = new System.Drawing.Point(224, 19);
            this.cmbDefaultPackage.Name = "cmbDefaultPackage";
            this.cmbDefaultPackage.Size = new System.Drawing.Size(186, 22);
            this.cmbDefaultPackage.TabIndex = 21;
            // 
            // lblDefaultPackage
            // 
            resources.ApplyResources(appearance23, "appearance14");
            this.lblDefaultPackage.Appearance = appearance23;
            this.lblDefaultPackage.EpiGuid = "baa84f7a-be95-4853-bc7a-921dbfff95c8";
            this.lblDefaultPackage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDefaultPackage.Location = new System.Drawing.Point(6, 19);
            this.lblDefaultPackage.Name = "lblDefaultPackage";
            this.lblDefaultPackage.Size = new System.Drawing.Size(212, 20);
            this.lblDefaultPackage.TabIndex = 19;
            resources.ApplyResources(this.lblDefaultPackage, "lblDefaultPackage");
            // 
            // grpSegmentMap
            // 
            this.grpSegmentMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grpSegmentMap.Controls.Add(this.cmbTargetSegment);
            this.grpSegmentMap.Controls.Add(this.esSegmentMapNotRequired);
            this.grpSegmentMap.Controls.Add(this.grdConversion);
            this.grpSegmentMap.Controls.Add(this.lblPackage);
            this.grpSegmentMap.Controls.Add(this.cmbPackage);
            this.grpSegmentMap.EpiGuid = "ba8acd60-ba02-4566-99ec-ae12f7975b9f";
            this.grpSegmentMap.Location = new System.Drawing.Point(6, 66);
            this.grpSegmentMap.Name = "grpSegmentMap";
            this.grpSegmentMap.Size = new System.Drawing.Size(707, 233);
            this.grpSegmentMap.TabIndex = 21;
            resources.ApplyResources(this.grpSegmentMap, "grpSegmentMap");
            // 
            // cmbTargetSegment
            // 
            resources.ApplyResources(appearance24, "appearance15");
            this.cmbTargetSegment.Appearance = appearance24;
            this.cmbTargetSegment.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbTargetSegment.AutoWidthOption = Ice.Lib.Framework.AutoWidthOptions.Head;
            this.cmbTargetSegment.DBColumn = "TargetSegmentNbr";
            this.cmbTargetSegment.DescColumnName = "TargetSegmentName";
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbTargetSegment.DisplayLayout.Appearance = appearance26;
            this.cmbTargetSegment.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand7.ColHeadersVisible = false;
            ultraGridBand7.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand7.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTargetSegment.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.cmbTargetSegment.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbTargetSegment.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbTargetSegment.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbTargetSegment.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.cmbTargetSegment.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbTargetSegment.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.cmbTargetSegment.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbTargetSegment.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbTargetSegment.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbTargetSegment.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.cmbTargetSegment.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbTargetSegment.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTargetSegment.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbTargetSegment.DisplayLayout.Override.CellAppearance = appearance34;
            this.cmbTargetSegment.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbTargetSegment.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbTargetSegment.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            resources.ApplyResources(appearance36, "appearance25");
            this.cmbTargetSegment.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.cmbTargetSegment.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbTargetSegment.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.cmbTargetSegment.DisplayLayout.Override.RowAppearance = appearance37;
            this.cmbTargetSegment.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbTargetSegment.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.cmbTargetSegment.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbTargetSegment.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbTargetSegment.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbTargetSegment.DisplayMember = "SegmentName";
            this.cmbTargetSegment.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTargetSegment.EpiBinding = "GLBookPackageSegmentMap.TargetSegmentNbr";
            this.cmbTargetSegment.EpiFieldName = "SegmentNbr";
            this.cmbTargetSegment.EpiGuid = "276728fe-df07-42fb-8ed4-f343be507e8e";
            this.cmbTargetSegment.EpiTableName = "COASegmentNameList";
            this.cmbTargetSegment.Location = new System.Drawing.Point(272, 148);
            this.cmbTargetSegment.Name = "cmbTargetSegment";
            this.cmbTargetSegment.OverrideZeroValue = Ice.Lib.Framework.EpiUltraCombo.OverrideZeroValueSettings.NotApplicable;
            this.cmbTargetSegment.RetrieveOnActivate = true;
            this.cmbTargetSegment.Size = new System.Drawing.Size(150, 22);
            this.cmbTargetSegment.TabIndex = 22;
            this.cmbTargetSegment.ValueMember = "SegmentNbr";
            // 
            // esSegmentMapNotRequired
            // 
            this.esSegmentMapNotRequired.DBColumn = null;
            resources.ApplyResources(this.esSegmentMapNotRequired, "esSegmentMapNotRequired");
            this.esSegmentMapNotRequired.EpiGuid = "5a640bf7-2e62-475a-9982-1c86e3c72313";
            this.esSegmentMapNotRequired.EpiTransaction = null;
            this.esSegmentMapNotRequired.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esSegmentMapNotRequired.Location = new System.Drawing.Point(416, 19);
            this.esSegmentMapNotRequired.Name = "esSegmentMapNotRequired";
            this.esSegmentMapNotRequired.Size = new System.Drawing.Size(210, 22);
            this.esSegmentMapNotRequired.TabIndex = 21;
            // 
            // grdConversion
            // 
            this.grdConversion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdConversion.BaseCurrencyCols = new string[0];
            this.grdConversion.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdConversion.DataSource = this.listData.GLBookPackageSegmentMap;
            this.grdConversion.DisabledColumns = new string[0];
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.ProportionalResize = true;
            resources.ApplyResources(appearance40, "appearance28");
            ultraGridColumn12.CellAppearance = appearance40;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn12.Width = 262;
            resources.ApplyResources(ultraGridColumn12.Header, "ultraGridColumn14.Header");
            ultraGridColumn12.ForceApplyResources = "Header";
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 10;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 12;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 6;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.ProportionalResize = true;
            resources.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn21.Header");
            ultraGridColumn20.ForceApplyResources = "Header";
            ultraGridColumn21.Header.VisiblePosition = 14;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn1.Header.VisiblePosition = 4;
            ultraGridColumn1.Width = 289;
            resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn1.Header");
            ultraGridColumn1.ForceApplyResources = "Header";
            ultraGridColumn22.Header.VisiblePosition = 15;
            ultraGridColumn22.Hidden = true;
            ultraGridBand8.Columns.AddRange(new object[] {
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
            ultraGridColumn1,
            ultraGridColumn22});
            this.grdConversion.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.grdConversion.DisplayLayout.MaxBandDepth = 1;
            this.grdConversion.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdConversion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdConversion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdConversion.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdConversion.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdConversion.DocCurrencyCols = new string[0];
            this.grdConversion.EpiAllowPaste = false;
            this.grdConversion.EpiAllowPasteInsert = false;
            this.grdConversion.EpiBinding = "GLBookPackageSegmentMap";
            this.grdConversion.EpiGuid = "5671d957-6257-4721-a21f-09211a2070dd";
            this.grdConversion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.grdConversion.InsertNewRowAfterLastRow = false;
            this.grdConversion.Location = new System.Drawing.Point(6, 51);
            this.grdConversion.Name = "grdConversion";
            this.grdConversion.PreserveColSettings = new string[0];
            this.grdConversion.Size = new System.Drawing.Size(620, 176);
            this.grdConversion.TabIndex = 19;
            this.grdConversion.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // ConversionPanel
            // 
            this.Controls.Add(this.grpSegmentMap);
            this.Controls.Add(this.grpDefaults);
            this.Name = "ConversionPanel";
            this.Size = new System.Drawing.Size(716, 334);
            this.Controls.SetChildIndex(this.grpDefaults, 0);
            this.Controls.SetChildIndex(this.grpSegmentMap, 0);
            ((System.ComponentModel.ISupportInitialize)(this.listData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDefaults)).EndInit();
            this.grpDefaults.ResumeLayout(false);
            this.grpDefaults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSegmentMap)).EndInit();
            this.grpSegmentMap.ResumeLayout(false);
            this.grpSegmentMap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTargetSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdConversion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
