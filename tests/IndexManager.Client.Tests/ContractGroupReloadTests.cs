/*
 * Opens the contract catalogue on a recording store seeded with two groups and three contracts,
 * hosts the view on a shown form, and follows how many contracts the contract grid shows. ClickRow
 * finds the single DataGridView inside a named grid control and raises its protected mouse
 * handlers by reflection, so a row is chosen the way a real click chooses it. ContractsShown reads
 * the row count of the contract grid view field. The command's rights are attached at the start
 * and reset to none in finally, whatever the asserts do.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace IndexManager.Client.Tests
{
    /// <summary>
    /// The contract catalogue (Hợp đồng): its group list narrows the contract list beside it.
    /// </summary>
    public class ContractGroupReloadTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public ContractGroupReloadTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// Clicks the row of the view's grid control as the user does, which focuses it.
        /// </summary>
        static void ClickRow(object view, string gridControl, int row)
        {
            // Single throws unless the named control holds exactly one DataGridView.
            var grid = Shell.Field<Control>(view, gridControl).Controls.OfType<DataGridView>().Single();
            // A hidden column gives no display rectangle, so the first visible column is used. The
            // point one pixel inside the cell lands on the cell rather than on its border.
            var cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row, false);
            // One left click with no wheel delta, at the cell's inner corner.
            var press = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 1, cell.Y + 1, 0);
            // Down then up, in that order, as a real click delivers them. Both handlers are
            // protected, hence the NonPublic binding flags.
            foreach (var raise in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { press });
        }

        static int ContractsShown(object view)
        {
            // RowCount counts the rows the grid view shows, so it falls when the list is narrowed.
            return Shell.Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "tqcgridviewContract").RowCount;
        }

        /// <summary>
        /// A group chosen, Tải lại: the group stays chosen and the contract list still shows only
        /// its contracts.
        /// </summary>
        [Fact]
        public void A_reload_keeps_the_contract_list_narrowed_to_the_chosen_group()
        {
            SystemConfig.AttachCommand(new CommandInfo("Hợp đồng", "", "Index.Contract") { Permision = Permission.All });
            try
            {
                using (RecordingStore.Open())
                using (var form = new Form())
                {
                    RecordingStore.Add("SO_ContractGroup", ("Id", (short)1), ("Name", "Bán buôn"));
                    RecordingStore.Add("SO_ContractGroup", ("Id", (short)2), ("Name", "Bán lẻ"));
                    // Contracts 1 and 2 belong to group 1 and contract 3 to group 2. BranhId is
                    // the column name as it stands.
                    foreach (var (id, group) in new[] { (1, (short)1), (2, (short)1), (3, (short)2) })
                        RecordingStore.Add("SO_Contract", ("Id", id), ("BranhId", (short)0), ("ContractGroupId", group), ("ContractNo", "HD0" + id),
                            ("FromDate", DateTime.Today), ("ToDate", DateTime.Today.AddDays(90)), ("ContactName", "Công ty A"),
                            ("Amount", 1000), ("IsStarted", true), ("IsClose", false));
                    var view = Assert.IsType<View_DanhMucHopDong>(_module.Fire("Index.Contract", "Hợp đồng"));
                    form.Controls.Add(view);
                    form.Show();
                    Shell.Wait(view);
                    // With no group chosen yet, all three contracts show.
                    Assert.Equal(3, ContractsShown(view));
                    // Row index 1 is the group grid's second row, and the click leaves two of the
                    // three contracts showing.
                    ClickRow(view, "tqcgridGroup", 1);
                    Assert.Equal(2, ContractsShown(view));

                    // Tải lại is pressed, and the view is waited on again before the count is
                    // read.
                    Assert.True(Shell.Press(view, "button_tailai"));
                    Shell.Wait(view);

                    Assert.Equal(2, ContractsShown(view));
                }
            }
            finally
            {
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }
        }
    }
}
