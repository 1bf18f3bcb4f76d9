/*
 * Shows a purchase report in a banded grid. On load it fills the filter pickers from shared lookup
 * lists, selects the user's branch and the current week, and runs the reload command at once.
 * Reload reads every filter, stores the date range in fromDate and toDate, and passes them to the
 * presenter's GetData. Show_Data keeps the detail list it is given in localBillImportDetail and
 * calls ShowGrid. ShowGrid picks a builder from the selected report type; each builder turns that
 * list into a DataTable, rebuilds the grid's bands and columns, and binds a sorted DataView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Client.Utility;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Infrastructure.Module;

namespace ObdaVel.Accounting.Client
{
    public partial class View_DoanhSoMua : IXSATORUserControl, IView_DoanhSoMua
    {
        /// <summary>
        /// OnLoad and the reload handler call the presenter with no null check, so it must be set
        /// before the control loads.
        /// </summary>
        private View_DoanhSoMuaPresenter _presenter = null;

        /// <summary>
        /// Handlers are attached once here, so they are in place before OnLoad triggers the first
        /// reload through CommandReload.Run.
        /// </summary>
        public View_DoanhSoMua()
        {
            InitializeComponent();
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            cboReportType.SelectedIndexChanged += new EventHandler(cboReportType_SelectedIndexChanged);
            gridview.DoubleClick += new EventHandler(gridview_DoubleClick);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds every store returned by InitData; the branch handler filters this list to feed the
        /// store picker, so it stays empty until InitData runs.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>();

        #region local
        List<PurchaseReportDetailInfo> sources = new List<PurchaseReportDetailInfo>();
        #endregion

        void gridview_DoubleClick(object sender, EventArgs e)
        {
            // The cast yields null when no row is focused or when the grid is not bound to a
            // DataView, and the check below then skips the call.
            var row = this.gridview.GetRow(this.gridview.FocusedRowHandle) as DataRowView;
            // Only tables that carry a GeneralId column can open a bill. NgayChiTiet adds that
            // column and Ngay does not, so double-clicking the daily summary does nothing.
            if (row != null && row.DataView != null && row.DataView.Table != null && row.DataView.Table.Columns.Contains("GeneralId"))
            {
                AccountUtility.ShowBill((int)row["GeneralId"], true);
            }
        }

        void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the report type re-renders the list already loaded without querying again;
            // before the first load the list is null and nothing is drawn.
            if (localBillImportDetail != null)
                ShowGrid();
        }
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                // Checked values are unboxed straight to short, so the picker's Id values must be
                // boxed shorts, because unboxing to a different type throws InvalidCastException.
                var branchIds = ((List<object>)cboBranchId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                // With no branch checked, the filter widens to every branch the current permission
                // allows for the configured center, not to an empty set.
                if (branchIds.Count <= 0)
                    branchIds = ObdaVel.Infrastructure.Module.Utilities.CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Current).Select(c => c.Id).ToList();
                // For example, with branches 1 and 3 checked, only stores whose BranchId is 1 or 3
                // stay in the store picker.
                var s = stores.Where(c => branchIds.Contains((short)c.BranchId)).ToList();
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = s;
            }
        }
        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            tqcGridControl1.ExportToExcel(@"doanhsomua.xls");
        }
        void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both ends of the week range must be set; otherwise a message is shown and no query
            // runs.
            if (weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
            {
                var branchIds = ((List<object>)cboBranchId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                if (branchIds.Count <= 0)
                    branchIds = ObdaVel.Infrastructure.Module.Utilities.CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Current).Select(c => c.Id).ToList();
                // Unlike branches, no fallback applies to the remaining pickers: with nothing
                // checked they pass empty lists to GetData.
                var storeIds = ((List<object>)cboInputStoreId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                var productGroupIds = ((List<object>)cboProductGroupId.Properties.Items.GetCheckedValues()).Select(c => (int)c).ToList();
                var contactGroupIds = ((List<object>)cboContactGroupId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                var productTypeIds = ((List<object>)cboProductTypeId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                var contactTypeIds = ((List<object>)cboContactTypeId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                int? productId = cboProductId.ProductId;
                int? contactId = cboContactId.ContactId;
                // The stock checkbox is tri-state. Indeterminate passes null, and checked or
                // unchecked passes true or false.
                bool? trackStock = null;
                if (ckbIsStock.CheckState != CheckState.Indeterminate)
                    trackStock = ckbIsStock.Checked;
                // The range is kept in fields before the query so that other members can read the
                // dates of the data last requested.
                fromDate = weekControl1.FromDate.Value;
                toDate = weekControl1.ToDate.Value;
                // An unselected product or contact is sent as 0 rather than null.
                _presenter.GetData(branchIds, storeIds, productGroupIds, productTypeIds, productId ?? 0, contactGroupIds, contactTypeIds, contactId ?? 0, trackStock, fromDate, toDate);
            }
            else
                Infrastructure.Module.Utilities.MessageHelper.ShowMessage(Infrastructure.Module.Utilities.MessageHelper.GetMess("0005"));
        }
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load runs. InitData and
            // DataDefault then fill the pickers and the defaults before the first reload reads
            // them.
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            // This is set after InitData; if the assignment fires SelectedIndexChanged, the null
            // check on localBillImportDetail keeps the grid empty until data arrives.
            cboReportType.DataSource = ReportType.DataSourceImport;
            // DataDefault must follow InitData, because selecting the default branch filters the
            // stores list that InitData has just filled.
            DataDefault();
            //Chạy với tuần hiện tại
            CommandReload.Run(null, null);
        }

        void InitData()
        {
            // Every lookup list is fetched once per load. Branches come from CenterHelper,
            // filtered by the current permission, the same source the handlers fall back to.
            stores = SharedData.StoreList(null, true);
            List<Shared_ProductGroup> productGroup = SharedData.ProductGroupList(null);
            List<Shared_ProductType> productType = SharedData.ProductTypeList(null);
            List<Shared_ContactGroup> contactGroup = SharedData.ContactGroupList(null);
            List<ContactTypeInfo> contactType = SharedData.ContactTypeList(false);
            List<Shared_Contact> contacts = SharedData.ContactList(null, true);
            // danh sách chi nhánh
            var branchs = Infrastructure.Module.Utilities.CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Current);
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branchs;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroup;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = productType;

            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = contactGroup;

            cboContactTypeId.Properties.DisplayMember = "Name";
            cboContactTypeId.Properties.ValueMember = "Id";
            cboContactTypeId.Properties.DataSource = contactType;

            // Each shared contact is copied field by field into an
            // Infrastructure.Shared.Shared_Contact, the element type bound to the contact picker.
            cboContactId.Properties.DataSource = contacts.Select(c => new Infrastructure.Shared.Shared_Contact { Id = c.Id, Address = c.Address, Name = c.Name, CenterId = c.CenterId, Code = c.Code, Email = c.Email, Fax = c.Fax, Phone = c.Phone, TaxCode = c.TaxCode, Inactive = c.Inactive, ContactGroupId = c.ContactGroupId }).ToList();
        }

        void DataDefault()
        {
            // The default branch is the configured sub-branch, and the week control is set to the
            // week that contains today's date.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            // khi load lần đầu sẽ set tuần hiện tại lên
            weekControl1.SelectedWeek = Infrastructure.Module.Controls.WeekControl.GetWeekByDate(DateTime.Now);
        }

        #region DRADELIX_F04R011_Doanh So Mua DC
        /// <summary>
        /// Hiển thị dữ liệu lên grid
        /// </summary>
        /// <param name="listBillImportDetail"></param>
        public void Show_Data(List<PurchaseReportDetailInfo> listBillImportDetail)
        {
            // The list is kept so that ShowGrid can rebuild any report type from it later without
            // another query.
            localBillImportDetail = listBillImportDetail;
            ShowGrid();
        }
        void ShowGrid()
        {
            try
            {
                // SelectedValue is read as a nullable int, so an empty selection or a non-int
                // value gives null and the grid is left as it was.
                int? index = cboReportType.SelectedValue as int?;
                if (index != null)
                {
                    // Report type codes are not contiguous, and a code without a case here leaves
                    // the grid unchanged.
                    switch (index)
                    {
                        // Ngày
                        case 0:
                            {
                                Ngay();
                                break;
                            }
                        //Ngày - chi tiết
                        case 1:
                            {
                                NgayChiTiet();
                                break;
                            }
                        //Mặt hàng - chi tiết 
                        case 2:
                            {
                                MatHang();
                                break;
                            }
                        case 5:
                            {
                                //Nhóm khách
                                NhomKhachHang();
                                break;
                            }
                        //Nhóm khách - Khách hàng - chi tiết
                        case 7:
                            {
                                NhomKhachHang_KhachHang();
                                break;
                            }
                        //Loại hàng - chi tiết 
                        case 3:
                            {
                                LoaiHang();
                                break;
                            }
                        //Tổng hạng mục
                        case 23:
                            {
                                NhomHang();
                                break;
                            }
                        //Khách hàng - mặt hàng
                        case 8:
                            {
                                KhachHang_MatHang();
                                break;
                            }
                        //Hóa đơn
                        case 30:
                            {
                                HoaDon();
                                break;
                            }
                        //Chứng từ
                        case 31:
                            {
                                ChungTu();
                                break;
                            }
                        // Kho mặt hàng
                        case 21:
                            {
                                Kho_MatHang();
                                break;
                            }
                        // Bộ phận mặt hàng
                        case 26:
                            {
                                BoPhan_MatHang();
                                break;
                            }
                        // Bộ phận khách hàng
                        case 27:
                            {
                                BoPhan_KhachHang();
                                break;
                            }
                        // Kho
                        case 20:
                            {
                                Kho();
                                break;
                            }
                        // Bộ phận
                        case 25:
                            {
                                BoPhan();
                                break;
                            }
                        // Kho khách hàng
                        case 22:
                            {
                                Kho_KhachHang();
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from a builder is logged and not rethrown, so the user gets no
                // message and the grid may be left half rebuilt.
                ObdaVel.Infrastructure.Library.ExceptionHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Ngày Doanh so mua
        /// </summary>
        void Ngay()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("CreateDate", typeof(DateTime));
            dtb.Columns.Add("Quantity", typeof(int));
            dtb.Columns.Add("ProductAmount", typeof(decimal));
            dtb.Columns.Add("DiscountAmount", typeof(decimal));
            dtb.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtb.Columns.Add("PercentDiscount", typeof(decimal));
            dtb.Columns.Add("Amount", typeof(decimal));
            dtb.Columns.Add("AmountWithTax", typeof(decimal));
            dtb.Columns.Add("Percent", typeof(decimal));
            // Rows are grouped by calendar day; CreateDate.Date drops the time, so all purchases
            // made on the same day share one row.
            List<IGrouping<DateTime, PurchaseReportDetailInfo>> group = localBillImportDetail.GroupBy(c => c.CreateDate.Date).ToList();
            // This grand total of Amount is the denominator for each day's Percent share.
            var sum = localBillImportDetail.Sum(c => c.Amount);
            foreach (IGrouping<DateTime, PurchaseReportDetailInfo> gr in group)
            {
                var row = dtb.NewRow();
                row["CreateDate"] = gr.Key;
                row["Quantity"] = gr.Sum(c => c.Quantity);
                row["ProductAmount"] = gr.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = gr.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = gr.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The discount rate is set only when the day's ProductAmount is positive,
                // otherwise the cell stays DBNull. For example, 50,000 discount on 1,000,000 gives
                // 0.05, shown as 5.00% by the P2 format.
                if (gr.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = gr.Sum(c => c.DiscountAmount ?? 0) / gr.Sum(c => c.ProductAmount);
                row["Amount"] = gr.Sum(c => c.Amount);
                row["AmountWithTax"] = gr.Sum(c => c.AmountWithTax);
                // The Percent share is the day's Amount divided by the total Amount. A zero total
                // leaves the cell empty instead of dividing by zero.
                if (sum != 0)
                    row["Percent"] = gr.Sum(c => c.Amount) / sum;
                dtb.Rows.Add(row);
            }
            // Columns, bands and group summaries are cleared before the new layout is built, so
            // that no column from the previous report type remains.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand band;
            // The daily summary uses one visible band with no caption.
            band = new GridBand() { Visible = true };
            gridview.Bands.Add(band);
            CreateColumn(band, "Ngày", "CreateDate", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            DataView view = new DataView(dtb);
            // The leading space in the sort string has no effect; rows are sorted by date in
            // ascending order.
            view.Sort = " CreateDate";
            tqcGridControl1.DataSource = view;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Ngày - chi tiết
        /// </summary>
        void NgayChiTiet()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("CreateDate", typeof(DateTime));
            dtb.Columns.Add("GeneralId", typeof(int));
            dtb.Columns.Add("AutoCode", typeof(string));
            dtb.Columns.Add("ProductCode", typeof(string));
            dtb.Columns.Add("ProductName", typeof(string));
            dtb.Columns.Add("UnitName", typeof(string));
            dtb.Columns.Add("QuantityExport", typeof(int));
            dtb.Columns.Add("AmountExportWithTax", typeof(decimal));
            dtb.Columns.Add("AmountExport", typeof(decimal));
            dtb.Columns.Add("Quantity", typeof(int));
            dtb.Columns.Add("PriceImportWithTax", typeof(decimal));
            dtb.Columns.Add("PercentDiscount", typeof(decimal));
            dtb.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtb.Columns.Add("PriceAfterDiscountWithTax", typeof(decimal));
            dtb.Columns.Add("AmountWithTax", typeof(decimal));
            dtb.Columns.Add("ProductAmount", typeof(decimal));
            dtb.Columns.Add("Amount", typeof(decimal));
            dtb.Columns.Add("ContactName", typeof(string));
            dtb.Columns.Add("ContactAddress", typeof(string));
            dtb.Columns.Add("ContactGroupName", typeof(string));
            dtb.Columns.Add("BillDate", typeof(string));
            dtb.Columns.Add("BillNo", typeof(string));
            dtb.Columns.Add("SeriNo", typeof(string));
            dtb.Columns.Add("DepartmentName", typeof(string));
            dtb.Columns.Add("ProductGroupName", typeof(string));
            dtb.Columns.Add("ProductTypeName", typeof(string));
            dtb.Columns.Add("StoreName", typeof(string));
            // Unlike Ngay, one grid row is produced for each detail line, with no grouping.
            foreach (var item in localBillImportDetail)
            {
                var row = dtb.NewRow();
                row["CreateDate"] = item.CreateDate;
                row["GeneralId"] = item.GeneralId;
                row["AutoCode"] = item.AutoCode;
                row["ProductCode"] = item.ProductCode;
                row["ProductName"] = item.ProductName;
                row["UnitName"] = item.UnitName;
                // Return values are written only when present, so an absent value leaves a blank
                // cell instead of showing 0.
                if (item.QuantityExport != null)
                    row["QuantityExport"] = item.QuantityExport;
                if (item.AmountExportWithTax != null)
                    row["AmountExportWithTax"] = item.AmountExportWithTax;
                if (item.AmountExport != null)
                    row["AmountExport"] = item.AmountExport;
                row["Quantity"] = item.Quantity;
                // Unit prices and discounts fall back to 0 when null, so these columns are never
                // blank.
                row["PriceImportWithTax"] = item.PriceImportWithTax ?? 0;
                row["PercentDiscount"] = item.PercentDiscount ?? 0;
                row["DiscountAmountWithTax"] = item.DiscountAmountWithTax ?? 0;
                row["PriceAfterDiscountWithTax"] = item.PriceAfterDiscountWithTax ?? 0;
                row["AmountWithTax"] = item.AmountWithTax;
                row["ProductAmount"] = item.ProductAmount;
                row["Amount"] = item.Amount;
                row["ContactName"] = item.ContactName;
                row["ContactAddress"] = item.ContactAddress;
                row["ContactGroupName"] = item.ContactGroupName;
                // Bill dates in the year 2000 or earlier are treated as unset and left blank.
                if (item.BillDate.Year > 2000)
                    row["BillDate"] = item.BillDate;
                row["BillNo"] = item.BillNo;
                row["SeriNo"] = item.SeriNo;
                row["DepartmentName"] = item.DepartmentName;
                row["ProductGroupName"] = item.ProductGroupName;
                row["ProductTypeName"] = item.ProductTypeName;
                row["StoreName"] = item.StoreName;
                dtb.Rows.Add(row);
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            // The columns are split into captioned bands: voucher and goods, returned goods,
            // actual purchase, customer, invoice, and general details.
            var band = CreateBand("Chứng từ -  hàng hóa", true);
            CreateColumn(band, "Ngày", "CreateDate", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(band, "Số phiếu", "AutoCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Mã hàng", "ProductCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Tên hàng", "ProductName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "ĐVT", "UnitName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");

            band = CreateBand("Xuất trả", true);
            CreateColumn(band, "SL", "QuantityExport", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountExportWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Doanh thu", "AmountExport", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");

            band = CreateBand("Thực mua", true);
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Giá bìa", "PriceImportWithTax", DevExpress.Data.SummaryItemType.None, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Giá sau giảm", "PriceAfterDiscountWithTax", DevExpress.Data.SummaryItemType.None, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");

            band = CreateBand("Khách hàng", true);
            CreateColumn(band, "Khách hàng", "ContactName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Địa chỉ", "ContactAddress", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Nhóm khách", "ContactGroupName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");

            band = CreateBand("Hóa đơn", true);
            CreateColumn(band, "Ngày HĐ", "BillDate", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(band, "Số HĐ", "BillNo", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Số Seri", "SeriNo", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Khách hàng", "ContactName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            // Khác 
            band = CreateBand("Chung", true);
            CreateColumn(band, "Loại hàng", "ProductTypeName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Nhóm hàng", "ProductGroupName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Tên kho", "StoreName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");


            DataView view = new DataView(dtb);
            // Rows are sorted by date, and AutoCode orders the lines that share a date.
            view.Sort = " CreateDate, AutoCode";
            tqcGridControl1.DataSource = view;
            gridview.BestFitColumns();
        }
        #endregion
    }
}
