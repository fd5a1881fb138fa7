// One short test per job of ../shared/JOBS.md, each through the screen as a user drives it.
namespace GLBookEntry.Tests
{
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Each test builds its own Screen inside a using block, so it starts from the state the Screen
    /// constructor gives and is disposed at the end. A key passed to the constructor is the book
    /// the test starts on, as Job03's first assertions check. Tests that need several books switch
    /// by typing the key into txtKeyField.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// With no book loaded, GLBook's add tool is on but the child add tools for masks and links
        /// are off. Job15 checks that they turn on once a suitable book is current.
        /// </summary>
        [Fact]
        public void Job01_OpenTheScreen()
        {
            using (Screen screen = new Screen())
            {
                Assert.True(screen.Form.Visible);
                Assert.Equal("GL Book Entry", screen.Form.Text);
                Assert.True(screen.Tool("SaveTool").Enabled);
                Assert.Contains(Screen.Flatten(screen.Form), c => c is Ice.Lib.Framework.JobLib.MethodTree && c.Visible);
                Assert.False(screen.Tool("EpiAddNewNEWGLACCOUNTMASKS").Enabled);
                Assert.False(screen.Tool("EpiAddNewNEWLINK").Enabled);
                Assert.True(screen.Tool("EpiAddNewNEWGLBOOK").Enabled);
                Assert.Equal("detailPanel1", Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(screen.Main));
            }
        }

        [Fact]
        public void Job03_RetrieveABook()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Assert.Equal("MAIN", screen.Trans.KeyField);
                Assert.Equal("MAIN", screen.Main.detailPanel1.txtKeyField.Text);
                // The lower-case input comes back as "GROUP" in both the transaction and the text
                // box, so the key is upper-cased when it is entered.
                screen.Type(screen.Main.detailPanel1.txtKeyField, "group");
                Assert.Equal("GROUP", screen.Trans.KeyField);
                Assert.Equal("GROUP", screen.Main.detailPanel1.txtKeyField.Text);
                // After MAIN and then GROUP have been retrieved, the navigation combo offers 2
                // rows. Setting its Value switches the transaction back to MAIN without typing.
                Ice.Lib.Framework.EpiUltraCombo navigation = Screen.Get<Ice.Lib.Framework.EpiUltraComboPlus>(screen.Form, "navControl").EpiCombo;
                Assert.Equal(2, navigation.Rows.Count);
                navigation.Value = "MAIN";
                Assert.Equal("MAIN", screen.Trans.KeyField);
            }
        }

        [Fact]
        public void Job02_CreateAGLBook()
        {
            using (Screen screen = new Screen())
            {
                Erp.UI.App.GLBookEntry.DetailPanel detail = screen.Main.detailPanel1;
                // The steps follow the user's order: New, then key and description, then both
                // required combos, then Save. The combos are set through Value, not picked from
                // their lists.
                screen.Click("NewMenuTool");
                screen.Type(detail.txtKeyField, "NEWBK");
                screen.Type(detail.txtDescription, "New Book");
                Screen.Get<Ice.Lib.Framework.EpiUltraCombo>(detail, "cmbCOA").Value = "MAIN";
                Screen.Get<Ice.Lib.Framework.EpiUltraCombo>(detail, "cmbFiscalCal").Value = "CAL";
                screen.Click("SaveTool");
                // A null here means the save never reached the server store.
                DataRow stored = screen.Stored("GLBook", "BookID = 'NEWBK'");
                Assert.NotNull(stored);
                Assert.Equal("New Book", stored["Description"]);
                Assert.Equal("MAIN", stored["COACode"]);
                // BVRule rows for the new book appear in the server tables, although the test
                // never entered any.
                Assert.NotEmpty(Erp.BO.GLBookServer.Current.Db.Tables["BVRule"].Select("BookID = 'NEWBK'"));
                // An empty RowMod on the client row shows the saved row no longer carries a
                // pending-change mark.
                Assert.Equal(0, screen.Adapter.GLBookData.GLBook.Select("BookID = 'NEWBK'")[0]["RowMod"].ToString().Length);
            }
        }

        [Fact]
        public void Job04_EditABookUnderItsFieldRules()
        {
            using (Screen screen = new Screen("GROUP"))
            {
                Erp.UI.App.GLBookEntry.DetailPanel detail = screen.Main.detailPanel1;
                // GROUP is an existing book, so its chart of accounts and currency are locked
                // while the description stays editable.
                Assert.False(Screen.Get<Ice.Lib.Framework.EpiUltraCombo>(detail, "cmbCOA").Enabled);
                Assert.False(Screen.Get<Ice.Lib.Framework.EpiUltraCombo>(detail, "cmbCurrencyCode").Enabled);
                Assert.True(detail.txtDescription.Enabled);
                Erp.UI.App.GLBookEntry.RevaluationPanel reval = screen.Main.revaluationPanel1;
                // The chosen rate type lands in CreditRateType of the view's current row.
                reval.cboRTCredit.Value = "BUY";
                Assert.Equal("BUY", screen.Trans.view.dataView[screen.Trans.view.Row]["CreditRateType"]);
                // "NOPE" is not in the rate-type list; the column keeps "BUY", so an unknown value
                // is never written through.
                reval.cboRTCredit.Value = "NOPE";
                Assert.Equal("BUY", screen.Trans.view.dataView[screen.Trans.view.Row]["CreditRateType"]);
                Assert.False(reval.glAcctGain.Enabled);
                // The false third argument is passed as it stands; the test then relies on Save
                // storing the new description.
                screen.Type(detail.txtDescription, "Group Book", false);
                screen.Click("SaveTool");
                Assert.Equal("Group Book", screen.Stored("GLBook", "BookID = 'GROUP'")["Description"]);
            }
        }

        [Fact]
        public void Job05_DeleteABook()
        {
            using (Screen screen = new Screen("CONSOL"))
            {
                screen.Click("DeleteTool");
                // After Delete, the book is gone from the server store and the client view is left
                // with no rows.
                Assert.Null(screen.Stored("GLBook", "BookID = 'CONSOL'"));
                Assert.Empty(screen.Trans.view.dataView);
            }
        }

        [Fact]
        public void Job06_UndoRefreshAndClear()
        {
            using (Screen screen = new Screen("GROUP"))
            {
                Erp.UI.App.GLBookEntry.DetailPanel detail = screen.Main.detailPanel1;
                screen.Type(detail.txtDescription, "Changed");
                // Undo restores the text the book was loaded with.
                screen.Click("UndoTool");
                Assert.Equal("Group Reporting Book", detail.txtDescription.Text);
                screen.Type(detail.txtDescription, "Changed");
                // Selecting row 0 of the list grid and pressing Escape reverts the second edit in
                // the same way as Undo.
                screen.Select(screen.Main.listPanel1.GrdList, 0);
                screen.Key(screen.Main.listPanel1.GrdList, Keys.Escape);
                Assert.Equal("Group Reporting Book", detail.txtDescription.Text);
                // The row returned by Stored is written to directly, changing the server data
                // without the screen. This gives Refresh something new to show.
                screen.Stored("GLBook", "BookID = 'GROUP'")["Description"] = "Changed elsewhere";
                screen.Click("RefreshTool");
                Assert.Equal("Changed elsewhere", detail.txtDescription.Text);
                // Clear empties the view and blanks the key box.
                screen.Click("ClearTool");
                Assert.Empty(screen.Trans.view.dataView);
                Assert.Equal("", detail.txtKeyField.Text);
            }
        }

        [Fact]
        public void Job07_RetainedEarningsAccountAndAMask()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Erp.UI.App.GLBookEntry.RetainedEarnPanel re = screen.Main.retainedEarnPanel1;
                // The account is typed with its segment separators and reaches Trans.REAccount
                // unchanged.
                screen.Type(re.glaeStandardAccount, "3000|10|00");
                Assert.Equal("3000|10|00", screen.Trans.REAccount);
                screen.Click("SaveTool");
                // Saving a retained earnings change shows the AskForUpdateGLBook message, and the
                // save still goes through.
                Assert.Contains(Ice.Lib.Framework.EpiString.GetString("AskForUpdateGLBook"), screen.Shown);
                Assert.Equal("3000|10|00", screen.Stored("GLBook", "BookID = 'MAIN'")["REAccount"]);
                // Grid row 1 is the mask stored with MaskRank 2. With leave set to false, the test
                // relies on Save to commit the edit.
                screen.Edit(re.grdAltList, 1, "TgtAccount", "3000|10|00", leave: false);
                screen.Click("SaveTool");
                Assert.Equal("3000|10|00", screen.Stored("GLAccountMasks", "MaskRank = 2")["TgtAccount"]);
                screen.Click("EpiAddNewNEWGLACCOUNTMASKS");
                // The count of 3 after adding a mask depends on the masks MAIN was loaded with.
                Assert.Equal(3, screen.Trans.glAccountMasksView.dataView.Count);
            }
        }

        /// <summary>The search dialog picks the listed row whose column holds the value.</summary>
        private static void PickInSearch(string column, string value)
        {
            Ice.Lib.Searches.SearchPicker.TestPick = rows =>
            {
                for (int i = 0; i < rows.Count; i++)
                    if (rows[i][column].ToString() == value)
                        return i;
                return -1;
            };
        }

        /// <summary>
        /// Shorthand that forwards to Screen.Get for the owner's named field.
        /// </summary>
        private static T Get<T>(object owner, string field)
        {
            return Screen.Get<T>(owner, field);
        }

        [Fact]
        public void Job08_RevaluationAccounts()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Erp.UI.App.GLBookEntry.RevaluationPanel reval = screen.Main.revaluationPanel1;
                PickInSearch("GLAccount", "7200|00|20");
                // The gain account comes from its search button; the loss account comes from the
                // first item of the editor's context menu. Both paths must write to row 0 of the
                // book view.
                screen.Press(reval, "btnAcctGain");
                Assert.Equal("7200|00|20", screen.Trans.view.dataView[0]["GainAccount"]);
                PickInSearch("GLAccount", "7100|00|20");
                reval.glAcctLoss.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal("7100|00|20", screen.Trans.view.dataView[0]["LossAccount"]);
                screen.Click("SaveTool");
                Assert.Equal("7200|00|20", screen.Stored("GLBook", "BookID = 'MAIN'")["GainAccount"]);
            }
        }

        [Fact]
        public void Job09_RoundingAccountAndNaturalAccountRange()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                // Three searches in two panels fill the rounding account and the natural account
                // range. The values are read from view row 0 without saving.
                PickInSearch("GLAccount", "1000|00|00");
                screen.Press(screen.Main.postingDockPanel1.postingdetailPanel1, "btnRndAccount");
                PickInSearch("SegmentCode", "2000");
                screen.Press(screen.Main.reportPanel1, "btnFromNatAcct");
                PickInSearch("SegmentCode", "5000");
                screen.Press(screen.Main.reportPanel1, "btnToNatAcct");
                DataRowView book = screen.Trans.view.dataView[0];
                Assert.Equal("1000|00|00", book["RndAccount"]);
                Assert.Equal("2000", book["FromNatAccount"]);
                Assert.Equal("5000", book["ToNatAccount"]);
            }
        }

        [Fact]
        public void Job10_MapABookAndRefuseASourceLinkedTwice()
        {
            using (Screen screen = new Screen("GROUP"))
            {
                Erp.UI.App.GLBookEntry.BookDetailPanel link = screen.Main.postingDockPanel1.bookDockPanel1.bookdetailPanel1;
                Ice.Lib.Framework.EpiDataView links = screen.Trans.mapBookView;
                Ice.Lib.Framework.EpiUltraCombo map = Screen.Get<Ice.Lib.Framework.EpiUltraCombo>(link, "cboMap");
                // The map combo's DataSource must be a DataTable here; while GROUP is current, it
                // lists maps 1 and 2.
                Assert.Equal(new[] { 1, 2 }, ((DataTable)map.DataSource).Rows.Cast<DataRow>().Select(r => (int)r["COAMapUID"]));
                screen.Type(screen.Main.detailPanel1.txtKeyField, "MAIN");
                screen.Click("EpiAddNewNEWLINK");
                // The link sheet is shown and the combo focused before Value is set, as a user
                // reaches it. Setting the source book then fills SrcBookCOA and loads 4
                // transaction-type rows.
                screen.Sheet(link.cboBook);
                link.cboBook.Focus();
                link.cboBook.Value = "GROUP";
                Assert.Equal("GROUP", links.dataView[links.Row]["SrcBookCOA"]);
                Assert.Equal(4, Get<Ice.Lib.Framework.EpiDataView>(screen.Trans, "mapACTTypeView").dataView.Count);
                screen.Pick(map, "Group to Main chart");
                screen.Click("SaveTool");
                // Saving the link picked by its display text stores map 3 for target MAIN and
                // source GROUP, and the screen stays on MAIN.
                Assert.Equal(3, screen.Stored("MapBook", "TrgBook = 'MAIN' AND SrcBook = 'GROUP'")["COAMapUID"]);
                Assert.Equal("MAIN", screen.Trans.KeyField);
                screen.Click("EpiAddNewNEWLINK");
                // A second link from the same source book is refused. A message naming GROUP is
                // shown, and the new row's SrcBook is left empty.
                link.cboBook.Value = "GROUP";
                Assert.Contains(screen.Shown, t => t.Contains("GROUP"));
                Assert.Equal("", links.dataView[links.Row]["SrcBook"].ToString());
            }
        }

        [Fact]
        public void Job11_MapTheTransactionTypesOfALink()
        {
            using (Screen screen = new Screen("GROUP"))
            {
                Erp.UI.App.GLBookEntry.BookDetailPanel link = screen.Main.postingDockPanel1.bookDockPanel1.bookdetailPanel1;
                Ice.Lib.Framework.EpiDataView types = Get<Ice.Lib.Framework.EpiDataView>(screen.Trans, "mapACTTypeView");
                Assert.True(types.dataView.Count > 0);
                DataTable mapped = Erp.BO.GLBookServer.Current.Db.Tables["ACTTypeBook"];
                // Counts GROUP's mapped transaction types in the server store before the change,
                // so the drop after Update can be checked.
                int before = mapped.Select("TrgBook = 'GROUP'").Length;
                // Disable only marks the mapping as modified on the client; Update clears the
                // flag, saves fewer rows and writes change-log rows.
                screen.Press(link, "btnDisable");
                Assert.True(screen.Trans.MapACTTypeWasModified);
                screen.Press(link, "btnUpdate");
                Assert.False(screen.Trans.MapACTTypeWasModified);
                Assert.True(mapped.Select("TrgBook = 'GROUP'").Length < before);
                Assert.NotEmpty(Erp.BO.GLBookServer.Current.Db.Tables["ChgLog"].Rows.Cast<DataRow>());
            }
        }

        [Fact]
        public void Job12_PostingRulePackagesAndSegmentMap()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Erp.UI.App.GLBookEntry.ConversionPanel conversion = screen.Main.postingDockPanel1.conversionPanel1;
                Ice.Lib.Framework.EpiDataView map = screen.Trans.glBookPackageSegmentMapView;
                screen.Sheet(conversion);
                // Choosing the Local package filters the segment map view to Local rows only.
                Screen.Get<Ice.Lib.Framework.EpiUltraCombo>(conversion, "cmbPackage").Value = "Local";
                Assert.True(map.dataView.Count > 0);
                Assert.All(map.dataView.Cast<DataRowView>(), r => Assert.Equal("Local", r["Package"]));
                int source = (int)map.dataView[0]["SourceSegmentNbr"];
                // The cell is edited with the display text "Department", and the view stores its
                // value 3.
                screen.Edit(conversion.grdConversion, 0, "TargetSegmentNbr", "Department");
                Assert.Equal(3, map.dataView[0]["TargetSegmentNbr"]);
                screen.Click("SaveTool");
                // The stored row is found by book, package and the source segment read before the
                // edit, since the edit changes only the target.
                Assert.Equal(3, screen.Stored("GLBookPackageSegmentMap", "BookID = 'MAIN' AND Package = 'Local' AND SourceSegmentNbr = " + source)["TargetSegmentNbr"]);
                Assert.Contains(screen.Shown, t => t.StartsWith(Ice.Lib.Framework.EpiString.GetString("RevisionsReview")));
                // Selecting row 2 and then switching books checks that the grid ends up with
                // exactly as many rows as the new book's view. Editing row 1 after returning to
                // MAIN checks that edits still reach the view.
                screen.Select(conversion.grdConversion, 2);
                screen.Type(screen.Main.detailPanel1.txtKeyField, "GROUP");
                Assert.Equal(map.dataView.Count, conversion.grdConversion.GridView.Rows.Count);
                screen.Type(screen.Main.detailPanel1.txtKeyField, "MAIN");
                screen.Edit(conversion.grdConversion, 1, "TargetSegmentNbr", "Department");
                Assert.Equal(3, map.dataView[1]["TargetSegmentNbr"]);
            }
        }

        [Fact]
        public void Job13_ValidationRulesAndRevert()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Ice.Lib.Framework.EpiUltraGrid grid = screen.Main.postingDockPanel1.validationPanel1.grdValidation;
                Ice.Lib.Framework.EpiDataView rules = screen.Trans.validationView;
                // Rows are found by VRuleUID rather than by position, since the view's order need
                // not follow the rule numbers.
                int rule1 = Enumerable.Range(0, rules.dataView.Count).First(i => (int)rules.dataView[i]["VRuleUID"] == 1);
                screen.Edit(grid, rule1, "Action", "Error");
                Assert.Equal("Error", rules.dataView[rule1]["Action"]);
                // The stand-alone action combo offers 4 actions.
                Assert.Equal(4, screen.Main.postingDockPanel1.validationPanel1.cboAction.Rows.Count);
                screen.Click("Revert");
                // Revert puts rule 1's action back to the AutocorrectWarning text.
                Assert.Equal(Ice.Lib.Framework.EpiString.GetString("AutocorrectWarning"), rules.dataView[rule1]["Action"]);
                int rule9 = Enumerable.Range(0, rules.dataView.Count).First(i => (int)rules.dataView[i]["VRuleUID"] == 9);
                screen.Select(grid, rule9);
                Assert.Equal(rule9, rules.Row);
                Assert.Equal(9, rules.dataView[rules.Row]["VRuleUID"]);
                // Selecting rule 9 moves the view's current row to it, but its grid row is not
                // fully editable.
                Assert.NotEqual(Infragistics.Win.UltraWinGrid.Activation.AllowEdit, grid.Rows[rule9].Activation);
                int rule3 = Enumerable.Range(0, rules.dataView.Count).First(i => (int)rules.dataView[i]["VRuleUID"] == 3);
                screen.Select(grid, rule3);
                grid.GridView.CurrentCell = grid.GridView.Rows[rule3].Cells["Action"];
                grid.GridView.BeginEdit(true);
                // Rule 3's cell editor offers only Error and Ignore, fewer than the 4 in
                // cboAction. Ending the edit without a new pick leaves Action as Ignore.
                Assert.Equal(new[] { "Error", "Ignore" }, ((ComboBox)grid.GridView.EditingControl).Items.Cast<object>().Select(i => i.ToString()));
                grid.GridView.EndEdit();
                Assert.Equal("Ignore", rules.dataView[rule3]["Action"]);
            }
        }

        [Fact]
        public void Job14_TreeNavigation()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                screen.Type(screen.Main.detailPanel1.txtKeyField, "GROUP");
                Ice.Lib.Framework.JobLib.MethodTree tree = Screen.Get<Ice.Lib.Framework.JobLib.MethodTreePanel>(screen.Form, "epiTreeViewPanel1").MethodTree;
                // Setting SelectedNode in code raises the tree's BeforeSelect and AfterSelect as a
                // click does. MethodTree turns these into NodeChanging and NodeChanged, which
                // switch the book and show the detail sheet.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Main Book");
                Assert.Equal("MAIN", screen.Trans.KeyField);
                Assert.Equal("detailPanel1", Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(screen.Main));
                // Text and Modified are set straight on the focused box, so the edit is still
                // pending in the control when the tree is clicked. The assertion after the click
                // shows that leaving the node saved it to MAIN.
                screen.Main.detailPanel1.txtDescription.Focus();
                screen.Main.detailPanel1.txtDescription.Text = "Typed";
                screen.Main.detailPanel1.txtDescription.Modified = true;
                screen.Click(tree, "Group Reporting Book");
                Assert.Equal("GROUP", screen.Trans.KeyField);
                Assert.Equal("Typed", screen.Stored("GLBook", "BookID = 'MAIN'")["Description"]);
                TreeNode group = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Group Reporting Book");
                // A child node under GROUP is a link row: the book stays GROUP, the link view
                // moves to the MAIN source, and the link detail pane is brought up, shown and
                // focused.
                tree.SelectedNode = group.Nodes[0];
                Assert.Equal("GROUP", screen.Trans.KeyField);
                Assert.Equal("MAIN", screen.Trans.mapBookView.dataView[screen.Trans.mapBookView.Row]["SrcBook"]);
                Erp.UI.App.GLBookEntry.BookDockPanel books = screen.Main.postingDockPanel1.bookDockPanel1;
                Assert.Same(books.bookdetailPanel1, books.baseDockManager.ActivePane.Control);
                Assert.True(books.bookdetailPanel1.ContainsFocus);
                Assert.True(books.bookdetailPanel1.Visible);
            }
        }

        [Fact]
        public void Job15_MenusFollowTheData()
        {
            using (Screen screen = new Screen())
            {
                // The masks tool needs a loaded book: CONSOL turns it on but leaves the link tool
                // off, and MAIN turns the link tool on too.
                Assert.False(screen.Tool("EpiAddNewNEWGLACCOUNTMASKS").Enabled);
                screen.Type(screen.Main.detailPanel1.txtKeyField, "CONSOL");
                Assert.True(screen.Tool("EpiAddNewNEWGLACCOUNTMASKS").Enabled);
                Assert.False(screen.Tool("EpiAddNewNEWLINK").Enabled);
                screen.Type(screen.Main.detailPanel1.txtKeyField, "MAIN");
                Assert.True(screen.Tool("EpiAddNewNEWLINK").Enabled);
                Assert.True(screen.Tool("DeleteTool").Enabled);
                Erp.UI.App.GLBookEntry.ValidationPanel validation = screen.Main.postingDockPanel1.validationPanel1;
                // With the validation pane active and a rule row selected, New is disabled,
                // NewTool is hidden and Delete is disabled.
                screen.Main.postingDockPanel1.baseDockManager.PaneFromControl(validation).Activate();
                screen.Select(validation.grdValidation, 0);
                Assert.False(screen.Tool("NewMenuTool").Enabled);
                Assert.False(screen.Tool("NewTool").Available);
                Assert.False(screen.Tool("DeleteTool").Enabled);
            }
        }

        [Fact]
        public void Job16_PublicCallsForACaller()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                string book, journal;
                int number, line;
                // For these arguments the check returns 1 and reports MAIN as the book through its
                // out parameter.
                Assert.Equal(1, screen.Trans.CheckDataInGLJrnDtl("CAL", 2024, "", 3, null, null, 0, out book, out journal, out number, out line));
                Assert.Equal("MAIN", book);
                Ice.Lib.Framework.EpiGLAccountEditor account = screen.Main.retainedEarnPanel1.glaeStandardAccount;
                // MAIN's current retained earnings account passes validation, and the account
                // 9999|00|00 fails it.
                Assert.True(screen.Trans.ValidateREAccount(account));
                account.Value = "9999|00|00";
                Assert.False(screen.Trans.ValidateREAccount(account));
                DataRow current;
                // Returns 0 and gives out the current book row, here MAIN.
                Assert.Equal(0, screen.Trans.GetCurrentRowFromLastView(out current));
                Assert.Equal("MAIN", current["BookID"]);
            }
        }
    }
}
