/*
 * Shows sales report rows, one per IMEI, in a banded grid, filtered by week, branches, stores,
 * product and contact groups and types, a single product or contact, and a three-state stock flag.
 * On load it readies the presenter, fills every filter list from SharedData, preselects a branch
 * and the current week, then runs the reload command. Reload reads the filters and hands them to
 * the presenter's GetData, while Show_Data binds whatever row list it is given. Changing branches
 * narrows the store list, double-clicking a row opens its bill, and a custom merge rule groups
 * contact and product cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_BaoCaoBanHangTheoIMEI : ObdaVel.Infrastructure.Library.IXSATORUserControl, IView_BaoCaoBanHangTheoIMEI
    {
        #region Khởi tạo
        /// <summary>
        /// Set only through the Presenter setter; OnLoad and reload call it directly, so that
        /// setter must run before the control loads.
        /// </summary>
        private View_BaoCaoBanHangTheoIMEIPresenter _presenter = null;
        private IContainer components = null;
        /// <summary>
        /// Full store list from InitData; the branch handler filters from it and never replaces it.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>();
        /// <summary>
        /// Rows from the latest Show_Data call, also used as the grid's data source.
        /// </summary>
        List<SaleReportIMEIInfo> sources = new List<SaleReportIMEIInfo>();
        /// <summary>
        /// Week bounds captured on the latest reload.
        /// </summary>
        private DateTime fromDate;
        private DateTime toDate;

        public View_BaoCaoBanHangTheoIMEI()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;

            cboBranchId.EditValueChanged += cboBranchId_EditValueChanged;
            bandedGridView1.DoubleClick += dradelixGridView1_DoubleClick;
            bandedGridView1.CellMerge += bandedGridView1_CellMerge;
        }

        /// <summary>
        /// Contact cells merge only when both rows share GeneralId and ContactCode, and product
        /// cells also need the same ProductCode, so a merged block never crosses a document or
        /// customer. Example: rows (5, C01, P1) and (5, C01, P2) merge their contact cells but not
        /// their product cells. Other columns keep Handled false, so the grid's own merging applies
        /// to those with AllowMerge.
        /// </summary>
        private void bandedGridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            var row1 = bandedGridView1.GetRow(e.RowHandle1) as SaleReportIMEIInfo;
            var row2 = bandedGridView1.GetRow(e.RowHandle2) as SaleReportIMEIInfo;
            if (e.Column.Name == "colContactCode" || e.Column.Name == "colContactName")
            {
                if (row1.GeneralId == row2.GeneralId && row1.ContactCode == row2.ContactCode)
                {
                    e.Merge = true;
                }
                else
                    e.Merge = false;
                e.Handled = true;
            }
            else if (e.Column.Name == "colProductCode" || e.Column.Name == "colProductName")
            {
                if (row1.GeneralId == row2.GeneralId 
                    && row1.ContactCode == row2.ContactCode
                    && row1.ProductCode == row2.ProductCode)
                {
                    e.Merge = true;
                }
                else
                    e.Merge = false;
                e.Handled = true;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Rebinds the store filter to stores of the checked branches; with none checked it falls
        /// back to branches the user may edit, whereas reload falls back to branches the user may
        /// view.
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                var branches = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().Select(c => c).ToList();
                if (branches.Count <= 0)
                    branches = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Edit).Select(c => c.Id).ToList();

                // This local list shadows the stores field; the field is left unchanged.
                var stores = this.stores.Where(c => branches.Contains(c.BranchId)).ToList();
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = stores;
            }
        }

        private void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Null when the focused handle is not a data row, in which case nothing happens.
            var menu = bandedGridView1.GetRow(bandedGridView1.FocusedRowHandle) as SaleReportIMEIInfo;
            if (menu == null)
                return;

            // Reloads only when ShowBill returns true.
            if (AccountUtility.ShowBill(menu.GeneralId, true))
                CommandReload.Run(null, null);
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("ChiTietBanHang.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Both week bounds are nullable; without them the report is not run and message 0005
            // is shown instead.
            if (weekControl1.FromDate != null && weekControl1.ToDate != null)
            {
                var branches = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().Select(c => c).ToList();
                // No checked branch means every branch the user may view.
                if (branches.Count <= 0)
                    branches = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View).Select(c => c.Id).ToList();

                var inputStoreIds = cboInputStoreId.Properties.Items.GetCheckedValues().Cast<short>().Select(c => c).ToList();
                var productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues().Cast<int>().Select(c => c).ToList();
                var contactGroupIds = cboContactGroupId.Properties.Items.GetCheckedValues().Cast<short>().Select(c => c).ToList();
                var productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues().Cast<short>().Select(c => c).ToList();
                var contactTypeIds = cboContactTypeId.Properties.Items.GetCheckedValues().Cast<short>().Select(c => c).ToList();
                // The "as" cast gives null when EditValue is the designer's empty string or not an
                // int, and GetValueOrDefault then sends 0.
                var productId = cboProductId.EditValue as int?;
                var contactId = cboContactId.EditValue as int?;

                // Indeterminate sends null; checked or unchecked send true or false.
                bool? IsStock = null;
                if (ckbIsStock.CheckState != CheckState.Indeterminate)
                    IsStock = ckbIsStock.Checked;

                fromDate = weekControl1.FromDate.Value;
                toDate = weekControl1.ToDate.Value;
                // IsAdmin comes from the base control and is also used when loading stores and
                // contacts.
                _presenter.GetData(branches, inputStoreIds, productGroupIds, productTypeIds, productId.GetValueOrDefault(), contactGroupIds, contactTypeIds, contactId.GetValueOrDefault(), IsStock, fromDate, toDate, IsAdmin);
                
            }
            else
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }

        #endregion

        #region Nạp dữ liệu
        /// <summary>
        /// InitData must run before DataDefault because preselecting a branch needs the branch list
        /// bound, and that preselection raises EditValueChanged, which fills the store list before
        /// the first reload.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);

            InitData();
            DataDefault();
            CommandReload.Run(null, null);
        }

        private void InitData()
        {
            // Kept in the field so the branch handler can filter it later.
            stores = SharedData.StoreList(null, IsAdmin);
            var productGroups = SharedData.ProductGroupList(null);
            var productTypes = SharedData.ProductTypeList(null);
            var products = SharedData.ERP_ProductList(null);
            var contactGroups = SharedData.ContactGroupList(null);
            var contactTypes = SharedData.ContactTypeList(false);
            var contacts = SharedData.ContactList(null, IsAdmin);

            // Flattens each product into one record so the lookup columns bind by field name
            // (ProductCode, ProductName, UnitName, ProductGroupName, ProductTypeName), with
            // ProductId as the value sent to the report.
            var searchProducts = products.Select(
                c => new ProductSearchInfo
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

            // The branch filter offers only branches with View permission.
            var branches = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View);

            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branches;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroups;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = productTypes;

            cboProductId.Properties.DisplayMember = "ProductName";
            cboProductId.Properties.ValueMember = "ProductId";
            cboProductId.Properties.DataSource = searchProducts;

            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = contactGroups;

            cboContactTypeId.Properties.DisplayMember = "Name";
            cboContactTypeId.Properties.ValueMember = "Id";
            cboContactTypeId.Properties.DataSource = contactTypes;

            cboContactId.Properties.DisplayMember = "Name";
            cboContactId.Properties.ValueMember = "Id";
            cboContactId.Properties.DataSource = contacts;
        }

        private void DataDefault()
        {
            // Preselects the configured sub-branch.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            // Selects the week containing today, which sets the date range reload reads.
            weekControl1.SelectedWeek = Infrastructure.Module.Controls.WeekControl.GetWeekByDate(DateTime.Now);
        }
        #endregion

        #region Phương thức Public
        /// <summary>
        /// Replaces the stored rows, rebinds the grid, then sizes columns to the new content.
        /// </summary>
        public void Show_Data(List<SaleReportIMEIInfo> storeBillDetails)
        {
            sources = storeBillDetails;
            dradelixGridControl1.DataSource = sources;
            bandedGridView1.BestFitColumns();
        }
        #endregion

        #region  Khởi Tạo
        [CreateNew]
        public View_BaoCaoBanHangTheoIMEIPresenter Presenter
        {
            set
            {
                // Links presenter and view both ways.
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion                        
    }
}
