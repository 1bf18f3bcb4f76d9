using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraCharts;

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Đọc bảng thống kê của các màn hình biểu đồ (GetStatistic_Sale, _Profix, _NXT): cột chữ đầu tiên là tên
    /// của dòng, các cột số (trừ cột khóa ...Id) là số liệu của dòng.
    /// </summary>
    internal static class StatisticChart
    {
        internal static DataColumn ArgumentColumn(DataTable table)
        {
            return table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(string));
        }

        internal static List<DataColumn> ValueColumns(DataTable table)
        {
            // TypeCode SByte (5) .. Decimal (15) are the number types.
            return table.Columns.Cast<DataColumn>()
                .Where(c => (int)Type.GetTypeCode(c.DataType) >= 5 && (int)Type.GetTypeCode(c.DataType) <= 15 && !c.ColumnName.EndsWith("Id"))
                .ToList();
        }

        /// <summary>
        /// Vẽ bảng thành cột: mỗi cột số một dãy, mỗi dòng một điểm.
        /// </summary>
        internal static void ShowBars(ChartControl chart, DataTable table)
        {
            DataColumn argument = ArgumentColumn(table);
            chart.Series.Clear();
            foreach (DataColumn column in ValueColumns(table))
                chart.Series.Add(Bind(new Series(column.Caption, ViewType.Bar), table, argument == null ? null : argument.ColumnName, column.ColumnName));
        }

        /// <summary>
        /// Gắn dãy vào các dòng của nó: tên điểm lấy từ thành phần argument, giá trị từ thành phần value.
        /// </summary>
        internal static Series Bind(Series series, object rows, string argument, string value)
        {
            series.DataSource = rows;
            series.ArgumentDataMember = argument;
            series.ValueDataMembers.AddRange(new string[] { value });
            return series;
        }
    }
}
