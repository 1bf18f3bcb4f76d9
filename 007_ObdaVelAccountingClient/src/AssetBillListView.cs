using System;
using System.Collections.Generic;
using System.ComponentModel;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Màn hình danh sách phiếu nhập/xuất công cụ, tài sản: lọc theo ngày, nhấp đúp một phiếu để mở
    /// và sửa phiếu đó. Mỗi màn hình con nạp loại phiếu của mình; phiếu mở qua AccountUtility.ShowBill theo loại đó.
    /// </summary>
    [ToolboxItem(false)]
    public abstract partial class AssetBillListView : IXSATORUserControl
    {
        #region Khởi tạo

        readonly byte _billTypeId;

        /// <summary>
        /// billTypeId: loại chứng từ (BillTypeConst) của các phiếu trong danh sách.
        /// </summary>
        protected AssetBillListView(byte billTypeId)
        {
            _billTypeId = billTypeId;
            InitializeComponent();
            this.Name = GetType().Name;
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpToDate.Value = DateTime.Today;
            CommandReload.Click += CommandReload_Click;
            btnXem.Click += delegate { CommandReload.Run(null, null); };
            gridView1.DoubleClick += gridView1_DoubleClick;
        }

        /// <summary>
        /// Nạp các phiếu trong khoảng ngày qua presenter của màn hình.
        /// </summary>
        protected abstract void LoadData(DateTime fromDate, DateTime toDate);

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CommandReload.Run(null, null);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            LoadData(dtpFromDate.Value, dtpToDate.Value);
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var bill = gridView1.GetFocusedRow() as AssetBillInfo;
            if (bill == null)
                return;
            AccountUtility.ShowBill(new Acc_General { Id = bill.Id, BillTypeId = _billTypeId }, false);
            CommandReload.Run(null, null);
        }

        #endregion

        #region IView

        public void Show_AllData(List<AssetBillInfo> bills)
        {
            gridControl1.DataSource = bills;
        }

        public void Show_Message(string msg)
        {
            MessageHelper.ShowMessage(msg);
        }

        #endregion
    }
}
