using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using Xunit;

namespace Infrastructure.Module.Tests
{
    /// <summary>
    /// The search bar over a list and the bill search window, as the user types and looks.
    /// </summary>
    [Collection("Shell")]
    public class SearchTests
    {
        readonly ModuleFixture _shell;

        public SearchTests(ModuleFixture shell)
        {
            _shell = shell;
        }

        public class Account : BaseSelectItem
        {
            public string Code { get; set; }
            public string Name { get; set; }
        }

        static List<Account> Accounts()
        {
            return new List<Account> { new Account { Code = "111", Name = "Tiền mặt" }, new Account { Code = "112", Name = "Tiền gửi ngân hàng" }, new Account { Code = "131", Name = "Phải thu khách hàng" } };
        }

        /// <summary>
        /// A word typed in lower case and without accents finds the rows whose name begins with it.
        /// </summary>
        [Fact]
        public void The_search_bar_finds_rows_by_a_word_typed_in_lower_case()
        {
            using (var form = new Form())
            {
                var bar = new SearchBar { IsStartWith = true };
                form.Controls.Add(bar);
                form.Show();
                List<Account> shown = null;
                bar.Setup(null, Accounts(), list => shown = list, new FieldMapping<Account>("Tên", c => c.Name));

                Shell.Field<TextBox>(bar, "textBox_Search").Text = "tien";

                Assert.Equal(new[] { "111", "112" }, shown.Select(c => c.Code).ToArray());
            }
        }

        /// <summary>
        /// The bill search window shows the tick column and every column it is given.
        /// </summary>
        [Fact]
        public void The_bill_search_window_shows_the_columns_it_is_given()
        {
            var viewer = new Viewer<View_SearchBill>("View_SearchBill", "ModalWindows");
            viewer.Instance.Source = Accounts().Cast<BaseSelectItem>().ToList();
            viewer.Instance.Columns = new List<SearchColumn> { new SearchColumn { FieldName = "Code", Header = "Mã số" }, new SearchColumn { FieldName = "Name", Header = "Tên" } };
            viewer.Show("Chọn thông tin");
            var view = Assert.IsType<View_SearchBill>(_shell.Modal.Shown.Last());
            using (var form = new Form())
            {
                form.Controls.Add(view);
                form.Show();

                Assert.Equal(new[] { "IsSelected", "Code", "Name" }, Shell.Field<DRADELIXGridView>(view, "gridView1").VisibleColumns.Select(c => c.FieldName).ToArray());
            }
            _shell.Forget(_shell.Modal);
        }
    }
}
