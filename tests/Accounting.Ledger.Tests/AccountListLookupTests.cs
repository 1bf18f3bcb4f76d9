using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Ledger.Tests
{
    /// <summary>
    /// Danh sách tài khoản, opened by F4 on an account box: the list opens on the account whose code
    /// the box holds, and Enter hands that account back.
    /// </summary>
    public class AccountListLookupTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public AccountListLookupTests(ModuleFixture module)
        {
            _module = module;
        }

        static void Key(Control control, string raise, Keys key)
        {
            typeof(Control).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        [Fact]
        public void Enter_hands_back_the_account_typed_in_the_box()
        {
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    SharedData.ClearWhenLogout();
                    // The account list stays cached for the test run, so these are the accounts the
                    // import purchase posting test gives too.
                    string[] codes = { "1561", "331", "3333", "1331", "33312" };
                    for (int i = 0; i < codes.Length; i++)
                        RecordingStore.Add("Acc_Account", ("Id", (short)(i + 1)), ("Code", codes[i]), ("Name", codes[i]), ("Inactive", false));
                    var box = new ComboBox { Text = "3333" };
                    ComboBox_Account.setComboBox(box);
                    Key(box, "OnKeyUp", Keys.F4);
                    var view = Assert.IsType<View_DanhSachTaiKhoan>(_module.Modal.Shown.Last());
                    Acc_Account picked = null;
                    view.getAccount += c => picked = c;
                    form.Controls.Add(view);
                    form.Show();

                    Key(Shell.Field<DataGridView>(view, "dataGridViewEx_DanhSach"), "OnKeyDown", Keys.Return);

                    Assert.NotNull(picked);
                    Assert.Equal("3333", picked.Code);
                }
            }
            finally
            {
                form.Close();
                SharedData.ClearWhenLogout();
            }
        }
    }
}
