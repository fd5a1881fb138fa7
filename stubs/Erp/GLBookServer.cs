// Stand-in for the Epicor application server behind the GLBook screen (GLBook, GLAcctDisp, COA, FiscalCal and ACTType
// business objects): data kept in memory, loaded from GLBookSeed.xml beside this assembly; every answer is computed from it.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Ice.Common;

namespace Erp.BO
{
    public sealed class GLBookServer
    {
        private static readonly object gate = new object();
        private static GLBookServer current;

        /// <summary>The server every adapter of the process talks to (loaded from the seed on first use).</summary>
        public static GLBookServer Current { get { lock (gate) return current ?? (current = new GLBookServer()); } }

        /// <summary>Throws away every change and reloads the seed.</summary>
        public static void Reset() { lock (gate) current = new GLBookServer(); }

        private static readonly string[,] RefSpecs =
        {
            { "Company", "Key:Company Company Name BaseCurrency DefaultRateType" },
            { "COA", "Key:COACode COACode Description Separator=-" },
            { "COASegment", "Key:COACode Key:SegmentNbr COACode SegmentNbr:int SegmentName Length:int IsBalance:bool" },
            { "COASegValue", "Key:COACode Key:SegmentNbr Key:SegmentCode COACode SegmentNbr:int SegmentCode Description Active:bool=true" },
            { "GLAccount", "Key:COACode Key:GLAccount COACode GLAccount AccountDesc CatType=B IsGLAccount:bool=true Active:bool=true" },
            { "Currency", "Key:CurrencyCode CurrencyCode CurrDesc CurrName CurrSymbol CurrencyID DocumentDesc ReportCurr:bool" },
            { "FiscalCal", "Key:FiscalCalendarID FiscalCalendarID Description" },
            { "CurrRateGrp", "Key:RateGrpCode RateGrpCode Description" },
            { "GLCTAcctCntxt", "Key:GLAcctContext GLAcctContext Description GLControlType" },
            { "RevalueOpt", "Key:RevalueOpt RevalueOpt RevalueOptDesc" },
            { "PostingRulesPackage", "Key:Package Package PackageName CanBeDefault:bool" },
            { "COAMap", "Key:COAMapUID COAMapUID:int Description SourceCOA TargetCOA" },
            { "ACTType", "Key:ACTTypeUID ACTTypeUID:int DisplayName" },
            { "ACTRevision", "Key:ACTRevisionUID ACTTypeUID:int ACTRevisionUID:int RevisionCode RevisionStatus Limited:bool Package" },
            { "ACTTypeBook", "Key:ACTRevisionUID Key:TrgBook Key:SrcBook ACTTypeUID:int ACTRevisionUID:int TrgBook SrcBook COAMapUID:int TranCurr:int" },
            { "VRule", "Key:VRuleUID VRuleUID:int Description DefaultAction ActionList VLevel=BOOK" },
            { "CodeDesc", "TableName FieldName Code CodeDesc" },
            { "GLJrnDtl", "BookID FiscalYear:int FiscalYearSuffix FiscalPeriod:int JournalCode JournalNum:int JournalLine:int JEDate:date GLAccount BookAmount:decimal" },
            { "ChgLog", "ACTTypeUID:int ACTRevisionUID:int RejectReason:int LogText LogDate:date" },
            { "GLBook", GLBookSchema.GLBook },
            { "GLAccountMasks", GLBookSchema.GLAccountMasks },
            { "BVRule", GLBookSchema.BVRule },
            { "MapBook", GLBookSchema.MapBook },
            { "GLBookPackageSegmentMap", GLBookSchema.GLBookPackageSegmentMap },
        };

        /// <summary>The stored data: reference tables and the saved books with their child rows.</summary>
        public DataSet Db { get; private set; }

        private GLBookServer()
        {
            Db = new DataSet("GLBookSeed");
            for (int i = 0; i < RefSpecs.GetLength(0); i++)
                Db.Tables.Add(GLBookSchema.Define(new BOTable(RefSpecs[i, 0]), RefSpecs[i, 1]));
            foreach (DataTable t in Db.Tables)
                foreach (DataColumn c in t.Columns) c.ColumnMapping = MappingType.Attribute;
            string path = Path.Combine(Path.GetDirectoryName(typeof(GLBookServer).Assembly.Location), "GLBookSeed.xml");
            Db.ReadXml(path, XmlReadMode.IgnoreSchema);
            foreach (DataTable t in Db.Tables) GLBookSchema.FillDefaults(t);
            foreach (DataRow b in Table("GLBook").Rows.Cast<DataRow>().ToList()) EnsureRulesAndMaps(b);
            Db.AcceptChanges();
        }

        #region helpers
        public DataTable Table(string name) { return Db.Tables[name]; }
        public DataRow Find(string table, params object[] key) { return Table(table).Rows.Find(key); }
        public string Company { get { return Table("Company").Rows.Count > 0 ? TextOf(Table("Company").Rows[0], "Company") : ""; } }

        internal static object ValueOf(DataRow r, string col)
        {
            return r.RowState == DataRowState.Deleted ? r[col, DataRowVersion.Original] : r[col];
        }
        internal static string TextOf(DataRow r, string col) { return r == null || !r.Table.Columns.Contains(col) ? "" : Convert.ToString(ValueOf(r, col)); }
        internal static int IntegerOf(DataRow r, string col) { object v = ValueOf(r, col); return v == DBNull.Value ? 0 : Convert.ToInt32(v); }
        internal static bool BooleanOf(DataRow r, string col) { object v = ValueOf(r, col); return v != DBNull.Value && Convert.ToBoolean(v); }
        private static bool Same(string a, string b) { return string.Equals(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase); }
        internal static BusinessObjectException Refuse(string message) { return new BusinessObjectException(message); }

        public IEnumerable<DataRow> Where(string table, string col, string value)
        {
            return Table(table).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Same(TextOf(r, col), value)).ToList();
        }

        /// <summary>Adds a row to <paramref name="target"/> with the values of the same-named columns of <paramref name="src"/>
        /// (plus <paramref name="extra"/>), without raising column events.</summary>
        public static DataRow AddCopy(DataTable target, DataRow src, IDictionary<string, object> extra = null)
        {
            var values = new object[target.Columns.Count];
            foreach (DataColumn c in target.Columns)
            {
                object v = null;
                if (extra != null && extra.ContainsKey(c.ColumnName)) v = extra[c.ColumnName];
                else if (src != null && src.Table.Columns.Contains(c.ColumnName)) v = ValueOf(src, c.ColumnName);
                if (v == null || v == DBNull.Value) v = c.DataType == typeof(Guid) ? (object)Guid.NewGuid() : c.DefaultValue;
                values[c.Ordinal] = v;
            }
            return target.Rows.Add(values);
        }

        private static void CopyInto(DataRow src, DataRow target)
        {
            foreach (DataColumn c in target.Table.Columns)
                if (src.Table.Columns.Contains(c.ColumnName)) target[c] = ValueOf(src, c.ColumnName);
            if (target.Table.Columns.Contains("RowMod")) target["RowMod"] = "";
        }

        private static object[] Key(DataTable keyed, DataRow r, DataRowVersion version)
        {
            return keyed.PrimaryKey.Select(c => r.HasVersion(version) ? r[c.ColumnName, version] : ValueOf(r, c.ColumnName)).ToArray();
        }
        #endregion

        #region accounts
        public static string[] Segments(string account)
        {
            return (account ?? "").Split('|').Select(s => s.Trim()).ToArray();
        }
        public static bool IsMask(string account) { return account != null && (account.Contains("_") || account.Contains("%")); }

        public int SegmentCount(string coa) { return Where("COASegment", "COACode", coa).Count(); }

        public List<int> BalanceSegments(string coa)
        {
            return Where("COASegment", "COACode", coa).Where(r => BooleanOf(r, "IsBalance")).Select(r => IntegerOf(r, "SegmentNbr")).OrderBy(n => n).ToList();
        }

        public string Display(string coa, string account)
        {
            string sep = TextOf(Find("COA", coa), "Separator");
            return string.Join(sep == "" ? "-" : sep, Segments(account));
        }

        private static bool MaskMatches(string mask, string account)
        {
            string[] m = Segments(mask), a = Segments(account);
            if (m.Length != a.Length) return false;
            for (int i = 0; i < m.Length; i++)
            {
                string rx = "^" + Regex.Escape(m[i]).Replace("_", ".").Replace("%", ".*") + "$";
                if (!Regex.IsMatch(a[i], rx, RegexOptions.IgnoreCase)) return false;
            }
            return true;
        }

        public DataRow Account(string coa, string account) { return Find("GLAccount", coa ?? "", account ?? ""); }

        public string AccountDescription(string coa, string account)
        {
            return TextOf(Account(coa, account), "AccountDesc");
        }

        /// <summary>Why <paramref name="account"/> is not a valid account of chart <paramref name="coa"/>; null when it is.</summary>
        public string AccountError(string coa, string account, bool allowMask)
        {
            if (Find("COA", coa ?? "") == null) return string.Format("Chart of accounts '{0}' is not valid.", coa);
            string disp = Display(coa, account);
            int count = SegmentCount(coa);
            if (Segments(account).Length != count)
                return string.Format("Account {0} must have the {1} segments of chart of accounts {2}.", disp, count, coa);
            if (IsMask(account))
            {
                if (!allowMask) return string.Format("Account {0} is a mask; a full account is required.", disp);
                bool any = Where("GLAccount", "COACode", coa).Any(r => MaskMatches(account, TextOf(r, "GLAccount")));
                return any ? null : string.Format("No account of chart of accounts {0} matches the mask {1}.", coa, disp);
            }
            DataRow a = Account(coa, account);
            if (a == null) return string.Format("Account {0} is not valid for chart of accounts {1}.", disp, coa);
            if (!BooleanOf(a, "Active")) return string.Format("Account {0} is inactive.", disp);
            if (!BooleanOf(a, "IsGLAccount")) return string.Format("Account {0} is not a GL account.", disp);
            return null;
        }

        /// <summary>Why <paramref name="value"/> is not a usable value of segment <paramref name="nbr"/>; null when it is.</summary>
        public string SegmentValueError(string coa, int nbr, string value)
        {
            DataRow v = Find("COASegValue", coa ?? "", nbr, value ?? "");
            if (v == null) return string.Format("Segment value {0} is not valid for segment {1} of chart of accounts {2}.", value, nbr, coa);
            if (!BooleanOf(v, "Active")) return string.Format("Segment value {0} of chart of accounts {1} is inactive.", value, coa);
            return null;
        }
        #endregion

        #region books
        public DataRow Book(string bookID) { return Find("GLBook", bookID ?? ""); }
        public DataRow MainBook { get { return Table("GLBook").Rows.Cast<DataRow>().FirstOrDefault(r => BooleanOf(r, "MainBook")); } }

        public bool HasJournalLines(string bookID) { return Where("GLJrnDtl", "BookID", bookID).Any(); }

        private bool RevisionActive(DataRow mapping)
        {
            return Same(TextOf(Find("ACTRevision", IntegerOf(mapping, "ACTRevisionUID")), "RevisionStatus"), "Active");
        }

        public bool InActiveRevision(string bookID)
        {
            return Table("ACTTypeBook").Rows.Cast<DataRow>()
                .Any(m => (Same(TextOf(m, "TrgBook"), bookID) || Same(TextOf(m, "SrcBook"), bookID)) && RevisionActive(m));
        }

        public List<string> CodeList(string table, string field)
        {
            return Table("CodeDesc").Rows.Cast<DataRow>().Where(r => Same(TextOf(r, "TableName"), table) && Same(TextOf(r, "FieldName"), field))
                .Select(r => TextOf(r, "Code") + "`" + TextOf(r, "CodeDesc")).ToList();
        }

        public bool IsCode(string table, string field, string code)
        {
            return CodeList(table, field).Any(c => Same(c.Substring(0, c.IndexOf('`')), code));
        }

        private void EnsureRulesAndMaps(DataRow book)
        {
            string id = TextOf(book, "BookID"), coa = TextOf(book, "COACode");
            int nextUid = Table("BVRule").Rows.Cast<DataRow>().Select(r => IntegerOf(r, "BVRuleUID")).DefaultIfEmpty(0).Max() + 1;
            foreach (DataRow v in Table("VRule").Rows)
            {
                DataRow r = Find("BVRule", id, IntegerOf(v, "VRuleUID"));
                if (r == null)
                    AddCopy(Table("BVRule"), v, new Dictionary<string, object> {
                        { "Company", Company }, { "BookID", id }, { "Action", TextOf(v, "DefaultAction") }, { "IsDefault", true } });
                else if (TextOf(r, "Action") == "") r["Action"] = TextOf(v, "DefaultAction");
            }
            foreach (DataRow r in Where("BVRule", "BookID", id))
                if (IntegerOf(r, "BVRuleUID") == 0) r["BVRuleUID"] = nextUid++;
            foreach (DataRow p in Table("PostingRulesPackage").Rows)
                foreach (DataRow seg in Where("COASegment", "COACode", coa))
                    if (Find("GLBookPackageSegmentMap", id, TextOf(p, "Package"), IntegerOf(seg, "SegmentNbr")) == null)
                        AddCopy(Table("GLBookPackageSegmentMap"), null, new Dictionary<string, object> {
                            { "Company", Company }, { "BookID", id }, { "COACode", coa }, { "Package", TextOf(p, "Package") },
                            { "SourceSegmentNbr", IntegerOf(seg, "SegmentNbr") }, { "TargetSegmentNbr", IntegerOf(seg, "SegmentNbr") },
                            { "CreatedBy", "manager" }, { "CreatedOn", DateTime.Today } });
        }

        private string Desc(string table, string key, string col) { return TextOf(Find(table, key ?? ""), col); }

        private void SetSegments(DataRow r, string prefix, string account)
        {
            string[] segs = Segments(account);
            for (int i = 1; i <= 20; i++) r[prefix + i] = account != "" && i <= segs.Length ? segs[i - 1] : "";
        }

        /// <summary>Fills the columns of a GLBook row that are computed from the data (descriptions, flags, segments).</summary>
        public void Describe(DataRow g)
        {
            string id = TextOf(g, "BookID"), coa = TextOf(g, "COACode");
            g["COACodeDescription"] = Desc("COA", coa, "Description");
            g["COACodePerBalFmt"] = string.Join("~", BalanceSegments(coa));
            DataRow cur = Find("Currency", TextOf(g, "CurrencyCode"));
            foreach (string c in new[] { "CurrDesc", "CurrName", "CurrSymbol", "CurrencyID", "DocumentDesc" }) g["CurrencyCode" + c] = TextOf(cur, c);
            g["FiscalCalendarDesc"] = Desc("FiscalCal", TextOf(g, "FiscalCalendarID"), "Description");
            g["REAccountDesc"] = AccountDescription(coa, TextOf(g, "REAccount"));
            string rnd = TextOf(g, "RndAccount");
            g["RndAccountAccountDesc"] = g["RndAccoundDesc"] = AccountDescription(coa, rnd);
            g["RndAccountGLAcctDisp"] = rnd == "" ? "" : Display(coa, rnd);
            g["RndAccountGLShortAcct"] = string.Concat(Segments(rnd));
            g["GainAcctDesc"] = AccountDescription(coa, TextOf(g, "GainAccount"));
            g["LossAcctDesc"] = AccountDescription(coa, TextOf(g, "LossAccount"));
            SetSegments(g, "RESegValue", TextOf(g, "REAccount"));
            SetSegments(g, "RndSegValue", rnd);
            SetSegments(g, "GainSegVal", TextOf(g, "GainAccount"));
            SetSegments(g, "LossSegVal", TextOf(g, "LossAccount"));
            SetSegments(g, "AccrualSegVal", TextOf(g, "AccrualAccount"));
            g["RevalueOptDesc"] = Desc("RevalueOpt", TextOf(g, "RevalueOpt"), "RevalueOptDesc");
            g["CreditRateTypeDescription"] = Desc("CurrRateGrp", TextOf(g, "CreditRateType"), "Description");
            g["DebitRateTypeDescription"] = Desc("CurrRateGrp", TextOf(g, "DebitRateType"), "Description");
            g["DefaultPackagePackageName"] = Desc("PostingRulesPackage", TextOf(g, "DefaultPackage"), "PackageName");
            DataRow main = MainBook;
            g["MainBookID"] = BooleanOf(g, "MainBook") ? id : TextOf(main, "BookID");
            g["SegmentMapIsNotRequired"] = main != null && Same(TextOf(main, "COACode"), coa);
            bool posted = id != "" && HasJournalLines(id);
            g["EnableBookType"] = !posted && (id == "" || !Where("MapBook", "TrgBook", id).Any());
            g["EnableCalendar"] = !posted;
            g["EnableCurrency"] = !posted;
            g["isDefaultBook"] = false;
            g["COABalFmtChg"] = false;
        }

        /// <summary>A new GL book row (not stored) with the defaults of the company and its main book.</summary>
        public void NewBook(DataTable target)
        {
            DataRow main = MainBook;
            DataRow coa = main != null ? Find("COA", TextOf(main, "COACode")) : Table("COA").Rows.Cast<DataRow>().FirstOrDefault();
            DataRow company = Table("Company").Rows.Cast<DataRow>().FirstOrDefault();
            var tmp = new GLBookDataSet().GLBook;
            DataRow g = AddCopy(tmp, null, new Dictionary<string, object> {
                { "Company", Company }, { "MainBook", main == null }, { "COACode", TextOf(coa, "COACode") }, { "BookType", 1 },
                { "CurrencyCode", main != null ? TextOf(main, "CurrencyCode") : TextOf(company, "BaseCurrency") },
                { "FiscalCalendarID", main != null ? TextOf(main, "FiscalCalendarID") : TextOf(Table("FiscalCal").Rows.Cast<DataRow>().FirstOrDefault(), "FiscalCalendarID") },
                { "OpenBalUpdateOpt", CodeList("GLBook", "OpenBalUpdateOpt").Select(c => c.Substring(0, c.IndexOf('`'))).FirstOrDefault() ?? "" },
                { "RevalueOpt", TextOf(Table("RevalueOpt").Rows.Cast<DataRow>().FirstOrDefault(), "RevalueOpt") },
                { "CreditRateType", TextOf(company, "DefaultRateType") }, { "DebitRateType", TextOf(company, "DefaultRateType") } });
            Describe(g);
            g["RowMod"] = "A";
            AddCopy(target, g);
        }

        /// <summary>The book and its child rows as the screen shows them.</summary>
        public GLBookDataSet Load(string bookID)
        {
            DataRow b = Book(bookID);
            if (b == null) throw Refuse(string.Format("GL Book '{0}' was not found.", bookID));
            string id = TextOf(b, "BookID"), coa = TextOf(b, "COACode");
            var ds = new GLBookDataSet();
            Describe(AddCopy(ds.GLBook, b, new Dictionary<string, object> { { "RowMod", "" } }));
            foreach (DataRow m in Where("GLAccountMasks", "BookID", id))
            {
                DataRow r = AddCopy(ds.GLAccountMasks, m);
                r["GLMaskAcctDisp"] = Display(coa, TextOf(m, "GLMaskedAccount"));
                r["TgtAcctDisp"] = TextOf(m, "TgtAccount") == "" ? "" : Display(coa, TextOf(m, "TgtAccount"));
            }
            foreach (DataRow v in Where("BVRule", "BookID", id))
            {
                DataRow rule = Find("VRule", IntegerOf(v, "VRuleUID"));
                AddCopy(ds.BVRule, v, new Dictionary<string, object> {
                    { "Description", TextOf(rule, "Description") }, { "ActionList", TextOf(rule, "ActionList") }, { "VLevel", TextOf(rule, "VLevel") } });
            }
            foreach (DataRow l in Where("MapBook", "TrgBook", id))
            {
                DataRow src = Book(TextOf(l, "SrcBook"));
                AddCopy(ds.MapBook, l, new Dictionary<string, object> {
                    { "TrgBookCOA", coa }, { "SrcBookCOA", TextOf(src, "COACode") }, { "SrcBookDescription", TextOf(src, "Description") } });
                AddACTTypes(ds.MapACTType, id, TextOf(l, "SrcBook"), IntegerOf(l, "LinkID"));
            }
            foreach (DataRow p in Where("GLBookPackageSegmentMap", "BookID", id))
                AddCopy(ds.GLBookPackageSegmentMap, p, new Dictionary<string, object> {
                    { "COACode", coa },
                    { "SourceSegmentName", TextOf(Find("COASegment", coa, IntegerOf(p, "SourceSegmentNbr")), "SegmentName") },
                    { "TargetSegmentName", TextOf(Find("COASegment", coa, IntegerOf(p, "TargetSegmentNbr")), "SegmentName") } });
            AddSegmentNames(ds.COASegmentNameList);
            ds.AcceptChanges();
            return ds;
        }

        public void AddSegmentNames(DataTable target)
        {
            foreach (DataRow s in Table("COASegment").Rows)
                if (target.Rows.Find(new object[] { TextOf(s, "COACode"), IntegerOf(s, "SegmentNbr") }) == null) AddCopy(target, s);
        }

        /// <summary>The GL transaction type revisions (not obsolete) a link can post through, and whether they are mapped.</summary>
        public void AddACTTypes(DataTable target, string trgBook, string srcBook, int linkID)
        {
            foreach (DataRow rev in Table("ACTRevision").Rows.Cast<DataRow>().OrderBy(r => IntegerOf(r, "ACTTypeUID")).ThenBy(r => IntegerOf(r, "ACTRevisionUID")))
            {
                if (Same(TextOf(rev, "RevisionStatus"), "Obsolete")) continue;
                bool exists = srcBook != "" && Find("ACTTypeBook", IntegerOf(rev, "ACTRevisionUID"), trgBook, srcBook) != null;
                AddCopy(target, rev, new Dictionary<string, object> {
                    { "Company", Company }, { "BookID", trgBook }, { "TrgBook", trgBook }, { "SrcBook", srcBook }, { "LinkID", linkID },
                    { "DisplayName", TextOf(Find("ACTType", IntegerOf(rev, "ACTTypeUID")), "DisplayName") },
                    { "EnableMapping", exists }, { "MapExists", exists }, { "RowMod", "" } });
            }
        }

        public DataTable BookList()
        {
            var t = new GLBookListDataSet().GLBookList;
            foreach (DataRow b in Table("GLBook").Rows) AddCopy(t, b, new Dictionary<string, object> { { "RowMod", "" } });
            t.AcceptChanges();
            return t;
        }
        #endregion

        #region update and delete
        private static IEnumerable<DataRow> Changed(DataTable t, DataRowState states)
        {
            return t.Rows.Cast<DataRow>().Where(r => (r.RowState & states) != 0).ToList();
        }

        private string BookCOA(GLBookDataSet ds, string bookID)
        {
            DataRow b = ds.GLBook.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Same(TextOf(r, "BookID"), bookID));
            return TextOf(b ?? Book(bookID), "COACode");
        }

        private bool BookExists(GLBookDataSet ds, string bookID)
        {
            return ds.GLBook.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && Same(TextOf(r, "BookID"), bookID)) || Book(bookID) != null;
        }

        private void CheckBook(DataRow g)
        {
            string id = TextOf(g, "BookID").Trim(), coa = TextOf(g, "COACode");
            if (id == "") throw Refuse("Book ID is required.");
            if (g.RowState == DataRowState.Added && Book(id) != null) throw Refuse(string.Format("GL Book {0} already exists.", id));
            if (g.RowState == DataRowState.Modified && !Same(Convert.ToString(g["BookID", DataRowVersion.Original]), TextOf(g, "BookID")))
                throw Refuse("The Book ID of a saved book can't change.");
            if (Find("COA", coa) == null) throw Refuse(string.Format("Chart of accounts '{0}' is not valid.", coa));
            if (Find("FiscalCal", TextOf(g, "FiscalCalendarID")) == null) throw Refuse(string.Format("Fiscal calendar '{0}' is not valid.", TextOf(g, "FiscalCalendarID")));
            if (Find("Currency", TextOf(g, "CurrencyCode")) == null) throw Refuse(string.Format("Currency '{0}' is not valid.", TextOf(g, "CurrencyCode")));
            string why = BookTypeError(IntegerOf(g, "BookType"), BooleanOf(g, "MainBook"));
            if (why != null) throw Refuse(why);
            if (BooleanOf(g, "MainBook") && BooleanOf(g, "Inactive")) throw Refuse("The main book can't be inactive.");
            if (g.RowState == DataRowState.Modified)
            {
                DataRow stored = Book(id);
                if (stored != null && HasJournalLines(id) && (!Same(TextOf(stored, "COACode"), coa) || !Same(TextOf(stored, "FiscalCalendarID"), TextOf(g, "FiscalCalendarID"))))
                    throw Refuse(string.Format("Book {0} has journal lines: its chart of accounts and fiscal calendar can't change.", id));
            }
            if (TextOf(g, "OpenBalUpdateOpt") != "" && !IsCode("GLBook", "OpenBalUpdateOpt", TextOf(g, "OpenBalUpdateOpt")))
                throw Refuse(string.Format("Opening balance update option '{0}' is not valid.", TextOf(g, "OpenBalUpdateOpt")));
            why = RevalueOptError(TextOf(g, "RevalueOpt")) ?? RateTypeError(TextOf(g, "CreditRateType")) ?? RateTypeError(TextOf(g, "DebitRateType"))
                ?? ContextError(TextOf(g, "GLGainAcctContext")) ?? ContextError(TextOf(g, "GLLossAcctContext"));
            if (why != null) throw Refuse(why);
            string pkg = TextOf(g, "DefaultPackage");
            if (pkg != "" && !BooleanOf(Find("PostingRulesPackage", pkg), "CanBeDefault"))
                throw Refuse(string.Format("Posting rules package '{0}' can't be a default package.", pkg));
            if (IntegerOf(g, "BookType") == 2 && Where("MapBook", "TrgBook", id).Any())
                throw Refuse(string.Format("Book {0} has links: it can't become a consolidation book.", id));
            CheckAccount(coa, TextOf(g, "REAccount"), true, "Retained earnings");
            CheckAccount(coa, TextOf(g, "RndAccount"), false, "Rounding");
            if (TextOf(g, "GLGainAcctContext") == "") CheckAccount(coa, TextOf(g, "GainAccount"), false, "Exchange gain");
            if (TextOf(g, "GLLossAcctContext") == "") CheckAccount(coa, TextOf(g, "LossAccount"), false, "Exchange loss");
            string from = TextOf(g, "FromNatAccount"), to = TextOf(g, "ToNatAccount");
            foreach (string nat in new[] { from, to })
                if (nat != "" && (why = SegmentValueError(coa, 1, nat)) != null) throw Refuse(why);
            if (from != "" && to != "" && string.CompareOrdinal(from, to) > 0)
                throw Refuse(string.Format("The natural account range {0} to {1} is empty.", from, to));
        }

        private void CheckAccount(string coa, string account, bool allowMask, string what)
        {
            if (account == "") return;
            string why = AccountError(coa, account, allowMask);
            if (why != null) throw Refuse(what + " account: " + why);
        }

        public string BookTypeError(int bookType, bool main)
        {
            if (!IsCode("GLBook", "BookType", bookType.ToString())) return string.Format("Book type {0} is not valid.", bookType);
            if (bookType == 2 && main) return "A consolidation book can't be the main book.";
            return null;
        }
        public string CurrencyError(string code) { return Find("Currency", code ?? "") == null ? string.Format("Currency '{0}' is not valid.", code) : null; }
        public string RevalueOptError(string opt) { return opt != "" && Find("RevalueOpt", opt) == null ? string.Format("Revaluation option '{0}' is not valid.", opt) : null; }
        public string RateTypeError(string code) { return code != "" && Find("CurrRateGrp", code) == null ? string.Format("Rate type '{0}' is not valid.", code) : null; }
        public string ContextError(string code) { return code != "" && Find("GLCTAcctCntxt", code) == null ? string.Format("Account context '{0}' is not valid.", code) : null; }

        private void CheckLink(GLBookDataSet ds, DataRow l)
        {
            string trg = TextOf(l, "TrgBook"), src = TextOf(l, "SrcBook");
            if (!BookExists(ds, trg)) throw Refuse(string.Format("GL Book '{0}' was not found.", trg));
            DataRow trgRow = ds.GLBook.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Same(TextOf(r, "BookID"), trg)) ?? Book(trg);
            if (IntegerOf(trgRow, "BookType") == 2) throw Refuse("A consolidation book can't have links.");
            if (src == "") throw Refuse(string.Format("Link {0} of book {1} needs a source book.", IntegerOf(l, "LinkID"), trg));
            DataRow srcRow = Book(src);
            if (srcRow == null) throw Refuse(string.Format("Source book '{0}' was not found.", src));
            if (Same(src, trg)) throw Refuse("A book can't be linked to itself.");
            if (IntegerOf(srcRow, "BookType") == 2) throw Refuse(string.Format("Consolidation book {0} can't be a source book.", src));
            bool dup = ds.MapBook.Rows.Cast<DataRow>().Concat(Table("MapBook").Rows.Cast<DataRow>())
                .Any(o => o.RowState != DataRowState.Deleted && Same(TextOf(o, "TrgBook"), trg) && Same(TextOf(o, "SrcBook"), src) && IntegerOf(o, "LinkID") != IntegerOf(l, "LinkID"));
            if (dup) throw Refuse(string.Format("Book {0} is already linked to source book {1}.", trg, src));
            string srcCOA = TextOf(srcRow, "COACode"), trgCOA = BookCOA(ds, trg);
            int map = IntegerOf(l, "COAMapUID");
            DataRow mapRow = Find("COAMap", map);
            if ((map != 0 || !Same(srcCOA, trgCOA)) && (mapRow == null || !Same(TextOf(mapRow, "SourceCOA"), srcCOA) || !Same(TextOf(mapRow, "TargetCOA"), trgCOA)))
                throw Refuse(string.Format("Link from {0} to {1} needs a chart of accounts map from {2} to {3}.", src, trg, srcCOA, trgCOA));
            if (!IsCode("MapBook", "TranCurr", IntegerOf(l, "TranCurr").ToString())) throw Refuse(string.Format("Currency option {0} is not valid.", IntegerOf(l, "TranCurr")));
        }

        private void CheckMask(GLBookDataSet ds, DataRow m)
        {
            string book = TextOf(m, "BookID"), coa = BookCOA(ds, book), mask = TextOf(m, "GLMaskedAccount");
            if (!BookExists(ds, book)) throw Refuse(string.Format("GL Book '{0}' was not found.", book));
            if (mask == "") throw Refuse("The account mask is required.");
            string why = AccountError(coa, mask, true);
            if (why != null) throw Refuse("Account mask: " + why);
            if (TextOf(m, "TgtAccount") == "") throw Refuse(string.Format("Account mask {0} needs a target account.", Display(coa, mask)));
            CheckAccount(coa, TextOf(m, "TgtAccount"), false, "Target");
            bool dup = ds.GLAccountMasks.Rows.Cast<DataRow>().Concat(Where("GLAccountMasks", "BookID", book))
                .Any(o => o.RowState != DataRowState.Deleted && Same(TextOf(o, "BookID"), book) && Same(TextOf(o, "GLMaskedAccount"), mask) && IntegerOf(o, "MaskRank") != IntegerOf(m, "MaskRank"));
            if (dup) throw Refuse(string.Format("Account mask {0} already exists in book {1}.", Display(coa, mask), book));
        }

        /// <summary>Checks every change of <paramref name="ds"/> and, when all are valid, stores them. Refusals throw and store nothing.</summary>
        public void Update(GLBookDataSet ds)
        {
            var books = Changed(ds.GLBook, DataRowState.Added | DataRowState.Modified).ToList();
            foreach (DataRow g in books) CheckBook(g);
            if (books.Count > 0 && !books.Any(g => BooleanOf(g, "MainBook"))
                && !Table("GLBook").Rows.Cast<DataRow>().Any(s => BooleanOf(s, "MainBook") && !books.Any(g => Same(TextOf(g, "BookID"), TextOf(s, "BookID")))))
                throw Refuse("One book must be the main book.");
            foreach (DataRow g in Changed(ds.GLBook, DataRowState.Deleted)) CheckDeleteBook(TextOf(g, "BookID"));
            foreach (DataRow m in Changed(ds.GLAccountMasks, DataRowState.Added | DataRowState.Modified)) CheckMask(ds, m);
            foreach (DataRow l in Changed(ds.MapBook, DataRowState.Added | DataRowState.Modified)) CheckLink(ds, l);
            foreach (DataRow l in Changed(ds.MapBook, DataRowState.Deleted)) CheckDeleteLink(l);
            foreach (DataRow p in Changed(ds.GLBookPackageSegmentMap, DataRowState.Added | DataRowState.Modified))
            {
                int target = IntegerOf(p, "TargetSegmentNbr");
                if (target != 0 && Find("COASegment", BookCOA(ds, TextOf(p, "BookID")), target) == null)
                    throw Refuse(string.Format("Segment {0} is not a segment of the chart of accounts of book {1}.", target, TextOf(p, "BookID")));
            }
            foreach (DataRow r in Changed(ds.BVRule, DataRowState.Added | DataRowState.Deleted))
                throw Refuse("Validation rules can't be added or deleted.");

            foreach (DataRow g in Changed(ds.GLBook, DataRowState.Deleted)) DeleteBook(TextOf(g, "BookID"));
            foreach (DataRow g in Changed(ds.GLBook, DataRowState.Added | DataRowState.Modified))
            {
                DataRow stored = Book(TextOf(g, "BookID"));
                if (stored == null) stored = AddCopy(Table("GLBook"), g);
                CopyInto(g, stored);
                stored["COABalFmtChg"] = false;
                stored["isDefaultBook"] = false;
                if (BooleanOf(stored, "MainBook"))
                    foreach (DataRow other in Table("GLBook").Rows) if (other != stored) other["MainBook"] = false;
                EnsureRulesAndMaps(stored);
            }
            string mainID = TextOf(MainBook, "BookID");
            foreach (DataRow b in Table("GLBook").Rows) b["MainBookID"] = mainID;
            foreach (string table in new[] { "GLAccountMasks", "BVRule", "MapBook", "GLBookPackageSegmentMap" })
                Store(ds.Tables[table], Table(table));
            foreach (DataRow m in Changed(Table("GLAccountMasks"), DataRowState.Added | DataRowState.Modified))
            {
                SetSegments(m, "SegValue", TextOf(m, "GLMaskedAccount"));
                SetSegments(m, "TgtSegValue", TextOf(m, "TgtAccount"));
                m["COACode"] = TextOf(Book(TextOf(m, "BookID")), "COACode");
            }
            Db.AcceptChanges();
        }

        private void Store(DataTable client, DataTable store)
        {
            foreach (DataRow r in Changed(client, DataRowState.Deleted | DataRowState.Modified))
            {
                DataRow old = store.Rows.Find(Key(store, r, DataRowVersion.Original));
                if (old != null && (r.RowState == DataRowState.Deleted || !Key(store, r, DataRowVersion.Original).SequenceEqual(Key(store, r, DataRowVersion.Current))))
                    store.Rows.Remove(old);
            }
            foreach (DataRow r in Changed(client, DataRowState.Added | DataRowState.Modified))
            {
                DataRow target = store.Rows.Find(Key(store, r, DataRowVersion.Current));
                if (target == null) target = AddCopy(store, r);
                CopyInto(r, target);
            }
        }

        private void CheckDeleteBook(string id)
        {
            if (BooleanOf(Book(id), "MainBook")) throw Refuse(string.Format("Book {0} is the main book and can't be deleted.", id));
            if (InActiveRevision(id)) throw Refuse(string.Format("Book {0} is used in an active revision of a GL transaction type and can't be deleted.", id));
            if (HasJournalLines(id)) throw Refuse(string.Format("Book {0} has journal lines and can't be deleted.", id));
            DataRow asSource = Where("MapBook", "SrcBook", id).FirstOrDefault();
            if (asSource != null) throw Refuse(string.Format("Book {0} is the source book of a link of book {1} and can't be deleted.", id, TextOf(asSource, "TrgBook")));
        }

        private void DeleteBook(string id)
        {
            foreach (string table in new[] { "GLAccountMasks", "BVRule", "GLBookPackageSegmentMap" })
                foreach (DataRow r in Where(table, "BookID", id)) r.Delete();
            foreach (DataRow r in Where("MapBook", "TrgBook", id)) r.Delete();
            foreach (DataRow r in Where("ACTTypeBook", "TrgBook", id).Concat(Where("ACTTypeBook", "SrcBook", id))) if (r.RowState != DataRowState.Deleted) r.Delete();
            DataRow b = Book(id);
            if (b != null) b.Delete();
        }

        private void CheckDeleteLink(DataRow l)
        {
            string trg = TextOf(l, "TrgBook"), src = TextOf(l, "SrcBook");
            if (Table("ACTTypeBook").Rows.Cast<DataRow>().Any(m => Same(TextOf(m, "TrgBook"), trg) && Same(TextOf(m, "SrcBook"), src) && RevisionActive(m)))
                throw Refuse(string.Format("The link from {0} to {1} is used in an active revision of a GL transaction type and can't be deleted.", src, trg));
        }

        /// <summary>Deletes one stored row (a book with all its rows, an account mask or a link); refusals throw.</summary>
        public void Delete(DataRow row)
        {
            switch (row.Table.TableName)
            {
                case "GLBook":
                    string id = TextOf(row, "BookID");
                    if (Book(id) == null) throw Refuse(string.Format("GL Book '{0}' was not found.", id));
                    CheckDeleteBook(id);
                    DeleteBook(id);
                    break;
                case "GLAccountMasks":
                    DataRow mask = Table("GLAccountMasks").Rows.Find(Key(Table("GLAccountMasks"), row, DataRowVersion.Original));
                    if (mask != null) mask.Delete();
                    break;
                case "MapBook":
                    CheckDeleteLink(row);
                    DataRow link = Table("MapBook").Rows.Find(Key(Table("MapBook"), row, DataRowVersion.Original));
                    if (link != null)
                    {
                        foreach (DataRow m in Where("ACTTypeBook", "TrgBook", TextOf(link, "TrgBook")))
                            if (Same(TextOf(m, "SrcBook"), TextOf(link, "SrcBook"))) m.Delete();
                        link.Delete();
                    }
                    break;
                case "BVRule": throw Refuse("Validation rules can't be deleted.");
                case "MapACTType": throw Refuse("GL transaction types can't be deleted from a link; disable their mapping instead.");
                default: throw Refuse(string.Format("Rows of {0} can't be deleted.", row.Table.TableName));
            }
            Db.AcceptChanges();
        }
        #endregion

        #region GL transaction types and journals
        /// <summary>Adds (or removes) the mapping of a link's books to a GL transaction type revision; returns the reject reason
        /// (0 done, 1 unknown type or revision, 2 revision is not a draft, 3 book or chart map not valid, 4 nothing to change).</summary>
        public int MapBook(bool add, int typeUid, int revUid, string trgBook, string srcBook, int coaMapUid, int tranCurr)
        {
            DataRow rev = Find("ACTRevision", revUid);
            if (rev == null || IntegerOf(rev, "ACTTypeUID") != typeUid) return 1;
            if (!Same(TextOf(rev, "RevisionStatus"), "Draft")) return 2;
            if (add)
            {
                DataRow trg = Book(trgBook), src = Book(srcBook);
                if (trg == null || src == null || Same(trgBook, srcBook) || IntegerOf(src, "BookType") == 2) return 3;
                DataRow map = Find("COAMap", coaMapUid);
                if ((coaMapUid != 0 || !Same(TextOf(trg, "COACode"), TextOf(src, "COACode")))
                    && (map == null || !Same(TextOf(map, "SourceCOA"), TextOf(src, "COACode")) || !Same(TextOf(map, "TargetCOA"), TextOf(trg, "COACode")))) return 3;
                if (Find("ACTTypeBook", revUid, TextOf(trg, "BookID"), TextOf(src, "BookID")) != null) return 4;
                AddCopy(Table("ACTTypeBook"), null, new Dictionary<string, object> {
                    { "ACTTypeUID", typeUid }, { "ACTRevisionUID", revUid }, { "TrgBook", TextOf(trg, "BookID") }, { "SrcBook", TextOf(src, "BookID") },
                    { "COAMapUID", coaMapUid }, { "TranCurr", tranCurr } });
            }
            else
            {
                var rows = Where("ACTTypeBook", "TrgBook", trgBook).Where(m => IntegerOf(m, "ACTRevisionUID") == revUid).ToList();
                if (rows.Count == 0) return 4;
                foreach (DataRow m in rows) m.Delete();
            }
            Db.AcceptChanges();
            return 0;
        }

        public void WriteChangeLog(int typeUid, int revUid, int rejectReason)
        {
            string[] reasons = { "book mapping changed", "unknown transaction type or revision", "revision is not a draft", "book or chart map not valid", "nothing to change" };
            string text = rejectReason >= 0 && rejectReason < reasons.Length ? reasons[rejectReason] : "rejected (" + rejectReason + ")";
            AddCopy(Table("ChgLog"), null, new Dictionary<string, object> {
                { "ACTTypeUID", typeUid }, { "ACTRevisionUID", revUid }, { "RejectReason", rejectReason }, { "LogText", text }, { "LogDate", DateTime.Now } });
            Db.AcceptChanges();
        }

        /// <summary>"Type / Revision (Status)" of the revisions of the given packages ('~'-separated) that post to the book.</summary>
        public string ACTTypesToReview(string bookID, string packageList)
        {
            var packages = new HashSet<string>((packageList ?? "").Split('~'), StringComparer.OrdinalIgnoreCase);
            bool main = BooleanOf(Book(bookID), "MainBook");
            var lines = new List<string>();
            foreach (DataRow rev in Table("ACTRevision").Rows.Cast<DataRow>().OrderBy(r => IntegerOf(r, "ACTRevisionUID")))
            {
                if (!packages.Contains(TextOf(rev, "Package")) || Same(TextOf(rev, "RevisionStatus"), "Obsolete")) continue;
                bool posts = main || Table("ACTTypeBook").Rows.Cast<DataRow>().Any(m => IntegerOf(m, "ACTRevisionUID") == IntegerOf(rev, "ACTRevisionUID") && Same(TextOf(m, "TrgBook"), bookID));
                if (posts)
                    lines.Add(string.Format("{0} / Revision {1} ({2})", TextOf(Find("ACTType", IntegerOf(rev, "ACTTypeUID")), "DisplayName"), TextOf(rev, "RevisionCode"), TextOf(rev, "RevisionStatus")));
            }
            return string.Join("~", lines);
        }

        /// <summary>The first journal line of a book on calendar <paramref name="calID"/> in the given period (workMode 0),
        /// year (1) or date range (2); returns 1 and its keys when there is one, else 0.</summary>
        public int FindJournalLine(string calID, int year, string suffix, int period, DateTime? start, DateTime? end, int workMode,
            out string bookID, out string journalCode, out int journalNum, out int journalLine)
        {
            bookID = journalCode = ""; journalNum = journalLine = 0;
            foreach (DataRow d in Table("GLJrnDtl").Rows.Cast<DataRow>().OrderBy(r => TextOf(r, "BookID")).ThenBy(r => IntegerOf(r, "JournalNum")).ThenBy(r => IntegerOf(r, "JournalLine")))
            {
                if (!Same(TextOf(Book(TextOf(d, "BookID")), "FiscalCalendarID"), calID)) continue;
                bool match;
                if (workMode == 2)
                {
                    DateTime date = d.IsNull("JEDate") ? DateTime.MinValue : (DateTime)d["JEDate"];
                    match = (start == null || date >= start.Value.Date) && (end == null || date <= end.Value.Date);
                }
                else match = IntegerOf(d, "FiscalYear") == year && Same(TextOf(d, "FiscalYearSuffix"), suffix ?? "") && (workMode == 1 || IntegerOf(d, "FiscalPeriod") == period);
                if (!match) continue;
                bookID = TextOf(d, "BookID"); journalCode = TextOf(d, "JournalCode"); journalNum = IntegerOf(d, "JournalNum"); journalLine = IntegerOf(d, "JournalLine");
                return 1;
            }
            return 0;
        }
        #endregion
    }
}
