/*
 * Shows a grid of employee records for the centres the user may view. The presenter is injected
 * through the Presenter setter. On load, and on each Reload click, the control asks the presenter
 * for data, and the finished list comes back through Show_Data.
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
    /// Hồ sơ nhân sự: danh sách hồ sơ nhân viên.
    /// </summary>
    [SmartPart]
    public partial class View_DSNhanVien : IXSATORUserControl, IView_DSNhanVien
    {
        #region Declare

        private View_DSNhanVienPresenter _presenter;

        #endregion

        [CreateNew]
        public View_DSNhanVienPresenter Presenter
        {
            // Setting the presenter also sets its View, so it can call Show_Data later. This must
            // happen before OnLoad, which uses _presenter with no null check.
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_DSNhanVien()
        {
            this.InitializeComponent();
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this._presenter.Get_Data();
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.Get_Data();
        }

        #endregion

        #region IView_DSNhanVien Members

        public void Show_Data(List<EmployeeFullInfo> sources)
        {
            // Each load binds a new list, replacing the whole grid source.
            dradelixGridControl1.DataSource = sources;
        }

        #endregion
    }
}
