/*
 * Lists the posting lines for an account code the user types, over a date range. Nothing loads
 * when the view opens. The grid stays empty until the reload command checks the code and calls the
 * presenter's GetData, which returns rows through ShowData.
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

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Sổ chi tiết tài khoản: các dòng phát sinh của một tài khoản (và các tài khoản con) trong khoảng ngày.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_SoChiTietTaiKhoan : IXSATORUserControl, IView_SoChiTietTaiKhoan
    {
        #region Khởi tạo

        private View_SoChiTietTaiKhoanPresenter _presenter;

        /// <summary>
        /// CreateNew injection builds the presenter, and the setter links it back to this view.
        /// OnLoad needs it already set.
        /// </summary>
        [CreateNew]
        public View_SoChiTietTaiKhoanPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_SoChiTietTaiKhoan()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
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
            // Whitespace-only input counts as empty, so the user gets message 0004 with the
            // account label and focus returns to the text box.
            if (txtTaiKhoan.Text.Trim() == "")
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + label_TaiKhoan.Text);
                txtTaiKhoan.Focus();
                return;
            }
            // Only the date part of each picker is sent, so a time of day held by the control does
            // not shorten the range.
            _presenter.GetData(SystemConfig.CenterId, txtTaiKhoan.Text.Trim(), dateTu.Value.Date, dateDen.Value.Date, null, null, null);
        }

        #endregion

        #region IView_SoChiTietTaiKhoan Members

        public void ShowData(List<LegerDetailInfo> result)
        {
            gridControl1.DataSource = result;
        }

        #endregion
    }
}
