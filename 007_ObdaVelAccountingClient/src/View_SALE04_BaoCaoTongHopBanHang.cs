/*
 * Shows a sales summary report: the user sets period, branch, store, product and contact filters,
 * the presenter is asked for data, and the rows come back through Show_Data into a banded grid,
 * where cells are merged for display. Command buttons reload the data, export the grid to Excel,
 * or print the loaded rows through a Crystal Reports template. On load the combo boxes are filled
 * from shared lookup data, defaults are applied and a first reload runs. The rows and the period
 * of the last load are kept in fields, so printing always matches the last load, not the current
 * filter values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Layout;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using DevExpress.XtraGrid.Columns;
using ObdaVel.Accounting.Shared.ClientClass;
using CrystalDecisions.CrystalReports.Engine;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Accounting.Client.ReportClass;
using DevExpress.XtraGrid.GridExtensions;
using DevExpress.XtraGrid;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_SALE04_BaoCaoTongHopBanHang : IXSATORUserControl, IView_SALE04_BaoCaoTongHopBanHang
    {
        #region Declare
        /// <summary>
        /// Every store visible to this user, loaded once in InitData; the branch handler filters it
        /// for the store combo, so it must be loaded before any branch change.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>(); 
        /// <summary>
        /// Period of the last reload, copied from the week control when the data is requested, and
        /// used later for the print header.
        /// </summary>
        private DateTime fromDate;
        private DateTime toDate;
        /// <summary>
        /// Rows from the last Show_Data call; Print reads these, not the grid, so grid filters do
        /// not change the printed output.
        /// </summary>
        List<SaleReportInfo> sources = new List<SaleReportInfo>();

        /// <summary>
        /// The ObjectBuilder injects a new presenter here, and the setter links it back to this
        /// view so the presenter can call Show_Data.
        /// </summary>
        [CreateNew]
        public View_SALE04_BaoCaoTongHopBanHangPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }
        View_SALE04_BaoCaoTongHopBanHangPresenter _presenter = null;

        #endregion
        #region Contructor

        public View_SALE04_BaoCaoTongHopBanHang()
        {
            InitializeComponent();

            this.CommandReload.Click += new System.ComponentModel.CancelEventHandler(this.CommandReload_Click);
            this.CommandExcel.Click += new System.ComponentModel.CancelEventHandler(this.CommandExcel_Click);
            this.CommandPrint.Click += new System.ComponentModel.CancelEventHandler(this.CommandPrint_Click);
            cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            bandedGridView1.CellMerge += new CellMergeEventHandler(bandedGridView1_CellMerge);
           
        }

        /// <summary>
        /// Decides merging only for the product group column; other columns use the grid's default
        /// merging, which colContactCode and colContactName allow.
        /// </summary>
        void bandedGridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            SaleReportInfo item1 = bandedGridView1.GetRow(e.RowHandle1) as SaleReportInfo;
            SaleReportInfo item2 = bandedGridView1.GetRow(e.RowHandle2) as SaleReportInfo;
            if (e.Column.Name == "colProductGroupName")
            {
                // Two adjacent group name cells merge only when both rows have the same contact
                // and the same group, so a group name never spans two customers even if the text
                // is equal.
                if ((item1.ContactId == item2.ContactId) && (item1.ProductGroupId == item2.ProductGroupId))
                    e.Merge = true;
                else
                    e.Merge = false;
                // Marks the event as handled so the grid applies e.Merge instead of comparing cell
                // values.
                e.Handled = true;
            }          
        }

        /// <summary>
        /// Limits the store combo to the stores of the checked branches.
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                // If no branch is checked, every branch of the center is used, so the store list
                // shows all stores rather than none.
                if (branchIds.Count <= 0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ALL_BRANCH).Select(c => c.Id).ToList();
                var storeList = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = storeList;
            }
        }

        #endregion
        #region Event

        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Print(); 
        }

        private void Print()
        {

            // Does nothing until a load has returned at least one row.
            if (sources.Count <= 0)
                return;
            else
            {
                #region Declare
                // The two lists are parallel: the name at each index is paired with the value at
                // the same index, so both must keep the same order and length.
                Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
                List<string> listExtends = new List<string>();
                listExtends.Add("CenterName");
                listExtends.Add("CenterAddress");
                listExtends.Add("CenterTaxCode");
                listExtends.Add("FromToDate");
                listExtends.Add("CurrentDate");
                listExtends.Add("Director");
                listExtends.Add("CreatedBy");
                listExtends.Add("Accounting");

                List<object> _listObjectExtends = new List<object>();
                _listObjectExtends.Add(SystemConfig.CompanyName);
                _listObjectExtends.Add(SystemConfig.CenterAddress);
                _listObjectExtends.Add(SystemConfig.TaxCode);
                // With a period from 1 Jan 2012 to 8 Jan 2012 this gives "Từ ngày 01/01/2012 đến
                // ngày 08/01/2012".
                _listObjectExtends.Add(string.Format("Từ ngày {0} đến ngày {1}", fromDate.ToString("dd/MM/yyyy"), toDate.ToString("dd/MM/yyyy")));
                // The date line is built from the end of the period, not from today; the "0#"
                // format pads single digits, so day 5 becomes "05".
                _listObjectExtends.Add(string.Format("Ngày {0} tháng {1} năm {2}", toDate.Day.ToString("0#"), toDate.Month.ToString("0#"), toDate.Year.ToString()));
                _listObjectExtends.Add(AccSecurity.GiamDoc);
                _listObjectExtends.Add(SystemConfig.FullName);
                _listObjectExtends.Add(AccSecurity.KeToanTruong);

                List<CR_SaleReportGeneral> data = new List<CR_SaleReportGeneral>();
                foreach (var item in sources)
                {
                    // Flattens each row into the report's record type; a missing discount becomes
                    // 0.
                    data.Add(new CR_SaleReportGeneral()
                    {
                        ContactCode = item.ContactCode,
                        ContactName = item.ContactName,
                        ContactGroupName = item.ContactGroupName,
                        TotalAmount = item.Amount,
                        TotalDiscountAmount = item.DiscountAmount.GetValueOrDefault(),
                        TotalProductAmount = item.ProductAmount,
                        TotalQuantity = item.Quantity,
                    });
                }
                string fileTemplate = "ReportDocuments\\rpt_TongHopBanHang.rpt";
                #endregion
                // The report document is closed and disposed once Show returns.
                ReportDocument rpt = viewer.Instance.SetupReport(fileTemplate, data, listExtends, _listObjectExtends, null);
                viewer.IsMaximum = true;
                viewer.Show("In báo cáo");
                if (rpt != null)
                {
                    rpt.Close();
                    rpt.Dispose();
                }
            }
        }

        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Exports the grid as it is displayed, so grid filters and merged cells affect the
            // file.
            dradelixGridControl1.ExportToExcel("BaoCaoTongHopBanHang.xls");
        }

        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (weekControl1.FromDate != null && weekControl1.ToDate != null)
            {
                // As in the branch handler, no checked branch means all branches; the other
                // checked lists are passed empty when nothing is checked.
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                if (branchIds.Count <= 0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ALL_BRANCH).Select(c => c.Id).ToList();
                List<short> inputStoreIds = cboInputStoreId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                List<int> productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues().Select(c => (int)c).ToList();
                List<short> productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                List<short> contactTypeIds = cboContactTypeId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                // No selection leaves EditValue as an empty string, which is not an int, so the id
                // becomes 0.
                int productId = cboProductId.EditValue as int? ?? 0;
                int contactId = cboContactId.EditValue as int? ?? 0;
                List<short> contactGroupIds = cboContactGroupId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                // The check box has three states: indeterminate sends null, and checked or
                // unchecked sends true or false.
                bool? isStock = null;
                if (ckbIsStock.CheckState != CheckState.Indeterminate)
                    isStock = ckbIsStock.Checked;
                // Saved for Print before the request, so the print header covers the requested
                // period.
                fromDate = weekControl1.FromDate.Value;
                toDate = weekControl1.ToDate.Value;
                _presenter.GetData(branchIds, inputStoreIds, productGroupIds, productTypeIds, productId, contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, IsAdmin);
            }
            else
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));            
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Order matters: the presenter gets ready first, lookups are loaded before defaults are
        /// set, and the first reload runs only after the filters hold their defaults.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            DataDefault();
            CommandReload.Run(null, null);
            // The project band is hidden after the first load, so its two columns stay out of
            // view.
            bandProject.Visible = false;
        }

        private void InitData()
        {
            // Cached in the field so the branch handler can filter stores without querying again.
            stores = SharedData.StoreList(null, IsAdmin);
            List<Shared_ProductGroup> productGroup = SharedData.ProductGroupList(null);
            List<Shared_ProductType> productType = SharedData.ProductTypeList(null);
            List<ERP_Product> product = SharedData.ERP_ProductList(null);
            List<Shared_ContactGroup> contactGroup = SharedData.ContactGroupList(null);
            List<ContactTypeInfo> contactType = SharedData.ContactTypeList(false);
            List<Shared_Contact> contact = SharedData.ContactList(null, IsAdmin);
            // Flattens each product and its related type, group and unit into one record, so the
            // product search grid can show every column by a single field name.
            var lstData = product.Select(c => new ProductSearchInfo()
            {
                ProductId = c.Id,
                ProductCode = c.Shared_Product.Code,
                ProductName = c.Shared_Product.Name,
                UnitId = c.Shared_Product.UnitId,
                UnitName = c.Shared_Product.ERP_Unit.Name,
                ProductTypeId = c.Shared_Product.ProductTypeId,
                ProductGroupId = c.Shared_Product.ProductGroupId,
                ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                IsStock = c.IsStock 
            }).ToList();
            #region gan gia tri vao combobox
            var storeBranch = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ALL_BRANCH);
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = storeBranch;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroup;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = productType;

            cboProductId.Properties.DisplayMember = "ProductName";
            cboProductId.Properties.ValueMember = "ProductId";
            cboProductId.Properties.DataSource = lstData;

            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = contactGroup;

            cboContactTypeId.Properties.DisplayMember = "Name";
            cboContactTypeId.Properties.ValueMember = "Id";
            cboContactTypeId.Properties.DataSource = contactType;

            cboContactId.Properties.DisplayMember = "Name";
            cboContactId.Properties.ValueMember = "Id";
            cboContactId.Properties.DataSource = contact;
            #endregion
        }

        private void DataDefault()
        {
            // Checks the user's current branch and selects the week that contains today.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }

        #endregion
        #region Interface Methob

        public void Show_Data(List<SaleReportInfo> storeBills)
        {
            // Replaces the rows kept for printing and binds the same list to the grid, then
            // resizes the columns to fit the new content.
            sources = storeBills;
            dradelixGridControl1.DataSource = sources;
            bandedGridView1.BestFitColumns();
        }
      
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This view owns the injected presenter and disposes it along with the designer
                // components.
                if (this._presenter != null) this._presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        } 
        #endregion
    }
}
