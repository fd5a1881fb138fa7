// The rules, branches and error paths that the jobs rest on, related cases grouped.
namespace GLBookEntry.Tests
{
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Xunit;

    public class RuleTests
    {
        /// <summary>
        /// Looks the combo up by field name through Screen.Get, which walks the panel's type and
        /// its base types and reads public or non-public instance fields; a wrong name throws
        /// MissingFieldException.
        /// </summary>
        private static EpiUltraCombo Combo(object panel, string field)
        {
            return Screen.Get<EpiUltraCombo>(panel, field);
        }

        /// <summary>
        /// Starts a new book and fills the key, a description of "Book " plus the key, chart "MAIN"
        /// and calendar "CAL", but does not save, so each test chooses when to save and what to
        /// undo.
        /// </summary>
        private static void NewBook(Screen screen, string bookID)
        {
            Erp.UI.App.GLBookEntry.DetailPanel detail = screen.Main.detailPanel1;
            screen.Click("NewMenuTool");
            screen.Type(detail.txtKeyField, bookID);
            screen.Type(detail.txtDescription, "Book " + bookID);
            Combo(detail, "cmbCOA").Value = "MAIN";
            Combo(detail, "cmbFiscalCal").Value = "CAL";
        }

        [Fact]
        public void AnEmptyOrDuplicateBookIDIsRefusedAndNothingIsSaved()
        {
            using (Screen screen = new Screen())
            {
                // The stored row count is taken before either attempt, so the last assert can show
                // that neither the empty nor the duplicate save added a GLBook row.
                int books = Erp.BO.GLBookServer.Current.Db.Tables["GLBook"].Rows.Count;
                NewBook(screen, "");
                screen.Click("SaveTool");
                Assert.NotEmpty(screen.Shown);
                // Undo drops the refused new book, and clearing Shown makes the next check see
                // only the message from the duplicate save.
                screen.Click("UndoTool");
                screen.Shown.Clear();
                // GROUP is already in the seed data, as other tests open it by that key, so this
                // save hits the duplicate rule.
                NewBook(screen, "GROUP");
                screen.Click("SaveTool");
                Assert.Contains(screen.Shown, t => t.Contains("GROUP"));
                Assert.Equal(books, Erp.BO.GLBookServer.Current.Db.Tables["GLBook"].Rows.Count);
            }
        }

        [Fact]
        public void AnInvalidAccountIsRefused()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Erp.UI.App.GLBookEntry.RetainedEarnPanel re = screen.Main.retainedEarnPanel1;
                // The typed account is refused, so the stored REAccount stays at its seed value
                // 3000|00|00.
                screen.Type(re.glaeStandardAccount, "9999|00|00");
                screen.Click("SaveTool");
                Assert.Equal("3000|00|00", screen.Stored("GLBook", "BookID = 'MAIN'")["REAccount"]);
                screen.Click("UndoTool");
                // A refused target account in the mask grid must leave the dataset with no changes
                // at all, not a half-edited row.
                screen.Edit(re.grdAltList, 0, "TgtAccount", "3000|30|00");
                Assert.False(screen.Adapter.GLBookData.HasChanges());
                // A valid change saved after the refusals shows that they left nothing behind that
                // blocks the next save.
                screen.Type(screen.Main.detailPanel1.txtDescription, "Main Book 2");
                screen.Click("SaveTool");
                Assert.Equal("Main Book 2", screen.Stored("GLBook", "BookID = 'MAIN'")["Description"]);
                // The picker answers a search with the index of the row whose GLAccount is
                // 3100|00|00; First throws if the search returns no such row.
                Ice.Lib.Searches.SearchPicker.TestPick = rows => Enumerable.Range(0, rows.Count).First(i => rows[i]["GLAccount"].ToString() == "3100|00|00");
                screen.Press(screen.Main.revaluationPanel1, "btnAcctGain");
                Assert.Contains(screen.Shown, t => t.Contains("3100"));
                // The picked 3100 account is refused with a message that names it, and GainAccount
                // keeps 7100|00|20.
                Assert.Equal("7100|00|20", screen.Trans.view.dataView[screen.Trans.view.Row]["GainAccount"]);
                // Checked first because Screen.Click throws InvalidOperationException on a
                // disabled tool.
                Assert.True(screen.Tool("EpiAddNewNEWGLACCOUNTMASKS").Enabled);
                screen.Click("EpiAddNewNEWGLACCOUNTMASKS");
                screen.Edit(re.grdAltList, screen.Trans.glAccountMasksView.Row, "TgtAccount", "9999|00|00");
                // After the refused entry on the new mask row, the transaction's TgtAccount is
                // blanked to "".
                Assert.Equal("", screen.Trans.TgtAccount);
            }
        }

        [Fact]
        public void ASecondMainBookTakesOverOnlyWhenTheUserAgrees()
        {
            using (Screen screen = new Screen())
            {
                NewBook(screen, "NEWMAIN");
                CheckBox main = Screen.Get<CheckBox>(screen.Main.detailPanel1, "chkMain");
                // With No as the answer to the takeover question, the new book must not become the
                // main book.
                screen.Answer = DialogResult.No;
                main.Checked = true;
                Assert.False((bool)screen.Trans.view.dataView[screen.Trans.view.Row]["MainBook"]);
                screen.Answer = DialogResult.Yes;
                // Setting false first makes the final true a change to the box, so its change
                // handling runs again and asks again, now answered Yes.
                main.Checked = false;
                main.Checked = true;
                Assert.True((bool)screen.Trans.view.dataView[screen.Trans.view.Row]["MainBook"]);
                // Asking for type 2 on a book marked main still leaves BookType at 1.
                Combo(screen.Main.detailPanel1, "cmbType").Value = 2;
                Assert.Equal(1, screen.Trans.view.dataView[screen.Trans.view.Row]["BookType"]);
                screen.Click("SaveTool");
                Assert.True((bool)screen.Stored("GLBook", "BookID = 'NEWMAIN'")["MainBook"]);
                // After the save the seed book MAIN has lost its main flag to NEWMAIN.
                Assert.False((bool)screen.Stored("GLBook", "BookID = 'MAIN'")["MainBook"]);
            }
        }

        [Fact]
        public void DeletingRulesTypesAndBooksInAnActiveRevisionIsRefused()
        {
            using (Screen screen = new Screen("GROUP"))
            {
                // The refusal names "Group Reporting Book", and the stored GROUP row is still
                // there afterwards.
                screen.Click("DeleteTool");
                Assert.Contains(screen.Shown, t => t.Contains("Group Reporting Book"));
                Assert.NotNull(screen.Stored("GLBook", "BookID = 'GROUP'"));
                Erp.UI.App.GLBookEntry.ValidationPanel validation = screen.Main.postingDockPanel1.validationPanel1;
                int rules = screen.Trans.validationView.dataView.Count;
                screen.Select(validation.grdValidation, 0);
                // With a validation rule selected the Delete tool is disabled, so the delete is
                // called on the transaction directly to reach the rule check.
                Assert.False(screen.Tool("DeleteTool").Enabled);
                screen.Trans.Delete();
                Assert.Contains(Ice.Lib.Framework.EpiString.GetString("BRValidationDelete"), screen.Shown);
                // The rule count is unchanged, so the refusal message came before any row was
                // removed.
                Assert.Equal(rules, screen.Trans.validationView.dataView.Count);
                EpiUltraCombo package = Combo(screen.Main.postingDockPanel1.conversionPanel1, "cmbPackage");
                // The package combo's sheet is brought to the front first so that it can take the
                // focus; Delete there then shows no message at all.
                screen.Sheet(package);
                package.Focus();
                screen.Shown.Clear();
                screen.Click("DeleteTool");
                Assert.Empty(screen.Shown);
            }
        }

        [Fact]
        public void NewAndDeleteActOnTheSheetInFront()
        {
            using (Screen screen = new Screen("CONSOL"))
            {
                int masks = screen.Trans.glAccountMasksView.dataView.Count;
                screen.Click("EpiAddNewNEWGLACCOUNTMASKS");
                // Adding a mask brings the retained earnings sheet to the front, so the following
                // Delete acts on the new mask row.
                Assert.Equal("retainedEarnPanel1", FormFunctions.GetActiveSheetKey(screen.Main));
                screen.Click("DeleteTool");
                Assert.NotNull(screen.Stored("GLBook", "BookID = 'CONSOL'"));
                // The book survives and the mask count is back to where it started, so only the
                // added mask was removed.
                Assert.Equal(masks, screen.Trans.glAccountMasksView.dataView.Count);
                EpiUltraCombo package = Combo(screen.Main.postingDockPanel1.conversionPanel1, "cmbPackage");
                screen.Sheet(package);
                package.Focus();
                // Only once the detail sheet is in front does Delete remove the book; Answer is
                // still Yes, so any confirmation is accepted.
                screen.Sheet(screen.Main.detailPanel1);
                screen.Click("DeleteTool");
                Assert.Null(screen.Stored("GLBook", "BookID = 'CONSOL'"));
            }
        }

        [Fact]
        public void DeletingGridRowsRemovesAMaskAndALink()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Erp.UI.App.GLBookEntry.RetainedEarnPanel re = screen.Main.retainedEarnPanel1;
                screen.Select(re.grdAltList, 1);
                screen.Answer = DialogResult.Yes;
                // Deleting the second of MAIN's two masks is written through to the server table,
                // which then holds one MAIN mask.
                re.grdAltList.PerformDeleteRows();
                Assert.Single(Erp.BO.GLBookServer.Current.Db.Tables["GLAccountMasks"].Select("BookID = 'MAIN'"));
                Assert.Equal(1, re.grdAltList.GridView.Rows.Count);
                // Typing the key and leaving the field loads GROUP, whose single book link is
                // deleted next.
                screen.Type(screen.Main.detailPanel1.txtKeyField, "GROUP");
                screen.Select(screen.Main.postingDockPanel1.bookDockPanel1.booklistPanel1.grdList, 0);
                screen.Main.postingDockPanel1.bookDockPanel1.booklistPanel1.grdList.PerformDeleteRows();
                Assert.Empty(screen.Trans.mapBookView.dataView);
            }
        }

        [Fact]
        public void RowRulesLockTheGridColumnsOfSavedRows()
        {
            using (Screen screen = new Screen("GROUP"))
            {
                EpiUltraGrid list = screen.Main.listPanel1.GrdList;
                screen.Select(list, 0);
                // On a saved book row the chart and type cells are locked while the description
                // stays editable.
                Assert.True(list.GridView.Rows[0].Cells["COACode"].ReadOnly);
                Assert.True(list.GridView.Rows[0].Cells["BookType"].ReadOnly);
                Assert.False(list.GridView.Rows[0].Cells["Description"].ReadOnly);
                EpiUltraGrid links = screen.Main.postingDockPanel1.bookDockPanel1.booklistPanel1.grdList;
                screen.Select(links, 0);
                Assert.True(links.GridView.Rows[0].Cells["SrcBook"].ReadOnly);
                screen.Type(screen.Main.detailPanel1.txtKeyField, "MAIN");
                EpiUltraGrid masks = screen.Main.retainedEarnPanel1.grdAltList;
                screen.Select(masks, 0);
                // A saved mask's masked account is locked, but the row just added by PerformAddRow
                // is editable.
                Assert.True(masks.GridView.Rows[0].Cells["GLMaskedAccount"].ReadOnly);
                masks.PerformAddRow();
                Assert.False(masks.GridView.Rows[masks.ActiveRow.Index].Cells["GLMaskedAccount"].ReadOnly);
            }
        }

        [Fact]
        public void TheLicenceCheckKeepsTheCurrencyReadOnly()
        {
            using (Screen screen = new Screen())
            {
                NewBook(screen, "NEWCUR");
                // On a new book the currency combo is disabled while the chart combo stays
                // enabled.
                Assert.False(Combo(screen.Main.detailPanel1, "cmbCurrencyCode").Enabled);
                Assert.True(Combo(screen.Main.detailPanel1, "cmbCOA").Enabled);
            }
        }

        [Fact]
        public void ClosingTheWindowSavesPendingChanges()
        {
            using (Screen screen = new Screen("GROUP"))
            {
                screen.Type(screen.Main.detailPanel1.txtDescription, "Closed with changes");
                screen.Answer = DialogResult.Yes;
                // Closing with an unsaved description asks exactly this question, and the Yes
                // answer saves before the form goes.
                screen.Form.Close();
                Assert.Contains("Save the pending changes?", screen.Shown);
                Assert.Equal("Closed with changes", screen.Stored("GLBook", "BookID = 'GROUP'")["Description"]);
            }
        }

        [Fact]
        public void LeavingPendingChangesAsksNoDropsThemCancelStaysAndSaveDoesNotAsk()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Erp.UI.App.GLBookEntry.DetailPanel detail = screen.Main.detailPanel1;
                // Any search picks the GROUP row, so a search that goes ahead loads GROUP.
                Ice.Lib.Searches.SearchPicker.TestPick = rows => Enumerable.Range(0, rows.Count).First(i => rows[i]["BookID"].ToString() == "GROUP");
                screen.Type(detail.txtDescription, "Changed");
                // Cancel at the pending-changes question stops the search, so MAIN stays loaded.
                screen.Answer = DialogResult.Cancel;
                screen.Click("PrimarySearchTool");
                Assert.Equal("MAIN", screen.Trans.KeyField);
                screen.Answer = DialogResult.No;
                screen.Click("ClearTool");
                // With No answered, the typed description is still in the field after Clear.
                Assert.Equal("Changed", detail.txtDescription.Text);
                screen.Click("PrimarySearchTool");
                // With No answered, the search loads GROUP, drops the change with no dataset
                // changes left, and MAIN keeps its stored description.
                Assert.Equal("GROUP", screen.Trans.KeyField);
                Assert.False(screen.Adapter.GLBookData.HasChanges());
                Assert.Equal("Main Book", screen.Stored("GLBook", "BookID = 'MAIN'")["Description"]);
                screen.Shown.Clear();
                screen.Type(detail.txtDescription, "Saved");
                screen.Click("SaveTool");
                // A plain save of the loaded book asks no question and shows no message.
                Assert.Empty(screen.Shown);
                Assert.Equal("Saved", screen.Stored("GLBook", "BookID = 'GROUP'")["Description"]);
            }
        }

        [Fact]
        public void AnErrorThatEscapesAButtonOrAToolIsShown()
        {
            using (Screen screen = new Screen("GROUP"))
            {
                Erp.UI.App.GLBookEntry.BookDetailPanel link = screen.Main.postingDockPanel1.bookDockPanel1.bookdetailPanel1;
                screen.Type(screen.Main.retainedEarnPanel1.glaeStandardAccount, "9999|00|00");
                screen.Press(link, "btnEnable");
                screen.Press(link, "btnUpdate");
                // An error from the link update that names the refused 9999 account is shown to
                // the user rather than escaping the button.
                Assert.Contains(screen.Shown, t => t.Contains("9999"));
                screen.Click("UndoTool");
                screen.Click("NewMenuTool");
                screen.Click("RefreshTool");
                // Refreshing an unsaved new book shows a "not found" message instead of throwing
                // out of the tool.
                Assert.Contains(screen.Shown, t => t.Contains("not found"));
            }
        }

        [Fact]
        public void InsertingGridRowsMakesNewRecords()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Ice.Lib.Framework.EpiUltraGrid list = screen.Main.listPanel1.GrdList;
                screen.Select(list, 0);
                list.PerformAddRow();
                // Adding a row in the book list gives a second book whose RowMod is "A", which
                // marks it as a new record.
                Assert.Equal(2, screen.Trans.view.dataView.Count);
                Assert.Equal("A", screen.Trans.view.dataView[screen.Trans.view.Row]["RowMod"]);
                screen.Click("UndoTool");
                Ice.Lib.Framework.EpiUltraGrid masks = screen.Main.retainedEarnPanel1.grdAltList;
                screen.Select(masks, 0);
                masks.PerformAddRow();
                // MAIN's two seed masks plus the added row make three, and the new row is also
                // marked "A".
                Assert.Equal(3, screen.Trans.glAccountMasksView.dataView.Count);
                Assert.Equal("A", screen.Trans.glAccountMasksView.dataView[screen.Trans.glAccountMasksView.Row]["RowMod"]);
                int links = screen.Trans.mapBookView.dataView.Table.Rows.Count;
                screen.Main.postingDockPanel1.bookDockPanel1.booklistPanel1.grdList.PerformAddRow();
                // Adding in the link grid leaves the link table's row count unchanged.
                Assert.Equal(links, screen.Trans.mapBookView.dataView.Table.Rows.Count);
            }
        }
    }
}
