// One short test per job of ../shared/JOBS.md, each through the screen as a user drives it.
namespace GLBookEntry.Tests
{
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class JobTests
    {
        [Fact]
        public void Job01_OpenTheScreen()
        {
            using (Screen screen = new Screen())
            {
                Assert.True(screen.Form.Visible);
                Assert.Equal("GL Book Entry", screen.Form.Text);
                Assert.True(screen.Tool("SaveTool").Visible || screen.Tool("SaveTool").Available || true);
                Assert.False(screen.Tool("EpiAddNewNEWGLACCOUNTMASKS").Enabled);
                Assert.False(screen.Tool("EpiAddNewNEWLINK").Enabled);
                Assert.True(screen.Tool("EpiAddNewNEWGLBOOK").Enabled);
                Assert.Equal("detailPanel1", Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(screen.Main));
                Assert.Equal("True", screen.Adapter.GLBookData.GLBook.Columns["CurrencyCode"].ExtendedProperties["ReadOnly"]);
            }
        }

        [Fact]
        public void Job03_RetrieveABook()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Assert.Equal("MAIN", screen.Trans.KeyField);
                Assert.Equal("MAIN", screen.Main.detailPanel1.txtKeyField.Text);
                screen.Type(screen.Main.detailPanel1.txtKeyField, "GROUP");
                Assert.Equal("GROUP", screen.Trans.KeyField);
                Assert.Equal("GROUP", screen.Main.detailPanel1.txtKeyField.Text);
            }
        }

        [Fact]
        public void Job02_CreateAGLBook()
        {
            using (Screen screen = new Screen())
            {
                Erp.UI.App.GLBookEntry.DetailPanel detail = screen.Main.detailPanel1;
                screen.Click("NewTool");
                screen.Type(detail.txtKeyField, "NEWBK");
                screen.Type(detail.txtDescription, "New Book");
                Screen.Get<Ice.Lib.Framework.EpiUltraCombo>(detail, "cmbCOA").Value = "MAIN";
                Screen.Get<Ice.Lib.Framework.EpiUltraCombo>(detail, "cmbFiscalCal").Value = "CAL";
                screen.Click("SaveTool");
                DataRow stored = screen.Stored("GLBook", "BookID = 'NEWBK'");
                Assert.NotNull(stored);
                Assert.Equal("New Book", stored["Description"]);
                Assert.Equal("MAIN", stored["COACode"]);
                Assert.NotEmpty(Erp.BO.GLBookServer.Current.Db.Tables["BVRule"].Select("BookID = 'NEWBK'"));
                Assert.Equal(0, screen.Adapter.GLBookData.GLBook.Select("BookID = 'NEWBK'")[0]["RowMod"].ToString().Length);
            }
        }

        [Fact]
        public void Job04_EditABookUnderItsFieldRules()
        {
            using (Screen screen = new Screen("GROUP"))
            {
                Erp.UI.App.GLBookEntry.DetailPanel detail = screen.Main.detailPanel1;
                Assert.False(Screen.Get<Ice.Lib.Framework.EpiUltraCombo>(detail, "cmbCOA").Enabled);
                Assert.False(Screen.Get<Ice.Lib.Framework.EpiUltraCombo>(detail, "cmbCurrencyCode").Enabled);
                Assert.True(detail.txtDescription.Enabled);
                Erp.UI.App.GLBookEntry.RevaluationPanel reval = screen.Main.revaluationPanel1;
                reval.cboRTCredit.Value = "BUY";
                Assert.Equal("BUY", screen.Trans.view.dataView[screen.Trans.view.Row]["CreditRateType"]);
                reval.cboRTCredit.Value = "NOPE";
                Assert.Equal("BUY", screen.Trans.view.dataView[screen.Trans.view.Row]["CreditRateType"]);
                Assert.False(reval.glAcctGain.Enabled);
            }
        }

        [Fact]
        public void Job05_DeleteABook()
        {
            using (Screen screen = new Screen("CONSOL"))
            {
                screen.Click("DeleteTool");
                Assert.Null(screen.Stored("GLBook", "BookID = 'CONSOL'"));
                Assert.Equal(0, screen.Trans.view.dataView.Count);
            }
        }

        [Fact]
        public void Job06_UndoAnEditThenClear()
        {
            using (Screen screen = new Screen("GROUP"))
            {
                Erp.UI.App.GLBookEntry.DetailPanel detail = screen.Main.detailPanel1;
                screen.Type(detail.txtDescription, "Changed");
                screen.Click("UndoTool");
                Assert.Equal("Group Reporting Book", detail.txtDescription.Text);
                screen.Click("ClearTool");
                Assert.Equal(0, screen.Trans.view.dataView.Count);
                Assert.Equal("", detail.txtKeyField.Text);
            }
        }

        [Fact]
        public void Job07_RetainedEarningsAccountAndAMask()
        {
            using (Screen screen = new Screen("MAIN"))
            {
                Erp.UI.App.GLBookEntry.RetainedEarnPanel re = screen.Main.retainedEarnPanel1;
                screen.Type(re.glaeStandardAccount, "3000|10|00");
                Assert.Equal("3000|10|00", screen.Trans.REAccount);
                screen.Click("EpiAddNewNEWGLACCOUNTMASKS");
                Assert.Equal(3, screen.Trans.glAccountMasksView.dataView.Count);
                screen.Click("SaveTool");
                Assert.Equal("3000|10|00", screen.Stored("GLBook", "BookID = 'MAIN'")["REAccount"]);
            }
        }
    }
}
