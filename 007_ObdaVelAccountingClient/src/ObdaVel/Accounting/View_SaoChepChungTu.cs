/*
 * Copy screen: a search by bill type, date range and invoice flag fills an editable grid, the user
 * ticks rows, and btnSaoChep sends the ticked bills to the presenter. Results come back through
 * one Show_BillBody overload per bill kind, and each overload opens a new tab with the matching
 * entry form filled from the internal bill. BillType is set from outside and decides both the
 * search and which form a stock bill opens in.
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
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Accounting
{
    /// <summary>
    /// Sao chép chứng từ của sổ nội bộ sang sổ thuế: chọn các phiếu, gộp và ánh xạ rồi mở phiếu tương ứng để lưu.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_SaoChepChungTu : IXSATORUserControl, IView_SaoChepChungTu
    {
        #region Khởi tạo

        private View_SaoChepChungTuPresenter _presenter;

        [CreateNew]
        public View_SaoChepChungTuPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_SaoChepChungTu()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            dateTu.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            btnSaoChep.Click += btnSaoChep_Click;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Loại chứng từ sao chép: nhập, xuất, hạch toán hoặc thu chi.
        /// </summary>
        public MappingBillType BillType { get; set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.Get_Search(BillType, dateTu.Value.Date, dateDen.Value.Date, chkCoHoaDon.Checked);
        }

        void btnSaoChep_Click(object sender, EventArgs e)
        {
            // The cast gives null before any search has bound a list, and then nothing is copied.
            // Only rows with Selected set are sent, and an empty selection returns without calling
            // the presenter.
            var source = gridControl1.DataSource as List<ViewAccBillEx>;
            var selects = source == null ? new List<ViewAccBillEx>() : source.Where(c => c.Selected).ToList();
            if (selects.Count == 0)
                return;
            // Get_BillBody hands back an object, and its Run call here starts the load.
            _presenter.Get_BillBody(BillType, selects).Run();
        }

        #endregion

        #region IView_SaoChepChungTu Members

        public void Show_Search(List<ViewAccBillEx> list)
        {
            gridControl1.DataSource = list;
        }

        public void Show_BillBody(ViewAcc_CashBill cashbill)
        {
            var v = new Viewer<View_PhieuThu>("Acc.ReceiptCash", "TabWorkspace");
            // The receipt form takes its bill type from the copied bill's Acc_General, so cashbill
            // must carry that part.
            v.Instance.BillTypeId = cashbill.Acc_General.BillTypeId;
            v.Instance.EditMode = true;
            v.Instance.FillDataFromInsideBill(cashbill, false);
            v.Show("Sao chép thu chi");
        }

        public void Show_BillBody(ViewStore_Bill exportBill)
        {
            // Import opens the goods-receipt form and every other BillType opens the export form,
            // so the property must match the kind of bill being copied.
            if (BillType == MappingBillType.Import)
            {
                var v = new Viewer<View_INV01_PhieuNhap>("Acc.Import", "TabWorkspace");
                // The form is set to AddNew with IdCurrent 0 before filling, so the copied data is
                // loaded as a new bill with no current id.
                v.Instance.State = BillState.AddNew;
                v.Instance.IdCurrent = 0;
                v.Instance.FillDataFromInsideBill(exportBill, false);
                v.Show("Sao chép phiếu nhập");
            }
            else
            {
                var v = new Viewer<View_PhieuXuat_New>("Acc.Export", "TabWorkspace");
                v.Instance.State = BillState.AddNew;
                v.Instance.IdCurrent = 0;
                v.Instance.FillDataFromInsideBill(exportBill, false);
                v.Show("Sao chép phiếu xuất");
            }
        }

        public void Show_BillBody(ViewAcc_AccountBill cashbill)
        {
            // Accounting bills open View_PhieuKeToan in edit mode. Here FillDataFromInsideBill
            // takes no second argument, unlike the other forms.
            var v = new Viewer<View_PhieuKeToan>("Acc.AccountingBill", "TabWorkspace");
            v.Instance.EditMode = true;
            v.Instance.FillDataFromInsideBill(cashbill);
            v.Show("Sao chép hạch toán");
        }

        #endregion
    }
}
