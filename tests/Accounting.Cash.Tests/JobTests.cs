using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Cash.Tests
{
    public class JobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public JobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// M007, M008, H33, H34: cash and bank receipts and payments open the voucher screen ready
        /// for input, with the bill type of the entry.
        /// </summary>
        [Theory]
        [InlineData("Acc.ReceiptCash", "Phiếu thu", 7)]
        [InlineData("Acc.PaymentCash", "Phiếu chi", 8)]
        [InlineData("Acc.PaymentBank", "Phiếu thu tiền gửi", 10)]
        [InlineData("Acc.ReceiptBank", "Phiếu chi tiền gửi", 9)]
        public void A_voucher_topic_opens_the_voucher_of_its_bill_type(string topic, string title, byte billTypeId)
        {
            var view = Assert.IsType<View_PhieuThu>(_module.Fire(topic, title));

            Assert.Equal(billTypeId, view.BillTypeId);
            Assert.True(view.EditMode);
        }

        /// <summary>
        /// H30, H31, H35, H36: the receipt and payment lists, of the bill type of the entry.
        /// </summary>
        [Theory]
        [InlineData("Acc.Report.PaymentCash", "DS. Chi tiền", 8, false)]
        [InlineData("Acc.Report.PaymentBank", "Báo cáo Thu tiền gửi", 10, false)]
        [InlineData("Acc.Report.ReceiptBank", "Báo cáo Chi tiền gửi", 9, false)]
        public void A_list_topic_opens_the_receipt_and_payment_list(string topic, string title, byte billTypeId, bool fromSale)
        {
            var view = Assert.IsType<View_BaoCaoThuChi>(_module.Fire(topic, title));

            Assert.Equal(billTypeId, view.BillTypeId);
            Assert.Equal(fromSale, view.IsAdmin);
            Assert.Equal(fromSale, view.IsCallFromSale);
        }

        /// <summary>
        /// M015, H32, H38: the cash book (merged or per line) and the bank deposit book.
        /// </summary>
        [Theory]
        [InlineData("Acc.CashBookDetailVAT", "Sổ quỹ", true, true)]
        [InlineData("Acc.CashBookDetail", "Sổ chi tiết sổ quỹ", true, false)]
        [InlineData("Acc.BankingBook", "Sổ quỹ tiền gửi", false, false)]
        public void A_book_topic_opens_the_cash_book(string topic, string title, bool isCash, bool merge)
        {
            var view = Assert.IsType<View_SoQuyTienMat>(_module.Fire(topic, title));

            Assert.Equal(isCash, view.IsCash);
            Assert.Equal(merge, view.IsMergeAmount);
        }

        /// <summary>
        /// M016, H62, M017, H60, H61: the debt summary and the debt detail, limited to 131/331 or
        /// opened as the payment statement by their entries.
        /// </summary>
        [Theory]
        [InlineData("Acc.DebtBooks", "Sổ tổng hợp công nợ", null, false)]
        [InlineData("Acc.DebtBooks131", "Sổ tổng hợp công nợ phải thu", "131,331", false)]
        [InlineData("Acc.DebtDetail", "Chi tiết công nợ", null, false)]
        [InlineData("Acc.DebtDetail131", "Chi tiết công nợ phải thu", "131,331", false)]
        [InlineData("Acc.PaymentDetail", "Bảng kê thanh toán", null, true)]
        public void A_debt_topic_opens_its_debt_report(string topic, string title, string limit, bool byPayment)
        {
            object view = _module.Fire(topic, title);

            List<string> codes = view is View_ACCRPT05_SoTongHopCongNo summary ? summary.AccCodeList : Assert.IsType<View_ChiTietCongNo>(view).AccCodeList;
            Assert.Equal(limit, codes == null ? null : string.Join(",", codes));
            Assert.Equal(byPayment, (view as View_ChiTietCongNo)?.IsCallByPayment ?? false);
        }

        /// <summary>
        /// M018, H64, M019, H63, H65: debt due, its detail, debt ageing, the overdue list and the
        /// debt reconciliation.
        /// </summary>
        [Theory]
        [InlineData("Acc.DueDebt", "Công nợ đến hạn", typeof(View_TongHopNoDenHan))]
        [InlineData("Acc.DueDebtDetail", "Chi tiết công nợ đến hạn", typeof(View_CongNoDenHan))]
        [InlineData("Acc.DebtAge", "Tuổi nợ", typeof(View_TuoiNo))]
        [InlineData("Acc.ketoan_BangKeQuaHan", "Bảng kê quá hạn", typeof(View_BangKeQuaHan))]
        public void A_debt_age_topic_opens_its_report(string topic, string title, Type viewType)
        {
            Assert.IsType(viewType, _module.Fire(topic, title));
        }

        /// <summary>
        /// H37: the receipt list opened for sales shows every user's receipts; a double-click on a
        /// line opens its voucher, of the list's bill type, in a modal window.
        /// </summary>
        [Fact]
        public void A_line_of_the_receipt_list_opens_its_voucher()
        {
            var list = (View_BaoCaoThuChi)_module.Fire("Acc.Report.PaymentBankForSale", "Danh sách phiếu thu");
            Assert.True(list.IsAdmin);
            list.ShowData(new List<View_BaoCaoThuChiPresenter.CashBillDetailInfo> { new View_BaoCaoThuChiPresenter.CashBillDetailInfo { AutoCode = "PT0001", Amount = 100000 } });

            Shell.DoubleClickRow(list, "gridControl1", 0);

            var voucher = Assert.IsType<View_PhieuThu>(_module.Modal.Shown.Last());
            Shell.AssertBound(voucher);
            Assert.Equal(10, voucher.BillTypeId);
            Assert.Equal("PT0001", voucher.AutoCode);
            Assert.Equal("PT0001", _module.Modal.Titles.Last());
        }
    }
}
