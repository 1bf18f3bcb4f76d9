using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Danh sách phiếu thu, chi tiền mặt và tiền gửi; nhấp đúp mở phiếu.
    /// </summary>
    [SmartPart]
    public partial class View_BaoCaoThuChi : IXSATORUserControl, IView_BaoCaoThuChi
    {
        private View_BaoCaoThuChiPresenter _presenter = null;

        [CreateNew]
        public View_BaoCaoThuChiPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_BaoCaoThuChi()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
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

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            gridControl1.ExportToExcel("baocaothuchi.xls");
        }

        /// <summary>
        /// Loại phiếu: 7 thu tiền mặt, 8 chi tiền mặt, 10 thu tiền gửi, 9 chi tiền gửi.
        /// </summary>
        public byte BillTypeId { get; set; }

        /// <summary>
        /// Xem phiếu của mọi người lập; nếu không chỉ xem phiếu của người đăng nhập.
        /// </summary>
        public bool IsAdmin { get; set; }

        /// <summary>
        /// Mở từ màn hình bán hàng.
        /// </summary>
        public bool IsCallFromSale { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            dtpFromDate.Value = new DateTime(SystemConfig.WorkingDate.Year, SystemConfig.WorkingDate.Month, 1);
            dtpToDate.Value = SystemConfig.WorkingDate;
            _presenter.GetDataConfig().Run();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData(BillTypeId, dtpFromDate.Value, dtpToDate.Value, cboAccount.EditValue as short?, IsAdmin || SystemConfig.IsAdmin);
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var item = gridView1.GetRow(gridView1.FocusedRowHandle) as View_BaoCaoThuChiPresenter.CashBillDetailInfo;
            if (item != null)
            {
                // Mỗi phiếu một id: phiếu chỉ nạp khi màn hình mở, nên tab của phiếu khác không dùng lại được.
                var viewer = new Viewer<View_PhieuThu>("View_PhieuThu." + item.AutoCode, IsCallFromSale ? "ModalWindows" : "TabWorkspace");
                viewer.Instance.BillTypeId = BillTypeId;
                viewer.Instance.AutoCode = item.AutoCode;
                viewer.Show(item.AutoCode);
            }
        }

        public void ShowDataConfig(List<Acc_Account> accountList, List<Shared_Contact> ContactList, List<ERP_Employee> EmployeeList, List<ObdaVel.Accounting.Shared.ClientClass.BankAccount> BankAccount, List<ERP_ForeignCurrency> foreignCurrencies)
        {
            cboAccount.Properties.DataSource = accountList.Where(c => c.Code.StartsWith(BillTypeId == 7 || BillTypeId == 8 ? "111" : "112")).ToList();
            CommandReload.Run(null, null);
        }

        public void ShowData(List<View_BaoCaoThuChiPresenter.CashBillDetailInfo> result)
        {
            gridControl1.DataSource = result;
        }

        public void ShowDelete()
        {
            CommandReload.Run(null, null);
        }
    }
}
