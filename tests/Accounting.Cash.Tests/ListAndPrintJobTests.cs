using System;
using System.Collections.Generic;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.ReportDocuments;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using Xunit;

namespace Accounting.Cash.Tests
{
    public class ListAndPrintJobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public ListAndPrintJobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// The modal workspace, keeping also the data the report of a shown report viewer held then
        /// (the print closes its report once the window is closed).
        /// </summary>
        class ReportWorkspace : RecordingWorkspace, IWorkspace
        {
            public object Data;

            void IWorkspace.Show(object smartPart, ISmartPartInfo smartPartInfo)
            {
                Data = ((ReportDocument)((View_ShowReport)smartPart).ReportSouce).DataSource;
                Show(smartPart, smartPartInfo);
            }
        }

        /// <summary>
        /// H30: two lines of the receipt list opened one after the other give two vouchers, each
        /// on its own receipt.
        /// </summary>
        [Fact]
        public void Each_line_of_the_receipt_list_opens_its_own_voucher()
        {
            var list = (View_BaoCaoThuChi)_module.Fire("Acc.Report.ReceiptCash", "DS. Thu tiền");
            list.ShowData(new List<View_BaoCaoThuChiPresenter.CashBillDetailInfo>
            {
                new View_BaoCaoThuChiPresenter.CashBillDetailInfo { AutoCode = "PT0001" },
                new View_BaoCaoThuChiPresenter.CashBillDetailInfo { AutoCode = "PT0002" }
            });
            var vouchers = new List<View_PhieuThu>();
            foreach (int row in new[] { 0, 1 })
            {
                Shell.DoubleClickRow(list, "gridControl1", row);
                vouchers.Add((View_PhieuThu)_module.Tabs.Shown.Last());
            }

            Assert.NotSame(vouchers[0], vouchers[1]);
            Assert.Equal(new[] { "PT0001", "PT0002" }, vouchers.Select(c => c.AutoCode));
        }

        /// <summary>
        /// H65: Print hands the debt reconciliation report the rows on screen and the unit's name,
        /// address and tax code.
        /// </summary>
        [Fact]
        public void The_debt_reconciliation_prints_its_rows()
        {
            var rows = new List<DebtDetailItem> { new DebtDetailItem { GeneralId = 3, ContactId = 9, Debit = 500000 } };
            SystemConfig.CompanyName = "Công ty A";
            SystemConfig.CenterAddress = "1 Lê Lợi";
            SystemConfig.TaxCode = "0101";
            var modal = new ReportWorkspace();
            _module.Root.Workspaces.Add(modal, "ModalWindows");
            // The menu command hands the screen its rights; In needs View.
            SystemConfig.AttachCommand(new CommandInfo("Đối chiếu công nợ", "", "Acc.DebtCompare") { Permision = Permission.View });
            try
            {
                var view = Assert.IsType<View_BienBanDoiChieuCongNo>(_module.Fire("Acc.DebtCompare", "Đối chiếu công nợ"));
                view.ShowData(rows);
                Shell.Press(view, "button_in");
            }
            finally
            {
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
                _module.Root.Workspaces.Add(_module.Modal, "ModalWindows");
            }

            var report = Assert.IsType<rpt_CongNoKhachHang>(((View_ShowReport)modal.Shown.Single()).ReportSouce);
            Assert.Same(rows, modal.Data);
            Assert.Equal(new object[] { "Công ty A", "1 Lê Lợi", "0101" }, new[] { "CenterName", "CenterAddress", "MST" }.Select(n => ((ParameterDiscreteValue)report.DataDefinition.ParameterFields[n].CurrentValues.Single()).Value));
            SystemConfig.CompanyName = SystemConfig.CenterAddress = SystemConfig.TaxCode = null;
        }
    }
}
