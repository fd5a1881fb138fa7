// Stand-in for the Epicor adapters the GL Book screen uses (GLBookAdapter, GLAcctDispAdapter, COASegValuesAdapter,
// FiscalCalAdapter, ACTTypeAdapter): each answers from the in-memory GLBookServer instead of the application server.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class GLBookAdapter : EpiBaseAdapter
    {
        private static readonly string[,] BookTables =
            { { "GLBook", "BookID" }, { "GLAccountMasks", "BookID" }, { "BVRule", "BookID" }, { "MapBook", "TrgBook" },
              { "MapACTType", "TrgBook" }, { "GLBookPackageSegmentMap", "BookID" } };

        public GLBookAdapter(object transaction) : base(transaction)
        {
            GLBookData = new GLBookDataSet();
            GLBookList = new GLBookListDataSet();
        }

        private static GLBookServer Server { get { return GLBookServer.Current; } }
        private static string TextOf(DataRow r, string c) { return GLBookServer.TextOf(r, c); }
        private static bool Same(string a, string b) { return string.Equals(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase); }

        public GLBookDataSet GLBookData { get; private set; }
        public GLBookListDataSet GLBookList { get; private set; }

        /// <summary>
        /// BOConnect in this stub only reports whether an in-memory GLBookServer is current,
        /// whereas the real adapter's BOConnect sets up its connection to the business object on
        /// the application server before any call.
        /// </summary>
        public override bool BOConnect() { return Server != null; }

        private IEnumerable<DataRow> Live(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
        }

        private DataRow ClientBook(string bookID)
        {
            return Live(GLBookData.GLBook).FirstOrDefault(r => Same(TextOf(r, "BookID"), bookID));
        }

        public bool GetNewGLBook()
        {
            if (ClientBook("") != null) throw GLBookServer.Refuse("Give the new book its Book ID first.");
            Server.NewBook(GLBookData.GLBook);
            Server.AddSegmentNames(GLBookData.COASegmentNameList);
            GLBookData.COASegmentNameList.AcceptChanges();
            return true;
        }

        public bool GetByID(string bookID)
        {
            MergeBook(Server.Load(bookID), bookID);
            return true;
        }

        /// <summary>Replaces the client rows of one book by the server's (same keys are merged in place, others removed).</summary>
        private void MergeBook(GLBookDataSet result, string bookID)
        {
            RemoveBookRows(bookID, result);
            GLBookData.Merge(result, false, MissingSchemaAction.Ignore);
        }

        /// <summary>Removes the client rows of a book, except those whose key is in <paramref name="keep"/>.</summary>
        private void RemoveBookRows(string bookID, GLBookDataSet keep)
        {
            for (int i = BookTables.GetLength(0) - 1; i >= 0; i--)
            {
                DataTable t = GLBookData.Tables[BookTables[i, 0]];
                foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => Same(TextOf(r, BookTables[i, 1]), bookID)).ToList())
                {
                    bool kept = keep != null && r.RowState != DataRowState.Deleted
                        && keep.Tables[t.TableName].Rows.Find(t.PrimaryKey.Select(c => r[c]).ToArray()) != null;
                    if (!kept) t.Rows.Remove(r);
                }
            }
        }

        public bool Update()
        {
            Server.Update(GLBookData);
            GLBookData.AcceptChanges();
            var ids = GLBookData.GLBook.Rows.Cast<DataRow>().Select(r => TextOf(r, "BookID")).ToList();
            foreach (string id in ids)
            {
                if (Server.Book(id) == null) RemoveBookRows(id, null);
                else MergeBook(Server.Load(id), id);
            }
            for (int i = 1; i < BookTables.GetLength(0); i++)
            {
                DataTable t = GLBookData.Tables[BookTables[i, 0]];
                foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => ClientBook(TextOf(r, BookTables[i, 1])) == null).ToList()) t.Rows.Remove(r);
            }
            return true;
        }

        public bool Delete(DataRow row)
        {
            if (row == null) throw GLBookServer.Refuse("There is no row to delete.");
            DataTable t = row.Table;
            if (row.RowState == DataRowState.Added)
            {
                if (t.TableName == "GLBook") RemoveBookRows(TextOf(row, "BookID"), null);
                else row.Delete();
                return true;
            }
            Server.Delete(row);
            if (t.TableName == "GLBook") { RemoveBookRows(TextOf(row, "BookID"), null); return true; }
            if (t.TableName == "MapBook")
                foreach (DataRow m in Live(GLBookData.MapACTType))
                    if (Same(TextOf(m, "TrgBook"), TextOf(row, "TrgBook")) && GLBookServer.IntegerOf(m, "LinkID") == GLBookServer.IntegerOf(row, "LinkID"))
                        GLBookData.MapACTType.Rows.Remove(m);
            t.Rows.Remove(row);
            return true;
        }

        public override DataTable SearchTable(SearchOptions opts) { return Server.BookList(); }

        /// <summary>Lists the chosen books in GLBookList; Cancel when nothing was chosen.</summary>
        public override DialogResult InvokeSearch(SearchOptions opts)
        {
            DataRow[] rows = SearchPicker.Pick(SearchTable(opts), opts);
            if (rows == null || rows.Length == 0)
            {
                if (opts.SearchMode == SearchMode.AutoSearch) GLBookList.GLBookList.Clear();
                return DialogResult.Cancel;
            }
            GLBookList.GLBookList.Clear();
            foreach (DataRow r in rows) GLBookServer.AddCopy(GLBookList.GLBookList, r);
            GLBookList.AcceptChanges();
            return DialogResult.OK;
        }

        public override bool HasChanges() { return GLBookData.HasChanges(); }
        public override void ClearData() { GLBookData.Clear(); }
        public override void ClearList() { GLBookList.Clear(); }

        public override string GetCodeDescList(string tableName, string fieldName)
        {
            List<string> codes;
            if (Same(tableName, "COASegmentNameList") && Same(fieldName, "SegmentNbr"))
            {
                var coas = Live(GLBookData.GLBook).Select(r => TextOf(r, "COACode")).ToList();
                codes = Server.Table("COASegment").Rows.Cast<DataRow>()
                    .Where(s => coas.Count == 0 || coas.Any(c => Same(c, TextOf(s, "COACode"))))
                    .GroupBy(s => GLBookServer.IntegerOf(s, "SegmentNbr")).OrderBy(g => g.Key)
                    .Select(g => g.Key + "`" + TextOf(g.First(), "SegmentName")).ToList();
            }
            else codes = Server.CodeList(tableName, fieldName);
            return codes.Count == 0 ? null : string.Join("~", codes);
        }

        public bool GetNewGLAccountMasks(string coa, string bookID, string type)
        {
            if (string.IsNullOrEmpty(bookID)) throw GLBookServer.Refuse("Select a GL book first.");
            if (Server.Find("COA", coa ?? "") == null) throw GLBookServer.Refuse(string.Format("Chart of accounts '{0}' is not valid.", coa));
            int rank = Live(GLBookData.GLAccountMasks).Concat(Server.Where("GLAccountMasks", "BookID", bookID))
                .Where(r => Same(TextOf(r, "BookID"), bookID)).Select(r => GLBookServer.IntegerOf(r, "MaskRank")).DefaultIfEmpty(0).Max() + 1;
            GLBookServer.AddCopy(GLBookData.GLAccountMasks, null, new Dictionary<string, object> {
                { "Company", Server.Company }, { "COACode", coa }, { "BookID", bookID }, { "MaskType", type ?? "RE" }, { "MaskRank", rank }, { "RowMod", "A" } });
            return true;
        }

        public bool GetNewLink(string bookID, int linkID)
        {
            DataRow book = ClientBook(bookID) ?? Server.Book(bookID);
            if (book == null) throw GLBookServer.Refuse(string.Format("GL Book '{0}' was not found.", bookID));
            if (GLBookServer.IntegerOf(book, "BookType") == 2) throw GLBookServer.Refuse("A consolidation book can't have links.");
            if (GLBookData.MapBook.Rows.Find(new object[] { bookID, linkID }) != null || Server.Find("MapBook", bookID, linkID) != null)
                throw GLBookServer.Refuse(string.Format("Link {0} of book {1} already exists.", linkID, bookID));
            string tranCurr = Server.CodeList("MapBook", "TranCurr").Select(c => c.Substring(0, c.IndexOf('`'))).FirstOrDefault() ?? "0";
            GLBookServer.AddCopy(GLBookData.MapBook, null, new Dictionary<string, object> {
                { "Company", Server.Company }, { "TrgBook", TextOf(book, "BookID") }, { "TrgBookCOA", TextOf(book, "COACode") }, { "LinkID", linkID },
                { "TranCurr", int.Parse(tranCurr) }, { "RowMod", "A" } });
            return true;
        }

        /// <summary>Lists the GL transaction type revisions of a link and whether each maps the link's books.</summary>
        public void FillACTTypes(string bookID, string srcBook, int linkID)
        {
            foreach (DataRow m in GLBookData.MapACTType.Rows.Cast<DataRow>().ToList())
                if (Same(TextOf(m, "TrgBook"), bookID) && GLBookServer.IntegerOf(m, "LinkID") == linkID) GLBookData.MapACTType.Rows.Remove(m);
            Server.AddACTTypes(GLBookData.MapACTType, bookID, srcBook ?? "", linkID);
            foreach (DataRow m in GLBookData.MapACTType.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added).ToList()) m.AcceptChanges();
        }

        public void WriteChgLog(int actTypeUid, int actRevisionUid, int rejectReason) { Server.WriteChangeLog(actTypeUid, actRevisionUid, rejectReason); }

        public bool CheckMainBook(int bookType, bool mainBook) { return Server.BookTypeError(bookType, mainBook) == null; }
        public bool CheckBookType(int bookType, bool mainBook) { return Server.BookTypeError(bookType, mainBook) == null; }
        public bool OnChangeCurrencyCode(string currencyCode) { return Server.CurrencyError(currencyCode) == null; }
        public bool ChangeRevalueOpt(string revalueOpt) { return Server.RevalueOptError(revalueOpt ?? "") == null; }
        public bool ChangeRateType(string rateType, bool credit) { return Server.RateTypeError(rateType ?? "") == null; }
        public bool ChangeAccountContext(string context) { return Server.ContextError(context ?? "") == null; }

        /// <summary>Fills the description and segments of the gain or loss account of the changed (RowMod A/U) book row.</summary>
        public void DefaultsOnAdd(string gainOrLoss, string account)
        {
            string kind = Same(gainOrLoss, "Gain") ? "Gain" : Same(gainOrLoss, "Loss") ? "Loss" : null;
            if (kind == null) throw GLBookServer.Refuse(string.Format("'{0}' is neither Gain nor Loss.", gainOrLoss));
            foreach (DataRow g in Live(GLBookData.GLBook))
            {
                if ((TextOf(g, "RowMod") != "A" && TextOf(g, "RowMod") != "U") || TextOf(g, kind + "Account") != (account ?? "")) continue;
                string[] segs = GLBookServer.Segments(account);
                var values = new Dictionary<string, object> { { kind + "AcctDesc", Server.AccountDescription(TextOf(g, "COACode"), account) } };
                for (int i = 1; i <= 20; i++) values[kind + "SegVal" + i] = account != "" && i <= segs.Length ? segs[i - 1] : "";
                foreach (var v in values) if (!Equals(g[v.Key], v.Value)) g[v.Key] = v.Value;
            }
        }

        public string GetAccountDescription(string coa, string account) { return Server.AccountDescription(coa, account); }

        public bool ValidateStdAccount(string coa, string glAccount,
            string seg1, string seg2, string seg3, string seg4, string seg5, string seg6, string seg7, string seg8, string seg9, string seg10,
            string seg11, string seg12, string seg13, string seg14, string seg15, string seg16, string seg17, string seg18, string seg19, string seg20,
            out string accountDesc, out string warnings)
        {
            accountDesc = warnings = "";
            string account = glAccount ?? "";
            if (account.Replace("|", "").Trim() == "") return true;
            if (Server.AccountError(coa, account, true) != null) return false;
            DataRow a = Server.Account(coa, account);
            if (a != null)
            {
                accountDesc = TextOf(a, "AccountDesc");
                if (TextOf(a, "CatType") != "B") warnings = string.Format("Account {0} is not a balance sheet account.", Server.Display(coa, account));
            }
            return true;
        }

        public bool ValidAccount(string coa, string segValue, string assemblyName, out string errMessage)
        {
            errMessage = string.IsNullOrEmpty(segValue) ? "" : Server.SegmentValueError(coa, 1, segValue) ?? "";
            return errMessage == "";
        }

        public bool CheckDataInGLJrnDtl(string bookID) { return Server.HasJournalLines(bookID); }
        public bool CheckDataInActiveRevision(string bookID) { return Server.InActiveRevision(bookID); }
        public string RetrieveACTTypesToReview(string bookID, string packageList) { return Server.ACTTypesToReview(bookID, packageList); }
    }

    /// <summary>The GL accounts the account searches list.</summary>
    public class GLAcctDispAdapter : EpiBaseAdapter
    {
        public GLAcctDispAdapter(object transaction) : base(transaction) { }

        public override DataTable SearchTable(SearchOptions opts)
        {
            GLBookServer server = GLBookServer.Current;
            DataTable t = GLBookSchema.Define(new BOTable("GLAcctDisp"),
                "COACode GLAccount GLAcctDisp GLShortAcct AccountDesc CatType IsGLAccount:bool Active:bool SegValue#20");
            foreach (DataRow a in server.Table("GLAccount").Rows)
            {
                string coa = GLBookServer.TextOf(a, "COACode"), account = GLBookServer.TextOf(a, "GLAccount");
                string[] segs = GLBookServer.Segments(account);
                var extra = new Dictionary<string, object> { { "GLAcctDisp", server.Display(coa, account) }, { "GLShortAcct", string.Concat(segs) } };
                for (int i = 0; i < segs.Length && i < 20; i++) extra["SegValue" + (i + 1)] = segs[i];
                GLBookServer.AddCopy(t, a, extra);
            }
            t.AcceptChanges();
            return t;
        }
    }

    /// <summary>The segment values of the charts of accounts (the natural account searches).</summary>
    public class COASegValuesAdapter : EpiBaseAdapter
    {
        public COASegValuesAdapter(object transaction) : base(transaction) { }

        public override DataTable SearchTable(SearchOptions opts)
        {
            GLBookServer server = GLBookServer.Current;
            DataTable t = GLBookSchema.Define(new BOTable("COASegValues"), "COACode SegmentNbr:int SegmentCode SegmentName Description Active:bool");
            foreach (DataRow v in server.Table("COASegValue").Rows)
                GLBookServer.AddCopy(t, v, new Dictionary<string, object> {
                    { "SegmentName", GLBookServer.TextOf(server.Find("COASegment", GLBookServer.TextOf(v, "COACode"), GLBookServer.IntegerOf(v, "SegmentNbr")), "SegmentName") } });
            t.AcceptChanges();
            return t;
        }
    }

    public class FiscalCalAdapter : EpiBaseAdapter
    {
        public FiscalCalAdapter(object transaction) : base(transaction) { }

        /// <summary>1 (with the keys of the first line found) when a book on this calendar has journal lines in the period
        /// (workMode 0), the year (1) or between the dates (2); otherwise 0.</summary>
        public int CheckDataInGLJrnDtl(string fiscalCalendarID, int fiscalYear, string fiscalYearSuffix, int fiscalPeriod,
            DateTime? startDate, DateTime? endDate, int workMode,
            out string bookID, out string journalCode, out int journalNum, out int journalLine)
        {
            return GLBookServer.Current.FindJournalLine(fiscalCalendarID, fiscalYear, fiscalYearSuffix, fiscalPeriod, startDate, endDate, workMode,
                out bookID, out journalCode, out journalNum, out journalLine);
        }
    }

    public class ACTTypeAdapter : EpiBaseAdapter
    {
        public const int RejectNone = 0;

        public ACTTypeAdapter(object transaction) : base(transaction) { }

        /// <summary>Maps the link's books into a draft revision; <paramref name="rejectReason"/> is 0 when done.</summary>
        public bool AddMappedBook(int actTypeUid, int actRevisionUid, string trgBook, string srcBook, int coaMapUid, int tranCurr, out int rejectReason)
        {
            rejectReason = GLBookServer.Current.MapBook(true, actTypeUid, actRevisionUid, trgBook, srcBook, coaMapUid, tranCurr);
            return rejectReason == RejectNone;
        }

        /// <summary>Removes the target book's mapping from a draft revision; <paramref name="rejectReason"/> is 0 when done.</summary>
        public bool DeleteMappedBook(int actTypeUid, int actRevisionUid, string trgBook, out int rejectReason)
        {
            rejectReason = GLBookServer.Current.MapBook(false, actTypeUid, actRevisionUid, trgBook, "", 0, 0);
            return rejectReason == RejectNone;
        }
    }
}
