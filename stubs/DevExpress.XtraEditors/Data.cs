// Stands in for DevExpress.Data and DevExpress.Data.Filtering (summary types, selection change args, filter operators).
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    /// <summary>Row selection change: what happened and to which row handle.</summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>The data controller's switch for its cross-thread check; the stand-in's grids make no such check.</summary>
    public class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }

    /// <summary>Base of filter criteria; ToString gives the criteria text a column filter understands.</summary>
    public abstract class CriteriaOperator
    {
        /// <summary>True when a row with the given field reader meets this criterion.</summary>
        public abstract bool Fit(Func<string, object> getValue);
    }

    /// <summary>"[Field] op value" criterion.</summary>
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
        {
            PropertyName = propertyName; Value = value; OperatorType = type;
        }
        public string PropertyName { get; }
        public object Value { get; }
        public BinaryOperatorType OperatorType { get; }

        private static readonly string[] Ops = { "=", "<>", ">", "<", "<=", ">=", "Like" };

        public override string ToString()
        {
            string v = Value == null ? "null" : Value is string s ? "'" + s.Replace("'", "''") + "'"
                : Value is bool b ? (b ? "True" : "False") : Value is DateTime d ? "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#"
                : Convert.ToString(Value, CultureInfo.InvariantCulture);
            return "[" + PropertyName + "] " + Ops[(int)OperatorType] + " " + v;
        }

        public override bool Fit(Func<string, object> getValue)
        {
            object x = getValue(PropertyName);
            if (x is DBNull) x = null;
            int c = Compare(x, Value);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return c == 0;
                case BinaryOperatorType.NotEqual: return c != 0;
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                case BinaryOperatorType.GreaterOrEqual: return c >= 0;
                default: return x != null && Value != null && Convert.ToString(x).IndexOf(Convert.ToString(Value).Trim('%'), StringComparison.CurrentCultureIgnoreCase) >= 0;
            }
        }

        /// <summary>Compares two values, numbers by value whatever their CLR type.</summary>
        public static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        internal static bool IsNumber(object o) => o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint || o is long || o is ulong || o is float || o is double || o is decimal;
    }
}

namespace DevExpress.Data
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>Reads rows and fields of the data sources editors and grids are given (lists, DataTables, DataViews).</summary>
    public static class ListHelper
    {
        /// <summary>The rows of a data source as a list (a DataTable gives its DefaultView).</summary>
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is IListSource ls) dataSource = ls.GetList();
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e) return new List<object>(System.Linq.Enumerable.Cast<object>(e));
            return new[] { dataSource };
        }

        /// <summary>The value of a field of a row; an empty member gives the row itself.</summary>
        public static object GetValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }

        /// <summary>Equality that treats numbers of different types (short 3 and int 3) as equal.</summary>
        public static bool ValueEquals(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            try { return Filtering.BinaryOperator.Compare(a, b) == 0 && (Filtering.BinaryOperator.IsNumber(a) == Filtering.BinaryOperator.IsNumber(b)); }
            catch (Exception) { return false; }
        }
    }
}
