// Stand-in for Epicor's shared combos (Erp.UI.Controls.Combos): each lists its rows (value and description)
// from the in-memory GLBookServer, re-read on RetrieveNow/ForceRefreshList.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Erp.BO;

namespace Erp.UI.Controls.Combos
{
    /// <summary>Common part: a copy of a server table, narrowed by EpiFiltersAppend and EpiFiltersParams ("NameColumn = value" or
    /// "NameCol=?[Column]", that column of the current row of the view the combo is bound to).</summary>
    public abstract class ErpListCombo : Ice.Lib.Framework.EpiUltraCombo
    {
        private readonly string tableName;

        protected ErpListCombo(string valueMember, string displayMember, string tableName)
        {
            ValueMember = valueMember;
            DisplayMember = displayMember;
            this.tableName = tableName;
        }

        /// <summary>A copy of the server table this combo lists.</summary>
        protected virtual DataTable ListTable(GLBookServer server) { return server.Table(tableName).Copy(); }

        protected override object GetListData()
        {
            DataTable table = ListTable(GLBookServer.Current);
            var filters = new List<string>();
            if (EpiFiltersAppend != null) filters.AddRange(EpiFiltersAppend.Where(f => !string.IsNullOrWhiteSpace(f)).Select(f => "(" + f + ")"));
            foreach (string p in EpiFiltersParams ?? new string[0])
            {
                string[] parts = (p ?? "").Split('=');
                if (parts.Length != 2) continue;
                string name = parts[0].Trim(), value = parts[1].Trim();
                name = Regex.Replace(name, "Col(umn)?$", "");
                if (value.StartsWith("?[")) value = BoundRowValue(value.Substring(2, value.Length - 3));
                if (table.Columns.Contains(name)) filters.Add(string.Format("{0} = '{1}'", name, value.Replace("'", "''")));
            }
            if (filters.Count == 0) return table;
            try { return new DataView(table) { RowFilter = string.Join(" AND ", filters) }.ToTable(table.TableName); }
            catch (Exception) { return table; }
        }

        /// <summary>A list filtered on values of the bound row is read again before it drops down: they change with the row.</summary>
        protected override void OnBeforeDropDown()
        {
            if (EpiFiltersParams != null && EpiFiltersParams.Any(p => p.Contains("?["))) RetrieveNow();
        }

        /// <summary>A column of the current row of the view named by EpiBinding; "" while it has no row.</summary>
        private string BoundRowValue(string column)
        {
            return EpiTransaction == null || EpiBinding == null ? "" : EpiTransaction.CurrentValue(EpiBinding.Split('.')[0], column);
        }
    }

    public class COACombo : ErpListCombo
    {
        public COACombo() : base("COACode", "Description", "COA") { }
    }

    public class CurrencyCombo : ErpListCombo
    {
        public CurrencyCombo() : base("CurrencyCode", "CurrDesc", "Currency") { }
    }

    public class FiscalCalCombo : ErpListCombo
    {
        public FiscalCalCombo() : base("FiscalCalendarID", "Description", "FiscalCal") { }
    }

    public class PostingRulesPackageCombo : ErpListCombo
    {
        public PostingRulesPackageCombo() : base("Package", "PackageName", "PostingRulesPackage") { }
    }

    public class GLCTAcctContextCombo : ErpListCombo
    {
        public GLCTAcctContextCombo() : base("GLAcctContext", "GLAcctContext", "GLCTAcctCntxt") { }
    }

    public class RateTypeGrpCombo : ErpListCombo
    {
        public RateTypeGrpCombo() : base("RateGrpCode", "Description", "CurrRateGrp") { }
    }

    public class GLBookRevalueOptCombo : ErpListCombo
    {
        public GLBookRevalueOptCombo() : base("RevalueOpt", "RevalueOptDesc", "RevalueOpt") { }
    }

    public class GLBookCombo : ErpListCombo
    {
        public GLBookCombo() : base("BookID", "Description", null) { }
        protected override DataTable ListTable(GLBookServer server) { return server.BookList(); }
    }

    public class COAMapListCombo : ErpListCombo
    {
        public COAMapListCombo() : base("COAMapUID", "Description", "COAMap") { }
    }
}
