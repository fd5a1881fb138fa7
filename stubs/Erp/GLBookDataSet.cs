// Stand-in for the Epicor GLBook data sets (Erp.BO.GLBookDataSet and the GLBook list data set):
// plain DataSets whose tables carry the columns the GL Book Entry screen binds to and reads.
using System;
using System.Collections.Generic;
using System.Data;

namespace Erp.BO
{
    /// <summary>A table with a <c>Count</c>, like the typed tables of the Epicor data sets.</summary>
    public class BOTable : DataTable
    {
        public BOTable() { TableNewRow += OnNewRow; }
        public BOTable(string name) : base(name) { TableNewRow += OnNewRow; }

        public int Count { get { return Rows.Count; } }

        private void OnNewRow(object sender, DataTableNewRowEventArgs e)
        {
            if (Columns.Contains("SysRowID")) e.Row["SysRowID"] = Guid.NewGuid();
        }
    }

    /// <summary>Column lists of every table, shared by the client data sets and the in-memory server store.
    /// A spec is "Name[:type][=default] ..."; "Name#20" expands to Name1..Name20; the leading "Key:" words name the primary key.</summary>
    public static class GLBookSchema
    {
        public const string GLBook =
            "Key:BookID Company BookID Description MainBook:bool MainBookID isDefaultBook:bool COACode COACodeDescription COACodePerBalFmt " +
            "COABalFmtChg:bool BookType:int=1 Inactive:bool CorrAccounting:bool CurrencyCode CurrencyCodeCurrDesc CurrencyCodeCurrName " +
            "CurrencyCodeCurrSymbol CurrencyCodeCurrencyID CurrencyCodeDocumentDesc FiscalCalendarID FiscalCalendarDesc " +
            "EnableBookType:bool=true EnableCalendar:bool=true EnableCurrency:bool=true OpenBalUpdateOpt LevelList FromNatAccount ToNatAccount " +
            "REAccount REAccountDesc RESegValue#20 RndTolerance:decimal RndAccount RndAccoundDesc RndAccountAccountDesc RndAccountGLAcctDisp " +
            "RndAccountGLShortAcct RndSegValue#20 RevalueOpt RevalueOptDesc CurrencyAcctType GLControlType GLGainAcctContext GLLossAcctContext " +
            "GainAccount GainAcctDesc GainSegVal#20 LossAccount LossAcctDesc LossSegVal#20 AccrualAccount AccrualSegVal#20 " +
            "CreditRateType CreditRateTypeDescription DebitRateType DebitRateTypeDescription DefaultPackage DefaultPackagePackageName " +
            "SegmentMapIsNotRequired:bool SysRevID:long SysRowID:guid BitFlag:int RowMod";
        public const string GLAccountMasks =
            "Key:BookID Key:MaskRank Company COACode BookID MaskType=RE MaskRank:int GLMaskedAccount GLMaskAcctDisp SegValue#20 TgtAccount TgtAcctDisp " +
            "TgtSegValue#20 SysRevID:long SysRowID:guid BitFlag:int RowMod";
        public const string BVRule =
            "Key:BookID Key:VRuleUID Company BookID BVRuleUID:int VRuleUID:int Description Action ActionList VLevel=BOOK ACTTypeUID:int " +
            "ACTRevisionUID:int RuleUID:int IsDefault:bool LocModified:bool SysRevID:long SysRowID:guid BitFlag:int RowMod";
        public const string MapBook =
            "Key:TrgBook Key:LinkID Company TrgBook TrgBookCOA SrcBook SrcBookCOA SrcBookDescription LinkID:int TranCurr:int COAMapUID:int " +
            "SysRevID:long SysRowID:guid BitFlag:int RowMod";
        public const string MapACTType =
            "Key:SysRowID Company BookID TrgBook SrcBook LinkID:int ACTTypeUID:int ACTRevisionUID:int DisplayName RevisionCode RevisionStatus " +
            "Limited:bool EnableMapping:bool MapExists:bool SysRowID:guid RowMod";
        public const string GLBookPackageSegmentMap =
            "Key:BookID Key:Package Key:SourceSegmentNbr Company BookID COACode Package SourceSegmentNbr:int SourceSegmentName " +
            "TargetSegmentNbr:int TargetSegmentName CreatedBy CreatedOn:date ChangedBy ChangedOn:date SysRevID:long SysRowID:guid BitFlag:int RowMod";
        public const string COASegmentNameList = "Key:COACode Key:SegmentNbr COACode SegmentNbr:int SegmentName SysRowID:guid RowMod";
        public const string GLBookList =
            "Key:BookID Company BookID Description COACode BookType:int MainBook:bool Inactive:bool CurrencyCode FiscalCalendarID SysRowID:guid RowMod";

        /// <summary>Adds the columns (and primary key) of <paramref name="spec"/> to <paramref name="table"/>.</summary>
        public static DataTable Define(DataTable table, string spec)
        {
            var key = new List<string>();
            foreach (string word in spec.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (word.StartsWith("Key:")) { key.Add(word.Substring(4)); continue; }
                string name = word, type = "string", def = null;
                int eq = name.IndexOf('='); if (eq >= 0) { def = name.Substring(eq + 1); name = name.Substring(0, eq); }
                int colon = name.IndexOf(':'); if (colon >= 0) { type = name.Substring(colon + 1); name = name.Substring(0, colon); }
                int hash = name.IndexOf('#');
                if (hash >= 0)
                {
                    int n = int.Parse(name.Substring(hash + 1));
                    for (int i = 1; i <= n; i++) AddColumn(table, name.Substring(0, hash) + i, type, def);
                }
                else AddColumn(table, name, type, def);
            }
            if (key.Count > 0) table.PrimaryKey = key.ConvertAll(k => table.Columns[k]).ToArray();
            return table;
        }

        private static void AddColumn(DataTable table, string name, string type, string def)
        {
            DataColumn c;
            switch (type)
            {
                case "int": c = new DataColumn(name, typeof(int)) { DefaultValue = def == null ? 0 : int.Parse(def) }; break;
                case "long": c = new DataColumn(name, typeof(long)) { DefaultValue = 0L }; break;
                case "bool": c = new DataColumn(name, typeof(bool)) { DefaultValue = def == "true" }; break;
                case "decimal": c = new DataColumn(name, typeof(decimal)) { DefaultValue = 0m }; break;
                case "guid": c = new DataColumn(name, typeof(Guid)) { DefaultValue = Guid.Empty }; break;
                case "date": c = new DataColumn(name, typeof(DateTime)); break;
                default: c = new DataColumn(name, typeof(string)) { DefaultValue = def ?? "" }; break;
            }
            table.Columns.Add(c);
        }

        /// <summary>Fills DBNull cells with their column's default value and empty Guids with new ones.</summary>
        public static void FillDefaults(DataTable table)
        {
            foreach (DataRow r in table.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                foreach (DataColumn c in table.Columns)
                {
                    if (c.DataType == typeof(Guid) && (r.IsNull(c) || (Guid)r[c] == Guid.Empty)) r[c] = Guid.NewGuid();
                    else if (r.IsNull(c) && c.DefaultValue != DBNull.Value) r[c] = c.DefaultValue;
                }
            }
        }
    }

    /// <summary>Stand-in for Erp.BO.GLBookDataSet: a GL book and its child rows.</summary>
    public class GLBookDataSet : DataSet
    {
        public GLBookDataSet()
        {
            DataSetName = "GLBookDataSet";
            Add("GLBook", GLBookSchema.GLBook);
            Add("GLAccountMasks", GLBookSchema.GLAccountMasks);
            Add("BVRule", GLBookSchema.BVRule);
            Add("MapBook", GLBookSchema.MapBook);
            Add("MapACTType", GLBookSchema.MapACTType);
            Add("GLBookPackageSegmentMap", GLBookSchema.GLBookPackageSegmentMap);
            Add("COASegmentNameList", GLBookSchema.COASegmentNameList);
        }

        private void Add(string name, string spec) { Tables.Add(GLBookSchema.Define(new BOTable(name), spec)); }

        /// <summary>
        /// These properties return plain BOTable tables whose rows are untyped DataRow objects read
        /// by column name. The Epicor data set instead exposes generated typed tables and row
        /// classes, with a property for each column.
        /// </summary>
        public BOTable GLBook { get { return (BOTable)Tables["GLBook"]; } }
        public BOTable GLAccountMasks { get { return (BOTable)Tables["GLAccountMasks"]; } }
        public BOTable BVRule { get { return (BOTable)Tables["BVRule"]; } }
        public BOTable MapBook { get { return (BOTable)Tables["MapBook"]; } }
        public BOTable MapACTType { get { return (BOTable)Tables["MapACTType"]; } }
        public BOTable GLBookPackageSegmentMap { get { return (BOTable)Tables["GLBookPackageSegmentMap"]; } }
        public BOTable COASegmentNameList { get { return (BOTable)Tables["COASegmentNameList"]; } }
    }

    /// <summary>Stand-in for the GLBook list data set: one table GLBookList.</summary>
    public class GLBookListDataSet : DataSet
    {
        public GLBookListDataSet()
        {
            DataSetName = "GLBookListDataSet";
            Tables.Add(GLBookSchema.Define(new BOTable("GLBookList"), GLBookSchema.GLBookList));
        }

        public BOTable GLBookList { get { return (BOTable)Tables["GLBookList"]; } }
    }
}
