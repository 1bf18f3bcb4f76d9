/*
 * Builds a report screen that filters rows by branch, store, product group and type, product,
 * contact group and type, contact, a stock flag and a week's date range, then shows them in a
 * banded grid. The constructor wires the reload, Excel, branch-change and double-click handlers.
 * On load, the presenter is readied, the lookups are filled from shared lists, and defaults are
 * set for branch and week. Reload gathers every filter and passes it to the presenter's GetData.
 * Show_Data is the way back in: it binds the resulting rows to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;

using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_DoanhSoNhapIMEI : IXSATORUserControl, IView_DoanhSoNhapIMEI
    {
        /// <summary>
        /// Set only through the Presenter setter. OnLoad and the reload handler use it without a
        /// null check, so it must be injected before the control loads. Dispose releases it.
        /// </summary>
        View_DoanhSoNhapIMEIPresenter _presenter = null;
        public View_DoanhSoNhapIMEI()
        {
            InitializeComponent();

            this.CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            this.CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            this.cboBranchId.EditValueChanged += new System.EventHandler(this.cboBranchId_EditValueChanged);
            this.bandedGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
        }

        /// <summary>
        /// Limits the store picker to stores of the checked branches. For example, with branches 1
        /// and 3 checked, only stores whose BranchId is 1 or 3 remain. With nothing checked, it
        /// falls back to every branch the current center permits. A null EditValue leaves the store
        /// list as it was.
        /// </summary>
        private void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if ((this.cboBranchId.EditValue != null))
            {
                List<ERP_Store> storeList;
                // Each checked value is unboxed to Int16. That only works if the branch Id values
                // are boxed Int16; any other type throws InvalidCastException.
                List<Int16> lstBranchId = this.cboBranchId.Properties.Items.GetCheckedValues().Select(c => (Int16)c).ToList();
                if (lstBranchId.Count <= 0)
                    lstBranchId = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.CurrentBranch).Select(c => c.Id).ToList();
                storeList = SharedData.StoreList(null, this.IsAdmin).Where(c => lstBranchId.Contains(c.BranchId)).ToList();
                this.cboInputStoreId.Properties.DisplayMember = "Name";
                this.cboInputStoreId.Properties.ValueMember = "Id";
                this.cboInputStoreId.Properties.DataSource = storeList;
            }
        }

        /// <summary>
        /// Opens the bill behind the focused row. A focus on a group row, or on no row at all,
        /// gives null and does nothing.
        /// </summary>
        private void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            SaleReportIMEIInfo row = this.bandedGridView1.GetRow(this.bandedGridView1.FocusedRowHandle) as SaleReportIMEIInfo;
            if (row == null)
                return;
            AccountUtility.ShowBill(row.GeneralId, true);
        }

        void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.dradelixGridControl1.ExportToExcel("ChiTietNhapHang.xls");
        }

        /// <summary>
        /// Runs only when the week control has both dates; otherwise it shows a message instead of
        /// querying. Empty filter lists are passed as they are, except the branch list, which falls
        /// back to all permitted branches as in the branch handler.
        /// </summary>
        void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.weekControl1.FromDate.HasValue && this.weekControl1.ToDate.HasValue)
            {
                List<Int16> lstBranchId = this.cboBranchId.Properties.Items.GetCheckedValues().Select(c => (Int16)c).ToList();
                if (lstBranchId.Count <= 0)
                    lstBranchId = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.CurrentBranch).Select(c => c.Id).ToList();
                List<Int16> lstStoreId = this.cboInputStoreId.Properties.Items.GetCheckedValues().Select(c => (Int16)c).ToList();
                // Product group values are unboxed to Int32, while the other pickers use Int16.
                // Each cast must match the type of its bound Id.
                List<Int32> lstProductGroupId = this.cboProductGroupId.Properties.Items.GetCheckedValues().Select(c => (Int32)c).ToList();
                List<Int16> lstContactGroupId = this.cboContactGroupId.Properties.Items.GetCheckedValues().Select(c => (Int16)c).ToList();
                List<Int16> lstProductTypeId = this.cboProductTypeId.Properties.Items.GetCheckedValues().Select(c => (Int16)c).ToList();
                List<Int16> lstContactTypeId = this.cboContactTypeId.Properties.Items.GetCheckedValues().Select(c => (Int16)c).ToList();
                // The lookups start with EditValue "", so "as Int32?" yields null and
                // GetValueOrDefault sends 0 when no product or contact is chosen.
                Int32? productId = this.cboProductId.EditValue as Int32?;
                Int32? contactId = this.cboContactId.EditValue as Int32?;
                // The checkbox has three states. Indeterminate gives null, which means no stock
                // filter; Checked gives true and Unchecked gives false.
                bool? isStock = null;
                if (this.ckbIsStock.CheckState != CheckState.Indeterminate)
                    isStock = this.ckbIsStock.Checked;
                DateTime fromDate = this.weekControl1.FromDate.Value;
                DateTime toDate = this.weekControl1.ToDate.Value;
                _presenter.GetData(lstBranchId, lstStoreId, lstProductGroupId, lstProductTypeId, productId.GetValueOrDefault(), lstContactGroupId, lstContactTypeId, contactId.GetValueOrDefault(),
                    isStock, fromDate, toDate, this.IsAdmin);
            }
            else
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }

        /// <summary>
        /// The presenter is readied before base.OnLoad raises Load. InitData must bind the branch
        /// list before DataDefault sets a branch value from it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            this.InitData();
            this.DataDefault();
        }

        /// <summary>
        /// Binds every filter picker to its shared list, with Name/Id as display and value members,
        /// except the product lookup, which uses ProductName/ProductId.
        /// </summary>
        private void InitData()
        {
            List<ERP_Store> storeList = SharedData.StoreList(null, this.IsAdmin);
            List<Shared_ProductGroup> productGroupList = SharedData.ProductGroupList();
            List<Shared_ProductType> productTypeList = SharedData.ProductTypeList();
            List<ERP_Product> productList = SharedData.ERP_ProductList();
            List<Shared_ContactGroup> contactGroupList = SharedData.ContactGroupList();
            List<ContactTypeInfo> contactTypeList = SharedData.ContactTypeList(false);
            List<Shared_Contact> contactList = SharedData.ContactList(null, this.IsAdmin);

            // Products are flattened so the product lookup columns can bind by field name:
            // ProductCode, ProductName, UnitName, ProductGroupName and ProductTypeName.
            List<ProductSearchInfo> productListSearch = productList.Select(c => new ProductSearchInfo()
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

            List<ERP_SubBranch> branchList = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.CurrentBranch);
            //branch
            this.cboBranchId.Properties.DisplayMember = "Name";
            this.cboBranchId.Properties.ValueMember = "Id";
            this.cboBranchId.Properties.DataSource = branchList;

            //product group
            this.cboProductGroupId.Properties.DisplayMember = "Name";
            this.cboProductGroupId.Properties.ValueMember = "Id";
            this.cboProductGroupId.Properties.DataSource = productGroupList;

            //product type
            this.cboProductTypeId.Properties.DisplayMember = "Name";
            this.cboProductTypeId.Properties.ValueMember = "Id";
            this.cboProductTypeId.Properties.DataSource = productTypeList;

            //product
            this.cboProductId.Properties.DisplayMember = "ProductName";
            this.cboProductId.Properties.ValueMember = "ProductId";
            this.cboProductId.Properties.DataSource = productListSearch;

            //contact group
            this.cboContactGroupId.Properties.DisplayMember = "Name";
            this.cboContactGroupId.Properties.ValueMember = "Id";
            this.cboContactGroupId.Properties.DataSource = contactGroupList;

            //contact type
            this.cboContactTypeId.Properties.DisplayMember = "Name";
            this.cboContactTypeId.Properties.ValueMember = "Id";
            this.cboContactTypeId.Properties.DataSource = contactTypeList;

            //contact
            this.cboContactId.Properties.DisplayMember = "Name";
            this.cboContactId.Properties.ValueMember = "Id";
            this.cboContactId.Properties.DataSource = contactList;
        }

        private void DataDefault()
        {
            // Preselects the user's own sub-branch.
            this.cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            // Selects the week that contains today; the week control then supplies FromDate and
            // ToDate.
            this.weekControl1.SelectedWeek = ObdaVel.Infrastructure.Module.Controls.WeekControl.GetWeekByDate(DateTime.Now);
        }

        #region IView_DoanhSoNhapIMEI Members

        /// <summary>
        /// Replaces the grid's rows, then best-fits column widths. BestFitMaxRowCount of 24 limits
        /// how many rows are measured.
        /// </summary>
        public void Show_Data(List<SaleReportIMEIInfo> storeBillDetails)
        {
            this.dradelixGridControl1.DataSource = storeBillDetails;
            this.bandedGridView1.BestFitColumns();
        }

        #endregion

        #region IView Members

        /// <summary>
        /// The CreateNew attribute makes the object builder inject a new presenter. The setter
        /// links the presenter back to this view, so it can call Show_Data.
        /// </summary>
        [CreateNew]
        public View_DoanhSoNhapIMEIPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #endregion
    }
}
