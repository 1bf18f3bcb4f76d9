/*
 * Shows and edits the logged-in user's own employee record: name, work phone, work email, current
 * address and department. On load it asks the presenter for the data of SystemConfig.UserLoginId.
 * The presenter answers through Show_Data, which fills the department list and the text boxes and
 * keeps the employee in _employee. The save command writes the boxes back into that same employee
 * and its Shared_Person and hands both to the presenter, which confirms through Show_Save. The
 * presenter must be injected through the Presenter setter before OnLoad.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Thông tin cá nhân của người dùng đang đăng nhập.
    /// </summary>
    [SmartPart]
    public partial class View_ThongTinCaNhan : IXSATORUserControl, IView_ThongTinCaNhan
    {
        #region Declare

        private View_ThongTinCaNhanPresenter _presenter;

        #endregion

        [CreateNew]
        public View_ThongTinCaNhanPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_ThongTinCaNhan()
        {
            this.InitializeComponent();
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            // EditMode is switched on after base.OnLoad and before the data is requested.
            this.EditMode = true;
            this._presenter.Get_Data(SystemConfig.UserLoginId);
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // _employee stays null until Show_Data supplies an employee, so saving before then
            // does nothing.
            if (_employee == null) return;
            // The person is edited in place, so the changes are also visible through
            // _employee.Shared_Person, and both objects are then passed to Get_Save.
            var person = _employee.Shared_Person;
            person.LastName = textBox_LastName.Text;
            person.FirstName = textBox_FirstName.Text;
            // Last name "Nguyễn" and first name "An" give "Nguyễn An". An empty first name gives
            // "Nguyễn", with the trailing space trimmed, and two empty boxes give "".
            person.FullName = string.Format("{0} {1}", textBox_LastName.Text, textBox_FirstName.Text).Trim();
            _employee.WorkingPhone = textBox_Phone.Text;
            _employee.WorkingEmail = textBox_Email.Text;
            _employee.CurrentAddress = textBox_Address.Text;
            // With no department selected, the stored DepartmentId is kept; otherwise the selected
            // Id value is converted to int.
            if (comboBox_Department.SelectedValue != null) _employee.DepartmentId = Convert.ToInt32(comboBox_Department.SelectedValue);
            _presenter.Get_Save(_employee, person);
        }

        #endregion

        #region Declare

        /// <summary>
        /// Set by Show_Data and read by the save handler; it is the only link between the loaded
        /// record and the one saved.
        /// </summary>
        ERP_Employee _employee;

        /// <summary>Luôn hiện ảnh nhân viên.</summary>
        public static bool AlwayShowImage { get; set; }

        #endregion

        #region IView_ThongTinCaNhan Members

        public void Show_Data(ERP_Employee CurrentEmployee, List<ERP_SubBranch> SubBranches, List<DepartmentInfo> Departments, List<Shared_Province> Provinces, List<Shared_Country> Countries, List<ERP_EmployeeTitle> EmployeeTitles, List<ERP_ExpertiseLevel> ExpertiseLevels, List<ERP_MarriedState> MarriedStates, List<ERP_Religion> Religions, List<ERP_CulturalLevel> CulturalLevels, List<Shared_Nation> Nations, List<Shared_Person> Manages, List<ERP_Employee> listEmp)
        {
            _employee = CurrentEmployee;
            // The members are set before DataSource so the list binds with Name shown and Id as
            // the value.
            comboBox_Department.DisplayMember = "Name";
            comboBox_Department.ValueMember = "Id";
            comboBox_Department.DataSource = Departments;
            // The department list is filled even when no employee comes back; in that case the
            // text boxes keep whatever they held.
            if (_employee == null) return;
            textBox_LastName.Text = _employee.Shared_Person.LastName;
            textBox_FirstName.Text = _employee.Shared_Person.FirstName;
            textBox_Phone.Text = _employee.WorkingPhone;
            textBox_Email.Text = _employee.WorkingEmail;
            textBox_Address.Text = _employee.CurrentAddress;
            // The value is boxed as decimal, and SelectedValue matches it by equality, so a row is
            // selected only if the Id values in Departments are decimals too.
            comboBox_Department.SelectedValue = (decimal)_employee.DepartmentId;
        }

        public void Show_Save()
        {
            // Only confirms the save; the fields are not reloaded.
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        #endregion
    }
}
