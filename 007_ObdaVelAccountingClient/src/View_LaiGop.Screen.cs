/*
 * Shows a sales report of revenue, cost, discount and profit in a banded grid, built from detail
 * lines that the presenter supplies. The filter combos and week picker collect branches, stores,
 * product and contact choices, methods and dates. The reload command passes them to the presenter,
 * which returns lines through ShowDataSource. Those lines are kept in localBillExportDetail, and
 * ShowGrid redraws the grid for the selected report type from them. Each report either binds the
 * lines as they are or groups them into summed rows, with each row's share of total profit. OnLoad
 * must run before any of this, because it readies the presenter and fills the lookups that the
 * handlers read.
 */
namespace ObdaVel.Accounting.Client
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;
    using ObdaVel.Infrastructure.Interface;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Infrastructure.Module.Controls;
    using ObdaVel.Infrastructure.Module.Utilities;
    using ObdaVel.Infrastructure.Shared;
    using ObdaVel.Accounting.Client.Utility;
    using ObdaVel.Accounting.Shared;

    [SmartPart]
    public partial class View_LaiGop : IXSATORUserControl, IView_LaiGop
    {
        #region Variables
        /// <summary>
        /// Every store the user may see, loaded once in InitData. The branch handler filters this
        /// list in memory instead of fetching again, so it has to be filled before any branch is
        /// selected.
        /// </summary>
        private List<ERP_Store> stores= new List<ERP_Store>();
        private List<SaleReportDetailInfo> sources = new List<SaleReportDetailInfo>();
        #endregion
        #region Public Properties
        /// <summary>
        /// [CreateNew] has the object builder create a fresh presenter for this view and pass it
        /// through this setter. The setter also points the presenter back at this view, which is
        /// how the presenter later reaches ShowDataSource. There is no getter, so members of this
        /// class use _presenter directly.
        /// </summary>
        [CreateNew]
        public View_LaiGopPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = (IView_LaiGop)this;
            }
        }
        /// <summary>
        /// Stays null until the builder runs the setter. OnLoad and the reload handler call it
        /// without a null check, so a view created without that injection throws on load.
        /// </summary>
        private View_LaiGopPresenter _presenter = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Only wires control events; no data is loaded here, as that waits for OnLoad.
        /// </summary>
        public View_LaiGop()
        {
            // The controls are created by this call, so every handler below must be attached after
            // it.
            InitializeComponent();
            // Reload and Excel take CancelEventHandler, so those commands raise a cancellable
            // Click. Neither handler sets Cancel.
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            // A branch change refilters the store combo, a report type change redraws from the
            // kept lines, and a double click on the grid may open a bill.
            this.cboBranchId.EditValueChanged+=new EventHandler(cboBranchId_EditValueChanged);
            this.cboReportType.SelectedIndexChanged += new EventHandler(cboReportType_SelectedIndexChanged);
            this.gridview.DoubleClick += new EventHandler(gridview_DoubleClick);
            this.button_CapNhat.Click += new EventHandler(button_CapNhat_Click);
        }
        /// <summary>
        /// Opens the period-end cost update view in a modal workspace, with its command bar shown
        /// and the given title. No reload follows this call, so the report keeps its current lines
        /// until the user presses reload again.
        /// </summary>
        void button_CapNhat_Click(object sender, EventArgs e)
        {
            Viewer<View_CapNhatGiaVonCuoiKy> menuPopup = new Viewer<View_CapNhatGiaVonCuoiKy>("View_CapNhatGiaVonCuoiKy", "ModalWindows") { ShowCommandBar = true };
            menuPopup.Show("Cập nhật giá vốn cuối kỳ");
        }

        /// <summary>
        /// Opens the bill behind the focused row, but only when that row is a DataRowView whose
        /// table has a GeneralId column. A row of any other type gives null from the as cast, and
        /// the nested checks then end with nothing done. The id is unboxed with a direct int cast,
        /// so the cell must hold an int rather than DBNull or another numeric type.
        /// </summary>
        void gridview_DoubleClick(object sender, EventArgs e)
        {
            DataRowView row = this.gridview.GetRow(this.gridview.FocusedRowHandle) as DataRowView;
            if (row != null)
            {
                if (row.DataView != null)
                {
                    if (row.DataView.Table != null)
                    {
                        if (row.DataView.Table.Columns.Contains("GeneralId"))
                        {
                            AccountUtility.ShowBill((int)row["GeneralId"], true);
                        }
                    }
                }
            }
        }
       
        /// <summary>
        /// Before the first fetch, localBillExportDetail is null and every report method would fail
        /// on it, so the redraw waits until data has arrived. After that, a new report type is
        /// drawn from the same lines without calling the presenter again.
        /// </summary>
        void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.localBillExportDetail != null)
                ShowGrid();
        }

        /// <summary>
        /// Limits the store combo to stores of the checked branches. When EditValue is null,
        /// nothing runs and the store combo keeps its previous list.
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                // Checked values are cast straight to short, so the branch combo's Id values must
                // be boxed shorts or the cast throws. For example, checking branches 1 and 3 gives
                // the list [1, 3].
                var lstbranchs = cboBranchId.Properties.Items.GetCheckedValues().ToList().Select(c => (short)c).ToList();
                // With no branch checked, every branch the user has read-and-write permission on
                // is used instead. The store list then shows the stores of all those branches
                // rather than none.
                if (lstbranchs == null || lstbranchs.Count <= 0)
                {
                    lstbranchs = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.WriteAndRead)
                        .Select(c => c.Id).ToList();
                }
                // Keeps stores whose BranchId is in the list. With branches [1, 3], a store of
                // branch 2 is dropped.
                List<ERP_Store> storeSources = stores.Where(c => lstbranchs.Contains(c.BranchId)).ToList();
                // The display and value members are set again on each change, before the new data
                // source, so the combo keeps showing Name and returning Id.
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = storeSources;

            }

        }
        /// <summary>
        /// Exports the grid exactly as it is currently built, so the file holds whichever report
        /// type and columns are on screen. The file name is fixed, so every export is written under
        /// the same name.
        /// </summary>
        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("laigop.xls");
        }

        /// <summary>
        /// Gathers every filter and hands them to the presenter in one call; results come back
        /// later through ShowDataSource. Nothing is requested unless both week dates are set, and
        /// otherwise a stored message looked up by its code is shown.
        /// </summary>
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            if (weekControl1.FromDate != null && weekControl1.ToDate != null)
            {
                // Uses the same fallback as the branch handler. If no branch is checked, every
                // read-and-write branch is sent, so the request never goes out with an empty
                // branch list.
                var branchIds = this.cboBranchId.Properties.Items.GetCheckedValues().ToList().Select(c => (short)c).ToList();
                if (branchIds == null || branchIds.Count <= 0)
                {
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.WriteAndRead)
                        .Select(c => c.Id).ToList();
                }

                // Unlike branches, an empty store selection is passed on as an empty list with no
                // fallback. The same holds for the group, type and method lists below.
                var storeIds = this.cboInputStoreId.Properties.Items.GetCheckedValues().ToList().Select(c => (short)c).ToList();

                // Each cast must match the value type of its combo: int for product groups, short
                // for product types, contact groups and contact types, and byte for methods. A
                // mismatch throws InvalidCastException inside this handler.
                var productgroupids = cboProductGroupId.Properties.Items.GetCheckedValues().ToList().Select(c => (int)c).ToList();
                var productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues().ToList().Select(c => (short)c).ToList();
                var contactgroupids = cboContactGroupId.Properties.Items.GetCheckedValues().ToList().Select(c => (short)c).ToList();
                var contactTypeIds = cboContactTypeId.Properties.Items.GetCheckedValues().ToList().Select(c => (short)c).ToList();
                var methodIds = this.cboMethodId.Properties.Items.GetCheckedValues().ToList().Select(c => (byte)c).ToList();

                // These pickers expose nullable ids, and a null id is sent to the presenter as 0
                // in the call below.
                var productIds = this.cboProductId.ProductId;
                var contactIds = this.cboContactId.ContactId;
                bool? isstock = null;
                // Maps the tri-state check box to a nullable filter. Indeterminate sends null,
                // checked sends true and unchecked sends false.
                if (this.ckbIsStock.CheckState != CheckState.Indeterminate) isstock = this.ckbIsStock.Checked;

                // The range is stored in fields as well as passed on, so other members can read
                // the dates of the last request. The casts are safe because both values were
                // checked for null above.
                fromDate = (DateTime)weekControl1.FromDate;
                toDate = (DateTime)weekControl1.ToDate;

                // IsAdmin is sent along with the filters. The same flag also shapes the store and
                // contact lists that InitData loads.
                _presenter.GetData(branchIds, storeIds, productgroupids, productTypeIds, productIds ?? 0, contactgroupids, contactTypeIds, contactIds ?? 0, isstock, fromDate, toDate, methodIds, this.IsAdmin);
            }
            else
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
            }
        }

        #endregion
        #region Implementation of Abstract Methods

        /// <summary>
        /// The order matters. The presenter is readied first. InitData then fills the lookups and
        /// the stores field, and the report type list is bound next. DataDefault runs last because
        /// it selects a branch, and the branch handler filters the stores that InitData loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            // Binding the report types may raise SelectedIndexChanged. The handler skips drawing
            // as long as no lines have been delivered yet.
            cboReportType.DataSource = ReportType.DataSource_Profix;
            DataDefault();
        }
        /// <summary>
        /// Loads each lookup list from SharedData and binds it to its checked combo, with Name
        /// displayed and Id as the value. It runs once from OnLoad and does not clear any earlier
        /// selection.
        /// </summary>
        private void InitData()
        {
            // Kept in the field for later filtering by branch and not bound to the store combo
            // here. That combo stays empty until a branch change fills it.
            stores = SharedData.StoreList(null,IsAdmin);
            var productgroups = SharedData.ProductGroupList(null);
            var producttypes = SharedData.ProductTypeList(null);
            var contactgroups = SharedData.ContactGroupList(null);
            var contacttypes = SharedData.ContactTypeList(false);
            var contacts = SharedData.ContactList(null,IsAdmin);

            // Only branches with read-and-write permission are offered. The reload and branch
            // handlers use the same set when no branch is checked.
            var branchs = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.WriteAndRead);
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branchs;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productgroups;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = producttypes;

            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = contactgroups;

            // Methods with CreateBatch set to true are left out, while false and null both pass
            // the != true test. Unlike the other combos, this one gets its data source before its
            // display and value members.
            List<Store_ImportExportMethod> methods = SharedData.MethodList(null);
            this.cboMethodId.Properties.DataSource = methods.Where(c => c.CreateBatch != true).ToList();
            cboMethodId.Properties.DisplayMember = "Name";
            cboMethodId.Properties.ValueMember = "Id";

            cboContactTypeId.Properties.DisplayMember = "Name";
            cboContactTypeId.Properties.ValueMember = "Id";
            cboContactTypeId.Properties.DataSource = contacttypes;
            // Starts with the contact types checked. Each item whose value, read as short?,
            // matches an id in contacttypes is checked. Since the list is the one just bound, this
            // normally checks every item. An item whose value is not a boxed short reads as null
            // and stays unchecked.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.cboContactTypeId.Properties.Items)
            {
                if (item != null)
                {
                    short? id = item.Value as short?;
                    if (contacttypes.Any(c => c.Id == id))
                        item.CheckState = CheckState.Checked;
                }
            }

            // Each contact is copied into a new Shared_Contact that carries only the fields listed
            // here. Any other field stays at its default on the copies bound to the picker.
            this.cboContactId.Properties.DataSource = contacts.Select(c => new ObdaVel.Infrastructure.Shared.Shared_Contact() { Id = c.Id, Address = c.Address, Name = c.Name, CenterId = c.CenterId, Code = c.Code, Email = c.Email, Fax = c.Fax, Phone = c.Phone, TaxCode = c.TaxCode, Inactive = c.Inactive, ContactGroupId = c.ContactGroupId }).ToList();


        }
        /// <summary>
        /// Applies the start-up selection: the configured sub-branch in the branch combo, and the
        /// week that contains today. It only sets controls, and no data is requested until reload
        /// is pressed.
        /// </summary>
        private void DataDefault()
        {
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            this.weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }
       
        /// <summary>
        /// The presenter calls this to deliver results. The list is kept so that a later report
        /// type change can redraw without fetching again, and the grid is then drawn for the
        /// current type. A null list makes the grouping reports fail, and ShowGrid logs that.
        /// </summary>
        public void ShowDataSource(List<ManagementReportDetailInfo> listBillExportDetail)
        {
            this.localBillExportDetail = listBillExportDetail;
            ShowGrid();
        }

        /// <summary>
        /// Dispatches on the selected report type. SelectedValue is read as a boxed int, so no
        /// selection or a value of another type gives null and nothing is drawn. A value with no
        /// matching case is also ignored, and the previous grid stays on screen.
        /// </summary>
        private void ShowGrid()
        {
            // Any exception from a report method is logged and swallowed, so the user sees no
            // message. The grid keeps whatever state the method had reached, which may be columns
            // cleared with no new source bound.
            try
            {
                int? reportType = cboReportType.SelectedValue as Int32?;

                if (reportType != null)
                {
                    switch (reportType)
                    {
                        case (int)ReportType.Enum_Profix.Ngay_Report:
                            this.Ngay();
                            break;
                        case (int)ReportType.Enum_Profix.NgayChiTiet_Report:
                            this.NgayChiTiet();
                            break;

                        case (int)ReportType.Enum_Profix.MatHang_Report:
                            this.MatHang();
                            break;

                        case (int)ReportType.Enum_Profix.LoaiKhach_Report:
                            this.LoaiKhach();
                            break;

                        case (int)ReportType.Enum_Profix.NhomKhachHang_Report:
                            this.NhomKhachHang();
                            break;

                        case (int)ReportType.Enum_Profix.NhomKhachHang_KhachHang_Report:
                            this.NhomKhachHang_KhachHang();
                            break;

                        case (int)ReportType.Enum_Profix.TinhThanh_Report:
                            this.TinhThanh();
                            break;

                        case (int)ReportType.Enum_Profix.LoaiHang_Report:
                            this.LoaiHang();
                            break;

                        case (int)ReportType.Enum_Profix.NhomHang_Report:
                            this.NhomHang();
                            break;

                        case (int)ReportType.Enum_Profix.KhachHang_MatHang_Report:
                            this.KhachHang_MatHang();
                            break;

                        case (int)ReportType.Enum_Profix.HoaDon_Report:
                            this.HoaDon();
                            break;

                        case (int)ReportType.Enum_Profix.ChungTu_Report:
                            this.ChungTu();
                            break;

                        case (int)ReportType.Enum_Profix.NhanVien_Report:
                            this.NhanVien();
                            break;

                        case (int)ReportType.Enum_Profix.NhanVien_KhachHang_Report:
                            this.NhanVien_KhachHang();
                            break;

                        case (int)ReportType.Enum_Profix.NhanVien_MatHang_Report:
                            this.NhanVien_Mathang();
                            break;

                        case (int)ReportType.Enum_Profix.Kho_MatHang_Report:
                            this.Kho_MatHang();
                            break;

                        case (int)ReportType.Enum_Profix.BoPhan_MatHang_Report:
                            this.BoPhan_MatHang();
                            break;

                        case (int)ReportType.Enum_Profix.BoPhan_KhachHang_Report:
                            this.BoPhan_KhachHang();
                            break;

                        case (int)ReportType.Enum_Profix.Kho_Report:
                            this.Kho();
                            break;

                        case (int)ReportType.Enum_Profix.BoPhan_Report:
                            this.BoPhan();
                            break;
                        case (int)ReportType.Enum_Profix.Kho_KhachHang_Report:
                            this.Kho_KhachHang();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
            }
        }
       
        #region 01
        /// <summary>
        /// Per-day report built in a DataTable. Lines are grouped by the date part of CreateDate,
        /// and each group becomes one row of sums and ratios. The grid is then rebuilt with a
        /// single band and bound to a view of that table sorted by date.
        /// </summary>
        private void Ngay()
        {
            DataTable source = new DataTable();
            source.Columns.Add("CreateDate", typeof(DateTime));
            source.Columns.Add("Quantity", typeof(int));
            source.Columns.Add("IsFail", typeof(bool));
            source.Columns.Add("ProductAmount", typeof(decimal));
            source.Columns.Add("CostAmount", typeof(decimal));
            source.Columns.Add("DiscountAmount", typeof(decimal));
            source.Columns.Add("Profit", typeof(decimal));
            source.Columns.Add("Percent", typeof(decimal));
            source.Columns.Add("Margin", typeof(decimal));
            // Grouping on .Date drops the time of day, so lines at 08:00 and at 17:30 on the same
            // day land in the same row.
            var records = localBillExportDetail.GroupBy(c => c.CreateDate.Date).ToList();
            // The profit of all lines is the denominator for each day's Percent. For example, days
            // with profit 200 and 300 give 500, so the first day gets 0.4, shown as 40.00% by the
            // P2 format.
            var  totalprofit = localBillExportDetail.Sum(c=>c.Profit);
            foreach (var item in records)
            { 
                 DataRow row = source.NewRow();
                 row["CreateDate"] = item.Key;
                 row["Quantity"] = item.Sum(c => c.Quantity);
                 // A day is marked as failing if any one of its lines is.
                 row["IsFail"] = item.Any(c => c.IsFail);
                 row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                 row["CostAmount"] = item.Sum(c => c.CostAmount);
                 // A null discount counts as 0, so a missing value neither fails the sum nor drops
                 // the line.
                 row["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                 row["Profit"] = item.Sum(c => c.Profit);
                 // When total profit is zero, the cell is left as DBNull instead of dividing by
                 // zero.
                 if (totalprofit != 0)
                     row["Percent"] = item.Sum(c => c.Profit) / totalprofit;
                 // Margin is profit over revenue after discount. For example, revenue 1,000 with
                 // discount 100 and profit 180 gives 180 / 900 = 0.2, shown as 20.00%. A net
                 // revenue of zero leaves the cell as DBNull.
                 decimal? margin = item.Sum(c => c.ProductAmount) - item.Sum(c => c.DiscountAmount ?? 0);
                 if(margin!=0)
                 row["Margin"] = item.Sum(c => c.Profit) / margin;
                 source.Rows.Add(row);
                 
            }
            
            
            // Columns, bands and group summaries are cleared first, so nothing from the previous
            // report type stays in the view.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand band = CreateBand("");
            
            // Columns bind by field name to the table columns added above, and a name with no
            // matching column shows no data. Only the count and amount columns use
            // SummaryItemType.Sum; the two ratio columns are set to Custom.
            CreateColumn(band, "Ngày", "CreateDate", SummaryItemType.Custom, "", FormatType.DateTime, "dd/MM/yyyy", true);
            CreateColumn(band, "Lỗi IMEI", "IsFail", SummaryItemType.Custom, "", FormatType.None, "", false);
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Margin", "Margin", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            CreateColumn(band, "Tỉ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            // The grid is bound to a DataView sorted by date ascending, so rows appear in date
            // order whatever order the groups were built in.
            DataView dvsource = new DataView(source);
            dvsource.Sort = " CreateDate";
            dradelixGridControl1.DataSource = dvsource;

            // Column widths are fitted to the new content, which is why this call comes after the
            // data source is set. Every report method ends the same way.
            gridview.BestFitColumns();
            return;
        }
        /// <summary>
        /// Detail report with no grouping: the kept lines are bound as they are, one grid row per
        /// line. The columns fall into three named bands for document, goods and inventory fields.
        /// Each field name must match a property of the line type, or that column stays empty.
        /// </summary>
        private void NgayChiTiet()
        {
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand band = CreateBand("", "HoaDon");
            CreateColumn(band, "Thời gian", "Thoigian", SummaryItemType.Sum, "", FormatType.None, "f0", false);
            CreateColumn(band, "Ngày", "CreateDate", SummaryItemType.Custom, "", FormatType.DateTime, "dd/MM/yyyy", true);
            // The summary display text for this column is the fixed word Tổng, not a format with a
            // value placeholder.
            CreateColumn(band, "Loại phiếu", "ChungTu", SummaryItemType.Custom, "Tổng", FormatType.None, "", false);
            CreateColumn(band, "Số chứng từ", "NumChungTu", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "S.No", "SequenceNumber", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Mã khách hàng", "ContactCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tên khách hàng", "ContactName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Nhóm khách hàng", "ContactGroupName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tỉnh/Thành", "AreaName", SummaryItemType.Custom, "", FormatType.None, "", true);

            band = CreateBand("", "Mathang");
            CreateColumn(band, "Mã hàng", "ProductCode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "IMEI", "Barcode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Nhóm hàng", "ProductGroupName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Loại hàng", "ProductTypeName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Lỗi", "IsFail", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Đơn vị tính", "UnitName", SummaryItemType.Custom, "", FormatType.None, "", true);
            // Amounts here use N2 with two decimals, whereas the per-day report shows whole
            // numbers with N0.
            CreateColumn(band, "Đơn giá", "UnitPrice", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Gía vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá nhập gần nhất", "LastOutPriceUnit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Bảo hành", "Warranty", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Ghi chú", "Note", SummaryItemType.Custom, "", FormatType.None, "", true);
            band = CreateBand("", "InventoryBand");
            CreateColumn(band, "Mã kho", "InventoryCode", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Tên kho", "InventoryName", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Nhân viên bán", "SalePersonName", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Nhóm nhân viên bán", "SalePersonGroupName", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "UserSalePerson", "UserSalePersonName", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            dradelixGridControl1.DataSource = localBillExportDetail;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 02
        /// <summary>
        /// Per-product report. Lines are grouped by product code, id and name and summed into
        /// TmpProductByProduct rows. A second pass then sets each row's Percent as its share of
        /// total profit.
        /// </summary>
        private void MatHang()
        {
            // AsParallel runs the grouping through PLINQ with no ordering requested, so the order
            // of the groups, and of the bound rows, can differ from one run to the next. Because
            // the key holds all three fields, two lines with the same product id but different
            // names form separate rows.
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.ProductCode, c.ProductId, c.ProductName }).ToList();
            var source = new List<TmpProductByProduct>();
            foreach (var item in records)
            {
                TmpProductByProduct tmp = new TmpProductByProduct();
                tmp.Product_Id = item.Key.ProductId;
                tmp.ProductCode = item.Key.ProductCode;
                tmp.ProductName = item.Key.ProductName;
                // Only the four amounts are summed; Profit is read from the row afterwards, so its
                // value follows from these assignments.
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            // The total is read from the filled rows, so it has to come after the first loop. For
            // example, profits of 50, 30 and 20 give 100, and the rows get Percent 0.5, 0.3 and
            // 0.2. An empty result gives 0, and no Percent is assigned.
            decimal total = source.Sum(c => (decimal?) c.Profit)?? 0;
            foreach (var item in source)
            {
                // The != 0 test also lets a negative total through. For example, profits of 30 and
                // -10 give a total of 20, so the rows get 1.5 and -0.5.
                if (total != 0)
                    item.Percent = item.Profit / total;
            }
            // Only columns and bands are reset here; group summaries are not cleared, unlike in
            // the per-day and detail reports.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Mã hàng", "ProductCode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "%", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            // Bound as a plain list, so the grid shows rows in list order with no sort applied.
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 03
        /// <summary>
        /// Per-contact-type report, following the same steps as the per-product report: sum each
        /// group, then set each row's share of total profit. Here the amounts are summed through
        /// decimal? casts.
        /// </summary>
        private void LoaiKhach()
        {
            // A null ContactTypeId is folded to 0 inside the key, so lines with a null type and
            // lines with type 0 form one group when their names match. The id is used only for
            // grouping, and the row keeps just the name.
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { ConTactTypeId = c.ContactTypeId ?? 0, c.ContactTypeName }).ToList();
            var source = new List<TmpProductByContactType>();
            foreach (var item in records)
            {
                TmpProductByContactType tmp = new TmpProductByContactType();
                tmp.ContactTypeName = item.Key.ContactTypeName;
                // Casting to decimal? makes Sum skip null values, and ?? 0 turns the nullable
                // result into a plain decimal. Skipping a null discount gives the same sum as
                // counting it as 0.
                tmp.Quantity = item.Sum(c => (decimal?) c.Quantity) ?? 0;
                tmp.ProductAmount = item.Sum(c => (decimal?) c.ProductAmount) ?? 0;
                tmp.CostAmount = item.Sum(c => (decimal?)c.CostAmount) ?? 0;
                tmp.DiscountAmount = item.Sum(c => (decimal?)c.DiscountAmount) ?? 0;
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?)c.Profit)??0;
            foreach (var item in source)
            {
                if (total != 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Loại khách", "ContactTypeName", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "%", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 04
        /// <summary>
        /// Per-contact-group report, grouped by group id and name. Only the name is copied to the
        /// row, so two groups that share a name appear as two rows with the same caption.
        /// </summary>
        private void NhomKhachHang()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.ContactGroupId, c.ContactGroupName }).ToList();
            var source = new List<TmpProductByContactGroup>();
            foreach (var item in records)
            {
                TmpProductByContactGroup tmp = new TmpProductByContactGroup();
                tmp.ContactGroupName = item.Key.ContactGroupName;
                tmp.Quantity = item.Sum(c => (decimal?) c.Quantity) ?? 0;
                tmp.ProductAmount = item.Sum(c => (decimal?) c.ProductAmount) ?? 0;
                tmp.CostAmount = item.Sum(c => (decimal?) c.CostAmount) ?? 0;
                tmp.DiscountAmount = item.Sum(c => (decimal?) c.DiscountAmount) ?? 0;
                source.Add(tmp);
            }
            // As in the product and contact-type reports, a negative total still produces shares.
            // For example, a total of -100 with a row profit of -40 gives 0.4.
            decimal total = source.Sum(c => (decimal?) c.Profit)??0;
            foreach (var item in source)
            {
                if (total != 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            // The field name is ContactGroupName, as filled above. Binding depends on
            // the row type exposing that exact name.
            CreateColumn(band, "NKH", "ContactGroupName", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "%", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 05
        /// <summary>
        /// No grouping: the kept lines are bound directly with contact group, contact and address
        /// columns, so every line is its own row. The Percent column shows whatever the line type
        /// holds, because nothing here computes it.
        /// </summary>
        private void NhomKhachHang_KhachHang()
        {
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "ID Nhóm", "ContactGroupId", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Nhóm khách hàng", "ContactGroupName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "ID Khách hàng", "ContactId", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Mã Khách hàng", "ContactCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tên Khách hàng", "ContactName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Địa chỉ", "Address", SummaryItemType.Custom, "", FormatType.None, "", true);
            // Quantity and the amounts use N2 with an empty summary format. The grouped reports
            // use {0:N0} and {0:N2} instead.
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lãi gộp", "Profit", SummaryItemType.Sum, "", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Tỷ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = localBillExportDetail;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 06
        /// <summary>
        /// Per-area report grouped by area id and name, with share of total profit computed as in
        /// the other grouped reports. Only the name reaches the row, so two areas that share a name
        /// show as two rows with the same caption.
        /// </summary>
        private void TinhThanh()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.AreaId, c.AreaName }).ToList();
            var source = new List<TmpProductByArea>();
            foreach (var item in records)
            {
                TmpProductByArea tmp = new TmpProductByArea();
                tmp.AreaName = item.Key.AreaName;
                // Sums go through decimal? as in the contact-type and contact-group reports, so
                // any null value is skipped.
                tmp.Quantity = item.Sum(c => (decimal?) c.Quantity) ?? 0;
                tmp.ProductAmount = item.Sum(c => (decimal?) c.ProductAmount) ?? 0;
                tmp.CostAmount = item.Sum(c => (decimal?) c.CostAmount) ?? 0;
                tmp.DiscountAmount = item.Sum(c => (decimal?) c.DiscountAmount) ?? 0;
                source.Add(tmp);
            }
            // Computed after all rows are filled, because each row's Profit is only known once its
            // amounts are set.
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                if (total != 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Tỉnh Thành", "AreaName", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "%", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 07
        /// <summary>
        /// Per-product-type report grouped by type id and name. Sums use the plain value overloads,
        /// with a null DiscountAmount counted as 0.
        /// </summary>
        private void LoaiHang()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.ProductTypeId, c.ProductTypeName }).ToList();
            var source = new List<TmpProductByProductType>();
            foreach (var item in records)
            {
                TmpProductByProductType tmp = new TmpProductByProductType();
                tmp.ProductTypeName = item.Key.ProductTypeName;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                // A share is assigned only when the total is non-zero. Otherwise Percent is left
                // unassigned on every row.
                if (total!=0)
                item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Loại Hàng", "ProductTypeName", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "%", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 08
        /// <summary>
        /// Binds the kept lines directly, one row per line, with product code, name and amount
        /// columns and no Percent column. Group summaries are left as they were.
        /// </summary>
        private void NhomHang()
        {
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Mã hàng", "ProductCode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            dradelixGridControl1.DataSource = localBillExportDetail;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 09
        /// <summary>
        /// Binds the kept lines directly with product and contact columns. Because nothing is
        /// grouped, a product sold several times to one contact appears once per line.
        /// </summary>
        private void KhachHang_MatHang()
        {
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Mã hàng", "ProductCode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Mã khách hàng", "ContactCode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Tên khách hàng", "ContactName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            dradelixGridControl1.DataSource = localBillExportDetail;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 30
        /// <summary>
        /// Line-level report like the detail report. It has no time or date column, and the
        /// document, goods and contact columns share a single unnamed band, followed by the
        /// inventory band.
        /// </summary>
        private void HoaDon()
        {
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Loại phiếu", "ChungTu", SummaryItemType.Custom, "Tổng", FormatType.None, "", false);
            CreateColumn(band, "Số chứng từ", "NumChungTu", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "S.No", "SequenceNumber", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Mã hàng", "ProductCode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "IMEI", "Barcode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Nhóm hàng", "ProductGroupName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Loại hàng", "ProductTypeName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Lỗi", "IsFail", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Đơn vị tính", "UnitName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Đơn giá", "UnitPrice", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Mã khách hàng", "ContactCode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Tên khách hàng", "ContactName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Nhóm khách hàng", "ContactGroupName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tỉnh/Thành", "AreaName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Gía vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá nhập gần nhất", "LastOutPriceUnit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Bảo hành", "Warranty", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Ghi chú", "Note", SummaryItemType.Custom, "", FormatType.None, "", true);
            // A second band for inventory and sales staff, so those columns sit apart from the
            // line fields in the header.
            band = CreateBand("", "InventoryBand");
            CreateColumn(band, "Mã kho", "InventoryCode", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Tên kho", "InventoryName", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Nhân viên bán", "SalePersonName", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Nhóm nhân viên bán", "SalePersonGroupName", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "UserSalePerson", "UserSalePersonName", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            dradelixGridControl1.DataSource = localBillExportDetail;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 31
        /// <summary>
        /// Per-document report. Lines are grouped by GeneralId together with document type and
        /// number, and summed into TmpProductByGeneralBill rows. No Percent is computed and no
        /// ratio column is added. GeneralId is stored on each row but has no column.
        /// </summary>
        private void ChungTu()
        {
            // Because the key includes GeneralId, two documents with the same type and number
            // still form separate rows when their ids differ.
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.GeneralId, c.ChungTu, c.NumChungTu }).ToList();
            var source = new List<TmpProductByGeneralBill>();
            foreach (var item in records)
            {
                TmpProductByGeneralBill tmp = new TmpProductByGeneralBill();
                tmp.GeneralId = item.Key.GeneralId;
                tmp.ChungTu = item.Key.ChungTu;
                tmp.NumChungTu = item.Key.NumChungTu;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount??0);
                source.Add(tmp);
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Loại phiếu", "ChungTu", SummaryItemType.Custom, "Tổng", FormatType.None, "", true);
            CreateColumn(band, "Số chứng từ", "NumChungTu", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 15
        /// <summary>
        /// Per-salesperson report. The raw nullable id is part of the key, so lines with a null id
        /// and lines with id 0 form separate groups, even though both are stored on the row as 0.
        /// </summary>
        private void NhanVien()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.UserSalePersonId, c.UserSalePersonName }).ToList();
            var source = new List<TmpProductByUser>();
            foreach (var item in records)
            {
                TmpProductByUser tmp = new TmpProductByUser();
                tmp.UserSalePersonId = item.Key.UserSalePersonId??0;
                tmp.UserSalePersonName = item.Key.UserSalePersonName;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                // Shares are set only when the total is positive, so a total of zero or below
                // leaves every Percent unassigned. For example, profits of 60 and -80 give -20,
                // and no row gets a share.
                if (total > 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Nhân viên bán", "UserSalePersonName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Tỷ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 16
        private void NhanVien_KhachHang()
        {
            // Groups by salesperson, sales group and contact. The sales group id is folded to 0
            // inside the key, so a null group id and id 0 merge. A salesperson who sold to one
            // contact under two sales groups still yields two rows.
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.UserSalePersonId, c.UserSalePersonName, SalePersonGroup = c.SalePersonGroupName, SalePersonGroupId = c.SalePersonGroupId??0, ContactId = c.ContactId, c.ContactCode, c.ContactName }).ToList();
            var source = new List<TmpProductByUserAndContact>();
            foreach (var item in records)
            {
                TmpProductByUserAndContact tmp = new TmpProductByUserAndContact();
                tmp.UserSalePersonId = item.Key.UserSalePersonId??0;
                tmp.UserSalePersonName = item.Key.UserSalePersonName;
                tmp.SalePersonGroup = item.Key.SalePersonGroup;
                tmp.SalePersonGroupId = item.Key.SalePersonGroupId;
                tmp.ContactId = item.Key.ContactId;
                tmp.ContactCode = item.Key.ContactCode;
                tmp.ContactName = item.Key.ContactName;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                // With a positive total, shares work as usual. For example, profits of 30 and 70
                // give 0.3 and 0.7.
                if (total > 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            // Only names and contact codes are shown. The ids stay on the rows without columns.
            CreateColumn(band, "Nhóm nhân viên", "SalePersonGroup", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Nhân viên bán", "UserSalePersonName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Mã khách hàng", "ContactCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tên khách hàng", "ContactName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Tỷ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 17
        /// <summary>
        /// Groups by salesperson, sales group and product. Both nullable ids enter the key
        /// unchanged and are folded to 0 only when copied into the row. So null ids and ids of 0
        /// form separate groups that both display 0 in the ID columns.
        /// </summary>
        private void NhanVien_Mathang()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.UserSalePersonId, c.UserSalePersonName, c.SalePersonGroupId, c.SalePersonGroupName, Product_Id = c.ProductId, c.ProductCode, c.ProductName }).ToList();
            var source = new List<TmpProductByUserAndProduct>();
            foreach (var item in records)
            {
                TmpProductByUserAndProduct tmp = new TmpProductByUserAndProduct();
                tmp.UserSalePersonId = item.Key.UserSalePersonId??0;
                tmp.UserSalePersonName = item.Key.UserSalePersonName;
                tmp.SalePersonGroupId = item.Key.SalePersonGroupId??0;
                tmp.SalePersonGroupName = item.Key.SalePersonGroupName;
                tmp.Product_Id = item.Key.Product_Id;
                tmp.ProductCode = item.Key.ProductCode;
                tmp.ProductName = item.Key.ProductName;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                // As in the other salesperson reports, shares are set only when the total is above
                // zero.
                if (total > 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            // The ID columns use the f0 format string, while the code and name columns are plain
            // text.
            CreateColumn(band, "ID Nhân viên", "UserSalePersonId", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Nhân viên bán", "UserSalePersonName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "ID Nhóm", "SalePersonGroupId", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Tên Nhóm", "SalePersonGroupName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "ID Sản phẩm", "Product_Id", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Mã hàng", "ProductCode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Tỷ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 21
        /// <summary>
        /// Groups by inventory and product. InventoryId is copied as it is, with no folding of null
        /// values.
        /// </summary>
        private void Kho_MatHang()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.InventoryId, c.InventoryCode, c.InventoryName, Product_Id = c.ProductId, c.ProductCode, c.ProductName }).ToList();
            var source = new List<TmpProductByStoreAndProduct>();
            foreach (var item in records)
            {
                TmpProductByStoreAndProduct tmp = new TmpProductByStoreAndProduct();
                tmp.InventoryId = item.Key.InventoryId;
                tmp.InventoryCode = item.Key.InventoryCode;
                tmp.InventoryName = item.Key.InventoryName;
                tmp.Product_Id = item.Key.Product_Id;
                tmp.ProductCode = item.Key.ProductCode;
                tmp.ProductName = item.Key.ProductName;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                // Shares are set only for a positive total. For example, profits of 10 and 40 give
                // 0.2 and 0.8.
                if (total > 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "ID Kho", "InventoryId", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Mã kho", "InventoryCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tên kho", "InventoryName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "ID Sản phẩm", "Product_Id", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Mã hàng", "ProductCode", SummaryItemType.Custom, "", FormatType.None, "", true, 150);
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Tỷ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 26
        /// <summary>
        /// Groups by department and product. A null DepartmentId forms its own group in the key and
        /// is stored as 0, so it appears beside any real department 0 as a second row with id 0.
        /// </summary>
        private void BoPhan_MatHang()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.DepartmentId, c.DepartmentName, Product_Id = c.ProductId, c.ProductCode, c.ProductName }).ToList();
            var source = new List<TmpProductByDepartmentAndProduct>();
            foreach (var item in records)
            {
                TmpProductByDepartmentAndProduct tmp = new TmpProductByDepartmentAndProduct();
                tmp.DepartmentId = item.Key.DepartmentId??0;
                tmp.DepartmentName = item.Key.DepartmentName;
                tmp.Product_Id = item.Key.Product_Id;
                tmp.ProductCode = item.Key.ProductCode;
                tmp.ProductName = item.Key.ProductName;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                // Shares are set only for a positive total, so a department mix whose profit is
                // zero or below leaves every Percent unassigned.
                if (total > 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "ID Phòng ban", "DepartmentId", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Phòng ban", "DepartmentName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "ID Sản phẩm", "Product_Id", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Mã hàng", "ProductCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Tỷ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 27
        /// <summary>
        /// Groups by department and contact, with the same null handling for the department id as
        /// the department-and-product report. One row is produced for each department and contact
        /// pair.
        /// </summary>
        private void BoPhan_KhachHang()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.DepartmentId, c.DepartmentName, ContactId = c.ContactId, c.ContactCode, c.ContactName }).ToList();
            var source = new List<TmpProductByDepartmentAndContact>();
            foreach (var item in records)
            {
                TmpProductByDepartmentAndContact tmp = new TmpProductByDepartmentAndContact();
                tmp.DepartmentId = item.Key.DepartmentId??0;
                tmp.DepartmentName = item.Key.DepartmentName;
                tmp.ContactId = item.Key.ContactId;
                tmp.ContactCode = item.Key.ContactCode;
                tmp.ContactName = item.Key.ContactName;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                // A total of zero or below assigns no shares here.
                if (total > 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "ID Phòng ban", "DepartmentId", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Phòng ban", "DepartmentName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "ID Khách hàng", "ContactId", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Mã Khách hàng", "ContactCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tên Khách hàng", "ContactName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Tỷ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 20
        /// <summary>
        /// Per-inventory report grouped by id, code and name. The id is kept on each row, though
        /// only code and name get columns.
        /// </summary>
        private void Kho()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.InventoryId, c.InventoryCode, c.InventoryName }).ToList();
            var source = new List<TmpProductByStore>();
            foreach (var item in records)
            {
                TmpProductByStore tmp = new TmpProductByStore();
                tmp.InventoryId = item.Key.InventoryId;
                tmp.InventoryCode = item.Key.InventoryCode;
                tmp.InventoryName = item.Key.InventoryName;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                // For example, profits of 25, 25 and 50 give a total of 100 and shares of 0.25,
                // 0.25 and 0.5.
                if (total > 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Mã kho", "InventoryCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tên kho", "InventoryName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Tỷ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 25
        /// <summary>
        /// Per-department report. A null DepartmentId is kept apart from 0 in the key but stored as
        /// 0, and only the department name gets a column.
        /// </summary>
        private void BoPhan()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.DepartmentId, c.DepartmentName }).ToList();
            var source = new List<TmpProductByDepartment>();
            foreach (var item in records)
            {
                TmpProductByDepartment tmp = new TmpProductByDepartment();
                tmp.DepartmentId = item.Key.DepartmentId??0;
                tmp.DepartmentName = item.Key.DepartmentName;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                // Shares are assigned only when the summed profit across departments is positive.
                if (total > 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Phòng ban", "DepartmentName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Tỷ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #region 22
        /// <summary>
        /// Groups by inventory and contact, one row for each inventory and contact pair. Both ids
        /// are copied unchanged and given their own columns.
        /// </summary>
        private void Kho_KhachHang()
        {
            var records = localBillExportDetail.AsParallel().GroupBy(c => new { c.InventoryId, c.InventoryCode, c.InventoryName, ContactId = c.ContactId, c.ContactCode, c.ContactName }).ToList();
            var source = new List<TmpProductByStoreAndContact>();
            foreach (var item in records)
            {
                TmpProductByStoreAndContact tmp = new TmpProductByStoreAndContact();
                tmp.InventoryId = item.Key.InventoryId;
                tmp.InventoryCode = item.Key.InventoryCode;
                tmp.InventoryName = item.Key.InventoryName;
                tmp.ContactId = item.Key.ContactId;
                tmp.ContactCode = item.Key.ContactCode;
                tmp.ContactName = item.Key.ContactName;
                tmp.Quantity = item.Sum(c => c.Quantity);
                tmp.ProductAmount = item.Sum(c => c.ProductAmount);
                tmp.CostAmount = item.Sum(c => c.CostAmount);
                tmp.DiscountAmount = item.Sum(c => c.DiscountAmount ?? 0);
                source.Add(tmp);
            }
            decimal total = source.Sum(c => (decimal?) c.Profit) ?? 0;
            foreach (var item in source)
            {
                // Shares are set only for a positive total, as in the other inventory and
                // department reports.
                if (total > 0)
                    item.Percent = item.Profit / total;
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "ID Kho", "InventoryId", SummaryItemType.Custom, "", FormatType.None, "f0", true);
            CreateColumn(band, "Mã kho", "InventoryCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tên kho", "InventoryName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "ID Khách hàng", "ContactId", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Mã Khách hàng", "ContactCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Tên Khách hàng", "ContactName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(band, "Số lượng", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Lợi nhuận gộp", "Profit", SummaryItemType.Sum, "{0:N2}", FormatType.Numeric, "N2", true);
            CreateColumn(band, "Tỷ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            dradelixGridControl1.DataSource = source;
            gridview.BestFitColumns();
            return;
        }
        #endregion

        #endregion
    }
}
