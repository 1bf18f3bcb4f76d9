/*
 * Flattens a DataTable into column name and type-name pairs plus string cells so it can travel as
 * a data contract, and GetDataTable rebuilds a DataTable from those parts. The counts are stored
 * as separate members, and rebuilding reads Columns and Rows only up to ColumnCount and RowCount,
 * so all four must agree.
 */
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ObdaVel.Infrastructure.Library.Contracts
{
    [DataContract()]
    public class WCFDataTable
    {
        [DataMember()]
        public WCFDataColumn[] Columns;
        
        [DataMember()]
        public WCFDataRow[] Rows;

        public WCFDataTable()
        {
        }

        public WCFDataTable(DataTable table)
        {
            ColumnCount = table.Columns.Count;
            RowCount = table.Rows.Count;

            Columns = new WCFDataColumn[ColumnCount];
            Rows = new WCFDataRow[RowCount];

            for (int i = 0; i < ColumnCount; i++)
                Columns[i] = new WCFDataColumn
                {
                    DataType = table.Columns[i].DataType.FullName,
                    Name = table.Columns[i].ColumnName
                };

            for (int i = 0; i < RowCount; i++)
            {
                Rows[i] = new WCFDataRow(ColumnCount);

                for (int j = 0; j < ColumnCount; j++)
                    Rows[i].Items[j] = string.Format("{0}", table.Rows[i][j]);
            }
        }

        [DataMember()]
        public int RowCount { get; set; }

        [DataMember()]
        public int ColumnCount { get; set; }

        public DataTable GetDataTable()
        {
            DataTable result = new DataTable();
            for (int i = 0; i < ColumnCount; i++)
                result.Columns.Add(Columns[i].Name, System.Type.GetType(Columns[i].DataType));

            for (int i = 0; i < RowCount; i++)
            {
                DataRow row = result.NewRow();
                for (int j = 0; j < ColumnCount; j++)
                    if (!string.IsNullOrEmpty(Rows[i].Items[j]))
                        row[j] = Rows[i].Items[j];
                result.Rows.Add(row);
            }
            return result;
        }
    }
}
