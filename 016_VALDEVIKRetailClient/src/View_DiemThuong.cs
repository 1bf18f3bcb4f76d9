using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace VALDEVIK.Retail.Client
{
    /// <summary>
    /// Chính sách khen thưởng: mức thưởng bán hàng, thu ngân, kỹ thuật, kho, quản lý của từng vật
    /// tư theo bảng giá bán lẻ áp dụng vào ngày và cửa hàng chọn.
    /// </summary>
    [SmartPart]
    public partial class View_DiemThuong : IXSATORUserControl, IView_DiemThuong
    {
        private View_DiemThuongPresenter _presenter = null;

        [CreateNew]
        public View_DiemThuongPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #region [ CREATE, DISPOSE ]

        public View_DiemThuong()
        {
            InitializeComponent();

            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.dtDate.EditValueChanged += delegate { CommandReload.Run(null, null); };
            this.cboBranch.EditValueChanged += delegate { CommandReload.Run(null, null); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            this.cboBranch.Properties.DisplayMember = "Name";
            this.cboBranch.Properties.ValueMember = "Id";
            this.cboBranch.Properties.DataSource = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.BanLe);
            // Đặt ngày sau cùng: EditValueChanged nạp dữ liệu.
            this.dtDate.DateTime = DateTime.Now.Date;
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            short? branchId = cboBranch.EditValue == null ? (short?)null : Convert.ToInt16(cboBranch.EditValue);
            _presenter.GetData(dtDate.DateTime, branchId);
        }

        #region IView_DiemThuong Members

        public void ShowData(List<AnalysPriceInfo> source)
        {
            dradelixGridControl1.DataSource = source;
            this.dradelixGridView1.BestFitColumns();
        }

        #endregion
    }
}
