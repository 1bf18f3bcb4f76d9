using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObdaVel;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;
using Xunit;

namespace Infrastructure.Module.Tests
{
    /// <summary>
    /// The 014 system screens as a user reaches them from the menu topics. No database is configured:
    /// a save or load is followed as far as the presenter's call that starts its work for the view.
    /// </summary>
    [Collection("Shell")]
    public class SystemScreenTests
    {
        readonly ModuleFixture _shell;

        public SystemScreenTests(ModuleFixture shell)
        {
            _shell = shell;
        }

        /// <summary>
        /// Runs the user's action and stops it at the first work item it starts on the view (the
        /// presenter's call that would go on to the database); returns the stack of that call.
        /// </summary>
        static string StopAtWork(IXSATORUserControl view, Action action)
        {
            EventHandler stop = delegate { throw new OperationCanceledException(); };
            view.ActionCountChanged += stop;
            try
            {
                // A button of the command bar is clicked through reflection, which wraps the stop.
                Exception stopped = Record.Exception(action);
                while (stopped is TargetInvocationException) stopped = stopped.InnerException;
                return Assert.IsType<OperationCanceledException>(stopped).StackTrace;
            }
            finally
            {
                view.ActionCountChanged -= stop;
            }
        }

        /// <summary>
        /// Opens the topic's screen, its command carrying the given rights, and loads it in a shown
        /// form; the work its load starts is stopped.
        /// </summary>
        IXSATORUserControl Load(string topic, bool modal, string title, Permission rights, Form form)
        {
            SystemConfig.AttachCommand(new CommandInfo(title, "", topic) { Permision = rights });
            try
            {
                var view = (IXSATORUserControl)_shell.Fire(topic, modal ? _shell.Modal : _shell.Tabs, title);
                form.Controls.Add(view);
                EventHandler stop = delegate { throw new OperationCanceledException(); };
                view.ActionCountChanged += stop;
                try
                {
                    form.Show();
                }
                catch (OperationCanceledException)
                {
                }
                view.ActionCountChanged -= stop;
                return view;
            }
            finally
            {
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }
        }

        static List<ALCInfo> Rights()
        {
            return new List<ALCInfo> { new ALCInfo { AccessId = 1, ParentText = "Hệ thống", Text = "Nhân viên", LoginPermision = Permission.All } };
        }

        [Fact]
        public void The_staff_list_opens_the_account_of_the_selected_employee_and_its_save_reaches_the_presenter()
        {
            var list = Assert.IsType<View_StafffList>(_shell.Fire("Sytem.UserNew", "Nhân viên"));
            list.Show_Search(new List<EmployeeFullInfo> { new EmployeeFullInfo { Id = 7, Fullname = "Trần Văn Bảy" } });

            list.CommandInsert.Run();

            var editor = Assert.IsType<View_ThongTinTaiKhoan>(_shell.Modal.ActiveSmartPart);
            Assert.Equal(7, editor.EmployeeId);
            editor.Show_Data(new ERP_Employee { Id = 7, Shared_Person = new Shared_Person { Id = 7, FullName = "Trần Văn Bảy" } }, Rights(), Rights(), new List<SessionItem>());
            Shell.Field<TextBox>(editor, "textBox_UserName").Text = "bay";
            Shell.Field<TextBox>(editor, "textBox_Password").Text = "123456";
            Assert.Contains("View_ThongTinTaiKhoanPresenter.Get_Save", StopAtWork(editor, () => editor.CommandSave.Run()));
        }

        [Fact]
        public void The_group_list_opens_a_new_or_the_selected_group_and_its_save_reaches_the_presenter()
        {
            var list = Assert.IsType<View_TaoNhomTaiKhoan>(_shell.Fire("Sytem.UserGroup", "Nhóm quyền"));
            var group = new ERP_UserGroup { Id = 3, Name = "Kế toán" };
            list.Show_UserGroup(new List<ERP_UserGroup> { group });

            list.CommandInsert.Run();
            Assert.Null(Assert.IsType<View_CapNhatNhomTaiKhoan>(_shell.Modal.ActiveSmartPart).UserGroup);
            list.CommandUpdate.Run();

            var editor = Assert.IsType<View_CapNhatNhomTaiKhoan>(_shell.Modal.ActiveSmartPart);
            Assert.Same(group, editor.UserGroup);
            var employees = new List<UserInGroupSelectItem> { new UserInGroupSelectItem { UserId = 7, UserName = "bay" }, new UserInGroupSelectItem { UserId = 8, UserName = "tam" } };
            editor.Show_Config(new List<ERP_Center> { new ERP_Center { Name = "" } }, new List<DepartmentInfo> { new DepartmentInfo { Name = "" } }, employees);
            editor.Show_UserGroupItems(new List<UserGroupItem> { new UserGroupItem { UserId = 8 } }, Rights());
            Assert.Equal(new[] { false, true }, employees.Select(c => c.Selected));
            Assert.Contains("View_CapNhatNhomTaiKhoanPresenter.Get_Save", StopAtWork(editor, () => editor.CommandSave.Run()));
        }

        /// <summary>
        /// Personal information opens on the employee's department and, with the right to edit,
        /// Lưu saves the one picked; with only the right to view, Lưu is off.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Personal_information_selects_the_employees_department_and_saves_the_one_picked(bool canEdit)
        {
            using (var form = new Form())
            {
                var view = Assert.IsType<View_ThongTinCaNhan>(Load("View_ThongTinCaNhan", false, "Thông tin cá nhân", canEdit ? Permission.All : Permission.BaseView, form));
                var employee = new ERP_Employee { Id = 7, DepartmentId = 3, Shared_Person = new Shared_Person { Id = 7 } };
                view.Show_Data(employee, null, new List<DepartmentInfo> { new DepartmentInfo { Id = 2, Name = "Kế toán" }, new DepartmentInfo { Id = 3, Name = "Kinh doanh" } },
                    null, null, null, null, null, null, null, null, null, null);
                var combo = Shell.Field<ComboBox>(view, "comboBox_Department");
                Assert.Equal(1, combo.SelectedIndex);

                combo.SelectedIndex = 0;

                if (!canEdit)
                {
                    Assert.False(Shell.SaveEnabled(view));
                    return;
                }
                Assert.Contains("View_ThongTinCaNhanPresenter.Get_Save", StopAtWork(view, () => Assert.True(Shell.Press(view, "button_luu"))));
                Assert.Equal(2, employee.DepartmentId);
            }
        }

        /// <summary>
        /// The translation and feedback screens save what they show: Lưu is on and reaches the
        /// presenter. Their handlers give them their own admin command.
        /// </summary>
        [Theory]
        [InlineData("Sytem.Translate", false, "Dịch thuật", "View_DichThuatPresenter.Get_Save")]
        [InlineData("Sytem.SendFeedBack ", true, "Gửi phản hồi", "View_GuiPhanHoiPresenter.Get_Send")]
        public void A_screen_that_saves_what_it_shows_saves_it_on_Save(string topic, bool modal, string title, string work)
        {
            using (var form = new Form())
            {
                var view = Load(topic, modal, title, Permission.None, form);
                if (view is View_DichThuat translation) translation.Show_Data(new List<TranslationInfo> { new TranslationInfo() });
                else Shell.Field<TextBox>(view, "textBox_Title").Text = "Lỗi in phiếu";

                Assert.Contains(work, StopAtWork(view, () => Assert.True(Shell.Press(view, "button_luu"))));
            }
        }

        [Fact]
        public void The_translation_dictionary_loads_each_language_under_the_translators_code()
        {
            var view = Assert.IsType<View_DichThuat>(_shell.Fire("Sytem.Translate", "Dịch thuật"));
            var combo = Shell.Field<ComboBox>(view, "comboBox_Taget");
            Assert.Equal(new[] { "en", "zh-CN", "ko", "id", "la", "ja", "fr" }, combo.Items.Cast<Language>().Select(c => c.Code));

            Assert.Contains("View_DichThuatPresenter.Get_Load", StopAtWork(view, () => combo.SelectedItem = Translator.Lao));

            Assert.Equal("la", Shell.Field<string>(Shell.Field<object>(view, "_presenter"), "localTagetCode"));
        }

        [Fact]
        public void The_setting_editor_of_the_configuration_screen_takes_the_typed_value_on_enter()
        {
            var list = Assert.IsType<View_Configuration>(_shell.Fire("Sytem.Config", "Cấu hình hệ thống"));
            var item = new ConfigurationItem { Module = "Hệ thống", Name = "SoNgay", Value = "30", AllowUserEdit = true, UserId = SystemConfig.UserLoginId };
            list.Show_Data(new List<ConfigurationItem> { item });
            var grid = Shell.Field<C1.Win.C1FlexGrid.C1FlexGrid>(list, "grid_Main");
            grid.Row = Enumerable.Range(0, grid.Rows.Count).First(i => grid.Rows[i].DataSource == item);

            list.CommandUpdate.Run();

            var editor = Assert.IsType<View_UpdateConfiguration>(_shell.Modal.ActiveSmartPart);
            var value = Shell.Field<TextBox>(editor, "textBox_Value");
            value.Text = "45";
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(value, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.Equal("45", editor.Value);
            Assert.DoesNotContain(editor, _shell.Modal.SmartParts);
        }
    }
}
