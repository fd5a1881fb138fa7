// Stand-in for Infragistics.Win (Appearance, FontData and the shared enums): a small replacement built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum AutoCompleteMode { Default, None, Append, Suggest }

    public enum UIElementBorderStyle { Default, None, Dotted, Solid, Rounded1 }

    public enum GradientStyle { Default, Vertical, Horizontal, VerticalBump }

    public enum GradientAlignment { Default, Element }

    public enum HeaderStyle { Default, WindowsXPCommand }

    public enum TextTrimming { Default, EllipsisCharacter }

    /// <summary>Font settings of an <see cref="Appearance"/>: the designer only applies resources to it.</summary>
    public class FontData
    {
    }

    /// <summary>Look of an element. Stored; Image, when an Image, is used by the toolbars.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public object Image { get; set; }
        public FontData FontData { get; } = new FontData();
        public string ForceApplyResources { get; set; }
    }

    /// <summary>Base of the collections: a list with Count, a position indexer and enumeration.</summary>
    public abstract class ObjectsCollection<T> : IEnumerable<T>
    {
        internal readonly List<T> List = new List<T>();

        public int Count => List.Count;
        public virtual T this[int index] => List[index];
        public IEnumerator<T> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Helpers shared by the grid, the combo and the filters.</summary>
    internal static class DataHelper
    {
        /// <summary>The DataView behind a data source: a DataView, a DataTable, or a DataSet with a DataMember.</summary>
        public static DataView ResolveView(object source, string member)
        {
            switch (source)
            {
                case DataView view: return view;
                case DataTable table: return table.DefaultView;
                case DataSet set:
                    string name = string.IsNullOrEmpty(member) ? null : member.Split('.')[0];
                    DataTable t = name != null ? (set.Tables.Contains(name) ? set.Tables[name] : null)
                                               : (set.Tables.Count > 0 ? set.Tables[0] : null);
                    return t?.DefaultView;
                case IListSource ls when ls.GetList() is DataView v: return v;
                default: return null;
            }
        }

        public static bool IsNull(object value) => value == null || value is DBNull;

        /// <summary>Equality tolerant of type differences (1 == 1L == "1") and of case for strings.</summary>
        public static bool ValuesEqual(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            if (a.Equals(b)) return true;
            if (a is string sa && b is string sb) return string.Equals(sa.TrimEnd(), sb.TrimEnd(), StringComparison.OrdinalIgnoreCase);
            return Compare(a, b) == 0;
        }

        /// <summary>Compares two values, numerically when both are numbers, else as text.</summary>
        public static int Compare(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) ? (IsNull(b) ? 0 : -1) : 1;
            if (IsNumber(a) || IsNumber(b))
            {
                try
                {
                    return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            }
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        static bool IsNumber(object o) => o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint
            || o is long || o is ulong || o is float || o is double || o is decimal;
    }
}
