/*
 * Batch bill printing: the user picks a date range and optionally a bill type, reloads the list,
 * ticks rows and prints them. Reload and Print are wired to command clicks in the constructor.
 * ShowData binds the presenter's list to the grid. Print reads that same list back, groups the
 * ticked rows by bill type and shows every report produced for each group, then reloads.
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
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.Infrastructure.Module;
using CrystalDecisions.CrystalReports.Engine;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// In chứng từ hàng loạt: chọn các chứng từ trong khoảng ngày rồi in theo mẫu của từng loại phiếu.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_InChungTu : IXSATORUserControl, IView_InChungTu
    {
        #region Khởi tạo

        private View_InChungTuPresenter _presenter;

        [CreateNew]
        public View_InChungTuPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_InChungTu()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandPrint.Click += CommandPrint_Click;
            // The range starts on the first day of the current month. dateDen is not set here.
            dateTu.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            cboLoaiPhieu.DisplayMember = "Code";
            // A placeholder "Tất cả" entry, whose Id keeps its default of 0, is put ahead of the
            // real bill types. Each entry is shown by its Code.
            cboLoaiPhieu.DataSource = new List<Acc_BillType> { new Acc_BillType { Code = "Tất cả" } }.Concat(SharedData.BillTypeList(null)).ToList();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var billType = cboLoaiPhieu.SelectedItem as Acc_BillType;
            // No selection or the placeholder sends null instead of a bill type. Any other choice
            // sends its Id narrowed to byte.
            _presenter.GetData(dateTu.Value.Date, dateDen.Value.Date, billType == null || billType.Id == 0 ? (byte?)null : (byte)billType.Id);
        }

        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            // Only an InvoiceItem list bound by ShowData can be printed. With nothing loaded, the
            // handler returns without printing.
            var source = gridControl1.DataSource as List<InvoiceItem>;
            if (source == null)
                return;
            // For example, ticked rows of types A, A and B form two groups, so PrintBills runs
            // twice, once with two ids.
            foreach (var group in source.Where(c => c.IsSelect).GroupBy(c => c.BillTypeId))
            {
                var ids = group.Select(c => c.Id).ToList();
                foreach (var report in PrintBills(group.Key, ids))
                    SmartPrint.ShowReport(report, "In chứng từ");
            }
            // After every group has been shown, the list is reloaded with the current filters.
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Mẫu in theo loại phiếu; loại không có mẫu in thì không in.
        /// </summary>
        List<ReportDocument> PrintBills(byte billTypeId, List<int> ids)
        {
            // The four cash and bank receipt and payment types share PrintCash, which receives the
            // type id. The transfer, export and import templates also take IsAdmin.
            switch (billTypeId)
            {
                case BillTypeConst.Store_Transfer:
                    return SmartPrint.PrintTransfer(ids, IsAdmin);
                case BillTypeConst.Store_Export:
                    return SmartPrint.PrintExport_ZallaDex(ids, IsAdmin, false);
                case BillTypeConst.Store_Import:
                    return SmartPrint.PrintImport(ids, IsAdmin);
                case BillTypeConst.AccountingBill:
                    return SmartPrint.PrintAccount(ids);
                case BillTypeConst.ReceiptCash:
                case BillTypeConst.PaymentCash:
                case BillTypeConst.PaymentBank:
                case BillTypeConst.ReceiptBank:
                    return SmartPrint.PrintCash(ids, billTypeId);
                default:
                    return new List<ReportDocument>();
            }
        }

        #endregion

        #region IView_InChungTu Members

        public void ShowData(List<InvoiceItem> result)
        {
            gridControl1.DataSource = result;
        }

        #endregion
    }
}
