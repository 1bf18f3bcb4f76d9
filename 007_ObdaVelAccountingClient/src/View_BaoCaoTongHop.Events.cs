/*
 * Lets the user pick branch, store, product, contact, staff, stock and date filters, asks the
 * presenter for sale-report detail rows, and shows those rows in a grid laid out by the chosen
 * report type. OnLoad tells the presenter the view is ready, fills the filter combos, applies
 * default branch and week, then runs the reload command. Reload gathers the checked filter values
 * and passes them to the presenter's GetData. ShowDataSource caches the rows it receives and lays
 * out the grid. Changing the report type, printing and double-clicking all reuse the cached rows
 * or the focused grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using ERPSystemDataContext = ObdaVel.Accounting.Shared.ERPSystemDataContext;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_BaoCaoTongHop : IXSATORUserControl, IView_BaoCaoTongHop
    {
        /// <summary>
        /// ObjectBuilder creates a new presenter and injects it through this setter, so it runs
        /// once while the view is being built.
        /// </summary>
        [CreateNew]
        public View_BaoCaoTongHopPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The back-reference has to be set here, before OnLoad calls OnViewReady, so the
                // presenter can reach the view from then on.
                _presenter.View = this;
            }
        }

        private View_BaoCaoTongHopPresenter _presenter = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public View_BaoCaoTongHop()
        {
            // Handlers are attached after InitializeComponent because the controls they hook are
            // created there.
            InitializeComponent();

            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
            cboBranchId.EditValueChanged += cboBranchId_EditValueChanged;
            cboReportType.SelectedIndexChanged += cboReportType_SelectedIndexChanged;
            gridview.DoubleClick += gridview_DoubleClick;
            CommandPrint.Click += CommandPrint_Click;
        }

        /// <summary>
        /// Prints only when a report type is selected, rows have been cached, and both dates are
        /// set; if any is missing the click does nothing and shows no message. Each cached row is
        /// converted to one print row for the Crystal report.
        /// </summary>
        private void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            if ((this.cboReportType.SelectedValue as int?).HasValue && localBillExportDetail != null && this.weekControl1.FromDate.HasValue && this.weekControl1.ToDate.HasValue)
            {
                // A null discount counts as 0, and a ProductAmount of 0 or less gives 0% instead
                // of dividing by zero; e.g. discount 50 on amount 200 gives 25. Price takes the
                // export price with tax if present, otherwise the import price, otherwise 0.
                List<RPT_BaoCaoXuatKhoInfo> listDetail = localBillExportDetail.Select(c => new RPT_BaoCaoXuatKhoInfo() 
                {
                    Amount = c.AmountWithTax,
                    AutoCode = c.AutoCode,
                    CreateDate = c.CreateDate,
                    BillDate = c.BillDate.ToString("dd/MM/yyyy"),
                    BillNo = c.BillNo,
                    ContactName = c.ContactName,
                    DiscountPercent = c.ProductAmount > 0 ? (c.DiscountAmount ?? 0) / c.ProductAmount * 100 : 0,
                    FinalPrice = c.PriceAfterDiscountWithTax ?? 0,
                    Price = c.PriceExportWithTAX.HasValue ? c.PriceExportWithTAX.Value : c.PriceImport ?? 0,
                    ProductName = c.ProductName,
                    Quantity = (decimal)c.Quantity,
                    UnitName = c.UnitName
                }).ToList();


                Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

                // The two lists are parallel: the nth field name belongs with the nth value, so
                // entries must always be added in pairs and in the same order.
                List<string> listFields = new List<string>();
                List<dynamic> listData = new List<dynamic>();

                listFields.Add("CenterName");
                listData.Add(SystemConfig.CompanyName);

                listFields.Add("CenterAddress");
                listData.Add(SystemConfig.CenterAddress);

                listFields.Add("CenterTaxCode");
                listData.Add(SystemConfig.TaxCode);

                listFields.Add("CurrentDate");
                // The header date comes from the start of the selected period, not from today,
                // with day and month padded to two digits (day 5, month 3 gives "05" and "03").
                listData.Add(string.Format("Ngày {0} tháng {1} năm {2}", this.weekControl1.FromDate.Value.Day.ToString("0#"), this.weekControl1.FromDate.Value.Month.ToString("0#"), this.weekControl1.FromDate.Value.Year.ToString()));
                
                listFields.Add("Director");
                listData.Add(AccSecurity.GiamDoc);

                listFields.Add("CreatedBy");
                listData.Add(SystemConfig.FullName);

                listFields.Add("Accounting");
                listData.Add(AccSecurity.KeToanTruong);

                listFields.Add("FromToDate");
                listData.Add(string.Format("Từ ngày {0} đến ngày {1}", this.weekControl1.FromDate.Value.ToString("dd/MM/yyyy"), this.weekControl1.ToDate.Value.ToString("dd/MM/yyyy")));

                // SetupReport loads the report file by a path relative to the working folder and
                // binds the detail rows and the named header values to it.
                ReportDocument report = viewer.Instance.SetupReport("ReportDocuments\\RPT_BaoCaoXuatKho.rpt", listDetail, listFields, listData, null);

                viewer.IsMaximum = true;
                viewer.Show("In báo cáo");
                // The report is closed and disposed only after Show has returned, and only when
                // SetupReport produced one.
                if (report != null)
                {
                    report.Close();
                    report.Dispose();
                }
            }
        }

        /// <summary>
        /// Opens the bill behind the focused row. Only layouts whose table has a GeneralId column
        /// react; for the others, or when no DataRowView row is focused, the double-click is
        /// ignored.
        /// </summary>
        void gridview_DoubleClick(object sender, EventArgs e)
        {
            DataRowView a = gridview.GetRow(gridview.FocusedRowHandle) as DataRowView;
            if (a != null && a.DataView != null && a.DataView.Table != null && a.DataView.Table.Columns.Contains("GeneralId"))
            {
                 AccountUtility.ShowBill((int)a["GeneralId"],true);
            }
        }

        /// <summary>
        /// Re-lays out the cached rows without another call to the presenter; before the first load
        /// there is nothing to show, so the change is ignored.
        /// </summary>
        void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (localBillExportDetail != null)
                ShowGrid();
        }

        /// <summary>
        /// Rebuilds the store combo so that it lists only stores of the checked branches. With no
        /// branch checked, it lists the stores of every branch the user may view. The stores come
        /// from the list that InitData loaded.
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cboBranchId.EditValue != null)
            {
                List<short> lstSubBranch = this.cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                if (lstSubBranch.Count == 0)
                    lstSubBranch = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View).Select(c => c.Id).ToList();
                List<ERP_Store> storeCombo = this.stores.Where(c => lstSubBranch.Contains(c.SubBranchId)).ToList();

                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = storeCombo;
            }
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // The grid is written to a fixed file name with no folder, so each export replaces the
            // previous file of that name.
            this.tqcGridControl1.ExportToExcel("doanhsoban.xls");
        }

        /// <summary>
        /// Without both dates the load is refused and message "0005" is shown. An empty branch
        /// selection is replaced by all viewable branches, while other empty selections are passed
        /// to GetData as empty lists.
        /// </summary>
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            if (this.weekControl1.FromDate.HasValue && this.weekControl1.ToDate.HasValue)
            {
                List<short> lstSubBranch = this.cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                if (lstSubBranch.Count == 0)
                    lstSubBranch = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View).Select(c => c.Id).ToList();

                List<short> storeIds = this.cboInputStoreId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();

                List<int> productGroupIds = this.cboProductGroupId.Properties.Items.GetCheckedValues().Select(c => (int)c).ToList();
                List<short> contactGroupIds = this.cboContactGroupId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();

                List<short> productTypeIds = this.cboProductTypeId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                List<short> contactTypeIds = this.cboContactTypeId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();

                List<int> employeeIds = this.cboStaffName.Properties.Items.GetCheckedValues().Select(c => (int)c).ToList();

                // An unselected product or contact is sent as 0 rather than null.
                int? productId = this.cboProductId.ProductId;
                int? contactId = this.cboContactId.ContactId;

                // The tri-state box maps to a nullable flag: indeterminate sends null, otherwise
                // true or false from Checked.
                bool? isStock = null;
                if (this.ckbIsStock.CheckState != CheckState.Indeterminate)
                    isStock = this.ckbIsStock.Checked;

                // The period is kept in the fields fromDate and toDate as well as passed to
                // GetData.
                fromDate = this.weekControl1.FromDate.Value;
                toDate = this.weekControl1.ToDate.Value;

                this._presenter.GetData(lstSubBranch, storeIds, productGroupIds, productTypeIds, productId ?? 0,
                    contactGroupIds, contactTypeIds, contactId ?? 0, isStock, fromDate, toDate, employeeIds, this.IsAdmin);
            }
            else
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }
        /// <summary>
        /// Thực hiện sự kiện khi màn hình được load lên
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The order matters: the presenter is told first, then the combos are filled, then
            // defaults are applied. InitData has to run before DataDefault because the default
            // branch is set on a combo whose data source InitData assigns.
            this._presenter.OnViewReady();
            base.OnLoad(e);

            InitData();
            this.cboReportType.DataSource = ReportType.DataSource_Sale;
            DataDefault();
            // Runs the reload command at once, so the view opens already showing data for the
            // default branch and current week.
            this.CommandReload.Run(null, null);
        }

        

        /// <summary>
        /// Loads each lookup list once and binds it to its filter combo. Every combo shows a name
        /// column and returns Id as its value. The store list is kept in a field because the branch
        /// handler filters it again on each branch change.
        /// </summary>
        private void InitData()
        {
            this.stores = SharedData.StoreList(null, this.IsAdmin);

            var productGroups = SharedData.ProductGroupList(null);
            var productTypes = SharedData.ProductTypeList(null);

            var contactGroups = SharedData.ContactGroupList(null);
            var contactTypes = SharedData.ContactTypeList(false);
            var contacts = SharedData.ContactList(null, this.IsAdmin);
            var employees = SharedData.EmployeeList(null);
            
            // The staff combo lists each employee's person record, sorted by full name, so the
            // values it returns are person Ids.
            var staff = employees.Select(c => c.Shared_Person).OrderBy(c => c.FullName).ToList();

            var branches = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View);
            
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branches;

            this.cboProductGroupId.Properties.DisplayMember = "Name";
            this.cboProductGroupId.Properties.ValueMember = "Id";
            this.cboProductGroupId.Properties.DataSource = productGroups;

            this.cboProductTypeId.Properties.DisplayMember = "Name";
            this.cboProductTypeId.Properties.ValueMember = "Id";
            this.cboProductTypeId.Properties.DataSource = productTypes;

            this.cboContactGroupId.Properties.DisplayMember = "Name";
            this.cboContactGroupId.Properties.ValueMember = "Id";
            this.cboContactGroupId.Properties.DataSource = contactGroups;

            this.cboStaffName.Properties.DisplayMember = "FullName";
            this.cboStaffName.Properties.ValueMember = "Id";
            this.cboStaffName.Properties.DataSource = staff;

            this.cboContactTypeId.Properties.DisplayMember = "Name";
            this.cboContactTypeId.Properties.ValueMember = "Id";
            this.cboContactTypeId.Properties.DataSource = contactTypes;
            
            // The contact picker gets new Shared_Contact objects that copy only the properties
            // listed here.
            this.cboContactId.Properties.DataSource = contacts.Select(c => new ObdaVel.Infrastructure.Shared.Shared_Contact()
            {
                Id = c.Id,
                Address = c.Address,
                Name = c.Name,
                CenterId = c.CenterId,
                Code = c.Code,
                Email = c.Email,
                Fax = c.Fax,
                Phone = c.Phone,
                TaxCode = c.TaxCode,
                Inactive = c.Inactive,
                ContactGroupId = c.ContactGroupId
            }).ToList();
            
        }

        /// <summary>
        /// The defaults are the user's own sub-branch and the week that contains the current date.
        /// </summary>
        private void DataDefault()
        {
            this.cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            this.weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }

        public void ShowDataSource(List<SaleReportDetailInfo> listBillExportDetail)
        {
            // The rows are cached so that a report type change and printing can reuse them without
            // loading again.
            this.localBillExportDetail = listBillExportDetail;
            ShowGrid();
        }

        private List<SaleReportDetailInfo> sources = new List<SaleReportDetailInfo>();

        /// <summary>
        /// Holds every store from InitData; the store combo shows the subset for the checked
        /// branches.
        /// </summary>
        private List<ERP_Store> stores = new List<ERP_Store>();

        /// <summary>
        /// Picks the layout method that matches the selected report type. If no type is selected,
        /// or the value matches none of the listed types, the grid is left as it is.
        /// </summary>
        private void ShowGrid()
        {


            try
            {
                // The cast gives null when SelectedValue is not a boxed int, and that case is
                // handled the same as no selection.
                int? navType = this.cboReportType.SelectedValue as int?;
                if (navType.HasValue)
                {
                    if (navType == ((int)EnumAccount.SaleReport_Date) && navType != null)
                    {
                        Ngay();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_DateDetail) && navType != null)
                    {
                        NgayChiTiet();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Product) && navType != null)
                    {
                        MatHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_ContactType) && navType != null)
                    {

                        LoaiKhach();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_ContactGroup) && navType != null)
                    {
                        NhomKhachHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_ContactGroup_Contact) && navType != null)
                    {
                        NhomKhachHang_KhachHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_ContactProvince) && navType != null)
                    {
                        TinhThanh();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_ProductType) && navType != null)
                    {
                        LoaiHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_ProductGroup) && navType != null)
                    {
                        NhomHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Contact_Product) && navType != null)
                    {
                        KhachHang_MatHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Contact_ProductGroup) && navType != null)
                    {
                        KhachHang_NhomHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_ContactGroup_ProductGroup) && navType != null)
                    {
                        NhomKhach_NhomHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Bill) && navType != null)
                    {
                        HoaDon();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Bill_GD) && navType != null)
                    {
                        ChungTu();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Employee) && navType != null)
                    {
                        NhanVien();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Employee_Contact) && navType != null)
                    {
                        NhanVien_KhachHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Employee_Product) && navType != null)
                    {
                        NhanVien_Mathang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Employee_ProductGroup) && navType != null)
                    {
                        NhanVien_NhomHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Stock_Product) && navType != null)
                    {
                        Kho_MatHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Department_Product) && navType != null)
                    {
                        BoPhan_MatHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Department_Contact) && navType != null)
                    {
                        BoPhan_KhachHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Stock) && navType != null)
                    {
                        Kho();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Department) && navType != null)
                    {
                        BoPhan();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Stock_Contact) && navType != null)
                    {
                        Kho_KhachHang();
                    }
                    else if (navType == ((int)EnumAccount.SaleReport_Reward_Details) && navType != null)
                    {
                        Reward_Detail();
                    }
                }                                                

            }
            catch (Exception ex)
            {
                // Any error from a layout method is logged and swallowed, so the user sees no
                // message and the grid may keep its previous layout.
                ExceptionHelper.WriteLog(ex);
            }
        }

    }
}
