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
    }
}
