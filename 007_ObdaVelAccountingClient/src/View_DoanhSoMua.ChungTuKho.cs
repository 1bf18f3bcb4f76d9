/*
 * Four report builders each group the detail rows in localBillImportDetail into an in-memory
 * DataTable, one row per group, then rebuild the banded grid and bind a sorted DataView to
 * tqcGridControl1. They differ in the grouping key: by GeneralId, by StoreId, by ProductId within
 * StoreId, and by ContactId within StoreId. Every builder computes the same aggregates, namely
 * summed quantity and amounts, a discount ratio of DiscountAmount over ProductAmount and, for the
 * three store-keyed builders, each group's share of the overall Amount. Each one clears the grid's
 * columns, bands and group summaries before adding its own, so whichever method ran last defines
 * the layout.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    public partial class View_DoanhSoMua : IXSATORUserControl, IView_DoanhSoMua
    {
        /// <summary>
        /// Builds one row per GeneralId. The date, code, contact name and address come from the
        /// first detail row of each group, so if lines sharing a GeneralId disagree on these
        /// values, only the first row's values appear.
        /// </summary>
        private void ChungTu()
        {
            var localTable = new DataTable();
            localTable.Columns.Add("CreateDate", typeof(DateTime));
            localTable.Columns.Add("AutoCode", typeof(string));
            localTable.Columns.Add("ContactName", typeof(string));
            localTable.Columns.Add("GeneralId", typeof(int));

            localTable.Columns.Add("ContactAddress", typeof(string));
            localTable.Columns.Add("Quantity", typeof(int));
            localTable.Columns.Add("ProductAmount", typeof(decimal));
            localTable.Columns.Add("DiscountAmount", typeof(decimal));
            localTable.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            // PercentDiscount is assigned only under the guard below, so the cell stays DBNull for
            // groups that fail it.
            localTable.Columns.Add("PercentDiscount", typeof(decimal));
            localTable.Columns.Add("Amount", typeof(decimal));
            localTable.Columns.Add("AmountWithTax", typeof(decimal));

            // The anonymous-type key compares by value, so detail rows with equal GeneralId fall
            // into one group. ToList fixes the groups before the loop, and on-screen order comes
            // from the DataView sort, not from group order.
            var localGroups = localBillImportDetail.GroupBy(c => new { c.GeneralId }).ToList();

            foreach (var localGroup in localGroups)
            {
                var first = localGroup.First();
                var localRow = localTable.NewRow();

                localRow["GeneralId"] = first.GeneralId;
                localRow["CreateDate"] = first.CreateDate;
                localRow["AutoCode"] = first.AutoCode;
                localRow["ContactName"] = first.ContactName;

                localRow["ContactAddress"] = first.ContactAddress;
                localRow["Quantity"] = localGroup.Sum(c => c.Quantity);
                localRow["ProductAmount"] = localGroup.Sum(c => c.ProductAmount);
                // GetValueOrDefault counts a null discount as 0, so a group whose lines all lack a
                // discount sums to 0 rather than DBNull.
                localRow["DiscountAmount"] = localGroup.Sum(c => c.DiscountAmount.GetValueOrDefault());
                localRow["DiscountAmountWithTax"] = localGroup.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault());
                // Decimal division by zero throws, so the ratio is taken only when the summed
                // ProductAmount is positive. A zero or negative sum leaves the cell empty.
                // Example: DiscountAmount 50,000 over ProductAmount 1,000,000 gives 0.05, which
                // the P2 column shows as 5.00%.
                if (localGroup.Sum(c => c.ProductAmount) > 0)
                    localRow["PercentDiscount"] = localGroup.Sum(c => c.DiscountAmount.GetValueOrDefault()) / localGroup.Sum(c => c.ProductAmount);
                localRow["Amount"] = localGroup.Sum(c => c.Amount);
                localRow["AmountWithTax"] = localGroup.Sum(c => c.AmountWithTax);
                localTable.Rows.Add(localRow);
            }

            // The grid is emptied before the new band is made, so columns from a previously shown
            // layout do not stay next to these.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // Every column below is placed in this single band.
            var localBand = CreateBand("", true);

            CreateColumn(localBand, "Ngày", "CreateDate", SummaryItemType.None, "", FormatType.Numeric, "dd/MM/yyyy");
            CreateColumn(localBand, "Số phiếu", "AutoCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            // Quantity and the money columns get Sum footers in N0. PercentDiscount gets no
            // summary, because adding per-group ratios does not give the overall ratio.
            CreateColumn(localBand, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(localBand, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(localBand, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            CreateColumn(localBand, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(localBand, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            // The DataView sorts ascending by date, then by AutoCode. The grid is bound only after
            // its columns exist, and BestFitColumns then sizes them to the loaded data.
            var localTable2 = new DataView(localTable);
            localTable2.Sort = " CreateDate, AutoCode";
            tqcGridControl1.DataSource = localTable2;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Builds one row per StoreId, naming it with the StoreName of the group's first detail
        /// row, and adds a Percent column for the store's share of total Amount.
        /// </summary>
        private void Kho()
        {
            var localTable = new DataTable();
            localTable.Columns.Add("StoreName", typeof(string));
            localTable.Columns.Add("Quantity", typeof(int));
            localTable.Columns.Add("ProductAmount", typeof(decimal));
            localTable.Columns.Add("DiscountAmount", typeof(decimal));

            localTable.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            localTable.Columns.Add("PercentDiscount", typeof(decimal));

            localTable.Columns.Add("Amount", typeof(decimal));
            localTable.Columns.Add("AmountWithTax", typeof(decimal));
            localTable.Columns.Add("Percent", typeof(decimal));

            // Query syntax here groups by StoreId alone and has the same effect as GroupBy with
            // that key.
            var localGroups = (from c in localBillImportDetail
                               group c by c.StoreId into p
                               select p).ToList();

            // The total runs over all detail rows, not over one group, so the Percent values of
            // all rows add up to 1 whenever the total is nonzero.
            var localTotal = localBillImportDetail.Sum(c => c.Amount);

            foreach (var localGroup in localGroups)
            {
                var first = localGroup.First();
                // localSum is the same figure written to Amount below. It serves as the numerator
                // of Percent.
                var localSum = localGroup.Sum(c => c.Amount);
                var localRow = localTable.NewRow();

                localRow["StoreName"] = first.StoreName;
                localRow["Quantity"] = localGroup.Sum(c => c.Quantity);

                localRow["ProductAmount"] = localGroup.Sum(c => c.ProductAmount);
                localRow["DiscountAmount"] = localGroup.Sum(c => c.DiscountAmount.GetValueOrDefault());
                localRow["DiscountAmountWithTax"] = localGroup.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault());
                if (localGroup.Sum(c => c.ProductAmount) > 0)
                    localRow["PercentDiscount"] = localGroup.Sum(c => c.DiscountAmount.GetValueOrDefault()) / localGroup.Sum(c => c.ProductAmount);

                localRow["Amount"] = localGroup.Sum(c => c.Amount);
                localRow["AmountWithTax"] = localGroup.Sum(c => c.AmountWithTax);
                // A zero grand total leaves Percent as DBNull instead of dividing by zero.
                // Example: stores with Amount 300 and 700 give 0.3 and 0.7, shown as 30.00% and
                // 70.00%. A negative total is still divided.
                if (localTotal != 0)
                    localRow["Percent"] = localSum / localTotal;
                localTable.Rows.Add(localRow);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            var localBand = CreateBand("", true);

            CreateColumn(localBand, "Tên kho", "StoreName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(localBand, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(localBand, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            CreateColumn(localBand, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(localBand, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // Percent gets no summary item, so its footer stays blank; the P2 format applies only
            // to the cells.
            CreateColumn(localBand, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");

            var localTable2 = new DataView(localTable);
            localTable2.Sort = " StoreName";
            tqcGridControl1.DataSource = localTable2;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Groups by product within store, so one product held in two stores yields two rows.
        /// Percent is still measured against the grand total over every store.
        /// </summary>
        private void Kho_MatHang()
        {
            var localTable = new DataTable();
            localTable.Columns.Add("StoreName", typeof(string));
            localTable.Columns.Add("ProductCode", typeof(string));
            localTable.Columns.Add("ProductName", typeof(string));
            localTable.Columns.Add("UnitName", typeof(string));
            localTable.Columns.Add("Quantity", typeof(int));
            localTable.Columns.Add("ProductAmount", typeof(decimal));
            localTable.Columns.Add("DiscountAmount", typeof(decimal));
            localTable.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            localTable.Columns.Add("PercentDiscount", typeof(decimal));
            localTable.Columns.Add("Amount", typeof(decimal));
            localTable.Columns.Add("AmountWithTax", typeof(decimal));
            localTable.Columns.Add("Percent", typeof(decimal));

            // The two-member anonymous key makes a group per distinct ProductId and StoreId pair.
            var localGroups = localBillImportDetail.GroupBy(c => new { c.ProductId, c.StoreId }).ToList();
            var localTotal = localBillImportDetail.Sum(c => c.Amount);

            foreach (var localGroup in localGroups)
            {
                var first = localGroup.First();
                var localSum = localGroup.Sum(c => c.Amount);
                var localRow = localTable.NewRow();

                // Store name, product code, product name and unit are taken from the group's first
                // detail row.
                localRow["StoreName"] = first.StoreName;
                localRow["ProductCode"] = first.ProductCode;
                localRow["ProductName"] = first.ProductName;
                localRow["UnitName"] = first.UnitName;
                localRow["Quantity"] = localGroup.Sum(c => c.Quantity);

                localRow["ProductAmount"] = localGroup.Sum(c => c.ProductAmount);
                localRow["DiscountAmount"] = localGroup.Sum(c => c.DiscountAmount.GetValueOrDefault());
                localRow["DiscountAmountWithTax"] = localGroup.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault());
                if (localGroup.Sum(c => c.ProductAmount) > 0)
                    localRow["PercentDiscount"] = localGroup.Sum(c => c.DiscountAmount.GetValueOrDefault()) / localGroup.Sum(c => c.ProductAmount);
                localRow["Amount"] = localGroup.Sum(c => c.Amount);
                localRow["AmountWithTax"] = localGroup.Sum(c => c.AmountWithTax);
                if (localTotal != 0)
                    localRow["Percent"] = localSum / localTotal;
                localTable.Rows.Add(localRow);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            var localBand = CreateBand("", true);

            // The column order puts store and product identity first, then the same money columns
            // as the per-store view.
            CreateColumn(localBand, "Tên kho", "StoreName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "Mã hàng", "ProductCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "Tên hàng", "ProductName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "ĐVT", "UnitName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(localBand, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(localBand, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            CreateColumn(localBand, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(localBand, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(localBand, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");

            var localTable2 = new DataView(localTable);
            // Rows sort by store, then by product name; products with equal names stay in an
            // unspecified order.
            localTable2.Sort = " StoreName, ProductName";
            tqcGridControl1.DataSource = localTable2;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Groups by contact within store. Blank contact names and addresses are shown as
        /// placeholder text, and Percent is each pair's share of the grand Amount.
        /// </summary>
        private void Kho_KhachHang()
        {
            var localTable = new DataTable();
            localTable.Columns.Add("StoreName", typeof(string));
            localTable.Columns.Add("ContactCode", typeof(string));
            localTable.Columns.Add("ContactName", typeof(string));
            localTable.Columns.Add("ContactAddress", typeof(string));
            localTable.Columns.Add("Quantity", typeof(int));
            localTable.Columns.Add("ProductAmount", typeof(decimal));
            localTable.Columns.Add("DiscountAmount", typeof(decimal));

            localTable.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            localTable.Columns.Add("PercentDiscount", typeof(decimal));

            localTable.Columns.Add("Amount", typeof(decimal));
            localTable.Columns.Add("AmountWithTax", typeof(decimal));
            localTable.Columns.Add("Percent", typeof(decimal));

            // A contact that bought through two stores appears once per store, because StoreId is
            // part of the key.
            var localGroups = localBillImportDetail.GroupBy(c => new { c.ContactId, c.StoreId }).ToList();
            var localTotal = localBillImportDetail.Sum(c => c.Amount);

            foreach (var localGroup in localGroups)
            {
                var first = localGroup.First();
                var localSum = localGroup.Sum(c => c.Amount);
                var localRow = localTable.NewRow();

                localRow["StoreName"] = first.StoreName;
                localRow["ContactCode"] = first.ContactCode;
                // IsNullOrWhiteSpace covers null, empty and whitespace-only names, which all
                // become the literal text "Unknow". These rows then sort among real names under
                // that text.
                if (string.IsNullOrWhiteSpace(first.ContactName))
                    localRow["ContactName"] = "Unknow";
                else
                    localRow["ContactName"] = first.ContactName;

                // The address gets the same placeholder rule as the name, independently, so a row
                // can have a real name and a placeholder address.
                if (string.IsNullOrWhiteSpace(first.ContactAddress))
                    localRow["ContactAddress"] = "Unknow";
                else
                    localRow["ContactAddress"] = first.ContactAddress;

                localRow["Quantity"] = localGroup.Sum(c => c.Quantity);

                localRow["ProductAmount"] = localGroup.Sum(c => c.ProductAmount);
                localRow["DiscountAmount"] = localGroup.Sum(c => c.DiscountAmount.GetValueOrDefault());
                localRow["DiscountAmountWithTax"] = localGroup.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault());
                // This repeats the discount-ratio guard used in the other builders: a non-positive
                // product total leaves PercentDiscount empty.
                if (localGroup.Sum(c => c.ProductAmount) > 0)
                    localRow["PercentDiscount"] = localGroup.Sum(c => c.DiscountAmount.GetValueOrDefault()) / localGroup.Sum(c => c.ProductAmount);

                localRow["Amount"] = localGroup.Sum(c => c.Amount);
                localRow["AmountWithTax"] = localGroup.Sum(c => c.AmountWithTax);
                // The same zero-total guard as in Kho keeps Percent DBNull when the grand Amount
                // is 0.
                if (localTotal != 0)
                    localRow["Percent"] = localSum / localTotal;
                localTable.Rows.Add(localRow);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            var localBand = CreateBand("", true);

            CreateColumn(localBand, "Tên kho", "StoreName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "Mã khách", "ContactCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(localBand, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(localBand, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(localBand, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            CreateColumn(localBand, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(localBand, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(localBand, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");

            var localTable2 = new DataView(localTable);
            // The sort uses the ContactName stored in the table, so it applies to the placeholder
            // text, not to the original blank value.
            localTable2.Sort = " StoreName, ContactName";
            tqcGridControl1.DataSource = localTable2;
            gridview.BestFitColumns();
        }
    }
}
