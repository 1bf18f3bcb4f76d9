using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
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
    public class SystemScreenTests : IDisposable
    {
        readonly ModuleFixture _shell;

        public SystemScreenTests(ModuleFixture shell)
        {
            _shell = shell;
        }

        /// <summary>
        /// The command a test attached, whose rights every view it opens takes, goes with the test.
        /// </summary>
        public void Dispose()
        {
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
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
        /// Opens the topic's screen as its menu command does, the command carrying the given rights
        /// (it stays attached, so a screen the view opens takes them too), and loads it in a shown
        /// form.
        /// </summary>
        IXSATORUserControl Load(string topic, bool modal, string title, Permission rights, Form form)
        {
            SystemConfig.AttachCommand(new CommandInfo(title, "", topic) { Permision = rights });
            return Show((IXSATORUserControl)_shell.Fire(topic, modal ? _shell.Modal : _shell.Tabs, title), form);
        }

        /// <summary>
        /// Loads the view in a shown form, as the workspace shows it; the work its load starts is
        /// stopped. Mono hands an exception out of a window's creation to Application.ThreadException
        /// and, with no handler there, closes every form (Application.Exit), after which no message
        /// box opens: the stop is taken there.
        /// </summary>
        static T Show<T>(T view, Form form) where T : IXSATORUserControl
        {
            form.Controls.Add(view);
            EventHandler stop = delegate { throw new OperationCanceledException(); };
            Exception stopped = null;
            ThreadExceptionEventHandler taken = (s, e) => stopped = e.Exception;
            view.ActionCountChanged += stop;
            Application.ThreadException += taken;
            try
            {
                form.Show();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                Application.ThreadException -= taken;
                view.ActionCountChanged -= stop;
            }
            if (stopped != null) Assert.IsType<OperationCanceledException>(stopped);
            return view;
        }

        static List<ALCInfo> Rights()
        {
            return new List<ALCInfo> { new ALCInfo { AccessId = 1, ParentText = "Hệ thống", Text = "Nhân viên", LoginPermision = Permission.All } };
        }

        /// <summary>
        /// Thêm on the staff list opens the account of the selected employee; loaded, it saves with
        /// Lưu.
        /// </summary>
        [Fact]
        public void The_staff_list_opens_the_account_of_the_selected_employee_and_its_save_reaches_the_presenter()
        {
            using (var form = new Form())
            using (var window = new Form())
            {
                var list = Assert.IsType<View_StafffList>(Load("Sytem.UserNew", false, "Nhân viên", Permission.All, form));
                list.Show_Search(new List<EmployeeFullInfo> { new EmployeeFullInfo { Id = 7, Fullname = "Trần Văn Bảy" } });

                Assert.True(Shell.Press(list, "button_them"));

                var editor = Show(Assert.IsType<View_ThongTinTaiKhoan>(_shell.Modal.ActiveSmartPart), window);
                Assert.Equal(7, editor.EmployeeId);
                editor.Show_Data(new ERP_Employee { Id = 7, Shared_Person = new Shared_Person { Id = 7, FullName = "Trần Văn Bảy" } }, Rights(), Rights(), new List<SessionItem>());
                Shell.Field<TextBox>(editor, "textBox_UserName").Text = "bay";
                Shell.Field<TextBox>(editor, "textBox_Password").Text = "123456";
                Assert.Contains("View_ThongTinTaiKhoanPresenter.Get_Save", StopAtWork(editor, () => Assert.True(Shell.Press(editor, "button_luu"))));
            }
        }

        /// <summary>
        /// Thêm on the group list opens a new group and Sửa the selected one; loaded, it saves with
        /// Lưu.
        /// </summary>
        [Fact]
        public void The_group_list_opens_a_new_or_the_selected_group_and_its_save_reaches_the_presenter()
        {
            using (var form = new Form())
            using (var window = new Form())
            {
                var list = Assert.IsType<View_TaoNhomTaiKhoan>(Load("Sytem.UserGroup", false, "Nhóm quyền", Permission.All, form));
                var group = new ERP_UserGroup { Id = 3, Name = "Kế toán" };
                list.Show_UserGroup(new List<ERP_UserGroup> { group });

                Assert.True(Shell.Press(list, "button_them"));
                Assert.Null(Assert.IsType<View_CapNhatNhomTaiKhoan>(_shell.Modal.ActiveSmartPart).UserGroup);
                Assert.True(Shell.Press(list, "button_sua"));

                var editor = Show(Assert.IsType<View_CapNhatNhomTaiKhoan>(_shell.Modal.ActiveSmartPart), window);
                Assert.Same(group, editor.UserGroup);
                var employees = new List<UserInGroupSelectItem> { new UserInGroupSelectItem { UserId = 7, UserName = "bay" }, new UserInGroupSelectItem { UserId = 8, UserName = "tam" } };
                editor.Show_Config(new List<ERP_Center> { new ERP_Center { Name = "" } }, new List<DepartmentInfo> { new DepartmentInfo { Name = "" } }, employees);
                editor.Show_UserGroupItems(new List<UserGroupItem> { new UserGroupItem { UserId = 8 } }, Rights());
                Assert.Equal(new[] { false, true }, employees.Select(c => c.Selected));
                Assert.Contains("View_CapNhatNhomTaiKhoanPresenter.Get_Save", StopAtWork(editor, () => Assert.True(Shell.Press(editor, "button_luu"))));
            }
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
        /// The translation screen saves what it shows: Lưu is on and reaches the presenter. Its
        /// handler gives it its own admin command.
        /// </summary>
        [Fact]
        public void The_translation_screen_saves_what_it_shows_on_Save()
        {
            using (var form = new Form())
            {
                var view = Assert.IsType<View_DichThuat>(Load("Sytem.Translate", false, "Dịch thuật", Permission.None, form));
                view.Show_Data(new List<TranslationInfo> { new TranslationInfo() });

                Assert.Contains("View_DichThuatPresenter.Get_Save", StopAtWork(view, () => Assert.True(Shell.Press(view, "button_luu"))));
            }
        }

        /// <summary>
        /// Feedback opened from its menu topic: Lưu with no title warns and keeps the screen in edit
        /// mode; with the title typed, Lưu sends it to the licence server and tells the user.
        /// </summary>
        [Fact]
        public void Feedback_refused_for_its_empty_title_is_sent_once_the_title_is_typed()
        {
            using (var licence = new OwnLicence())
            using (var form = new Form())
            {
                var view = Load("Sytem.SendFeedBack ", true, "Gửi phản hồi", Permission.None, form);

                Assert.Equal("Vui lòng nhập Tiêu đề", Shell.Save(view));
                Shell.Field<TextBox>(view, "textBox_Title").Text = "Lỗi in phiếu";

                Assert.Equal("Đã gửi phản hồi.", Shell.Save(view));
                Assert.Equal("Lỗi in phiếu", licence.Received.FeedbackTitle);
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

        /// <summary>
        /// Sửa on the configuration screen opens the selected setting, whose editor takes the typed
        /// value on Enter.
        /// </summary>
        [Fact]
        public void The_setting_editor_of_the_configuration_screen_takes_the_typed_value_on_enter()
        {
            using (var form = new Form())
            {
                var list = Assert.IsType<View_Configuration>(Load("Sytem.Config", false, "Cấu hình hệ thống", Permission.All, form));
                var item = new ConfigurationItem { Module = "Hệ thống", Name = "SoNgay", Value = "30", AllowUserEdit = true, UserId = SystemConfig.UserLoginId };
                list.Show_Data(new List<ConfigurationItem> { item });
                var grid = Shell.Field<C1.Win.C1FlexGrid.C1FlexGrid>(list, "grid_Main");
                grid.Row = Enumerable.Range(0, grid.Rows.Count).First(i => grid.Rows[i].DataSource == item);

                Assert.True(Shell.Press(list, "button_sua"));

                var editor = Assert.IsType<View_UpdateConfiguration>(_shell.Modal.ActiveSmartPart);
                var value = Shell.Field<TextBox>(editor, "textBox_Value");
                value.Text = "45";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(value, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Equal("45", editor.Value);
                Assert.DoesNotContain(editor, _shell.Modal.SmartParts);
            }
        }
    }
}
