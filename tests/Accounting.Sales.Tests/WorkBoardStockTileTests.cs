using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace Accounting.Sales.Tests
{
    /// <summary>
    /// The current stock tile of the work board (SCM.ketoan_BanLamViec).
    /// </summary>
    public class WorkBoardStockTileTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public WorkBoardStockTileTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// Double-clicks the caption of the board's stock tile as the user does: the mouse messages
        /// of a double-click, sent to the tile.
        /// </summary>
        static void DoubleClickTile(object board)
        {
            var tile = Shell.Field<Control>(board, "groupboxTonKho");
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // WM_LBUTTONDOWN, WM_LBUTTONUP, WM_LBUTTONDBLCLK, WM_LBUTTONUP at (10, 5), on the caption.
            foreach (int msg in new[] { 0x201, 0x202, 0x203, 0x202 })
                wndProc.Invoke(tile, new object[] { Message.Create(tile.Handle, msg, (IntPtr)(msg == 0x202 ? 0 : 1), (IntPtr)((5 << 16) | 10)) });
        }

        /// <summary>
        /// H02: a double-click on the stock tile by a user with View right on the current stock
        /// report (Store.CurrentInventory) opens it as a modal window under its command; without
        /// that right it is refused and opens nothing.
        /// </summary>
        [Fact]
        public void The_stock_tile_opens_the_current_stock_only_with_its_right()
        {
            var command = CommandManagement.RootModule.Find("Store.CurrentInventory");
            bool shown = command.Show;
            Permission rights = command.Permision;
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    var board = _module.Fire("SCM.ketoan_BanLamViec", _module.Modal, SystemConfig.CenterName);
                    form.Controls.Add((Control)board);
                    // The board's figures and its chart need the cash accounts and the accounting
                    // service, which are not here: the boxes of their errors are closed.
                    Shell.MessageShown(() =>
                    {
                        form.Show();
                        Shell.Wait(board);
                        foreach (object tile in Shell.Field<IEnumerable>(board, "vhhcontrols"))
                            Shell.Wait(tile);
                    });
                    int before = _module.Modal.Shown.Count;

                    // With View right the report opens; with the command's access only, the same
                    // double-click is refused.
                    string refusal = Shell.MessageShown(() =>
                    {
                        command.Show = true;
                        command.Permision = Permission.Access | Permission.View;
                        DoubleClickTile(board);
                        command.Permision = Permission.Access;
                        DoubleClickTile(board);
                    });

                    Assert.Equal("Bạn không đủ quyền truy cập", refusal);
                    Assert.Equal(before + 1, _module.Modal.Shown.Count);
                    Assert.IsType<View_INVRPT09_TonKhoHienHanh>(_module.Modal.Shown[before]);
                    Assert.Equal("Tồn kho hiện hành", _module.Modal.Titles[before]);
                    Assert.Equal("Store.CurrentInventory", ModuleFixture.Member(_module.Modal.Shown[before], "SystemViewKey"));
                }
            }
            finally
            {
                form.Close();
                command.Show = shown;
                command.Permision = rights;
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }
        }
    }
}
