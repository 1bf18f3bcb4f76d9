using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace Infrastructure.Module.Tests
{
    /// <summary>
    /// The Excel export: columns taken from a grid and the workbook saved to a file.
    /// </summary>
    public class ExcelSourceTests
    {
        public class Row
        {
            public string Code { get; set; }
            public decimal Amount { get; set; }
        }

        /// <summary>
        /// An export of a list with no template set still saves: Save reports success instead of failing.
        /// </summary>
        [Fact]
        public void An_export_without_a_template_saves()
        {
            var export = new ExcelSource();
            export.AddColumn("Mã", "Code");
            export.AddColumn("Số tiền", "Amount", "#,##0");
            export.DataSource = new List<Row> { new Row { Code = "A1", Amount = 10 }, new Row { Code = "A2", Amount = 20 } };
            string file = Path.Combine(Path.GetTempPath(), "excel_" + Guid.NewGuid().ToString("N") + ".xls");

            Assert.True(export.Save(file, true, ""));
        }

        /// <summary>
        /// A banded grid whose second column sits one band deeper than the first exports with as many
        /// header rows as the deepest band chain, the second column under "C" then "B".
        /// </summary>
        [Fact]
        public void A_banded_grid_with_a_deeper_later_column_gives_the_deepest_header_rows()
        {
            using (var grid = new GridControl())
            {
                var view = new BandedGridView();
                grid.MainView = view;
                var a = new GridBand { Caption = "A" };
                var b = new GridBand { Caption = "B" };
                var c = new GridBand { Caption = "C" };
                c.Children.Add(b);
                view.Bands.AddRange(new[] { a, c });
                var x = new BandedGridColumn { FieldName = "X", Caption = "X", Visible = true };
                var y = new BandedGridColumn { FieldName = "Y", Caption = "Y", Visible = true };
                a.Columns.Add(x);
                b.Columns.Add(y);
                var export = new ExcelSource();

                export.InitStructByControl(grid);

                Assert.Equal(2, export.MergeRowCount);
                Assert.Equal(new[] { "C", "B" }, export.Columns[1].MergeRows);
            }
        }
    }
}
