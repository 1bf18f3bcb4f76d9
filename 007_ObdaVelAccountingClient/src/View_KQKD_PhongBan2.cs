/*
 * Shows business results by department for a date range, in a grid whose columns come from the
 * returned table rather than from the designer. Assigning the presenter sets its View back to this
 * control. OnLoad notifies the presenter. The reload command asks it for results of the configured
 * center, and it answers through ShowData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using System.Data;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Kết quả kinh doanh theo phòng ban, chương trình trong khoảng ngày (mỗi phòng ban một cột).
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_KQKD_PhongBan2 : IXSATORUserControl, IView_KQKD_PhongBan2
    {
        #region Khởi tạo

        private View_KQKD_PhongBan2Presenter _presenter;

        [CreateNew]
        public View_KQKD_PhongBan2Presenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_KQKD_PhongBan2()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // The start date defaults to the first day of the current month. The end date keeps
            // the picker's own default.
            dateTu.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Both dates are cut to their Date part, so the time shown in the pickers has no
            // effect on the request.
            _presenter.GetKQKD(SystemConfig.CenterId, dateTu.Value.Date, dateDen.Value.Date);
        }

        #endregion

        #region IView_KQKD_PhongBan2 Members

        public void ShowData(DataTable table)
        {
            // Clearing the columns first lets the grid build its columns from the new table, whose
            // column set can differ from one load to the next.
            gridView1.Columns.Clear();
            gridControl1.DataSource = table;
        }

        #endregion
    }
}
