/*
 * Drives a GL book maintenance screen. It connects four business-object adapters, wraps their
 * tables and one locally built package table in named EpiDataViews, links child views to the
 * current GLBook row, and attaches row rules that enable or disable controls from column values.
 * Data enters through adapter.GetByID, called by GetGLBookData, searches and refreshes. Column and
 * row events then validate edits on the server, keep derived columns such as MainBookID and
 * REAccountDesc in step, and re-filter dependent views. Saving always goes through OnUpdate, which
 * confirms with the user, applies pending ACTType mapping changes, checks the REAccount value, and
 * then calls adapter.Update and reloads. The flags codeChangeData, UpdateGLBookIsRequired and
 * MapACTTypeWasModified carry state between handlers, and TransactionLoad must run first because
 * it is where every DataView is created.
 */
#pragma warning disable 1591

namespace Erp.UI.App.GLBookEntry
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Ice;
    using Erp.Adapters;
    using Ice.Lib;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib.ExtendedProps;
    using Erp.UI;
    using Erp.BO;

    
    /// <summary>
    /// Transaction component for Transaction.  It's responsible for 
    /// setting up the Ice.Lib.Framework.EpiDataView's, Ice.Lib.Framework.EpiChildView's 
    /// and additional action controls.
    /// </summary>
    public class Transaction : Ice.Lib.Framework.EpiTransaction
    {
        /// <summary>
        /// Name of the entry form assembly.  Used by AICs
        /// </summary>
        public const string assemblyName = "Erp.UI.GLBookEntry.dll";

        /// <summary>
        /// The Transaction Adapter
        /// </summary>
        private Erp.Adapters.GLBookAdapter adapter;
        /// <summary>
        /// Connected in TransactionLoad together with the other adapters. The account searches
        /// below launch their own GLAcctDispAdapter through ProcessCaller and do not use this
        /// field.
        /// </summary>
        private Erp.Adapters.GLAcctDispAdapter gladapter;
        /// <summary>
        /// Used only by CheckDataInGLJrnDtl, which forwards its arguments to this adapter and turns
        /// any exception into -1.
        /// </summary>
        private Erp.Adapters.FiscalCalAdapter fiscalCalAdapter;
		/// <summary>
		/// Wrapped in Lazy so the ACTType adapter is built on first access. TransactionLoad reads
		/// LibACTTypeAdapter to call BOConnect, so in practice the adapter is created during load.
		/// </summary>
		private Lazy<ACTTypeAdapter> libACTTypeAdapter;

		/// <summary>
		/// Reading Value runs the factory set in TransactionLoad, so this property must not be read
		/// before TransactionLoad has assigned libACTTypeAdapter.
		/// </summary>
		private ACTTypeAdapter LibACTTypeAdapter { get { return libACTTypeAdapter.Value; } }


        /// <summary>
        /// Raised by ValidateKeyField after the book in the key box has been loaded or newly
        /// created, so listeners can refresh currency account type controls.
        /// </summary>
        public delegate void CurrencyAcctTypeHandler();
        public event CurrencyAcctTypeHandler CurrencyAcctTypeChange;

        /// <summary>
        /// Raised by ValidateKeyField at the same point as CurrencyAcctTypeChange.
        /// </summary>
        public delegate void RevaluationRateTypeChangeHandler();
        public event RevaluationRateTypeChangeHandler RevaluationRateTypeChange;

        /// <summary>
        /// Raised when the GLBook row changes, when the MapBook row changes, after ValidateKeyField
        /// switches books, and when a MapBook link is deleted while its view is already on row 0.
        /// </summary>
        public delegate void COAMapRelatedDataChangedHandler();
        public event COAMapRelatedDataChangedHandler COAMapRelatedDataChanged;

		/// <summary>
		/// Set once in TransactionLoad from the session license check. When it is false, the
		/// CurrencyCode column is marked read-only whatever the EnableCurrency rule says.
		/// </summary>
		private bool currencyLicensed;
        /// <summary>
        /// Set when a new account mask is added or when a balance segment column changes. OnUpdate
        /// uses it to send the save through askForUpdateGLBook, and a save or UndoChanges clears
        /// it.
        /// </summary>
        private bool UpdateGLBookIsRequired;
        /// <summary>
        /// Set by any column change in MapACTType. CheckGLTransactionTypesModified reads it before
        /// a save. The MapACTType.Update button, a declined prompt and UndoChanges all clear it.
        /// </summary>
        public bool MapACTTypeWasModified = false;
        /// <summary>
        /// While true, view_ColumnChanged and PostingRulesPackagesTable_ColumnChanged return at
        /// once, so writes made by the code itself (RE search results, package setup) do not
        /// trigger the follow-up logic meant for user edits.
        /// </summary>
        bool codeChangeData = false;

        /// <summary>
        /// Constructor for Transaction
        /// </summary>
        public Transaction(object Sender):base(Sender) { }

        /// <summary>
        /// Raised through OnSetFocusOnAccount with a column name such as "REAccount", after a
        /// search fills an account or when REAccount validation fails.
        /// </summary>
        public delegate void SetFocusOnAccountHandler(object sender, SetFocusOnAccountEventArgs args);
        public event SetFocusOnAccountHandler SetFocusOnAccount;

        /// <summary>
        /// Gets or sets the balance format change flag of the current GL Book row.
        /// </summary>
        public bool VerifyBalanceFlag
        {
            // The Row >= 0 test short-circuits, so with no current row the getter returns false
            // and never indexes the DataView at -1.
            get
            {
                return GLBookView.Row >= 0 && (bool)GLBookView.dataView[GLBookView.Row]["COABalFmtChg"];
            }
            set
            {
                // With no current row the assignment is silently skipped.
                if (GLBookView.Row >= 0)
                    GLBookView.dataView[GLBookView.Row]["COABalFmtChg"] = value;
            }
        }

        #region Views and Childs

        /// <summary>
        /// Primary EpiDataView.
		///
		/// This is the entry point for the hierarchy.  Exposes the properties 
        /// for the GLBook record retrieved. This view is known as <c>view</c>.
		/// </summary>
		public EpiDataView view = new EpiDataView(true,"NewGLBook","New");

        /// <summary>
		/// This is the entry point for the GLAccountMasks.  Exposes the GLAccountMasks 
        /// for the GLBook record retrieved. This view is known as <c>glAccountMasksView</c>.
		/// </summary>
        public EpiDataView glAccountMasksView = new EpiDataView(true, "NEWGLACCOUNTMASKS", "New");


        /// <summary>
		/// This is the entry point for the BVRule. This view is known as <c>BVRule</c>.  
        /// </summary>
        public EpiDataView validationView = new EpiDataView();
        /// <summary>
        /// EpiDataView for glBookListView
        /// </summary>
        private EpiDataView glBookListView = new EpiDataView();
		/// <summary>
		/// This is the entry point for the MapBook.  Exposes the MapBook 
        /// for the GLBook record retrieved. This view is known as <c>mapBookView</c>.
		/// </summary>
		public EpiDataView mapBookView = new EpiDataView(true, "NewLink", "New");

        /// <summary>
        /// EpiDataView for MapACTType
        /// </summary>
        private EpiDataView mapACTTypeView = new EpiDataView();       

        /// <summary>
		/// This is the entry point for GLBookPackageSegmentMap.  Exposes the GLBookPackageSegmentMap
        /// for the GLBook record retrieved. This view is known as <c>glBookPackageSegmentMapView</c>.
		/// </summary>
        public EpiDataView glBookPackageSegmentMapView = new EpiDataView();

        /// <summary>
        /// EpiDataView for COASegmentNameList
        /// </summary>
        public EpiDataView GLBookCOASegmentsView = new EpiDataView();

        /// <summary>
        /// A local table, not part of the adapter's dataset, so adapter updates, RejectChanges and
        /// ClearData never touch it. It holds the single row built by SetupPackageList, and its
        /// columns are added in TransactionLoad.
        /// </summary>
        private DataTable PostingRulesPackagesTable = new DataTable("PostingRulesPackagesTable");
        /// <summary>
        /// Registered as "PostingRulesPackage". Delete ignores this view, so its row can only
        /// change through SetupPackageList or user edits of its columns.
        /// </summary>
        private EpiDataView PostingRulesPackagesView = new EpiDataView();
        #endregion Views and Childs

        /// <summary>
        /// Package codes whose TargetSegmentNbr changed since the last save. The HashSet keeps each
        /// package once however many rows change. ShowACTTypesToReview reads and clears it during
        /// OnUpdate.
        /// </summary>
        private HashSet<string> packagesChangedSegmentMap = new HashSet<string>();

        /// <summary>
        /// Connects the adapters and sets up the views, row rules and event handlers.
        /// </summary>
        public override void TransactionLoad()
        {
			// The session cast is needed only for the module license check on the next line.
			Ice.Core.Session epiSession = (Ice.Core.Session)base.Session;
			currencyLicensed = epiSession.ModuleLicensed(Erp.License.ErpLicensableModules.MultiCurrencyManagement);
            // Set before any view is added or parented, so it is in place when SetParentView links
            // MapACTType under MapBook under GLBook.
            this.ForceFilterOntoGrandchildViews = true;

            // Initialize the adapters
            //
             adapter =new Erp.Adapters.GLBookAdapter(this);

             // Each adapter is created before any BOConnect call. The connect blocks below run in
             // order and stop at the first failure.
             gladapter = new Erp.Adapters.GLAcctDispAdapter(this);
             fiscalCalAdapter = new Erp.Adapters.FiscalCalAdapter(this);
			 // The factory captures this transaction. Nothing is constructed until
			 // LibACTTypeAdapter is first read at the connect step below.
			 libACTTypeAdapter = new Lazy<ACTTypeAdapter>(() => new ACTTypeAdapter(this));

            // Connect the Adapter
            try 
            {
                // If any of the four connects throws, the exception is shown and TransactionLoad
                // returns. No DataView is then assigned, and every later member that reads
                // view.dataView would fail.
                adapter.BOConnect();
            }
            catch (Exception  ex) 
            {
                Ice.Lib.ExceptionBox.Show(ex);
                return;
            }


            try 
            {
                // Same pattern as the GLBook adapter: show the error and abandon the rest of the
                // load.
                gladapter.BOConnect();
            }
            catch (Exception  ex) 
            {
                Ice.Lib.ExceptionBox.Show(ex);
                return;
            }

            try
            {
                // Same pattern. CheckDataInGLJrnDtl depends on this connection.
                fiscalCalAdapter.BOConnect();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
                return;
            }


            try
            {
				// This first read of LibACTTypeAdapter runs the Lazy factory, so the ACTType
				// adapter is built and connected here.
				LibACTTypeAdapter.BOConnect();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
                return;
            }

			// Views must be created after the BOConnect(...)
			view.dataView = new DataView(adapter.GLBookData.GLBook);
            // Each DataView wraps a table of the adapter's dataset, so rows loaded by GetByID or
            // FillACTTypes appear in the views without being copied.
            glAccountMasksView.dataView = new DataView(adapter.GLBookData.GLAccountMasks);
            validationView.dataView = new DataView(adapter.GLBookData.BVRule);
            // The list view wraps the search result table, not GLBook. OnInvokeSearch and
            // MapBook_ColumnChanged read its row 0 after a search.
            glBookListView.dataView = new DataView(adapter.GLBookList.GLBookList);
			mapBookView.dataView = new DataView(adapter.GLBookData.MapBook);
            mapACTTypeView.dataView = new DataView(adapter.GLBookData.MapACTType);
            glBookPackageSegmentMapView.dataView = new DataView(adapter.GLBookData.GLBookPackageSegmentMap);
            // The local package table has no columns yet at this point. Its columns are added
            // further down, before any row is created.
            PostingRulesPackagesView.dataView = new DataView(PostingRulesPackagesTable);
            // The segment name list is linked by COACode, not BookID. See the SetParentView call
            // after the sorts.
            GLBookCOASegmentsView.dataView = new DataView(adapter.GLBookData.COASegmentNameList);

			// Add views to the view collection
			Add("GLBook", view);
            // The names given here are what LastView.ViewName returns. Delete, OnUpdate and the
            // control bindings such as "GLBook.LossAccount" depend on them.
            Add("GLAccountMasks", glAccountMasksView);
            Add("Validation", validationView);
            Add("GLBookList", glBookListView);
			Add("MapBook", mapBookView);
            Add("MapACTType", mapACTTypeView);
            Add("GLBookPackageSegmentMap", glBookPackageSegmentMapView);
            Add("PostingRulesPackage", PostingRulesPackagesView);
            Add("GLBookCOASegments", GLBookCOASegmentsView);

            // Adding Relations causes the Adaper to be filled
            glAccountMasksView.SetParentView(view, "BookID", "BookID");
            // Masks and validation rules are filtered to the BookID of the current GLBook row.
            validationView.SetParentView(view, "BookID", "BookID");
			// Links are shown where the current book is the target: MapBook.TrgBook must equal
			// GLBook.BookID.
			mapBookView.SetParentView(view, "BookID", "TrgBook");
			// MapACTType hangs under the current link. Its rows follow mapBookView's LinkID, one
			// level below GLBook.
			mapACTTypeView.SetParentView(mapBookView, "LinkID", "LinkID");

            // Masks are listed in MaskRank order and validation rules in VRuleUID order. Row
            // indexes used elsewhere refer to this sorted order.
            glAccountMasksView.dataView.Sort = "MaskRank";
            validationView.dataView.Sort = "VRuleUID";
            // Segment names follow the book's COACode. Books that share a chart of accounts see
            // the same rows.
            GLBookCOASegmentsView.SetParentView(view, "COACode", "COACode");


            // Common Event Methods. Implementers AND Consumers, All events must be -= in the dispose methods
            adapter.GLBookData.GLBook.ColumnChanging += new System.Data.DataColumnChangeEventHandler(view_ColumnChanging);
            // ColumnChanging handlers can reject a value by throwing UIException. ColumnChanged
            // handlers run after the value is stored.
            adapter.GLBookData.GLBook.ColumnChanged += new System.Data.DataColumnChangeEventHandler(view_ColumnChanged);
            view.EpiViewNotification += new EpiViewNotification(view_EpiViewNotification);

			// Selecting a different row in the search list loads that book. See
			// glBookListView_EpiRowChanged.
			glBookListView.EpiRowChanged += new EpiRowChanged(glBookListView_EpiRowChanged);

			adapter.GLBookData.GLAccountMasks.ColumnChanging += new System.Data.DataColumnChangeEventHandler(glAccountMasksView_ColumnChanging);
			adapter.GLBookData.GLAccountMasks.ColumnChanged += new System.Data.DataColumnChangeEventHandler(glAccountMasksView_ColumnChanged);
			// Every handler hooked in this method is removed again in Dispose.
			adapter.GLBookData.BVRule.ColumnChanged += new System.Data.DataColumnChangeEventHandler(BVRule_ColumnChanged);
			adapter.GLBookData.MapBook.ColumnChanged += new System.Data.DataColumnChangeEventHandler(MapBook_ColumnChanged);
			adapter.GLBookData.MapBook.ColumnChanging += new System.Data.DataColumnChangeEventHandler(MapBook_ColumnChanging);		
			adapter.GLBookData.MapACTType.ColumnChanged += new System.Data.DataColumnChangeEventHandler(MapACTType_ColumnChanged);
            adapter.GLBookData.GLBookPackageSegmentMap.ColumnChanging += new System.Data.DataColumnChangeEventHandler(GLBookPackageSegmentMap_ColumnChanging);
            // Sets the Format extended property of TargetSegmentNbr to "X" for the bound control.
            adapter.GLBookData.GLBookPackageSegmentMap.Columns["TargetSegmentNbr"]
               .ExtendedProperties["Format"] = "X";
            // Package must stay at ordinal 0 and PackageName at ordinal 1. SetupPackageList and
            // SetPackageSegmentMapFilter read and write those columns by index.
            PostingRulesPackagesTable.Columns.AddRange(new[]{
                new DataColumn("Package", typeof(string))
               , new DataColumn("PackageName", typeof(string))
               , new DataColumn("RowMod", typeof(string))
               , new DataColumn("SysRowID", typeof(Guid))
               , new DataColumn("RowIdent", typeof(string))
            });
           

			// Add custom context event handlers
			RegisterContextHandler("GLBook.LossAccount", "General Ledger Search", new ContextClicked(SearchLossAccount), "BaseSearch");
			// Registers the "General Ledger Search" context menu entry for the gain and loss
			// account controls. SearchGainAccount and SearchLossAccount handle the clicks.
			RegisterContextHandler("GLBook.GainAccount", "General Ledger Search", new ContextClicked(SearchGainAccount), "BaseSearch");
            // Hooked after the table's columns exist. The handler ignores changes while
            // codeChangeData is set.
            PostingRulesPackagesTable.ColumnChanged += PostingRulesPackagesTable_ColumnChanged;
			#region EpiRowChange

            // The GLBook handler acts only when the row index really changes. The MapBook handler
            // acts on every row change event.
            view.EpiRowChanged += new EpiRowChanged(View_EpiRowChanged); 
				
			mapBookView.EpiRowChanged += new EpiRowChanged(mapBookView_EpiRowChanged); 
				
			#endregion

			#region View - GLBook: 93

			// ======================
			// EpiRowRule
			// ======================
			RowRule rowRule = new RowRule("RowMod", RuleCondition.NotEqual, "A" );
			// Any GLBook row whose RowMod is not "A" (any row other than a newly added book) gets
			// COACode, BookType and MainBook disabled. These fields can only be edited while a
			// book is new.
			rowRule.AddAction(RuleAction.AddControlSettings( this, "GLBook.COACode", SettingStyle.Disabled));
			rowRule.AddAction(RuleAction.AddControlSettings( this, "GLBook.BookType", SettingStyle.Disabled));
			rowRule.AddAction(RuleAction.AddControlSettings( this, "GLBook.MainBook", SettingStyle.Disabled));
			view.AddRowRule(rowRule);

			// ======================
			// EpiRowRule
			// ======================
			RowRule BookTypeNotifyRule = new RowRule("BookType", RuleCondition.NotEqual, (int)BookType.Standard);
			// MainBook can only be ticked on books whose type is Standard.
			BookTypeNotifyRule.AddAction(RuleAction.AddControlSettings( this, "GLBook.MainBook", SettingStyle.Disabled));
			view.AddRowRule(BookTypeNotifyRule);
			
			// ======================
			// EpiRowRule
			// ======================
			RowRule rowRule2 = new RowRule("EnableBookType", RuleCondition.EqualTo, false );
			// The row's EnableBookType flag can lock BookType even on a new book.
			rowRule2.AddAction(RuleAction.AddControlSettings( this, "GLBook.BookType", SettingStyle.Disabled));
			view.AddRowRule(rowRule2);
			
			// ======================
			// EpiRowRule
			// ======================
			RowRule MainBookNotifyRule = new RowRule("MainBook", RuleCondition.EqualTo, true );
			// Once MainBook is true its control is disabled. Another book can only take over the
			// main book role through gridCheckMainBook, which clears the old one.
			MainBookNotifyRule.AddAction(RuleAction.AddControlSettings( this, "GLBook.MainBook", SettingStyle.Disabled));
			view.AddRowRule(MainBookNotifyRule);

            // ======================
            // EpiRowRule
            // ======================
		    RowRule inActiveRule = new RowRule("Inactive", RuleCondition.EqualTo, true);
		    // An inactive book cannot be made the main book.
		    inActiveRule.AddAction(RuleAction.AddControlSettings(this, "GLBook.MainBook", SettingStyle.Disabled));
		    view.AddRowRule(inActiveRule);

			// ======================
            // EpiRowRule
            // ======================
            RowRule MainBookNotifyRule1 = new RowRule("MainBook", RuleCondition.EqualTo, true);
            // The main book cannot be marked inactive.
            MainBookNotifyRule1.AddAction(RuleAction.AddControlSettings(this, "GLBook.Inactive", SettingStyle.Disabled));
            view.AddRowRule(MainBookNotifyRule1);

            // ======================
            // EpiRowRule
            // ======================
            RowRule MainBookNotifyRule2 = new RowRule("MainBook", RuleCondition.EqualTo, false);
            // DefaultPackage can only be edited on the main book. SetupPackageList reads it when
            // it builds the package row.
            MainBookNotifyRule2.AddAction(RuleAction.AddControlSettings(this, "GLBook.DefaultPackage", SettingStyle.Disabled));
            view.AddRowRule(MainBookNotifyRule2);

			// ======================
			// EpiRowRule
			// ======================
			RowRule BlankCOANotifyRule = new RowRule("COACode", RuleCondition.EqualTo, "" );
			// With an empty COACode the REAccount and RndAccount fields and their search buttons
			// are disabled, because the account searches filter on COACode.
			BlankCOANotifyRule.AddAction(RuleAction.DisableColumns(this, "GLBook", new string[]{"REAccount", "RESearch", "RndAccount", "RndSearch"}));
			view.AddRowRule(BlankCOANotifyRule);

            #endregion

            #region View - GLAccountMasks: 130

            // REAccountDesc is filled only by code: the RE search, validGLAccount and
            // OnChangeREAccount. view_ColumnChanging may also replace it with the "masked" text.
            view.dataView.Table.Columns["REAccountDesc"].ExtendedProperties["ReadOnly"] = "True";

            // ======================
            // EpiRowRule
            // ======================
            RowRule NewGLAccountMasksRowRule = new RowRule("RowMod", RuleCondition.NotEqual, "A");
            // A mask's GLMaskedAccount can only be edited while the mask row is new.
            NewGLAccountMasksRowRule.AddAction(RuleAction.AddControlSettings(this, "GLAccountMasks.GLMaskedAccount", SettingStyle.Disabled));
            glAccountMasksView.AddRowRule(NewGLAccountMasksRowRule);

			#endregion
			
			#region View - GLBook: Standard Rules

			// ======================
			// EpiRowRule
			// ======================
			RowRule rowRule3 = new RowRule("BookType", RuleCondition.EqualTo, (int)BookType.Consolidation);
			// Consolidation books cannot change CorrAccounting.
			rowRule3.AddAction(RuleAction.AddControlSettings( this, "GLBook.CorrAccounting", SettingStyle.Disabled));
			view.AddRowRule(rowRule3);
			
			// ======================
			// EpiRowRule
			// ======================
			RowRule rowRule4 = new RowRule(null,
				new RowRuleConditionDelegate2(DisableValidationForCorrAccounting), null);
			// The whole validation row is disabled whenever DisableValidationForCorrAccounting
			// returns true for it.
			rowRule4.AddAction(RuleAction.DisableRow(this, "Validation"));
			validationView.AddRowRule(rowRule4);

			// ======================
			// EpiRowRule
			// ======================
			RowRule setFiscalCalendarRule = new RowRule("EnableCalendar", RuleCondition.EqualTo, false );
            // When EnableCalendar is false, both the calendar field and its button are disabled.
            setFiscalCalendarRule.AddAction(RuleAction.AddControlSettings( this, "GLBook.FiscalCalendarID", SettingStyle.Disabled));
            setFiscalCalendarRule.AddAction(RuleAction.AddControlSettings( this, "GLBook.FiscalCalendarBtn", SettingStyle.Disabled));
			view.AddRowRule(setFiscalCalendarRule);

            // ======================
            // EpiRowRule
            // ======================
            RowRule setCurrencyRule = new RowRule("EnableCurrency", RuleCondition.EqualTo, false);
            // EnableCurrency false disables CurrencyCode. The license check below can lock it
            // permanently.
            setCurrencyRule.AddAction(RuleAction.AddControlSettings( this, "GLBook.CurrencyCode", SettingStyle.Disabled));
            view.AddRowRule(setCurrencyRule);

			// An unlicensed module makes CurrencyCode read-only at column level, overriding the
			// row rule.
			if (!currencyLicensed)
			{
				adapter.GLBookData.GLBook.Columns["CurrencyCode"].ExtendedProperties["ReadOnly"] = "True";
			}
        
			// ======================
			// EpiRowRule
			// ======================
			RowRule setSrcBookRule = new RowRule("RowMod", RuleCondition.NotEqual, "A" );
			// On an existing link the source book is fixed. Only new links (RowMod "A") let
			// SrcBook be edited, and MapBook_ColumnChanging then checks the choice.
			setSrcBookRule.AddAction(RuleAction.DisableColumns(this, mapBookView.ViewName, new string[]{"SrcBook"}));
			mapBookView.AddRowRule(setSrcBookRule);			
			#endregion

			#region Bot Description Checks		

			// These description and status columns are display-only. They are filled by the
			// adapter or by FillACTTypes.
			adapter.GLBookData.GLBook.Columns["FiscalCalendarDesc"].ExtendedProperties["ReadOnly"] = "True";
            adapter.GLBookData.MapACTType.Columns["DisplayName"].ExtendedProperties["ReadOnly"] = "True";
            adapter.GLBookData.MapACTType.Columns["RevisionCode"].ExtendedProperties["ReadOnly"] = "True";
            adapter.GLBookData.MapACTType.Columns["RevisionStatus"].ExtendedProperties["ReadOnly"] = "True";
            adapter.GLBookData.MapACTType.Columns["Limited"].ExtendedProperties["ReadOnly"] = "True";
			#endregion

            #region Widget GainAccount

			// ======================
			// EpiRowRule
			// ======================
            RowRule DisableGainAcct = new RowRule("GLGainAcctContext", RuleCondition.NotEqual, string.Empty);
			// A non-empty GLGainAcctContext disables the gain account field, its description and
			// its search button. SearchGainAccount applies the same test before it writes.
			RuleAction DisableGainAcctRule = RuleAction.DisableColumns(this, "GLBook", new string[]{"GainAccount", "GainAcctDesc","AccountGainSearch"});
			DisableGainAcct.AddAction(DisableGainAcctRule);
			view.AddRowRule(DisableGainAcct);


			// The gain account description is display-only, as is the loss one below.
			adapter.GLBookData.GLBook.Columns["GainAcctDesc"].ExtendedProperties["ReadOnly"] = "True";

            #endregion

            #region Widget LossAccount

			// ======================
			// EpiRowRule
			// ======================
            RowRule DisableLossAcct = new RowRule("GLLossAcctContext", RuleCondition.NotEqual, string.Empty);
            // Same rule for the loss account, driven by GLLossAcctContext.
            RuleAction DisableLossAcctRule = RuleAction.DisableColumns(this, "GLBook", new string[] { "LossAccount", "LossAcctDesc", "AccountLossSearch" });
            DisableLossAcct.AddAction(DisableLossAcctRule);
            view.AddRowRule(DisableLossAcct);


            adapter.GLBookData.GLBook.Columns["LossAcctDesc"].ExtendedProperties["ReadOnly"] = "True";

            #endregion


            // SegmentMapIsNotRequired is display-only here.
            adapter.GLBookData.GLBook.Columns["SegmentMapIsNotRequired"].ExtendedProperties["ReadOnly"] = "True";
		}
        /// <summary>
        /// Fires when GLBook view row is changed - setting the package filter for posting rules and segment maps
        /// </summary>
        /// <param name="args"></param>
        private void View_EpiRowChanged(EpiRowChangedArgs args)
        {
            // Acts only when the index really moves. It rebuilds the package row for the new book,
            // signals map listeners, and re-initializes bound controls at the new row.
            if (!args.LastRow.Equals(args.CurrentRow))
            {
                SetupPackageList();
                COAMapRelatedDataChanged();
                args.CurrentView.Notify(new EpiNotifyArgs(this, true, args.CurrentRow, (int)EpiTransaction.NotifyType.Initialize));
            }
        }

        /// <summary>
        /// Runs on every MapBook row change with no index comparison. Delete relies on this when it
        /// moves the view to row 0.
        /// </summary>
        private void mapBookView_EpiRowChanged(EpiRowChangedArgs args)
        {
            COAMapRelatedDataChanged();
            args.CurrentView.Notify(new EpiNotifyArgs(this, args.CurrentRow, NotifyType.Initialize));
        }
        private void PostingRulesPackagesTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // SetupPackageList writes Package itself with codeChangeData set and then applies the
            // filter explicitly, so those writes are skipped here.
            if (codeChangeData)
            {
                return;
            }
            switch (e.Column.ColumnName)
            {
                case "Package":
                    // In ColumnChanged, ProposedValue is the value just stored, so picking a
                    // package re-filters the segment map to it.
                    SetPackageSegmentMapFilter(e.ProposedValue.ToString());
                    break;
            }
        }
        /// <summary>
        /// Uses the package in the single package row. If SetupPackageList has not created that row
        /// yet, the filter is left unchanged.
        /// </summary>
        private void SetPackageSegmentMapFilter()
        {
            if (PostingRulesPackagesTable.Rows.Count > 0)
            {
                SetPackageSegmentMapFilter(PostingRulesPackagesTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Needs a current GLBook row; otherwise the filter is left as it was.
        /// </summary>
        private void SetPackageSegmentMapFilter(string package)
        {
            if (view.Row > -1)
            {
                // Example: BookID MAIN and package Standard give the filter "BookID = 'MAIN' AND
                // Package = 'Standard'". The view is then re-initialized at row 0.
                glBookPackageSegmentMapView.dataView.RowFilter = string.Format("BookID = '{0}' AND Package = '{1}'", view.dataView[view.Row]["BookID"].ToString(), package);
                glBookPackageSegmentMapView.Notify(new EpiNotifyArgs(this, true, 0, (int)EpiTransaction.NotifyType.Initialize));
            }
        }

        /// <summary>
        /// Any column change in MapACTType, including the EnableMapping writes made by the Enable
        /// and Disable buttons, marks the mappings as modified.
        /// </summary>
        private void MapACTType_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            MapACTTypeWasModified = true;
        }

		/// <summary>
		/// Row rule callback. It returns true only when both GLBook and validation views have a
		/// current row and that validation row's VRuleUID equals 9; every other case returns false.
		/// </summary>
		private bool DisableValidationForCorrAccounting(RowRuleDelegateArgs args)
		{
			bool returnValue=false;

			if (view.HasRow && validationView.HasRow) {
				DataRowView currentRow = validationView.dataView[validationView.Row];
				returnValue = currentRow["VRuleUID"].Equals(9);
			}

			return returnValue;
		}

        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a quoted filter literal.
        /// </summary>
        private static string QuoteFilterValue(string value)
        {
            // Null becomes an empty string, and each single quote is doubled, so a value like A'B
            // becomes A''B inside a quoted filter literal.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region ContextMethods
        /// <summary>
        /// Performs context menu item operation for this transaction.  Launches a search screen.
        /// </summary>
        /// <param name="Sender">
        /// A reference to the object that sent this request.
        /// </param>
        /// <param name="CurrentValue">
        /// Currently selected value in the control.
        /// </param>
        /// <returns>
        /// Always returns null.
        /// </returns>
        private object SearchLossAccount(object Sender, object CurrentValue)
        {
            // Does nothing without a current GLBook row, because the search reads its COACode.
            if (this.view.HasRow == true)
            {
                string sGLAccount = string.Empty;
                string sSegValue = string.Empty;
                string sMessage = string.Empty;
                // Shows the account dialog and validates the first segment of the chosen account.
                // An empty sMessage means validation passed.
                this.getGLAccountFromSearch(out sGLAccount, out sSegValue, out sMessage);
                // The account is used only when one was chosen and validation produced no message.
                if ((sGLAccount.Length > 0) && string.IsNullOrWhiteSpace(sMessage))
                {
                    try
                    {
                        // The loss account is written only while GLLossAcctContext is empty,
                        // matching the row rule that disables the loss fields when a context is
                        // set.
                        if (this.view.dataView[this.view.Row]["GLLossAcctContext"].ToString() == "")
                        {
                            // view_ColumnChanging and its siblings reject values by throwing
                            // UIException, so that exception is swallowed here, while any other
                            // exception is shown.
                            this.view.dataView[this.view.Row]["LossAccount"] = sGLAccount;
                            this.NotifyAll();
                        }
                            
                    }
                    catch (Ice.Lib.Framework.UIException)
                    {
                    }
                    catch (Exception ex)
                    {
                        Ice.Lib.ExceptionBox.Show(ex);
                    }

                }
                else
                {
                    // A cancelled dialog with no validation message ends silently. Only a returned
                    // message is shown.
                    if (!string.IsNullOrWhiteSpace(sMessage))
                    {
                        Ice.Lib.EpiMessageBox.ShowLocale("InvalidGLAccount", "InvalidGLAccount_title", MessageBoxButtons.OK, MessageBoxIcon.Stop, sMessage);
                    }
                }
            }

            // The context menu callback's return value is always null.
            return null;
        }

        /// <summary>
        /// Performs context menu item operation for this transaction.  Launches a search screen.
        /// </summary>
        /// <param name="Sender">
        /// A reference to the object that sent this request.
        /// </param>
        /// <param name="CurrentValue">
        /// Currently selected value in the control.
        /// </param>
        /// <returns>
        /// Always returns null.
        /// </returns>
        private object SearchGainAccount(object Sender, object CurrentValue)
        {
            // Mirrors SearchLossAccount for the gain account, gated on GLGainAcctContext.
            if (this.view.HasRow == true)
            {
                string sGLAccount = string.Empty;
                string sSegValue = string.Empty;
                string sMessage = string.Empty;
                this.getGLAccountFromSearch(out sGLAccount, out sSegValue, out sMessage);
                // Accept only a chosen account with no validation message.
                if ((sGLAccount.Length > 0) && string.IsNullOrWhiteSpace(sMessage))
                {
                    try
                    {
                        // Writes only while no gain account context is set.
                        if (this.view.dataView[this.view.Row]["GLGainAcctContext"].ToString() == "")
                        {
                            this.view.dataView[this.view.Row]["GainAccount"] = sGLAccount;
                            this.NotifyAll();
                        }

                    }
                    catch (Ice.Lib.Framework.UIException)
                    {
                    }
                    catch (Exception ex)
                    {
                        Ice.Lib.ExceptionBox.Show(ex);
                    }

                }
                else
                {
                    // The message from ValidAccount is shown only when one exists.
                    if (!string.IsNullOrWhiteSpace(sMessage))
                    {
                        Ice.Lib.EpiMessageBox.ShowLocale("InvalidGLAccount", "InvalidGLAccount_title", MessageBoxButtons.OK, MessageBoxIcon.Stop, sMessage);
                    }
                }
            }

            // Always null, as in SearchLossAccount.
            return null;
        }
        #endregion ContextMethods

        private void glBookListView_EpiRowChanged(Ice.Lib.Framework.EpiRowChangedArgs args)
        {

            // A negative row means the list has no current row. Nothing is loaded.
            if (args.CurrentRow < 0)
            {
                return;
            }

            string glBookId = glBookListView.dataView[args.CurrentRow]["BookID"].ToString();

            // Skips the load when the selected book is already current, so moving the list onto
            // the book shown does not fetch it again.
            if (this.KeyField != glBookId)
            {
                this.GetGLBookData(glBookId);
            }

        }

        private void BVRule_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Each validation rule edit is committed at once, so the row does not stay in edit
            // mode.
            e.Row.EndEdit();
        }

        private void MapBook_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Commits the edit before the switch reads the row through the DataView.
            e.Row.EndEdit();
            switch (e.Column.ColumnName)
            {
                case "SrcBook":
                    // Only a non-empty source book triggers the fill. Clearing SrcBook leaves the
                    // ACTType rows as they are.
                    if (e.ProposedValue.ToString().Length>0)
                    {
                        // Uses the link currently selected in mapBookView, the row the user is
                        // editing.
                        int iLinkID = System.Convert.ToInt32(mapBookView.dataView[mapBookView.Row]["LinkID"]);
                        // Loads MapACTType rows for this target book, source book and link. The
                        // view is then initialized at its last row.
                        adapter.FillACTTypes(view.dataView[view.Row]["BookID"].ToString(), e.ProposedValue.ToString(), iLinkID);
                        mapACTTypeView.Notify(new EpiNotifyArgs(this, mapACTTypeView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));

                        // Runs a silent single-row search of the GLBook list for the source book,
                        // so its COACode can be copied. The id is quoted with QuoteFilterValue.
                        SearchOptions searchOption = new SearchOptions(SearchMode.AutoSearch);
                        searchOption.SelectMode = SelectMode.Single;
                        searchOption.DataSetMode = DataSetMode.RowsDataSet;
                        searchOption.PreLoadSearchFilter = string.Format("BookID = '{0}'", QuoteFilterValue(e.ProposedValue.ToString()));
                        adapter.InvokeSearch(searchOption);

                        // glBookListView wraps the same GLBookList table tested here, so its row 0
                        // is the source book found by the search.
                        if (adapter.GLBookList.GLBookList.Count > 0)
                        {
                            mapBookView.dataView[mapBookView.Row]["SrcBookCOA"] = glBookListView.dataView[0]["COACode"].ToString();
                        }
                        // The target COA always comes from the current book, whether or not the
                        // source lookup found a row.
                        mapBookView.dataView[mapBookView.Row]["TrgBookCOA"] =view.dataView[view.Row]["COACode"].ToString();
                    }
                    break;
            }
        }

        private void MapBook_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            switch (e.Column.ColumnName)
            {
                case "SrcBook":
                    // The current row of LastView is saved and put back on both the reject path
                    // and the accept path.
                    int iRow = LastView.Row;
                    for (int i = 0; i < LastView.dataView.Count; i++)
                    {
                        System.Data.DataRowView drv = LastView.dataView[i];
                        // A source book is rejected if any existing link in the view (RowMod not
                        // "A") already uses it as source or target. Example: an existing link with
                        // SrcBook B1 makes a new link to B1 fail. New rows are not checked.
                        if (drv["SrcBook"].ToString() == e.ProposedValue.ToString() ||
                            drv["TrgBook"].ToString() == e.ProposedValue.ToString())
                        {
                            if (drv["RowMod"].ToString() != "A")
                            {
                                LastView.Row = iRow;
                                Ice.Lib.EpiMessageBox.ShowLocale("LinkSourceBookError", e.ProposedValue.ToString());
                                // Throwing UIException from ColumnChanging cancels the change,
                                // after the localized message naming the book has been shown.
                                throw new Ice.Lib.Framework.UIException();
                            }
                        }
                    }
                    LastView.Row = iRow;
                    break;
            }
        }

        #region Properties
        /// <summary>
        /// Returns primary book ID
        /// </summary>
        public string KeyField
        {
            get
            {
                // Returns an empty string when the GLBook view has no rows. ValidateKeyField and
                // glBookListView_EpiRowChanged compare against this value.
                if (view.dataView.Count > 0)
                    return view.dataView[view.Row]["BookID"].ToString();
                else
                    return "";
            }
        }
        /// <summary>
        /// Returns chart of accounts code
        /// </summary>
        public string COACode
        {
            get
            {
                // Empty when no book is loaded. validGLAccount and OnChangeREAccount pass this
                // value to the adapter.
                if (view.dataView.Count > 0)
                    return view.dataView[view.Row]["COACode"].ToString();
                else
                    return "";
            }
        }
        /// <summary>
        /// Returns retained earnings account
        /// </summary>
        public string REAccount
        {
            get
            {
                // Reads REAccount straight from the current row. DispREAccount falls back to it.
                if (view.dataView.Count > 0)
                    return view.dataView[view.Row]["REAccount"].ToString();
                else
                    return "";
            }         
        }

        private string dispREAccount = null;
        /// <summary>
        /// Returns the unmasked version of retained earnings account if the account was masked. 
        /// </summary>
        public string DispREAccount {
            get
            {
                // Any non-null stored value wins, even an empty string. Only null falls back to
                // the row's REAccount.
                if (dispREAccount == null)
                    return REAccount;
                else
                    return dispREAccount;
            }
            set
            {
                // Set by the RE search, validGLAccount (when reActFlag is true) and
                // OnChangeREAccount. view_ColumnChanging reads it to decide whether REAccountDesc
                // shows the "masked" text.
                dispREAccount = value;
            }
        }
        /// <summary>
        /// Returns account segments masked on target account
        /// </summary>
        public string TgtAccount
        {
            get
            {
                // Requires both rows in the mask view and a valid current row. Otherwise it
                // returns an empty string.
                if (glAccountMasksView.dataView.Count > 0 && glAccountMasksView.Row >= 0)
                    return glAccountMasksView.dataView[glAccountMasksView.Row]["TgtAccount"].ToString();
                else
                    return "";
            }            
        }
        /// <summary>
        /// Returns GL Book View
        /// </summary>
        public EpiDataView GLBookView
        {
            get
            {
                return view;
            }
        }

        /// <summary>
        /// Returns true if the GLBook view has a row.
        /// </summary>
        public bool GLBookHasRow
        {
            get
            {
                // Same result as view.HasRow.
                if (view.HasRow)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Returns true if the Masks view has a row.
        /// </summary>
        public bool MaskHasRow
        {
            get
            {
                // Same result as glAccountMasksView.HasRow.
                if (glAccountMasksView.HasRow)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Returns primary book's type
        /// </summary>
        public BookType BookType
        {
            get
            {
                if (view.HasRow)
                {
                    // Enum.Parse accepts either an enum name or numeric text, so the BookType
                    // column's value converts either way. An unmatched value throws.
                    return (BookType)Enum.Parse(typeof(BookType), view.dataView[view.Row]["BookType"].ToString());                
                }
                // BookType.None is returned when no GLBook row is current. SetupPackageList then
                // treats the book as non-Consolidation.
                return BookType.None;
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Raised through ResetActionMenus after loads, saves, undo and clear, so the form can
        /// update its menus.
        /// </summary>
        public delegate void ResetMenusHandler();
        public event ResetMenusHandler ResetMenus;
        /// <summary>
        /// Called when a <see cref="Toolbar"/> or <see cref="ToolStripMenuItem"/> is clicked to update the UI.
        /// </summary>
        /// <param name="EpiBinding">
        /// The EpiBinding property of the <see cref="Toolbar"/> or <see cref="ToolStripMenuItem"/> that was selected.
        /// </param>
        protected override void OnButtonClick(string EpiBinding)
        {
            #region set the linked acct types

            // The EnableMapping ordinal is looked up for every button. It is used in the per-cell
            // notifications of the Enable and Disable cases.
            int flagColumnIndex = mapACTTypeView.dataView.Table.Columns["EnableMapping"].Ordinal;

            switch (EpiBinding)
            {

                // OnInvokeSearch saves pending changes before it shows the dialog.
                case "GLBook.Search":
                    // Search and place all key field selections in the Custom arguments
                    Ice.Lib.Searches.SearchOptions options = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
                    OnInvokeSearch(options);
                    break;

                // RE search needs a current book, because the dialog filters on its COACode.
                case "GLBook.RESearch":
                    if (this.view.HasRow == false)
                        break;

                    string sREAccount = "";
                    string sREAccountDesc = "";

                    // Returns an empty account when the dialog is cancelled or fails.
                    this.getREAccountFromSearch(out sREAccount, out sREAccountDesc);

                    // Nothing happens when no account was chosen or it equals the current
                    // REAccount.
                    if ((sREAccount.Length > 0) && (sREAccount != this.view.dataView[this.view.Row]["REAccount"].ToString()))
                    {
                        try
                        {
                            // With codeChangeData set, view_ColumnChanged skips OnChangeREAccount,
                            // so the description from the search is used instead of a server
                            // lookup.
                            codeChangeData = true;
                            // DispREAccount is set before REAccountDesc is written, because
                            // view_ColumnChanging checks DispREAccount for the wildcards "_" and
                            // "%" when the description changes.
                            this.DispREAccount = sREAccount;
                            this.view.dataView[this.view.Row]["REAccount"] = sREAccount;
                            this.view.dataView[this.view.Row]["REAccountDesc"] = sREAccountDesc;
                            codeChangeData = false;

                            // Controls are refreshed, then focus moves to the REAccount control
                            // through SetFocusOnAccount.
                            this.NotifyAll();
                            OnSetFocusOnAccount("REAccount");
                        }
                        catch (Ice.Lib.Framework.UIException)
                        {
                        }
                        catch (Exception ex)
                        {
                            Ice.Lib.ExceptionBox.Show(ex);
                        }
                    }
                    break;

                // Rounding account search, the same pattern as the RE search, but without
                // description or codeChangeData handling.
                case "GLBook.RndSearch":
                    if (this.view.HasRow == false)
                        break;
                    string sRndAccount = this.getRndAccountFromSearch();
                    // Only a chosen account that differs from RndAccount is written. The write
                    // goes through the GLBook column handlers.
                    if ((sRndAccount.Length > 0) && (sRndAccount != this.view.dataView[this.view.Row]["RndAccount"].ToString()))
                    {
                        try
                        {
                            this.view.dataView[view.Row]["RndAccount"] = sRndAccount;
                            this.NotifyAll();
                            OnSetFocusOnAccount("RndAccount");
                        }
                        catch (Ice.Lib.Framework.UIException)
                        {
                        }
                        catch (Exception ex)
                        {
                            Ice.Lib.ExceptionBox.Show(ex);
                        }
                    }
                    break;

                    // Lookup for FromNatAccount
                case "GLBook.FromNatAccountSearch":
                    if (this.view.HasRow == false)
                        break;

                    // Searches segment values of segment 1 in the book's COACode and returns the
                    // chosen SegmentCode.
                    string sFromNatAccount = this.getNatAccountFromSearch();
                    // Only a new value different from FromNatAccount is written.
                    if ((sFromNatAccount.Length > 0) && (sFromNatAccount != this.view.dataView[this.view.Row]["FromNatAccount"].ToString()))
                    {
                        try
                        {
                            this.view.dataView[view.Row]["FromNatAccount"] = sFromNatAccount;
                            this.NotifyAll();
                        }
                        catch (Ice.Lib.Framework.UIException)
                        {
                        }
                        catch (Exception ex)
                        {
                            Ice.Lib.ExceptionBox.Show(ex);
                        }
                    }
                    break;

                    // Lookup for ToNatAccount
                case "GLBook.ToNatAccountSearch":
                    if (this.view.HasRow == false)
                        break;

                    // Same search as FromNatAccount, written into ToNatAccount.
                    string sToNatAccount = this.getNatAccountFromSearch();
                    if ((sToNatAccount.Length > 0) && (sToNatAccount != this.view.dataView[this.view.Row]["ToNatAccount"].ToString()))
                    {
                        try
                        {
                            this.view.dataView[view.Row]["ToNatAccount"] = sToNatAccount;
                            this.NotifyAll();
                        }
                        catch (Ice.Lib.Framework.UIException)
                        {
                        }
                        catch (Exception ex)
                        {
                            Ice.Lib.ExceptionBox.Show(ex);
                        }
                    }
                    break;

                // Gain account search from the toolbar. Unlike SearchGainAccount it does not test
                // GLGainAcctContext here. The row rule disables AccountGainSearch when a context
                // is set.
                case "GLBook.AccountGainSearch":
                    #region Call Established
        if (this.view.HasRow == false)
                break;
            string sGLAccount = string.Empty;
            string sGainSegValue = string.Empty;
            string sGainMessage = string.Empty;

            // Returns the account, its first segment and any validation message.
            this.getGLAccountFromSearch(out sGLAccount, out sGainSegValue, out sGainMessage);

            // The account is written only when validation produced no message, even if it equals
            // the current value.
            if ((sGLAccount.Length > 0) && string.IsNullOrWhiteSpace(sGainMessage))
            {
                try
                {

                    this.view.dataView[view.Row]["GainAccount"] = sGLAccount;
                    this.NotifyAll();
                    OnSetFocusOnAccount("GainAccount");
                }
                catch (Ice.Lib.Framework.UIException)
                {
                }
                catch (Exception ex)
                {
                    Ice.Lib.ExceptionBox.Show(ex);
                }

            }
            else
            {
                // A validation message is shown with a stop icon. A cancelled dialog with no
                // message does nothing.
                if (!string.IsNullOrWhiteSpace(sGainMessage))
                {
                    Ice.Lib.EpiMessageBox.ShowLocale("InvalidGLAccount", "InvalidGLAccount_title", MessageBoxButtons.OK, MessageBoxIcon.Stop, sGainMessage);
                }
            }
                    #endregion
                    break;

                // Loss account counterpart of the gain case above, driven by the AccountLossSearch
                // binding.
                case "GLBook.AccountLossSearch":
                    #region Call Established
                    if (this.view.HasRow == false)
                        break;
                    string sLossAccount = string.Empty;
                    string sLossSegValue = string.Empty;
                    string sLossMessage = string.Empty;

                    // Same search and validation as the gain case.
                    this.getGLAccountFromSearch(out sLossAccount, out sLossSegValue,  out sLossMessage);

                    // A chosen account with no message is written to LossAccount.
                    if ((sLossAccount.Length > 0) && string.IsNullOrWhiteSpace(sLossMessage))
                    {
                        try
                        {

                            this.view.dataView[view.Row]["LossAccount"] = sLossAccount;
                            this.NotifyAll();
                            OnSetFocusOnAccount("LossAccount");
                        }
                        catch (Ice.Lib.Framework.UIException)
                        {
                        }
                        catch (Exception ex)
                        {
                            Ice.Lib.ExceptionBox.Show(ex);
                        }

                    }
                    else
                    {
                        // Show only a non-empty validation message.
                        if (!string.IsNullOrWhiteSpace(sLossMessage))
                        {
                            Ice.Lib.EpiMessageBox.ShowLocale("InvalidGLAccount", "InvalidGLAccount_title", MessageBoxButtons.OK, MessageBoxIcon.Stop, sLossMessage);
                        }
                    }
                    #endregion 
                    break;

        #region Link GL Type

        // Sets EnableMapping on every visible ACTType row and refreshes only that cell per row.
        // Each write also sets MapACTTypeWasModified through the column handler.
        case "MapACTType.Enable":
                        for (int i = 0; i < mapACTTypeView.dataView.Count; i++)
                        {
                            mapACTTypeView.dataView[i]["EnableMapping"] = true;
                            mapACTTypeView.Notify(new EpiNotifyArgs(this, i, flagColumnIndex));
                        }
                    break;
                // Clears EnableMapping on every visible row, cell by cell.
                case "MapACTType.Disable":
                        for (int i = 0; i < mapACTTypeView.dataView.Count; i++)
                        {
                            mapACTTypeView.dataView[i]["EnableMapping"] = false;
                            mapACTTypeView.Notify(new EpiNotifyArgs(this, i, flagColumnIndex));
                        }
                    break;
                // Only rows whose EnableMapping differs from MapExists reach the server. Example:
                // MapExists false and EnableMapping true adds a mapping; the reverse deletes it.
                case "MapACTType.Update":
                    for (int i = 0; i < mapACTTypeView.dataView.Count; i++)
                    {
                        if (System.Convert.ToBoolean(mapACTTypeView.dataView[i]["MapExists"]) != System.Convert.ToBoolean(mapACTTypeView.dataView[i]["EnableMapping"]))
                        {


                            // The status text naming the row's DisplayName is pushed for this row
                            // and removed when the using block ends.
                            using (PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetStringFmt("showACTType",
                                new object[] { mapACTTypeView.dataView[i]["DisplayName"].ToString() }), true))
                            {
                                int actTypeUid = Convert.ToInt32(mapACTTypeView.dataView[i]["ACTTypeUID"]);
                                int actRevisionUid = Convert.ToInt32(mapACTTypeView.dataView[i]["ACTRevisionUID"]);
                                int rejectReason = 0;
                                // EnableMapping is read as text and converted, so a boolean stored
                                // as "True" or true gives the same result.
                                if (System.Convert.ToBoolean(mapACTTypeView.dataView[i]["EnableMapping"].ToString()))
                                {
                                    // Adds the mapping for the current link, passing its target
                                    // book, source book, COAMapUID and TranCurr.
                                    LibACTTypeAdapter.AddMappedBook(actTypeUid, actRevisionUid, mapBookView.dataView[mapBookView.Row]["TrgBook"].ToString(),
                                        mapBookView.dataView[mapBookView.Row]["SrcBook"].ToString(), Convert.ToInt32(mapBookView.dataView[mapBookView.Row]["COAMapUID"].ToString()),
                                        Convert.ToInt32(mapBookView.dataView[mapBookView.Row]["TranCurr"].ToString()),
                                        out rejectReason);
                                }
                                else
                                {
                                    // Deleting needs only the ACTType ids and the target book.
                                    LibACTTypeAdapter.DeleteMappedBook(actTypeUid, actRevisionUid, mapBookView.dataView[mapBookView.Row]["TrgBook"].ToString(),
                                        out rejectReason);

                                }
                                // The outcome code from the add or delete is passed to WriteChgLog
                                // for the same ACTType revision.
                                adapter.WriteChgLog(actTypeUid, actRevisionUid, rejectReason);
                                mapACTTypeView.dataView[i].BeginEdit();
                                // The returned rejectReason is written into the row's
                                // ACTRevisionUID column inside an explicit edit.
                                mapACTTypeView.dataView[i]["ACTRevisionUID"] = rejectReason;
                                mapACTTypeView.dataView[i].EndEdit();
                            }
                        }

                    }

                    // Saves only if the dataset has pending changes, including the ACTRevisionUID
                    // writes above.
                    if (adapter.GLBookData.HasChanges())
                    {
                        adapter.Update();
                       
					}
                    // Mappings are now applied, so the prompt in CheckGLTransactionTypesModified
                    // will not repeat for these edits.
                    MapACTTypeWasModified = false;
					// Reloads every book in the view, not just the current one.
					OnRefresh("ALL");
					break;
            #endregion
			}
				#endregion		
        }
		
		/// <summary>
		/// Gets an account from the account search dialog 
        /// and validates its first segment value against the current chart of accounts, returning any message in <c>errMessage</c>
		/// </summary>
        private void getGLAccountFromSearch(out string sGLAccount, out string sSegValue, out string errMessage)
        {
            // Needs a current GLBook row, because the filter and the validation both use its
            // COACode.
            string sCustomFilter = string.Empty;
            errMessage = string.Empty;
            string sCOACode = this.view.dataView[this.view.Row]["COACode"].ToString();
            sGLAccount = string.Empty;
            sSegValue = string.Empty;

            Ice.Lib.Searches.SearchOptions options = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
            options.DataSetMode = Ice.Lib.Searches.DataSetMode.ListDataSet;
            options.SelectMode = Ice.Lib.Searches.SelectMode.Single;

            // Example: COACode MAIN gives " COACode ='MAIN' and IsGLAccount = true ", which limits
            // the dialog to GL accounts of that chart.
            sCustomFilter = " COACode ='" + QuoteFilterValue(sCOACode) + "' and IsGLAccount = true ";
            options.PreLoadSearchFilter = sCustomFilter;
            // The COACode is also passed as a custom argument to the search form. The options
            // object is new on each call.
            options.CustomArgs.Add("COACode", sCOACode);
            try
            {

                // LaunchSearch returns the selection as a DataSet. Null or an empty first table
                // means nothing was chosen.
                DataSet ds = (DataSet)Ice.Lib.Framework.ProcessCaller.LaunchSearch(this, "GLAcctDispAdapter", options);
                if ((ds != null) && (ds.Tables[0].Rows.Count > 0))
                {
                    // With single select only row 0 is read. SegValue1 is the first segment, the
                    // one sent to ValidAccount.
                    sGLAccount = ds.Tables[0].Rows[0]["GLAccount"].ToString();
                    sSegValue = ds.Tables[0].Rows[0]["SegValue1"].ToString();
                }
                // ValidAccount runs even when nothing was chosen, with an empty segment value.
                // Callers still ignore the result because the account is empty.
                adapter.ValidAccount(sCOACode, sSegValue, Transaction.assemblyName, out errMessage);

            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Undoes changes to an unchanged dataset
        /// </summary>
        public void Revert()
        {
            // Works only with a current book. The Action text of its book-level validation rows is
            // reset to defaults by VRuleUID.
            if (view.dataView.Count > 0)
            {
                string cBookID = view.dataView[view.Row]["BookID"].ToString();
                // Table.Select searches the whole BVRule table, not the parent-filtered view, and
                // keeps rows whose VLevel is BOOK.
                DataRow[] validationRows = validationView.dataView.Table.Select(String.Format("BookID = '{0}' and VLevel = 'BOOK'", cBookID));
                int validationRowsLength = validationRows.Length;
                for (int i = 0; i < validationRowsLength; i++)
                {
                    // Each VRuleUID from 1 to 15 maps to one localized action string. Example:
                    // VRuleUID 5 gets the "Error" string. Values outside 1 to 15 are left
                    // unchanged.
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 1)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("AutocorrectWarning");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 2)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Ignore");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 3)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Ignore");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 4)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Ignore");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 5)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Error");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 6)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("AutocorrectWarning");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 7)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("AutocorrectWarning");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 8)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Autocorrect");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 9)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Ignore");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 10)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Autocorrect");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 11)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Error");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 12)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Error");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 13)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Error");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 14)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Ignore");
                    if (Convert.ToInt16(validationRows[i]["VRuleUID"]) == 15)
                        validationRows[i]["Action"] = Ice.Lib.Framework.EpiString.GetString("Ignore");                    
                }
            }   
        }

        

        /// <summary>
		/// Invokes search on current transaction
		/// </summary>
		/// <param name="opts">Search options</param>
		/// <returns></returns>
		public void OnInvokeSearch(Ice.Lib.Searches.SearchOptions opts)
		{
			// The search runs only after pending changes are saved or discarded. A false result
			// from OnUpdate (cancel or failed save) ends the call.
			if (OnUpdate())
			{
				// Get new Data:
				{
				    // The caller's DataSetMode and SelectMode are overwritten, so a single
				    // selected row lands in the GLBook list table.
				    opts.DataSetMode = DataSetMode.RowsDataSet;
				    opts.SelectMode = SelectMode.Single;
					if (adapter.InvokeSearch(opts) == DialogResult.OK)
					{
                     // The chosen book is read from list row 0. The dataset is cleared before the
                     // load so only that book remains.
                     string newGLBookID = glBookListView.dataView[0]["BookID"].ToString();
                        adapter.GLBookData.Clear();
						GetGLBookData(newGLBookID);
					}
				}
			}
		}
		
		/// <summary>
		/// Determines if the selected row is new and has not been updated
		///  </summary>	
		/// <returns></returns>
		private bool isNewRow(string viewName)
		{
            
            // Unknown view names return true. Only GLBook and GLAccountMasks are actually checked.
            bool retVal = true;

            switch (viewName)
            {
                case "GLBook":
                    // With rows present, the current row counts as new only while its RowState is
                    // Added. An empty view gives false.
                    if (view.dataView.Count > 0)
                        retVal = (view.dataView[view.Row].Row.RowState == DataRowState.Added);
                    else
                        retVal = false;
                    break;
                case "GLAccountMasks":
                    // Same test for the current mask row.
                    if (glAccountMasksView.dataView.Count > 0)
                        retVal = (glAccountMasksView.dataView[glAccountMasksView.Row].Row.RowState == DataRowState.Added);
                    else
                        retVal = false;
                    break;
            }
			return retVal;
		}
		
		/// <summary>
		/// Generates a new row for the GLBook data
		///  </summary>	
		/// <returns>true if a new row was created</returns>
		public bool GetNew()
		{
            // A book is created only after pending changes are handled and the user confirms the
            // add.
            bool retVal = false;
            if (OnUpdate() && ConfirmAddNew(false))
            {
                try
                {
                    // Get a new Primary Data Row
                    adapter.GetNewGLBook();

                    retVal = true;

                    // Tell the non-data bound User Controls to update their contents
                    view.Notify(new EpiNotifyArgs(this, view.dataView.Count - 1, EpiTransaction.NotifyType.New));
                    // Rebuilds the package row for the new book, so the segment map filter follows
                    // it.
                    SetupPackageList();
                }
                catch (Exception ex)
                {
                    Ice.Lib.ExceptionBox.Show(ex);
                }
            }
			return retVal;
		
		}

        public bool GetNewGLAccountMasks()
        {
            // A mask needs a current book, because its COACode and BookID are passed to the
            // adapter.
            if (view.dataView.Count > 0)
            {
                if (OnUpdate())
                {
                    try
                    {
                        string cCOACode = view.dataView[view.Row]["COACode"].ToString();
                        string cBookID = view.dataView[view.Row]["BookID"].ToString();

                        // Creates the mask for this chart and book with the literal "RE", then
                        // shows it as the view's last row.
                        adapter.GetNewGLAccountMasks(cCOACode, cBookID, "RE");
                        glAccountMasksView.Notify(new EpiNotifyArgs(this, glAccountMasksView.dataView.Count - 1, EpiTransaction.NotifyType.New));

                        // A new mask makes the next save ask, through askForUpdateGLBook, whether
                        // journal data is affected.
                        UpdateGLBookIsRequired = true;
                    }
                    catch (Exception ex)
                    {
                        Ice.Lib.ExceptionBox.Show(ex);
                    }

                    // Once OnUpdate succeeds the result is true, even if the adapter call threw
                    // and its error was shown.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

        }

        /// <summary>
		/// Generates a new row for the MapBook
		///  </summary>	
		/// <returns>true if row count is greater than 0</returns>
		public bool GetNewLink()
		{
			if (view.dataView.Count > 0)
			{
				if (OnUpdate())
				{
					try
					{
						// The new LinkID is one more than the largest LinkID visible under the
						// current book. Example: existing links 1 and 3 give 4, and no links gives
						// 1.
						int iMaxLinkID = 0;
						if (mapBookView.dataView.Count > 0)
						{
							for (int i = 0; i <mapBookView.dataView.Count; i++)
							{
								if (System.Convert.ToInt32(mapBookView.dataView[i]["LinkID"]) > iMaxLinkID) 
									iMaxLinkID = Convert.ToInt32(mapBookView.dataView[i]["LinkID"]);
							} 
						}
						iMaxLinkID =iMaxLinkID+1;
						// The adapter creates the link for the current BookID, and the view is
						// moved to the appended last row.
						adapter.GetNewLink(view.dataView[view.Row]["BookID"].ToString(), iMaxLinkID);
							mapBookView.Notify(new EpiNotifyArgs(this, mapBookView.dataView.Count - 1, EpiTransaction.NotifyType.New));
					}
					catch (Exception ex)
					{
						Ice.Lib.ExceptionBox.Show(ex);
					}
					// Returns true once OnUpdate succeeded, even when creating the link threw.
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}

		}

		/// <summary>
		/// Validates the Key field for the line and creates a new parent record if needed
		///  </summary>	
		/// <returns>false if a new parent was made and should not be processed by the user's control</returns>
		public bool ValidateKeyField(EpiTextBox tb)
		{
			bool retVal = true;
            // Nothing happens when the typed key equals the current BookID.
            if (this.KeyField != tb.Text)
            {
                // Only when the current book is already saved. While the current row is new, the
                // typed text stays as its key and true is returned.
                if (false == isNewRow("GLBook"))
                {
                    string newKeyFieldVal = tb.Text;
                    bool getNewParent = false;
                    try
                    {
                        // GetGLBookData returns false when the book is not found or the fetch
                        // fails. Exceptions from the load path restore the text box and return
                        // false.
                        getNewParent = GetGLBookData(newKeyFieldVal);
                    }
                    catch
                    {
                        tb.Text = this.KeyField;
                        return false;
                    }
                    if (!getNewParent)
                    {
                        // No book with this id exists, so a new book is started with the typed id
                        // as its key.
                        this.SetCurrentEvent(TransactionEvent.AddNew);
                        // GetNew can return false if saving fails or the user declines the add.
                        // Then the text box is restored and the changes are undone.
                        if (GetNew())
                        {
                            tb.Text = newKeyFieldVal;
                            // The id is written into the new row, and only that cell is refreshed.
                            GLBookView.dataView[GLBookView.Row]["BookID"] = newKeyFieldVal;
                            GLBookView.Notify(new EpiNotifyArgs(this, GLBookView.Row, GLBookView.Column));
                        }
                        else
                        {
                            retVal = false;
                            tb.Text = this.KeyField;
                            this.UndoChanges();
                        }
                    }

                    // These notifications run whether an existing book was loaded or a new one was
                    // created.
                    this.CurrencyAcctTypeChange();
                    this.RevaluationRateTypeChange();
                    COAMapRelatedDataChanged();
                }
            }
			return retVal;
		}
		
		/// <summary>
		/// Retrieves GL Book data from server
		/// </summary>
		/// <param name="GLBookID">GLBookID</param>	
		/// <returns>true if GLBookID exists on database</returns>
		public bool GetGLBookData(string GLBookID)
		{
			bool result = true;
            // The status text is pushed here and popped on both the failure and the success path.
            PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
			try
			{
				// Any exception from GetByID, such as an unknown id, is treated as "not found".
				adapter.GetByID(GLBookID);
			}
			catch (Exception)
			{
                PopStatus();
				return false;
			}

			// An empty table after the fetch also returns false.
			if (view.dataView.Table.Rows.Count > 0)
			{
				for (int i = 0; i < view.dataView.Table.Rows.Count; i++)
				{
					// The matching row is found case-insensitively, so typing main selects a row
					// with BookID MAIN. If no row matches, view.Row is left where it was.
					if (String.Equals(view.dataView[i]["BookID"].ToString(), GLBookID, StringComparison.OrdinalIgnoreCase))
					{
						view.Row = i;
						break;
					}
				}
				view.Notify(new EpiNotifyArgs(this, view.Row, EpiTransaction.NotifyType.Initialize));
				// Masks are re-initialized at their first row for the selected book.
				glAccountMasksView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
				ResetActionMenus();
			}
			else
			{
				result = false;
			}
			// OnAfterGetByID runs on the form only after a successful load.
			PopStatus();
			// Call OnAfterGetByID
			if (result == true)
				EpiBaseForm.OnAfterGetByID();


			return result;
		}

        private void getREAccountFromSearch(out string searchREAccount, out string searchREAccountDesc)
        {
            string searchFilter = string.Empty;
            searchREAccount = string.Empty;
            searchREAccountDesc = string.Empty;
            // Needs a current book, because the search filters on its COACode.
            string sCOACode = this.view.dataView[this.view.Row]["COACode"].ToString();

            Ice.Lib.Searches.SearchOptions options = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
            options.DataSetMode = Ice.Lib.Searches.DataSetMode.ListDataSet;
            options.SelectMode = Ice.Lib.Searches.SelectMode.Single;

            // Unlike the other account searches, this one also limits the list to CatType 'B'
            // accounts.
            searchFilter = " COACode ='" + QuoteFilterValue(sCOACode) + "' and CatType ='B' and IsGLAccount = true";
            options.PreLoadSearchFilter = searchFilter;
            // An indexer assignment, so an existing COACode argument would be replaced rather than
            // added twice.
            options.CustomArgs["COACode"] = sCOACode;
            try
            {

                DataSet ds = (DataSet)Ice.Lib.Framework.ProcessCaller.LaunchSearch(this, "GLAcctDispAdapter", options);
                if ((ds != null) && (ds.Tables[0].Rows.Count > 0))
                {
                    // Both account and description come from the chosen row. Cancelling leaves
                    // both empty.
                    searchREAccount = ds.Tables[0].Rows[0]["GLAccount"].ToString();
                    searchREAccountDesc = ds.Tables[0].Rows[0]["AccountDesc"].ToString();
                }

            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        private string getRndAccountFromSearch()
        {
            string searchFilter = string.Empty;
            string searchRndAccount = string.Empty;
            string sCOACode = this.view.dataView[this.view.Row]["COACode"].ToString();

            Ice.Lib.Searches.SearchOptions options = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
            options.DataSetMode = Ice.Lib.Searches.DataSetMode.ListDataSet;
            options.SelectMode = Ice.Lib.Searches.SelectMode.Single;

            // The same COACode and IsGLAccount filter as getGLAccountFromSearch, without segment
            // validation.
            searchFilter = " COACode ='" + QuoteFilterValue(sCOACode) + "' and IsGLAccount = true";
            options.PreLoadSearchFilter = searchFilter;
            options.CustomArgs["COACode"] = sCOACode;
            try
            {

                DataSet ds = (DataSet)Ice.Lib.Framework.ProcessCaller.LaunchSearch(this, "GLAcctDispAdapter", options);
                if ((ds != null) && (ds.Tables[0].Rows.Count > 0))
                {
                    // Only the account is returned. An empty string means nothing was chosen or
                    // the search failed.
                    searchRndAccount = ds.Tables[0].Rows[0]["GLAccount"].ToString();
                }

            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return searchRndAccount;
        }

        private string getNatAccountFromSearch()
        {

            string searchFilter = string.Empty;
            string searchNatAccount = string.Empty;

            try
            {
                // The format string starts from an empty filter, so the result is " SegmentNbr = 1
                // and". The next line appends the COACode test, for example " SegmentNbr = 1 and
                // COACode = 'MAIN'".
                searchFilter = string.Format("{0} SegmentNbr = 1 and", searchFilter);
                searchFilter = searchFilter + " COACode = '" + QuoteFilterValue(this.view.dataView[this.view.Row]["COACode"].ToString()) + "'";

                Ice.Lib.Searches.SearchOptions options = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
                options.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
                options.SelectMode = Ice.Lib.Searches.SelectMode.Single;

                options.PreLoadSearchFilter = searchFilter;
                // Tells the search to use the SegValSegNbrSearchForm form and passes the COACode
                // as a custom argument.
                options.CustomArgs["SearchForm"] = "SegValSegNbrSearchForm";
                options.CustomArgs["COACode"] = this.view.dataView[this.view.Row]["COACode"].ToString();

                // Segment values come from COASegValuesAdapter. SegmentCode of the chosen row is
                // returned, or an empty string.
                DataSet ds = (DataSet)Ice.Lib.Framework.ProcessCaller.LaunchSearch(this, "COASegValuesAdapter", options);
                if ((ds != null) && (ds.Tables[0].Rows.Count > 0))
                {
                    searchNatAccount = ds.Tables[0].Rows[0]["SegmentCode"].ToString();
                }

            }
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return searchNatAccount;
        }


		protected void Update()
		{
		}

        /// <summary>
        /// OnUpdate - Called to send changed data to database for saving
        /// </summary>
        /// <returns>true if success, false to indicate failure</returns>
		public bool OnUpdate()
		{
            // With no pending changes this counts as success, so search, new book and new link can
            // go ahead.
            if (!adapter.GLBookData.HasChanges())
            {                
                return true;
            }
            
            // The user can cancel the save here, which makes callers abort their action.
            if (!ConfirmUpdate(false))
                return false;

            // DialogReject means the user chose to discard, so the changes are undone and the
            // caller goes ahead as if saved.
            if (this.DialogReject)
            {
                UndoChanges();

                return true;
            }

            // If ACTType mappings were edited, this can run the MapACTType.Update path, which
            // saves and reloads all books before the checks below.
            CheckGLTransactionTypesModified();

            PushStatusText(Ice.Lib.Framework.EpiString.GetString("savingData"), true);

            //Check if Main Account is valid            
            bool bIsValidMainAccount = this.validGLAccount(this.DispREAccount, true);
            // validGLAccount, called with reActFlag true, has already moved focus to REAccount on
            // failure. The status text is popped here because this return comes before the try
            // block.
            if (!bIsValidMainAccount)
            {
                PopStatus();
                return false;
            }

			try
			{
                // Shows the ACTType revisions affected by segment map changes before the data is
                // saved.
                this.ShowACTTypesToReview();

                if (base.LastView.ViewName == "GLBook" || base.LastView.ViewName == "GLAccountMasks")
                {
                    System.Data.DataRow drOut;
                    // Code 0 means LastView's current row exists and is not new. drOut then holds
                    // that row.
                    int iCurrRowCode = this.GetCurrentRowFromLastView(out drOut);

                    // Because && binds tighter than ||, this branch runs when the flag is set and
                    // either LastView is GLBook with an existing current row, or LastView is
                    // GLAccountMasks.
                    if (iCurrRowCode == 0
                        &&(base.LastView.ViewName == "GLBook" && this.UpdateGLBookIsRequired)
                                   || (base.LastView.ViewName == "GLAccountMasks" && this.UpdateGLBookIsRequired))               
                    {
                        string cGLBookID = "";

                        if (base.LastView.ViewName == "GLAccountMasks")
                            cGLBookID = this.GLBookView.dataView[this.GLBookView.Row]["BookID"].ToString();
                        else
                        {                          
                            // For GLBook the saved row found by primary key gives the BookID. The
                            // mask branch above reads it from the GLBook view instead.
                            cGLBookID = drOut["BookID"].ToString();
                        }

                        // When the user declines, askForUpdateGLBook has already undone all
                        // changes. The method returns true without saving, and finally still pops
                        // the status.
                        if (!this.askForUpdateGLBook(cGLBookID))
                            return true;

                        // Every row gets the chosen main book's id before the adapter sends the
                        // changes.
                        this.setMainBookID();
                        adapter.Update();
                        NotifyAll();
                        ResetActionMenus();
                        this.UpdateGLBookIsRequired = false;
                        OnRefresh("ONE");
                        return true;
                    }
                }


                // Normal save path: stamp MainBookID, update, refresh controls and menus, then
                // reload the current book.
                this.setMainBookID();
				adapter.Update();
				NotifyAll();
                ResetActionMenus();
				OnRefresh("ONE");
                this.UpdateGLBookIsRequired = false;
				return true;
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
				return false;
			}
			finally
			{
				// Pops the status pushed before the try, on success, on the early return and after
				// an error.
				PopStatus();
			}
        }

        /// <summary>
        /// Asks the user if he wants to save the data or not
        /// </summary>        
        /// <returns></returns>
        private bool askForUpdateGLBook(string cBookID)
        {
            // The server check runs first, even when VerifyBalanceFlag already lets the save go
            // ahead.
            bool hasSegMapChanged = adapter.CheckDataInGLJrnDtl(cBookID);

            // If the current book already has COABalFmtChg set, the save proceeds without asking.
            if (this.VerifyBalanceFlag)
                return true;

            // Only when journal data is affected is the user asked. The default button is No.
            if (hasSegMapChanged)
            {
                string cAskMsg = String.Format(Ice.Lib.Framework.EpiString.GetString("AskForUpdateGLBook"));

                DialogResult drDialog1= Ice.Lib.EpiMessageBox.Show(cAskMsg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (drDialog1 == System.Windows.Forms.DialogResult.Yes)
                {
                    // Yes sets COABalFmtChg on the current book. That value is saved with the row,
                    // and later saves of this book skip the question.
                    this.VerifyBalanceFlag = true;
                    return true;
                }
                else
                {
                    // No discards every pending change in the dataset, not just the mask or
                    // segment edit.
                    UndoChanges();                    
                    return false;
                }          
            }

            // With no affected journal data the save proceeds.
            return true;
        }

		
		/// <summary>
		/// OnRefresh - Called to refresh the data
		/// </summary>
		public void OnRefresh(string refreshType)
		{
			string sKey = "";
            // The current index is captured before reloading, so the current book is
            // re-initialized at the same position.
            int currInd = view.Row;            

			// "ALL" reloads every book in the view by id, one server call per row. Any other value
			// reloads only the current book.
			if (refreshType == "ALL")
			{
				for (int i=0; i<view.dataView.Count; i++)
				{
					sKey = view.dataView[i]["BookID"].ToString();
					adapter.GetByID(sKey);
					view.Notify(new EpiNotifyArgs(this, i, EpiTransaction.NotifyType.Initialize));
                    ResetActionMenus();
				}
			}
			else
			{
				sKey = view.dataView[currInd]["BookID"].ToString();
				adapter.GetByID(sKey);
				view.Notify(new EpiNotifyArgs(this, currInd, EpiTransaction.NotifyType.Initialize));
                ResetActionMenus();
			}
		}
		
		/// <summary>
		/// Reject unsaved changed recors
		/// </summary>
		public void UndoChanges()
		{
			// Rejects every pending change in the dataset. Added rows disappear, so LastView's
			// index can point past the end.
			adapter.GLBookData.RejectChanges();
			// Example: three saved rows plus a new one at index 3; after the reject there are 3
			// rows, so Row 3 > 2 and becomes 2. Only one step back is taken.
			if (base.LastView.Row > (base.LastView.dataView.Count - 1))
				base.LastView.Row--;
			base.LastView.Notify(new EpiNotifyArgs(this, base.LastView.Row, base.LastView.Column));
            ResetActionMenus();
            // Both change flags are cleared together with the data, so no save prompt refers to
            // discarded edits.
            this.UpdateGLBookIsRequired = false;
            MapACTTypeWasModified = false;
		}
		
		/// <summary>
		/// Deletes records from the last view
		/// </summary>
		public void Delete()
		{
			// What gets deleted depends on the view the user last worked in.
			switch (base.LastView.ViewName)
			{
                // Validation rules and ACTType rows cannot be deleted. Only a localized message is
                // shown.
                case "Validation":
                    Ice.Lib.EpiMessageBox.ShowLocale("BRValidationDelete");
                    break;
                case "MapACTType":
                    Ice.Lib.EpiMessageBox.ShowLocale("deleteACTType");
                    break;
                default:
                        // A GLBook used in an active revision is not deleted. The warning names
                        // its Description.
                        if (base.LastView.ViewName == "GLBook" &&
                           (adapter.CheckDataInActiveRevision(GLBookView.dataView[GLBookView.Row]["BookID"].ToString())))
                        {
                            Ice.Lib.EpiMessageBox.ShowLocale("BookUsedInActiveRevision", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                GLBookView.dataView[GLBookView.Row]["Description"].ToString());                        
                        }
                        else
                        {

                        // The package and segment map views are not deleted. The switch simply
                        // ends.
                        if (base.LastView.ViewName == "PostingRulesPackage" ||
                            base.LastView.ViewName == "GLBookPackageSegmentMap")
                            break;

                        // The confirm dialog is shown only for the views that can actually be
                        // deleted.
                        if (!this.ConfirmDelete(false))
                            return;


						// Deleting a mask first runs the journal data check. Declining undoes all
						// changes and skips the delete.
						if (base.LastView.ViewName == this.glAccountMasksView.ViewName)
						{
							#region Set Update Indicator
							string cGLBookID = GLBookView.dataView[GLBookView.Row]["BookID"].ToString();
                            
                            bool processingCancelled = !askForUpdateGLBook(cGLBookID);                            
                            if (processingCancelled)
                                return;
							#endregion
						}

						// The current row's primary key values are gathered column by column. They
						// locate the same row in the adapter's table of the same name.
						object[] keyValues = new object[base.LastView.dataView.Table.PrimaryKey.Length];
						int i=0;
						foreach (System.Data.DataColumn dc in base.LastView.dataView.Table.PrimaryKey)
						{
							keyValues[i] = base.LastView.dataView[base.LastView.Row][dc.ColumnName];
							i++;
						}							
						System.Data.DataRow dr=adapter.GLBookData.Tables[base.LastView.dataView.Table.TableName].Rows.Find(keyValues);
						// The adapter deletes the found row, and then every view is refreshed.
						adapter.Delete(dr);
						base.NotifyAll();
				    	// After a link is deleted the first remaining link is selected.
				    	if (base.LastView.ViewName == mapBookView.ViewName)
						{
							if(base.LastView.dataView.Count>0)
							{
					            // If the view is already on row 0, map listeners are signalled and
					            // the view is re-initialized directly. Otherwise moving Row to 0
					            // goes through mapBookView_EpiRowChanged, which does the same.
					            if (base.LastView.Row == 0)
					            {
                                    this.COAMapRelatedDataChanged();
                                    base.LastView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
					            }
					            else
					                base.LastView.Row = 0;
					    	}
					    	else
						    	base.LastView=GLBookView;
						}
						else
					    {
						    // For other views, if no row is left, GLBook becomes LastView again.
						    if (base.LastView.Row < 0) 
						    	base.LastView = GLBookView;
					    }
                        }
                    break;
            }
		}
		
		/// <summary>
		/// Calls UndoChanges on EpiDataSets in the schema with data in them
		/// </summary>
		public void ClearDataSets()
		{
			// The user can cancel before anything is cleared.
			if(!ConfirmUndo(false))
				return;

			try
			{
				// Pending changes are rejected before the data is cleared. If that fails, the data
				// is kept.
				UndoChanges();
			}
			catch (Exception ex)
			{			
				ExceptionBox.Show(ex);
				return;
			}

			// Clears both the book dataset and the search list.
			adapter.ClearData();
			adapter.ClearList();
            // The local package table is not in the adapter's dataset, so it is cleared separately
            // and its view blanked with row -1.
            PostingRulesPackagesTable.Clear();
            PostingRulesPackagesView.Notify(new EpiNotifyArgs(this, -1, EpiTransaction.NotifyType.Initialize));

            glBookPackageSegmentMapView.Notify(new EpiNotifyArgs(this, -1, EpiTransaction.NotifyType.Initialize));
			// After clearing, Rows.Count - 1 is -1, so the GLBook controls are initialized with no
			// current row.
			view.Notify(new EpiNotifyArgs(this, view.dataView.Table.Rows.Count - 1, EpiTransaction.NotifyType.Initialize));
			ResetActionMenus();

		}
		
		/// <summary>
		/// Event Handler for the OnEpiViewNotification event of the relevant EpiDataViews
		/// </summary>
		private void view_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
		{
            // Every GLBook notification re-applies the segment map filter from the package row, so
            // the map always follows the current book.
            SetPackageSegmentMapFilter();
		}
		
		/// <summary>
		/// Disposes of the object
		/// </summary>
		/// <param name="disposing">disposing</param>
		public override void Dispose(bool disposing)
		{
			if (disposing) 
			{
			    // Removes each handler hooked in TransactionLoad. Most removals are inside the try
			    // below.
			    adapter.GLBookData.BVRule.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.BVRule_ColumnChanged);
				glBookListView.EpiRowChanged -= new EpiRowChanged(glBookListView_EpiRowChanged);
				view.EpiViewNotification -= new EpiViewNotification(view_EpiViewNotification);
						
				try 
				{
				adapter.GLBookData.GLBook.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.view_ColumnChanging);
				adapter.GLBookData.GLBook.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.view_ColumnChanged);
				adapter.GLBookData.GLAccountMasks.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.glAccountMasksView_ColumnChanging);
				adapter.GLBookData.MapBook.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.MapBook_ColumnChanged);
				adapter.GLBookData.MapBook.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.MapBook_ColumnChanging);
                adapter.GLBookData.MapACTType.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.MapACTType_ColumnChanged);
                adapter.GLBookData.GLAccountMasks.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.glAccountMasksView_ColumnChanged);
                adapter.GLBookData.GLBookPackageSegmentMap.ColumnChanging -= GLBookPackageSegmentMap_ColumnChanging;
                PostingRulesPackagesTable.ColumnChanged -= PostingRulesPackagesTable_ColumnChanged;
				view.EpiRowChanged -= new EpiRowChanged(View_EpiRowChanged);
				mapBookView.EpiRowChanged -= new EpiRowChanged(mapBookView_EpiRowChanged); 
				}
				catch 
				{
					// A failure while unhooking shows a localized message with the transaction's
					// Name. Base disposal still runs.
					EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError")
						+ this.Name);
				}
			}
			// Runs whether or not disposing is true, after the handlers have been removed.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Event handler for the OnColumnChanging event of the GLAccountMasksView DataView
		/// </summary>
		private void glAccountMasksView_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs ea)
		{
			switch (ea.Column.ColumnName)
			{
				// Target accounts are validated without the REAccount side effects. An invalid
				// account throws UIException, which cancels the edit.
				case "TgtAccount" :
					bool isValidAccount = this.validGLAccount(ea.ProposedValue.ToString(), false);
					if (isValidAccount == false)
						throw new UIException();
					break;
			}
		}
		
		/// <summary>
		/// Event handler for the ColumnChanging event of the primary view's DataTable
		/// </summary>
		private void view_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs ea)
		{
			switch (ea.Column.ColumnName)
			{
                // Only switching MainBook on is checked. Switching it off passes, and the row rule
                // disables the control once it is true anyway.
                case "MainBook":
                    // MainBookID of the current row names the current main book. If this book is
                    // already main, there is no prompt.
                    string cBookID = view.dataView[view.Row]["MainBookID"].ToString();
                    if (Convert.ToBoolean(ea.ProposedValue) == true)
                    {
                        if ((KeyField != cBookID))
                        {
                            string message =EpiString.GetStringFmt("changeMainBookWarning", new object[] { cBookID });
                            // Answering No replaces the proposed value with false, so the column
                            // stays unticked and no server check runs.
                            if (EpiMessageBox.Show(message, "", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                ea.ProposedValue = false;
                                break;
                            }
                            // The server decides whether this book type may be the main book. A
                            // false result throws UIException, which cancels the change.
                            bool isProposedValid = this.adapter.CheckMainBook((int)this.BookType, Convert.ToBoolean(ea.ProposedValue));                                            
                            if (isProposedValid == false)
                                throw new UIException();
                        }                        
                    }
                         
                    break;
                // When DispREAccount is non-empty and contains "_" or "%", any description written
                // is replaced by the localized "masked" text. Example: "10_0" is shown as masked,
                // "1000" keeps its description.
                case "REAccountDesc":
                    if (!(String.IsNullOrEmpty(this.DispREAccount) || (!this.DispREAccount.Contains("_") && !this.DispREAccount.Contains("%"))))
                        ea.ProposedValue = Ice.Lib.Framework.EpiString.GetString("masked");
                    break;
                // BookType changes are checked on the server together with the row's MainBook
                // flag. A rejection throws UIException.
                case "BookType":
                    if (!adapter.CheckBookType(Convert.ToInt32(ea.ProposedValue), Convert.ToBoolean(view.dataView[view.Row]["MainBook"].ToString())))
                        throw new UIException();
                    break;
                // Each of the following cases asks the adapter about the proposed value. A false
                // result throws UIException, which leaves the column unchanged.
                case "CurrencyCode":
                    if (!adapter.OnChangeCurrencyCode(ea.ProposedValue.ToString()))
                        throw new UIException();
                    break;
                case "RevalueOpt":
                    if (!adapter.ChangeRevalueOpt(ea.ProposedValue.ToString()))
                        throw new UIException();
                    break;
                case "CreditRateType":
                // Credit and debit rate types use the same adapter call, told apart by the boolean
                // flag.
                if (!adapter.ChangeRateType(ea.ProposedValue.ToString(), true))
					throw new UIException();
					break;
				case "DebitRateType":
                if (!adapter.ChangeRateType(ea.ProposedValue.ToString(), false))
						throw new UIException();
					break;
				// Both account context columns share one check.
				case "GLGainAcctContext":
				case "GLLossAcctContext":
					if (!adapter.ChangeAccountContext(ea.ProposedValue.ToString()))
						throw new UIException();
					break;
			}
		}
		
		/// <summary>
		/// Event handler for the OnColumnChanged event of the primary view's DataTable
		/// </summary>
		private void view_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
            // The edit is committed first, so the following reads and writes see the stored value.
            e.Row.EndEdit();
            // Writes made by the code itself with codeChangeData set skip all follow-up logic,
            // including the balance segment check.
            if (codeChangeData)
            {
                return;
            }


            switch (e.Column.ColumnName)
            {
                case "MainBook":
                    // Turning MainBook on clears it on every other book and sets MainBookID. See
                    // gridCheckMainBook.
                    gridCheckMainBook();
                    break;
                case "REAccount":
                    // A new REAccount refreshes DispREAccount and, if needed, the description from
                    // the server.
                    this.OnChangeREAccount(e.ProposedValue.ToString());
                    break;
                case "GainAccount":
					// The row is marked modified, the adapter fills dependent defaults for the new
					// gain account, and the row's controls are re-initialized.
					GLBookView.dataView[GLBookView.Row].BeginEdit();
					GLBookView.dataView[GLBookView.Row]["RowMod"] = "U";
					GLBookView.dataView[GLBookView.Row].EndEdit();
					adapter.DefaultsOnAdd("Gain", e.ProposedValue.ToString());
					GLBookView.Notify(new EpiNotifyArgs(this, GLBookView.Row, EpiTransaction.NotifyType.Initialize));

                    break;
                case "LossAccount":
					// Same sequence for the loss account with the "Loss" argument.
					GLBookView.dataView[GLBookView.Row].BeginEdit();
					GLBookView.dataView[GLBookView.Row]["RowMod"] = "U";
					GLBookView.dataView[GLBookView.Row].EndEdit();
					adapter.DefaultsOnAdd("Loss", e.ProposedValue.ToString());
					GLBookView.Notify(new EpiNotifyArgs(this, GLBookView.Row, EpiTransaction.NotifyType.Initialize));
					break;
            }

            // if the changed column is an balance segment, then change flag on
            if (!this.UpdateGLBookIsRequired && e.Column.ColumnName.StartsWith("RESegValue"))
                this.UpdateGLBookIsRequired = IsBalanceSegmentUpdated(e.Column.ColumnName);


        }

        /// <summary>
        /// Returns true when the segment number in a column name is one of the current book's
        /// balance segments. Once UpdateGLBookIsRequired is true, callers do not call this again
        /// until a save or undo clears it.
        /// </summary>
        private bool IsBalanceSegmentUpdated(string segmentName)
        {
            // get the segment number from the column like RESegValue6 -> 6
            string colSegmentNumberStr = segmentName.Substring(segmentName.IndexOf("SegValue") + 8);

             
            
            // makes sure that it s a balance segment            
            List<string> segmentList = 
                new List<string>(GLBookView.dataView[GLBookView.Row]["COACodePerBalFmt"].ToString().Split('~'));

            // Example: "RESegValue6" gives "6". With COACodePerBalFmt "1~3", "RESegValue3" returns
            // true and "RESegValue2" false. The match is exact text, so "03" would not match "3".
            return segmentList.Contains(colSegmentNumberStr);
                               		
        }

        private void glAccountMasksView_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Commits the mask edit before the balance check reads row values.
            e.Row.EndEdit();

            //check if account change is a balance segmebnt 
            if (!this.UpdateGLBookIsRequired
                && (e.Column.ColumnName.StartsWith("SegValue") || e.Column.ColumnName.StartsWith("TgtSegValue")))
            {
                // Mask segment names also end in the number. "SegValue4" gives "4" and
                // "TgtSegValue12" gives "12". The list is read from the current GLBook row.
                this.UpdateGLBookIsRequired = IsBalanceSegmentUpdated(e.Column.ColumnName);                
            } 
        }

        private void GLBookPackageSegmentMap_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            switch (e.Column.ColumnName)
            {
                case "TargetSegmentNbr":
                    // Both casts unbox directly, so the stored and proposed values must be boxed
                    // ints.
                    int currentValue = (int)e.Row["TargetSegmentNbr"];
                    int proposedValue = (int)e.ProposedValue;
                    // Example: changing 2 to 3 records the row's Package. Setting it back later
                    // leaves the package recorded until the next save reads the set.
                    if (proposedValue != currentValue)//only record the package if the value changes
                    {
                        packagesChangedSegmentMap.Add(e.Row["Package"].ToString());
                    }                    
                    break;
            }
        }


		/// <summary>
		/// Adjusts MainBookID column so that only main book has MainBook checked and all other rows have MainBookID.
		/// </summary>
		private void gridCheckMainBook()
		{
			// Nothing happens unless the current row's MainBook is true.
			string checkedMainBookID=view.dataView[view.Row]["BookID"].ToString();
			bool isDefaultChanged = false;

			if (Convert.ToBoolean(view.dataView[view.Row]["MainBook"].ToString()) == true)
			{
				for (int i=0; i<view.dataView.Count; i++)
				{
					// Every row, including the current one, gets the current BookID as MainBookID.
					view.dataView[i]["MainBookID"] = checkedMainBookID;

					// Any other row, told apart by SysRowID, that still has MainBook set is
					// cleared and marked RowMod "U". That write re-enters view_ColumnChanged and
					// this method, and each nested pass can only clear rows still checked, so it
					// stops once only the current row is.
					if (Convert.ToBoolean(view.dataView[i]["MainBook"].ToString()) == true && view.dataView[i]["SysRowID"].ToString() != (view.dataView[view.Row]["SysRowID"].ToString()))
					{
						view.dataView[i]["MainBook"] = false;
						view.dataView[i]["RowMod"] = "U";
						isDefaultChanged = true;
					}
				}
			}			
			

			if (isDefaultChanged)
			{
				// isDefaultBook is set on the current row only when another book actually lost its
				// MainBook flag.
				view.dataView[view.Row]["isDefaultBook"] = true;
			}
		}
		
		/// <summary>
		/// Sets MainBoolID on all rows to the Chosen MainBook ID
		/// </summary>
		private void setMainBookID()
		{
			string sChosenMainBookIDFieldVal = "";

			for (int i=0;i<view.dataView.Count;i++)
			{				
				// If several rows are ticked, the last one in view order wins.
				if (Convert.ToBoolean(view.dataView[i]["MainBook"].ToString()) == true)
				{
					sChosenMainBookIDFieldVal = view.dataView[i]["BookID"].ToString();
				}
			}

			// With no main book ticked, MainBookID is left unchanged on every row.
			if (sChosenMainBookIDFieldVal != "")
			{
				for (int i=0;i<view.dataView.Count;i++)
				{
					view.dataView[i]["MainBookID"] = sChosenMainBookIDFieldVal;
				}
			}

		}


        /// <summary>
        /// Get current row of the last view that is in context
        /// </summary>
        /// <param name="drOut">Gets current datarow of the lastview</param>
        /// <returns>
        /// 0 - current row exists and not added
        /// 1 - the row is added
        /// -1 - global error (the lastview contains no data, etc)
        ///</returns>
        public int GetCurrentRowFromLastView(out System.Data.DataRow drOut)
        {
            // Returns -1 when LastView is empty or any step throws, 1 when the current row is new,
            // and 0 otherwise. A key that finds no row still returns 0, with drOut left null.
            int iRetVal = 0;

            try
            {
                drOut = null;

                if (base.LastView.dataView.Count <= 0)
                    return -1;

                object[] keyValues = new object[base.LastView.dataView.Table.PrimaryKey.Length];
                int i = 0;
                foreach (System.Data.DataColumn dc in base.LastView.dataView.Table.PrimaryKey)
                {
                    // The current row's primary key values locate the underlying DataRow in the
                    // adapter table of the same name.
                    keyValues[i] = base.LastView.dataView[base.LastView.Row][dc.ColumnName];
                    i++;
                }
                System.Data.DataRow dr = adapter.GLBookData.Tables[base.LastView.dataView.Table.TableName].Rows.Find(keyValues);
                if (dr != null)
                {
                    if (dr.RowState == DataRowState.Added)
                        iRetVal = 1;
                    else
                        drOut = dr;
                }


                return iRetVal;
            }
            catch (Exception)
            {
                drOut = null;
                return -1;
            }
        }

        /// <summary>
        /// Checks if the GL Book has trx entry lines
        /// </summary>
        /// <returns>the result of the check, or -1 on error</returns>
        public int CheckDataInGLJrnDtl(
          string cFiscalCalendarID, int iFiscalYear, string cFiscalYearSuffix, int iFiscalPeriod
        , DateTime? dStartDate, DateTime? dEndDate, int iWorkMode
        , out string cBookID, out string cJournalCode, out int iJournalNum, out int iJournalLine
        )
        {          
           
            // The out values get defaults first, so they are defined when the adapter throws and
            // -1 is returned.
            cBookID = "";
            iJournalLine = 0;
            cJournalCode = "";
            iJournalNum = 0;

            int iRetval = 0;
                        
            try
            {
                // Forwards all arguments to the fiscal calendar adapter and returns its result
                // unchanged.
                iRetval = fiscalCalAdapter.CheckDataInGLJrnDtl(cFiscalCalendarID, iFiscalYear
                    , cFiscalYearSuffix, iFiscalPeriod, dStartDate, dEndDate, iWorkMode
                    , out cBookID, out cJournalCode, out iJournalNum, out iJournalLine);

                return iRetval;
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
                return -1;
            }                       
        }
        

        public void CheckGLTransactionTypesModified()
        {
            //Check if ACTType need to be modified
            if (MapACTTypeWasModified)
            {
                //ask user if wants to update the link table, if not cancel accepting
                if (Ice.Lib.EpiMessageBox.ShowLocale("ModifyACTTypeWarning", "ModifyACTTypeWarning_title", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Yes runs the MapACTType.Update button path, which applies the mappings,
                    // saves pending changes and reloads every book.
                    OnButtonClick("MapACTType.Update");
                }
                else
                {
                    // No rejects only the MapACTType table's changes, blanks its view and clears
                    // the flag, so the rest of the save can go on.
                    mapACTTypeView.dataView.Table.RejectChanges();
                    mapACTTypeView.Notify(new EpiNotifyArgs(this, -1, EpiTransaction.NotifyType.Initialize));
                    MapACTTypeWasModified = false;
                }
            }


        }

        public void ResetActionMenus()
        {
            // Raises ResetMenus for the form.
            ResetMenus();
        }

        private void OnSetFocusOnAccount(string fieldName)
        {
            // Raises SetFocusOnAccount only when a handler is attached.
            if (this.SetFocusOnAccount != null)
                this.SetFocusOnAccount(this, new SetFocusOnAccountEventArgs(fieldName));
        }

        public void OnChangeREAccount(string glAccount)
        {            
            // The description is refreshed when the account differs from DispREAccount, or when a
            // non-empty account has an empty description. Example: DispREAccount "1000" and a new
            // "2000" refreshes; "1000" again refreshes only if the description is blank.
            if ((this.DispREAccount != glAccount) || !String.IsNullOrEmpty(glAccount) && (String.IsNullOrEmpty(this.view.dataView[this.view.Row]["REAccountDesc"].ToString())))
            {
                //get the account description, this will happen if the masked value is being saved
                this.DispREAccount = glAccount;
                // The server supplies the description. Writing it runs view_ColumnChanging, which
                // may replace it with the "masked" text.
                this.view.dataView[this.view.Row]["REAccountDesc"] = adapter.GetAccountDescription(this.COACode, glAccount);
            }
        }

        public bool ValidateREAccount(EpiGLAccountEditor glae)
        {
            // Validates the editor's value as the REAccount, with all side effects of reActFlag.
            return this.validGLAccount(glae.Value, true);
        }

        /// <summary>
        /// Checks if account is valid, as well as anything the Adapter must check.
        /// When reActFlag is set, an invalid account moves the focus back to the retained earnings account and a valid one updates its description
        /// </summary>
        /// <param name="glAccount">account's string value</param>
        /// <param name="reActFlag">true if the account is the retained earnings account</param>
        /// <returns>true if account is valid, false if not</returns>
        public bool validGLAccount(string glAccount, bool reActFlag)
        {
            // With reActFlag the account becomes DispREAccount before validation, even if it then
            // fails.
            if (reActFlag)
                DispREAccount = glAccount;

            bool isValid = true;
            string reAccDesc = "";
            string warningMessages = "";
            // Splits on "|". Example: "10|200|3" gives seg1 "10", seg2 "200", seg3 "3" and seg4 to
            // seg20 "".
            string[] segments = parseSegments(glAccount);

            string seg1, seg2, seg3, seg4, seg5, seg6, seg7, seg8, seg9, seg10, seg11, seg12, seg13, seg14, seg15, seg16, seg17, seg18, seg19, seg20;

            getGLAccountSegValues(segments, out seg1, out seg2, out seg3, out seg4, out seg5, out seg6
                , out seg7, out seg8, out seg9, out seg10, out seg11, out seg12, out seg13, out seg14
                , out  seg15, out seg16, out seg17, out seg18, out seg19, out seg20);

            // The server validates the whole account and its segments against the current COACode,
            // and returns a description and any warnings.
            isValid = this.adapter.ValidateStdAccount(this.COACode, glAccount, seg1, seg2, seg3, seg4, seg5, seg6, seg7, seg8, seg9, seg10
                , seg11, seg12, seg13, seg14, seg15, seg16, seg17, seg18, seg19, seg20, out reAccDesc, out warningMessages);

            if (!isValid)
            {
                if (reActFlag)
                {
                    // On failure only the REAccount case moves focus. False is returned either
                    // way.
                    OnSetFocusOnAccount("REAccount");
                }
                return false;
            }

            if (reActFlag)
            {
                this.view.dataView[this.view.Row].BeginEdit();
                // An empty server description becomes the "masked" text when the account holds "_"
                // or "%", and stays blank otherwise.
                if (String.IsNullOrEmpty(reAccDesc))
                {
                    if (glAccount.Contains("_") || glAccount.Contains("%"))
                    {
                        this.view.dataView[this.view.Row]["REAccountDesc"] = Ice.Lib.Framework.EpiString.GetString("masked");
                    }
                    else
                    {
                        this.view.dataView[this.view.Row]["REAccountDesc"] = "";
                    }
                }
                else
                    this.view.dataView[this.view.Row]["REAccountDesc"] = reAccDesc;
                // The explicit edit is ended so the description is committed before the save
                // continues.
                this.view.dataView[this.view.Row].EndEdit();
            }

            // Warnings are shown even though the account is valid. They do not change the result.
            if (!String.IsNullOrEmpty(warningMessages))
                Ice.Lib.EpiMessageBox.Show(warningMessages, "", MessageBoxButtons.OK);
            return isValid;
                      
        }

        #region Change Detection
        
        private void ShowACTTypesToReview()
        {
            // Runs only when some package's segment mapping changed since the last save.
            if (this.packagesChangedSegmentMap.Count > 0)
            {
                string packageList=string.Empty;
                bool first=true;
                foreach(string package in this.packagesChangedSegmentMap)
                {
                    // Packages are joined with "~". Example: Standard and P2 give "Standard~P2",
                    // in the set's enumeration order.
                    packageList += first ? package : "~" + package;
                    first=false;
                }

                // The server returns the affected ACTTypes for this book and these packages as a
                // "~"-separated list.
                string actTypeList = this.adapter.RetrieveACTTypesToReview(this.GLBookView.dataView[this.GLBookView.Row]["BookID"].ToString(),packageList);
                // The set is cleared whether or not anything was returned, so the same changes are
                // not reported twice.
                this.packagesChangedSegmentMap.Clear();
                if (!string.IsNullOrEmpty(actTypeList))
                {
                    string actTypeMessage = EpiString.GetString("RevisionsReview");
                    string[] stringSeparators = new string[] { "~" };

                    // Each ACTType goes on its own line under the localized heading. Empty entries
                    // are dropped.
                    foreach (string actType in actTypeList.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries))
                    {
                        actTypeMessage += Environment.NewLine + actType;
                    }

                    if (!string.IsNullOrEmpty(actTypeMessage))
                    {
                        Ice.Lib.EpiMessageBox.Show(actTypeMessage, EpiString.GetString("savingData"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private string[] parseSegments(string glAccount)
        {
            // No trimming is done here. An empty account gives one empty segment.
            return glAccount.Split('|');
        }

        private void getGLAccountSegValues(string[] segments
            , out string seg1, out string seg2, out string seg3, out string seg4, out string seg5, out string seg6
            , out string seg7, out string seg8, out string seg9, out string seg10, out string seg11, out string seg12
            , out string seg13, out string seg14, out string  seg15, out string seg16, out string seg17, out string seg18
            , out string seg19, out string seg20)
        {

            // All twenty outputs start empty, so a short account leaves the later segments as "".
            seg1 = "";
            seg2 = "";
            seg3 = "";
            seg4 = "";
            seg5 = "";
            seg6 = "";
            seg7 = "";
            seg8 = "";
            seg9 = "";
            seg10 = "";
            seg11 = "";
            seg12 = "";
            seg13 = "";
            seg14 = "";
            seg15 = "";
            seg16 = "";
            seg17 = "";
            seg18 = "";
            seg19 = "";
            seg20 = "";

            // Segments are copied in order and trimmed until the array runs out. Example: three
            // segments fill seg1 to seg3 only. Segments beyond the twentieth are ignored.
            int segmentCount = segments.Length;

            if (segmentCount == 0)
                return;
            seg1 = segments[0].Trim();

            if (segmentCount == 1)
                return;
            seg2 = segments[1].Trim();

            if (segmentCount == 2)
                return;
            seg3 = segments[2].Trim();

            if (segmentCount == 3)
                return;
            seg4 = segments[3].Trim();

            if (segmentCount == 4)
                return;
            seg5 = segments[4].Trim();

            if (segmentCount == 5)
                return;
            seg6 = segments[5].Trim();

            if (segmentCount == 6)
                return;
            seg7 = segments[6].Trim();

            if (segmentCount == 7)
                return;
            seg8 = segments[7].Trim();

            if (segmentCount == 8)
                return;
            seg9 = segments[8].Trim();

            if (segmentCount == 9)
                return;
            seg10 = segments[9].Trim();

            if (segmentCount == 10)
                return;
            seg11 = segments[10].Trim();

            if (segmentCount == 11)
                return;
            seg12 = segments[11].Trim();

            if (segmentCount == 12)
                return;
            seg13 = segments[12].Trim();

            if (segmentCount == 13)
                return;
            seg14 = segments[13].Trim();

            if (segmentCount == 14)
                return;
            seg15 = segments[14].Trim();

            if (segmentCount == 15)
                return;
            seg16 = segments[15].Trim();

            if (segmentCount == 16)
                return;
            seg17 = segments[16].Trim();

            if (segmentCount == 17)
                return;
            seg18 = segments[17].Trim();

            if (segmentCount == 18)
                return;
            seg19 = segments[18].Trim();

            if (segmentCount == 19)
                return;
            seg20 = segments[19].Trim();
        }


        #endregion Change Detection



        /// <summary>
        /// Sets up the posting rules packages datatable and dataview
        /// </summary>
      
        public void SetupPackageList()
        {
            // Set for the whole method, so writing Package does not trigger the filter handler.
            // The filter is applied explicitly further down.
            this.codeChangeData = true;
            if (GLBookHasRow)
            {
                // The single package row is created once and reused for every book afterwards.
                if (PostingRulesPackagesTable.Rows.Count == 0)
                {
                    var newRow = PostingRulesPackagesTable.NewRow();
                    newRow["RowMod"] = String.Empty;
                    newRow["SysRowID"] = Guid.NewGuid().ToString();
                    // RowIdent is given the same empty value as RowMod.
                    newRow["RowIdent"] = newRow["RowMod"];
                    PostingRulesPackagesTable.Rows.Add(newRow);
                }
                var cDefaultPackage = GLBookView.dataView[GLBookView.Row]["DefaultPackage"].ToString();
                // Consolidation books get a blank package and name.
                if (this.BookType.Equals(BookType.Consolidation))
                {
                    PostingRulesPackagesTable.Rows[0][0] = String.Empty;
                    PostingRulesPackagesTable.Rows[0][1] = String.Empty;
                }
                else
                {
                    // An empty DefaultPackage falls back to "Standard", and the name then falls
                    // back to the package code. Otherwise the book's DefaultPackagePackageName is
                    // used.
                    PostingRulesPackagesTable.Rows[0][0] =  String.IsNullOrEmpty(cDefaultPackage) ? "Standard" : cDefaultPackage;
                    PostingRulesPackagesTable.Rows[0][1] = String.IsNullOrEmpty(cDefaultPackage) ? PostingRulesPackagesTable.Rows[0][0] : GLBookView.dataView[GLBookView.Row]["DefaultPackagePackageName"].ToString();
                }
                // Filters the segment map by the package just written, because the column handler
                // was suppressed.
                SetPackageSegmentMapFilter();

                PostingRulesPackagesView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
            }
            // Cleared even when there was no GLBook row and nothing was written.
            this.codeChangeData = false;            
        }

        
        #endregion Methods
    }
}
#pragma warning restore 1591
