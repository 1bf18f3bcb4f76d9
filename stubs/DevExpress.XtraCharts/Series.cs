// Stand-in for the DevExpress WinForms chart series (DevExpress.XtraCharts): a series of argument/value points, bar
// or pie, whose points come from a bound list or table (DataSource, ArgumentDataMember, ValueDataMembers).
using System;
using System.Collections.ObjectModel;
using DevExpress.Data;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// How a series is drawn.
    /// </summary>
    public enum ViewType
    {
        Bar,
        Pie
    }

    /// <summary>
    /// One point: its argument (the bar's or slice's name) and its values.
    /// </summary>
    public class SeriesPoint
    {
        internal SeriesPoint(string argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public string Argument { get; private set; }

        public double[] Values { get; private set; }
    }

    /// <summary>
    /// A collection that tells its chart when it changes, so the chart draws again.
    /// </summary>
    public abstract class ChartElementCollection<T> : Collection<T>
    {
        internal Action Changed;

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        private void OnChanged()
        {
            if (Changed != null) Changed();
        }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
    }

    public class ChartTitleCollection : ChartElementCollection<ChartTitle>
    {
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
    }

    /// <summary>
    /// The names of the members that give a point its values.
    /// </summary>
    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(params string[] members)
        {
            foreach (string member in members) Add(member);
        }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// A named series. Bound to a DataSource (a DataTable or a list), it has one point a row: the argument is the
    /// row's ArgumentDataMember (its position, from 1, when that is not set), the values its ValueDataMembers
    /// (a missing or empty value counts 0).
    /// </summary>
    public class Series
    {
        public Series(string name, ViewType viewType)
        {
            Name = name;
            ViewType = viewType;
            ValueDataMembers = new ValueDataMemberCollection();
        }

        public string Name { get; set; }

        internal ViewType ViewType { get; private set; }

        public object DataSource { get; set; }

        public string ArgumentDataMember { get; set; }

        public ValueDataMemberCollection ValueDataMembers { get; private set; }

        /// <summary>
        /// The points, read again from the DataSource on every call.
        /// </summary>
        public SeriesPointCollection Points
        {
            get
            {
                var points = new SeriesPointCollection();
                if (DataSource == null) return points;
                foreach (object row in ListHelper.GetList(DataSource))
                {
                    object argument = string.IsNullOrEmpty(ArgumentDataMember) ? null : ListHelper.GetValue(row, ArgumentDataMember);
                    double[] values = new double[ValueDataMembers.Count];
                    for (int i = 0; i < values.Length; i++)
                    {
                        object value = ListHelper.GetValue(row, ValueDataMembers[i]);
                        values[i] = value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value);
                    }
                    points.Add(new SeriesPoint(argument == null ? (points.Count + 1).ToString() : Convert.ToString(argument), values));
                }
                return points;
            }
        }
    }
}
