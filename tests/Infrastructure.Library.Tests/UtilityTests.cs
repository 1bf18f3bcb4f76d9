/*
 * Covers several library helpers: PermissionHelper.Contants on flag masks, the conditions under
 * which a FormCommand is enabled, IXSATORSecurity saving and reading back a remembered login,
 * ToUnsign dropping Vietnamese marks, and sorting a ToBindingList result through IBindingList.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Library.Utilities;
using Xunit;

namespace Infrastructure.Library.Tests
{
    public class UtilityTests
    {
        [Theory]
        [InlineData(Permission.Access | Permission.View | Permission.Add, Permission.Add, true)]
        [InlineData(Permission.Access | Permission.View, Permission.Edit, false)]
        public void A_permission_holds_a_right_only_when_it_has_all_its_bits(Permission value, Permission right, bool expected)
        {
            // True only when all bits of right are set in value: Access|View|Add holds Add, while
            // Access|View lacks Edit.
            Assert.Equal(expected, PermissionHelper.Contants(value, right));
        }

        private class View : ObdaVel.Infrastructure.Library.IXSATORUserControl
        {
        }

        /// <summary>
        /// Each false row turns off exactly one condition, so Enable needs a Click handler,
        /// CustomEnable, CanEnable and the view's BaseEnable all at once.
        /// </summary>
        [Theory]
        [InlineData(true, true, true, true, true)]
        [InlineData(false, true, true, true, false)]
        [InlineData(true, false, true, true, false)]
        [InlineData(true, true, false, true, false)]
        [InlineData(true, true, true, false, false)]
        public void A_command_is_enabled_with_a_handler_when_the_view_and_its_rules_allow(bool handler, bool custom, bool canEnable, bool viewEnabled, bool expected)
        {
            View view = new View { BaseEnable = viewEnabled };
            FormCommand command = new FormCommand(view) { CustomEnable = custom, CanEnable = () => canEnable };
            if (handler) command.Click += delegate { };

            Assert.Equal(expected, command.Enable);
        }

        [Fact]
        public void The_cancel_command_without_owner_stays_usable_while_the_view_is_disabled()
        {
            // With no owning view there is no BaseEnable to turn the command off, so Enable stays
            // true.
            FormCommand cancel = new FormCommand((IVHHUserControl)null);
            CancelEventArgs seen = null;
            cancel.Click += (s, e) => { seen = e; e.Cancel = true; };

            cancel.Run();

            Assert.True(cancel.Enable);
            Assert.True(seen.Cancel);
        }

        [Fact]
        public void The_remembered_login_is_read_back_as_saved_and_not_in_clear_text()
        {
            // A unique temp path keeps runs from sharing the file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".Config.dll");
            string code = IXSATORSecurity.EnCryptPassword("matkhau");
            IXSATORSecurity.SaveUsernamePassword(path, "ketoan", code, 12, 3, "vi");
            string user = null, password = null, language = null;
            int center = 0;
            short branch = 0;

            IXSATORSecurity.LoadUsernamePassword(path, ref user, ref password, ref center, ref branch, ref language);

            // All five values come back with their types, the branch as a short.
            Assert.Equal(new object[] { "ketoan", code, 12, (short)3, "vi" }, new object[] { user, password, center, branch, language });
            // The user name must not appear in the file's text.
            Assert.DoesNotContain("ketoan", File.ReadAllText(path));
            Assert.NotEqual("matkhau", code);
        }

        [Fact]
        public void Vietnamese_text_is_searched_without_its_marks()
        {
            Assert.Equal("Nguyen Van Duc", "Nguyễn Văn Đức".ToUnsign());
        }

        public class Row { public int Id { get; set; } public string Name { get; set; } }

        [Fact]
        public void A_bound_list_sorts_by_the_clicked_column()
        {
            BindingList<Row> list = new[] { new Row { Id = 2, Name = "B" }, new Row { Id = 10, Name = "A" }, new Row { Id = 1, Name = "C" } }.ToBindingList();
            IBindingList bindable = list;

            // Sorting goes through IBindingList; descending by Id gives 10, 2, 1, a numeric order,
            // where a text order would give 2, 10, 1.
            bindable.ApplySort(TypeDescriptor.GetProperties(typeof(Row))["Id"], ListSortDirection.Descending);

            Assert.Equal(new[] { 10, 2, 1 }, list.Select(r => r.Id));
        }
    }
}
