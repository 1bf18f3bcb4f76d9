/*
 * Tests the assembly screen's parts grid on a view built directly, without the module or recording
 * store. A bill of materials is handed to the view, the finished product is picked, and the grid's
 * bound list of lines is read back. The view is disposed when the test ends.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.CustomEditors;
using DevExpress.XtraGrid;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Entities;
using Xunit;

namespace Accounting.Stock.Tests
{
    public class AssemblyTests
    {
        /// <summary>
        /// Quantity is the number of parts per finished unit, and price is the value of one part.
        /// </summary>
        static ERP_ProductElement Part(int finishedId, int partId, string code, int quantity, decimal price)
        {
            var unit = new ERP_Unit { Name = "Cái" };
            var part = new ERP_Product { Id = partId, Shared_Product = new Shared_Product { Code = code, Name = code, ERP_Unit = unit } };
            return new ERP_ProductElement { CombineProductId = finishedId, ERP_Product1 = part, Quantity = quantity, Price = price };
        }

        /// <summary>
        /// Picking the finished product fills its parts from the bill of materials, each times the
        /// quantity made; a disassembly also values the parts at the bill's price.
        /// </summary>
        [Fact]
        public void The_parts_come_from_the_bill_of_materials_scaled_by_the_quantity()
        {
            // The third row belongs to product 11, so picking product 10 must leave it out.
            var elements = new List<ERP_ProductElement> { Part(10, 1, "MAN", 2, 50000), Part(10, 2, "PIN", 1, 20000), Part(11, 3, "KHAC", 5, 1) };
            using (var view = new View_LapRap())
            {
                view.ShowProductElements(elements);
                Shell.Field<ProductEdit>(view, "cboMasterProductId").ProductId = 10;
                var grid = Shell.Field<GridControl>(view, "dradelixGridControlProduct");
                var lines = (BindingList<StoreBillDetailInfo>)grid.DataSource;
                Assert.Equal(new[] { "MAN:2", "PIN:1" }, lines.Select(c => c.ProductCode + ":" + c.Quantity).ToArray());

                // Disassembling 3 scales the parts and values them at the bill's price: MAN 2×3 =
                // 6 at 50,000 is 300,000, and PIN 1×3 = 3 at 20,000 is 60,000.
                Shell.Field<RadioButton>(view, "rdThaoDo").Checked = true;
                Shell.Field<NumericUpDown>(view, "txtQuantity").Value = 3;
                lines = (BindingList<StoreBillDetailInfo>)grid.DataSource;
                Assert.Equal(new[] { "MAN:6:300000", "PIN:3:60000" }, lines.Select(c => c.ProductCode + ":" + c.Quantity + ":" + c.Amount.ToString("0")).ToArray());
            }
        }
    }
}
