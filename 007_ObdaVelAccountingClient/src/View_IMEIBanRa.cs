/*
 * Shows IMEI-level sale rows for a chosen date range and set of filters. The presenter is injected
 * through the Presenter setter before OnLoad runs. OnLoad fills the filter lookups from
 * SharedData, picks the default branch and the current week, then runs the first reload. Each
 * reload collects the checked filter values and passes them to the presenter's GetData, which
 * hands rows back through Show_Data for the grid. The store list is cached in the stores field, so
 * a branch change narrows the store picker without fetching again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Library;
using System.Linq;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_IMEIBanRa : ObdaVel.Infrastructure.Library.IXSATORUserControl, IView_IMEIBanRa
    {
        /// <summary>
        /// Assigned by the Presenter setter and used by OnLoad and every reload, so it must be
        /// injected before the control loads.
        /// </summary>
        View_IMEIBanRaPresenter _presenter = null;
        /// <summary>
        /// Full store list loaded once in InitData; cboBranchId_EditValueChanged filters this in
        /// memory.
        /// </summary>
        List<ObdaVel.Accounting.Shared.ERP_Store> stores = new List<ObdaVel.Accounting.Shared.ERP_Store>();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the last list given to Show_Data; the same object is bound to the grid.
        /// </summary>
        List<SaleReportIMEIInfo> sources = new List<SaleReportIMEIInfo>();
        public View_IMEIBanRa()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);

            cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            dradelixGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
        }

        /// <summary>
        /// Rebuilds the store checklist from the cached stores. If no branch is checked, it uses
        /// every branch with View permission. For example, checking branches 1 and 3 keeps only
        /// stores whose BranchId is 1 or 3.
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                // Unboxing to short throws InvalidCastException unless each checked value is boxed
                // as exactly short.
                var branchIds = ((List<object>)cboBranchId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                if (branchIds.Count <= 0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, ObdaVel.Infrastructure.Interface.BranchPermission.View).Select(c => c.Id).ToList();
                var stores1 = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = stores1;
            }
        }

        void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Yields null when the focused row is not a SaleReportIMEIInfo, and the handler then
            // does nothing.
            var row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as SaleReportIMEIInfo;
            if (row == null)
                return;
            // The grid is reloaded only when ShowBill returns true.
            if (AccountUtility.ShowBill(row.GeneralId, true))
                CommandReload.Run(null, null);
        }

        void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("ChiTietBanHang.xls");
        }
        /// <summary>
        /// Keep the range used by the latest reload.
        /// </summary>
        DateTime fromDate;
        DateTime toDate;
        void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (weekControl1.FromDate != null && weekControl1.ToDate != null)
            {
                var branchIds = ((List<object>)cboBranchId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                // An empty branch selection here falls back to branches with Update permission,
                // while the store picker falls back to branches with View permission.
                if (branchIds.Count <= 0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, ObdaVel.Infrastructure.Interface.BranchPermission.Update).Select(c => c.Id).ToList();

                var mInputStoreIds = ((List<object>)cboInputStoreId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                // Product group ids unbox as int and the other lists as short, so each lookup's Id
                // values must match these exact types.
                var productGroupIds = ((List<object>)cboProductGroupId.Properties.Items.GetCheckedValues()).Select(c => (int)c).ToList();
                var contactGroupIds = ((List<object>)cboContactGroupId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                var productTypeIds = ((List<object>)cboProductTypeId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                var productTypeIds1 = ((List<object>)cboContactTypeId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                // The designer starts both pickers at an empty string, so as int? yields null and
                // GetValueOrDefault passes 0.
                var productId = cboProductId.EditValue as int?;
                var contactId = cboContactId.EditValue as int?;
                // Tri-state mapping: Indeterminate sends null, Checked sends true and Unchecked
                // sends false. The designer starts the box Checked.
                bool? isStock = null;
                if (ckbIsStock.CheckState != CheckState.Indeterminate)
                    isStock = ckbIsStock.Checked;

                // Value cannot throw here because both dates were null-checked above.
                this.fromDate = weekControl1.FromDate.Value;
                this.toDate = weekControl1.ToDate.Value;
                _presenter.GetData(branchIds, mInputStoreIds, productGroupIds, productTypeIds, productId.GetValueOrDefault(),
                    contactGroupIds, productTypeIds1, contactId.GetValueOrDefault(),
                    isStock, fromDate, toDate, IsAdmin);
            }
            else
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }
        #region Methods
        /// <summary>
        /// The presenter is readied before data loads. InitData must run before DataDefault so the
        /// branch value has a data source to match. The reload runs last so the first query uses
        /// the default branch and week.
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
            stores = SharedData.StoreList(null, IsAdmin);
            var shared_ProductGroup = SharedData.ProductGroupList(null);
            var shared_ProductType = SharedData.ProductTypeList(null);
            var ERP_Product = SharedData.ERP_ProductList(null);
            var shared_ContactGroup = SharedData.ContactGroupList(null);
            var Shared_ContactType = SharedData.ContactTypeList(false);
            var shared_Contact = SharedData.ContactList(null, IsAdmin);
            // Flattens each product into the property names that gridView1's columns bind to. A
            // product without Shared_Product, ERP_Unit, type or group throws
            // NullReferenceException here.
            var productSearchInfos = ERP_Product.Select(c => new ProductSearchInfo() { 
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
            var subBranchs = CenterHelper.GetBranchByList(SystemConfig.CenterId, ObdaVel.Infrastructure.Interface.BranchPermission.View);

            this.cboBranchId.Properties.DisplayMember = "Name";
            this.cboBranchId.Properties.ValueMember = "Id";
            this.cboBranchId.Properties.DataSource = subBranchs;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = shared_ProductGroup;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = shared_ProductType;

            cboProductId.Properties.DisplayMember = "ProductName";
            cboProductId.Properties.ValueMember = "ProductId";
            cboProductId.Properties.DataSource = productSearchInfos;

            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = shared_ContactGroup;

            cboContactTypeId.Properties.DisplayMember = "Name";
            cboContactTypeId.Properties.ValueMember = "Id";
            cboContactTypeId.Properties.DataSource = Shared_ContactType;

            cboContactId.Properties.DisplayMember = "Name";
            cboContactId.Properties.ValueMember = "Id";
            cboContactId.Properties.DataSource = shared_Contact;
        }

        private void DataDefault()
        {
            // Preselects the session's own branch, then the week containing today.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            this.weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }

        /// <summary>
        /// Replaces the grid's data source with the presenter's rows. BestFitColumns then sizes
        /// columns; the designer caps it at 24 measured rows.
        /// </summary>
        public void Show_Data(List<SaleReportIMEIInfo> storeBillDetails)
        {
            this.sources = storeBillDetails;
            this.dradelixGridControl1.DataSource = sources;
            this.dradelixGridView1.BestFitColumns();
        }

        #endregion

        #region IView_IMEIBanRa Members
        /// <summary>
        /// CreateNew makes ObjectBuilder build a fresh presenter. The setter links it back so the
        /// presenter can call Show_Data.
        /// </summary>
        [CreateNew]
        public View_IMEIBanRaPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

    }
}
