/*
 * Drives a sales revenue report screen. On load it fills the branch, product group, product type
 * and contact group pickers, selects report type 2 and the current week, then runs the reload
 * command. Reload collects the checked filter ids, falling back to every readable branch when no
 * branch is checked, and passes them with the date range to the presenter. Rows handed to
 * ShowDataSource are cached in localBillExportDetail. ShowGrid then dispatches on the selected
 * report type to a builder that aggregates them into a DataTable and rebuilds the banded grid.
 * Changing the report type, printing and Excel export reuse the cached rows or the grid without a
 * new query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_DoanhThu : IXSATORUserControl, IView_DoanhThu
    {
        /// <summary>
        /// ObjectBuilder injects a fresh presenter here, and the setter gives it a back-reference
        /// to this view. It must run before OnLoad, because OnLoad and CommandReload_Click both
        /// dereference _presenter.
        /// </summary>
        [CreateNew]
        public View_DoanhThuPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Full store list loaded once by InitData; the branch handler filters it in memory to
        /// rebuild the store picker, so changing the branch never refetches stores.
        /// </summary>
        private List<ERP_Store> stores = new List<ERP_Store>();
        private List<SaleReportDetailInfo> sources = new List<SaleReportDetailInfo>();
        private View_DoanhThuPresenter _presenter = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Handlers are wired after InitializeComponent so they attach to the created controls. The
        /// filter panel's initial visibility is synced to the checkbox, because its CheckedChanged
        /// handler only fires on later changes.
        /// </summary>
        public View_DoanhThu()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            cboReportType.SelectedIndexChanged += new EventHandler(cboReportType_SelectedIndexChanged);
            chkShow.CheckedChanged += chkShow_CheckedChanged;

            tableLayoutPanel2.Visible = chkShow.Checked;
        }

        /// <summary>
        /// Hiding the filter panel also reruns the query with whatever filters are still checked;
        /// showing it does not reload.
        /// </summary>
        private void chkShow_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel2.Visible = chkShow.Checked;
            if (!chkShow.Checked)
                CommandReload.Run();
        }

        /// <summary>
        /// Printing needs a selected report type, cached rows and both dates; otherwise nothing
        /// happens. Each cached detail row becomes one print line, independent of the grouping
        /// currently shown in the grid.
        /// </summary>
        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((cboReportType.SelectedValue as int?) != null && localBillExportDetail != null && weekControl1.FromDate != null && weekControl1.ToDate != null)
            {
                //noi dung bao cao
                var localItem = localBillExportDetail.Select(c => new RPT_BaoCaoXuatKhoInfo
                    {
                        Amount = c.AmountWithTax,
                        AutoCode = c.AutoCode,
                        CreateDate = c.CreateDate,
                        BillDate = c.BillDate.ToString("dd/MM/yyyy"),
                        BillNo = c.BillNo,
                        ContactName = c.ContactName,
                        DiscountPercent = (c.ProductAmount > 0)
                                                   ? c.DiscountAmount.GetValueOrDefault()/c.ProductAmount*100
                                                   : 0,
                        FinalPrice = c.PriceAfterDiscountWithTax.GetValueOrDefault(),
                        Price = c.PriceExportWithTAX != null ? c.PriceExportWithTAX.Value : c.PriceImport.GetValueOrDefault(),
                        ProductName = c.ProductName,
                        Quantity = c.Quantity,
                        UnitName = c.UnitName
                    }).ToList();


                // Modal report viewer; the report fields are passed as two parallel lists, so key
                // and value entries must be added in matching order.
                var view = new Infrastructure.Library.Viewer<Infrastructure.Module.View_ShowReport>(
                    "View_ShowReport", "ModalWindows");
                var key = new List<string>();
                var value = new List<object>();
                key.Add("CenterName"); value.Add(SystemConfig.CompanyName);
                key.Add("CenterAddress"); value.Add(SystemConfig.CenterAddress);
                key.Add("CenterTaxCode"); value.Add(SystemConfig.TaxCode);
                // The header date comes from the start of the chosen range, not today; "0#"
                // zero-pads single digits, so the 5th of March becomes "05" and "03".
                key.Add("CurrentDate"); value.Add(string.Format("Ngày {0} tháng {1} năm {2}",
                                        weekControl1.FromDate.Value.Day.ToString("0#"),
                                        weekControl1.FromDate.Value.Month.ToString("0#"),
                                        weekControl1.FromDate.Value.Year.ToString()));
                key.Add("Director"); value.Add(AccSecurity.GiamDoc);
                key.Add("CreatedBy"); value.Add(SystemConfig.FullName);
                key.Add("Accounting"); value.Add(AccSecurity.KeToanTruong);
                key.Add("FromToDate"); value.Add(String.Format("Từ ngày {0} đến ngày {1}", weekControl1.FromDate.Value.ToString("dd/MM/yyyy"), weekControl1.ToDate.Value.ToString("dd/MM/yyyy")));
                // SetupReport binds localItem and the key/value pairs to the report file; the
                // returned report object is closed and disposed after Show, and skipped if setup
                // returned null.
                var rpt = view.Instance.SetupReport("ReportDocuments\\RPT_BaoCaoXuatKho.rpt", localItem, key, value, null);
                view.IsMaximum = true;
                view.Show("In báo cáo");
                //dong cac truong trinh bao cao
                if (rpt != null)
                {
                    rpt.Close();
                    rpt.Dispose();
                }
            }
        }

        /// <summary>
        /// xem chi tiet hoa don ban
        /// </summary>

        private void gridview_DoubleClick(object sender, EventArgs e)
        {
            // The grid is bound to a DataView, so rows come back as DataRowView. Only report
            // tables that include a GeneralId column open a bill; Ngay's table has none, so
            // double-clicking there does nothing.
            DataRowView drv = gridview.GetRow(gridview.FocusedRowHandle) as DataRowView;
            if ((drv != null) && drv.DataView != null && drv.DataView.Table != null && drv.DataView.Table.Columns.Contains("GeneralId"))
            {
                // The cast assumes the GeneralId cell holds a boxed int.
                int gen_id = (int)drv["GeneralId"];
                AccountUtility.ShowBill(gen_id, true);
            }
        }

        /// <summary>
        /// Regroups the already loaded rows for the new report type without querying again; before
        /// the first load there is nothing to regroup.
        /// </summary>
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (localBillExportDetail != null)
                ShowGrid();
        }

        private void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                // Checked values are boxed objects cast to short. With nothing checked, the store
                // picker falls back to stores from every branch the user may read.
                var branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                if (branchIds.Count <= 0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ReadOnly).Select(c => c.Id).ToList();

                var ourStore = stores.Where(c => branchIds.Contains(c.BranchId));
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = ourStore.ToList();
            }
        }

        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Exports whatever the grid currently shows, using the current report type's columns,
            // to a fixed file name.
            tqcGridControl1.ExportToExcel("doanhsoban.xls");
        }

        /// <summary>
        /// Runs the query for the current filters; without both dates it shows message 0005 and
        /// does not call the presenter.
        /// </summary>
        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //lấy ngày
            if (weekControl1.FromDate != null && weekControl1.ToDate != null)
            {
                //Lay list branch
                var branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                // An empty branch selection means every branch the user can read, not no branches.
                // Store, group and type lists are passed as-is, even when empty.
                if (branchIds.Count <= 0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ReadOnly).Select(c => c.Id).ToList();

                //Lay list store
                var inputStoreIds = cboInputStoreId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();

                //Lay list productGroups
                var productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues().Select(c => (int)c).ToList();

                //Lay list contactGroups
                var contactGroupIds = cboContactGroupId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();

                //Lay list productTypeas
                var productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();

                //Lay list artifices
                var artificeIds = new List<short>();

                //lay tu ngay, den ngay
                fromDate = weekControl1.FromDate.Value;
                // The chosen dates are kept in fields so they outlive this handler; artificeIds is
                // always sent empty.
                toDate = weekControl1.ToDate.Value;


                //call presenter viet query
                _presenter.GetData(branchIds, inputStoreIds, productGroupIds, productTypeIds, contactGroupIds, artificeIds, fromDate, toDate, true);

            }
            else
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }

        /// <summary>
        /// Order matters. InitData binds the pickers before DataDefault sets the branch value, and
        /// the report type is set before CommandReload.Run so that ShowGrid has a case to dispatch
        /// on once data arrives.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);

            InitData();
            cboReportType.DataSource = ReportType.DataSource_Sale;
            // 2 selects the per-product (MatHang) grouping in ShowGrid.
            cboReportType.SelectedValue = 2;
            DataDefault();
            CommandReload.Run();
        }

        void InitData()
        {
            // Overwrites the store cache that the branch handler filters; the other lists go
            // straight into their pickers.
            stores = SharedData.StoreList(null, true);
            var productGroups = SharedData.ProductGroupList(null);
            var productTypes = SharedData.ProductTypeList(null);
            var contactGroups = SharedData.ContactGroupList(null);
            var cusTypes = SharedData.ContactTypeList(false);

            // Readable branches only; the same call supplies the fallback when no branch is
            // checked.
            var listbranch = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ReadOnly);
            //load du lieu len control
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = listbranch;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroups;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = productTypes;

            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = contactGroups;
        }

        void DataDefault()
        {
            // Setting the branch raises EditValueChanged, whose handler wired in the constructor
            // fills the store picker for that branch.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            // Defaults the range to the week containing today.
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }

        public void ShowDataSource(List<SaleReportDetailInfo> listBillExportDetail)
        {
            // Cached so that changing the report type, or printing, can reuse the rows without
            // another query.
            localBillExportDetail = listBillExportDetail;
            ShowGrid();
            gridview.BestFitColumns();
        }

        private void ShowGrid()
        {
            // Any exception from a builder is logged and swallowed. The grid keeps whatever
            // columns and data the builder had reached when it failed.
            try
            {
                // The as-cast yields null when nothing is selected; null and values with no case
                // fall through and leave the grid unchanged.
                switch (cboReportType.SelectedValue as int?)
                {
                    case 0://tu ngay den ngay
                        Ngay();
                        break;

                    case 1://tu ngay den ngay chi tiet
                        NgayChiTiet();
                        break;

                    case 2://mat hang
                        MatHang();
                        break;

                    case 5://theo nhom khach hang
                        NhomKhachHang();
                        break;

                    case 24://loai khach
                        LoaiKhach();
                        break;

                    case 7://nhom khach hang theo ngay
                        NhomKhachHang_KhachHang();
                        break;

                    case 6://tinh thanh
                        TinhThanh();
                        break;

                    case 3://loai hang
                        LoaiHang();
                        break;

                    case 23://nhom hang
                        NhomHang();
                        break;

                    case 8://chi tiet nhom khach hang theo ngay
                        KhachHang_MatHang();
                        break;

                    case 9://khach hang theo nhom hang
                        KhachHang_NhomHang();
                        break;

                    case 10://loai khach hang theo nhom hang
                        NhomKhach_NhomHang();
                        break;

                    case 30://hoa don
                        HoaDon();
                        break;

                    case 31://chung tu
                        ChungTu();
                        break;

                    case 15:////NhanVien, 03-07-2012
                        NhanVien();
                        break;

                    case 16:////NhanVien_KhachHang, 03-07-2012
                        NhanVien_KhachHang();
                        break;

                    case 17:////NhanVien_Mathang, 12-07-2012
                        NhanVien_Mathang();
                        break;

                    case 18:////NhanVien_NhomHang, 06-07-2012
                        NhanVien_NhomHang();
                        break;

                    case 21:////Kho_MatHang, 04-07-2012
                        Kho_MatHang();
                        break;

                    case 26:////BoPhan_Mathang, 07-07-2012
                        BoPhan_MatHang();
                        break;

                    case 27:////BoPhan_KhachHang, 07-07-2012
                        BoPhan_KhachHang();
                        break;

                    case 20:////Kho, 04-07-2012
                        Kho();
                        break;

                    case 25:////BoPhan, 07-07-2012
                        BoPhan();
                        break;

                    case 22:////Kho_KhachHang, 07-07-2012
                        Kho_KhachHang();
                        break;

                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
            }
        }


        /// <summary>
        /// Builds one row per calendar day, summing quantity, amounts and discounts, and derives
        /// the discount and revenue-share ratios for that day.
        /// </summary>
        private void Ngay()
        {
            //Get Source
            DataTable tbl = new DataTable();
            tbl.Columns.Add("CreateDate", typeof(DateTime));
            tbl.Columns.Add("Quantity", typeof(int));
            tbl.Columns.Add("ProductAmount", typeof(decimal));
            tbl.Columns.Add("DiscountAmount", typeof(decimal));
            tbl.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            tbl.Columns.Add("PercentDiscount", typeof(decimal));
            tbl.Columns.Add("Amount", typeof(decimal));
            tbl.Columns.Add("AmountWithTax", typeof(decimal));
            tbl.Columns.Add("Percent", typeof(decimal));

            // Grouping on Date drops the time of day, so every bill created on the same day lands
            // in one row.
            var listGroup = localBillExportDetail.GroupBy(c => c.CreateDate.Date).ToList();
            // Total over all days; each day's Percent is its share of this total.
            var sumAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var itemGroup in listGroup)
            {
                DataRow row = tbl.NewRow();
                row["CreateDate"] = itemGroup.Key;
                row["ProductAmount"] = itemGroup.Sum(c => c.ProductAmount);
                row["Quantity"] = itemGroup.Sum(c => c.Quantity);
                row["DiscountAmount"] = itemGroup.Sum(c => c.DiscountAmount.GetValueOrDefault());
                row["DiscountAmountWithTax"] = itemGroup.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault());
                // PercentDiscount is a fraction. A discount of 30 on a product amount of 600 gives
                // 0.05, which the P2 format shows as 5.00%. When the day's product amount is not
                // positive, the cell stays DBNull.
                if (itemGroup.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = itemGroup.Sum(c => c.DiscountAmount.GetValueOrDefault()) / itemGroup.Sum(c => c.ProductAmount);
                row["Amount"] = itemGroup.Sum(c => c.Amount);
                row["AmountWithTax"] = itemGroup.Sum(c => c.AmountWithTax);

                // Share example: a day with Amount 250 out of a total of 1000 gives 0.25. A zero
                // total leaves Percent null instead of dividing by zero.
                if (sumAmount != 0)
                    row["Percent"] = itemGroup.Sum(c => c.Amount) / sumAmount;
                tbl.Rows.Add(row);
            }
            // Columns, bands and group summaries from the previously selected report type are
            // cleared so they do not mix with this layout.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            // A single band holds all columns, because the view is banded and each column needs a
            // band.
            var band = new GridBand { Visible = true };
            gridview.Bands.Add(band);
            CreateColumn(band, "Ngày", "CreateDate", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            // Amount, ProductAmount, DiscountAmount and Percent are filled in the table but get no
            // grid column here.
            CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");

            DataView ls = new DataView(tbl);
            // Days are ordered by quantity, highest first, not by date.
            ls.Sort = " Quantity desc";
            tqcGridControl1.DataSource = ls;
            gridview.BestFitColumns();
        }
    }
}
