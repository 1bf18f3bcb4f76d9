using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using Xunit;

namespace Accounting.Assets.Tests
{
    public class AssetRuleTests
    {
        static Acc_AccountBillDetail Line(int id, string account, decimal? debit, decimal? credit)
        {
            return new Acc_AccountBillDetail
            {
                Acc_GeneralDetail = new Acc_GeneralDetail { Id = id, Debit = debit, Credit = credit, Acc_Account = new Acc_Account { Code = account } }
            };
        }

        static Acc_AccountBill Bill(int id, DateTime date, params Acc_AccountBillDetail[] lines)
        {
            var bill = new Acc_AccountBill { Acc_General = new Acc_General { Id = id, CreateDate = date } };
            foreach (var line in lines)
                bill.Acc_AccountBillDetails.Add(line);
            return bill;
        }

        /// <summary>
        /// M064: each debit line of an allocation voucher takes the credit line written after it;
        /// the amount goes to the column of the credited account, summed per voucher and debit
        /// account.
        /// </summary>
        [Theory]
        [InlineData("1421", 0, 0, 300, 0)]
        [InlineData("242", 0, 0, 0, 300)]
        [InlineData("153", 300, 300, 0, 0)]
        [InlineData("331", 0, 0, 0, 0)]
        public void The_allocation_sheet_puts_each_allocation_under_its_credited_account(string credited, int ht153, int tt153, int a142, int a242)
        {
            var view = new View_BangPhanBoDCDC();
            var bill = Bill(7, new DateTime(2026, 3, 31),
                Line(1, "627", 100, null), Line(2, credited, null, 100),
                Line(3, "641", 50, null), Line(4, "242", null, 50),
                Line(5, "627", 200, null), Line(6, credited, null, 200));

            view.Show_SearchData(new List<Acc_AccountBill> { bill });

            var rows = (List<BangPhanBoCCDCInfo>)Shell.Field<DRADELIXGridControl>(view, "gridControl1").DataSource;
            Assert.Equal(new[] { "627", "641" }, rows.Select(c => c.AccountCode));
            var row = rows[0];
            Assert.Equal("31/03/2026", row.CreatedDate);
            Assert.Equal(7, row.GeneralId);
            Assert.Equal(new decimal[] { ht153, tt153, a142, a242, 0, 0 }, new[] { row.Priceht153, row.Pricett153, row.Account142Amount, row.Account242Amount, row.Priceht152, row.Pricett152 });
            Assert.Equal(50, rows[1].Account242Amount);
        }

        /// <summary>
        /// M063, M071: a month already run shows its voucher for cancelling only; a fresh
        /// calculation can be saved when it has lines; cancelling empties the screen.
        /// </summary>
        [Theory]
        [InlineData(15, 2, false, true)]
        [InlineData(0, 2, true, false)]
        [InlineData(0, 0, false, false)]
        public void A_depreciation_month_is_saved_once_and_cancelled_when_saved(int generalId, int lines, bool canSave, bool canCancel)
        {
            var view = new View_PhanBoKhauHao { AssetTypeId = 1 };
            var list = Enumerable.Range(1, lines).Select(i => new AssetDepreciationInfo { AssetId = i, Amount = 100 }).ToList();

            view.showDetail(generalId, list, 4, generalId == 0 ? "" : "KH.04");

            Assert.Equal(canSave, view.CommandSave.CustomEnable);
            Assert.Equal(canCancel, view.CommandDelete.CustomEnable);
            Assert.Equal(4, (int)Shell.Field<System.Windows.Forms.NumericUpDown>(view, "numThang").Value);
            view.affterDelete();
            Assert.False(view.CommandSave.CustomEnable || view.CommandDelete.CustomEnable);
            Assert.Empty((List<AssetDepreciationInfo>)Shell.Field<DRADELIXGridControl>(view, "gridControl1").DataSource);
        }

        /// <summary>
        /// M059: a stored tool-receipt line keeps its own VAT, amount and goods amount; an older
        /// line without them gets them from quantity, price and the bill's VAT (none counts as 0).
        /// </summary>
        [Theory]
        [InlineData(10, null, null, null, 10000, 110000, 100000)]
        [InlineData(10, 9000, 99000, 90000, 9000, 99000, 90000)]
        public void A_stored_receipt_line_comes_back_with_its_totals(int? vat, int? vatAmount, int? amount, int? productAmount, int expVat, int expAmount, int expProduct)
        {
            // Opened to be viewed, with its posting, as the register opens a stored receipt.
            var view = new View_PhieuNhapCongCu { iState = BillState.View };
            var bill = new Acc_AssetBill { VAT = (byte?)vat };
            bill.Acc_AssetBillDetails.Add(new Acc_AssetBillDetail
            {
                Id = 3, BillId = 9, AssetId = 4, Quantity = 2, Price = 50000, ForeignPrice = 0,
                VATAmount = vatAmount, Amount = amount, ProductAmount = productAmount,
                Acc_Asset = new Acc_Asset { Code = "CC01", Name = "Bàn", ERP_Unit = new ERP_Unit { Name = "Cái" }, Acc_Account = new Acc_Account { Code = "242" } }
            });

            var general = new Acc_General { Id = 9, AutoCode = "NCC09", Acc_AssetBill = bill };
            general.Acc_GeneralDetails.Add(new Acc_GeneralDetail { Debit = 100000, Acc_Account = new Acc_Account { Code = "153" } });

            view.ShowObject(general);

            var line = Assert.Single((IEnumerable<AssetBillDetailInfo>)Shell.Field<DataGridViewEx>(view, "grdProductList").DataSource);
            Assert.Equal(new decimal[] { expVat, expAmount, expProduct }, new[] { line.VATAmount, line.Amount, line.ProductAmount });
            Assert.Equal("CC01|Bàn|Cái|242|2", string.Join("|", line.AssetCode, line.AssetName, line.UnitName, line.DepreciationAccountCode, line.Quantity));
        }
    }
}
