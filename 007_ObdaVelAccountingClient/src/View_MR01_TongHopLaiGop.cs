/*
 * Collects report filters (a week range, branches, stores, product and contact groups and types,
 * one product or contact, and a stock flag), passes them to the presenter's GetData, and shows the
 * ManagementReportInfo rows it gets back in a banded grid. The presenter is injected through the
 * Presenter setter, which also links it back to this view, and OnLoad uses it without a null
 * check, so it must be set before load. Show_Data keeps the rows in sources, which Print reads.
 * The store list loaded once in InitData is filtered by the checked branches to fill the store
 * picker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared.ClientClass;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_MR01_TongHopLaiGop : IXSATORUserControl, IView_MR01_TongHopLaiGop
    {
        #region Fields

        /// <summary>
        /// Assigned only by the Presenter setter; OnLoad, CommandReload_Click and Dispose all use
        /// it.
        /// </summary>
        View_MR01_TongHopLaiGopPresenter _presenter = null;
        /// <summary>
        /// Full store list from InitData; cboBranchId_EditValueChanged filters it by branch. It
        /// stays empty until InitData runs.
        /// </summary>
        private List<ERP_Store> stores = new List<ERP_Store>();
        /// <summary>
        /// Rows last passed to Show_Data; Print returns early while this is empty.
        /// </summary>
        List<ManagementReportInfo> sources = new List<ManagementReportInfo>();
        /// <summary>
        /// Set in CommandReload_Click when a query is sent, so the printed header shows the range
        /// of the loaded data, even if the week control changes afterwards.
        /// </summary>
        DateTime fromDate, toDate;

        #endregion

        #region contructor

        public View_MR01_TongHopLaiGop()
        {
            // Controls are created here, so this must run before any handler below is attached.
            InitializeComponent();
            this.CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            this.CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);
            cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            bandedGridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(dradelixGridView1_RowStyle);
            bandedGridView1.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(bandedGridView1_CellMerge);
        }

        /// <summary>
        /// Product-group cells merge only when both the contact id and the product group id match.
        /// For example, rows for contacts 5 and 7 that share group 2 show the same group name but
        /// stay separate. Setting Handled replaces the grid's own value comparison for this column
        /// only; other mergeable columns keep the default.
        /// </summary>
        void bandedGridView1_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            var m1 = bandedGridView1.GetRow(e.RowHandle1) as ManagementReportInfo;
            var m2 = bandedGridView1.GetRow(e.RowHandle2) as ManagementReportInfo;

            if (e.Column.Name == "colProductGroupName")
            {
                if ((m1.ContactId == m2.ContactId) && (m1.ProductGroupId == m2.ProductGroupId))
                {
                    e.Merge = true;
                }
                else
                    e.Merge = false;

                e.Handled = true;
            }
        }

        /// <summary>
        /// Rows whose Profit is below zero get a yellow background, so loss-making lines stand out.
        /// </summary>
        void dradelixGridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            ManagementReportInfo row = bandedGridView1.GetRow(e.RowHandle) as ManagementReportInfo;
            if (row != null)
            {
                if (row.Profit < 0)
                {
                    e.Appearance.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Rebuilds the store picker from the checked branches. For example, if only branch 3 is
        /// checked, only stores whose BranchId is 3 are offered.
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                List<short> branchIds = (cboBranchId.Properties.Items.GetCheckedValues()).Cast<short>().ToList();
                // With no branch checked, all branches of the current center are used, so an empty
                // selection widens the store list rather than emptying it.
                if (branchIds.Count <= 0)
                    branchIds = Infrastructure.Module.Utilities.CenterHelper.GetBranchByList(SystemConfig.CenterId).Select(c => c.Id).ToList();

                var inputStores = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();

                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = inputStores;
            }
        }

        private void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Builds a Crystal report from sources. Parameter names in m_sParam1 pair with values in
        /// m_sParam2 by position, so both lists must keep the same order.
        /// </summary>
        void Print()
        {
            if (sources.Count <= 0)
                return;

            Viewer<View_ShowReport> view = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

            List<string> m_sParam1 = new List<string>();
            m_sParam1.Add("CenterName");
            m_sParam1.Add("CenterAddress");
            m_sParam1.Add("CenterTaxCode");
            m_sParam1.Add("FromToDate");
            m_sParam1.Add("CurrentDate");
            m_sParam1.Add("Director");
            m_sParam1.Add("CreatedBy");
            m_sParam1.Add("Accounting");

            List<object> m_sParam2 = new List<object>();
            m_sParam2.Add(SystemConfig.CompanyName);
            m_sParam2.Add(SystemConfig.CenterAddress);
            m_sParam2.Add(SystemConfig.TaxCode);
            m_sParam2.Add(string.Format("Từ ngày {0} đến ngày {1}", fromDate.ToString("dd/MM/yyyy"), toDate.ToString("dd/MM/yyyy")));
            // The "0#" format pads day and month to two digits, so 5 becomes "05".
            m_sParam2.Add(string.Format("Ngày {0} tháng {1} năm {2}", toDate.Day.ToString("0#"), toDate.Month.ToString("0#"), toDate.Year.ToString()));
            m_sParam2.Add(AccSecurity.GiamDoc);
            m_sParam2.Add(SystemConfig.FullName);
            m_sParam2.Add(AccSecurity.KeToanTruong);

            var cr_data = new List<CR_ManagementReport>();
            foreach (ManagementReportInfo item in sources)
            {
                // Each printed row nets sales against returns, with null treated as zero. For
                // example, an export cost of 1,000 and an import cost of 200 give a CostAmount of
                // 800, and 10 sold less 3 returned gives a TotalQuantity of 7.
                cr_data.Add(new CR_ManagementReport
                    {
                        ContactCode = item.ContactCode,
                        ContactName = item.ContactName,
                        ContactGroupName = item.ContactGroupName,
                        GeneralId = item.GeneralId,
                        CostAmount = item.CostAmountExport.GetValueOrDefault() - item.CostAmountImport.GetValueOrDefault(),
                        TotalProductAmount = item.ProductAmountExport.GetValueOrDefault() - item.ProductAmountImport.GetValueOrDefault(),
                        TotalQuantity = item.QuantityExport.GetValueOrDefault() - item.QuantityImport.GetValueOrDefault(),
                        TotalDiscountAmount = item.DiscountAmount.GetValueOrDefault()
                    });
            }

            CrystalDecisions.CrystalReports.Engine.ReportDocument m_dreport = view.Instance.SetupReport("ReportDocuments\\rpt_TongHopLaiGop.rpt", cr_data, m_sParam1, m_sParam2);
            view.IsMaximum = true;
            view.Show("In báo cáo");

            // The report document is closed and disposed once view.Show returns.
            if (m_dreport != null)
            {
                m_dreport.Close();
                m_dreport.Dispose();
            }
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Exports the grid as currently displayed, including its filter and grouping state.
            dradelixGridControl1.ExportToExcel("TongHopLaiGop.xls");
        }

        /// <summary>
        /// Runs only when both week dates are set; otherwise it shows message 0005. Checked values
        /// are unboxed with Cast, so product groups must hold int ids and the other pickers short
        /// ids, or Cast throws InvalidCastException.
        /// </summary>
        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            if (weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
            {
                List<short> branchIds = (cboBranchId.Properties.Items.GetCheckedValues()).Cast<short>().ToList();
                if (branchIds.Count <= 0)
                    branchIds = Infrastructure.Module.Utilities.CenterHelper.GetBranchByList(SystemConfig.CenterId).Select(c => c.Id).ToList();
                var inputStores = (cboInputStoreId.Properties.Items.GetCheckedValues()).Cast<short>().ToList();
                var productGroupIds = (cboProductGroupId.Properties.Items.GetCheckedValues()).Cast<int>().ToList();
                var productTypeIds = (cboProductTypeId.Properties.Items.GetCheckedValues()).Cast<short>().ToList();
                var contactGroupIds = (cboContactGroupId.Properties.Items.GetCheckedValues()).Cast<short>().ToList();
                var contactTypeIds = (cboContactTypeId.Properties.Items.GetCheckedValues()).Cast<short>().ToList();
                var productId = cboProductId.ProductId;
                var contactId = cboContactId.ContactId;
                // The checkbox has three states. Indeterminate sends null, meaning no stock
                // filter; otherwise it sends true or false. It starts as Checked.
                bool? isStock = null;
                if (ckbIsStock.CheckState != CheckState.Indeterminate)
                    isStock = ckbIsStock.Checked;

                fromDate = weekControl1.FromDate.Value;
                toDate = weekControl1.ToDate.Value;
                // A product or contact left unselected is sent as 0 through GetValueOrDefault.
                _presenter.GetData(branchIds, inputStores, productGroupIds, productTypeIds,
                    productId.GetValueOrDefault(), contactGroupIds, contactTypeIds, contactId.GetValueOrDefault(), isStock, fromDate, toDate, IsAdmin);
            }
            else
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }

        /// <summary>
        /// The order matters. Project and sale-type columns are hidden, the presenter is told the
        /// view is ready, the pickers are filled, the default branch and current week are chosen,
        /// and then a reload runs so data appears at once with those defaults.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            colProject.Visible = false;
            colSaleType.Visible = false;
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            DataDefault();
            this.CommandReload.Run(null);
        }

        void InitData()
        {
            // Loaded before DataDefault sets the branch, so the branch-driven store filter has a
            // list to work on.
            stores = SharedData.StoreList(isAdmin: this.IsAdmin);
            var productGroups = SharedData.ProductGroupList();
            var productTypes = SharedData.ProductTypeList();
            var products = SharedData.ERP_ProductList();
            var contactGroups = SharedData.ContactGroupList();
            var contactTypes = SharedData.ContactTypeList(false);
            var contacts = SharedData.ContactList(isAdmin: this.IsAdmin);

            // Flattens each product and its shared product, unit, type and group into
            // ProductSearchInfo for the product picker.
            var product_SearchInfo = products.Select(c => new ProductSearchInfo
            {
                ProductId = c.Id,
                ProductCode = c.Shared_Product.Code,
                ProductName = c.Shared_Product.Name,
                UnitId = c.Shared_Product.UnitId,
                UnitName = c.Shared_Product.ERP_Unit.Name,
                ProductGroupId = c.Shared_Product.ProductGroupId,
                ProductTypeId = c.Shared_Product.ProductTypeId,
                ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                IsStock = c.IsStock
            }).ToList();

            var branch = Infrastructure.Module.Utilities.CenterHelper.GetBranchByList(SystemConfig.CenterId);

            this.cboBranchId.Properties.DisplayMember = "Name";
            this.cboBranchId.Properties.ValueMember = "Id";
            this.cboBranchId.Properties.DataSource = branch;

            this.cboProductGroupId.Properties.DisplayMember = "Name";
            this.cboProductGroupId.Properties.ValueMember = "Id";
            this.cboProductGroupId.Properties.DataSource = productGroups;

            this.cboProductTypeId.Properties.DisplayMember = "Name";
            this.cboProductTypeId.Properties.ValueMember = "Id";
            this.cboProductTypeId.Properties.DataSource = productTypes;

            cboProductId.Properties.DataSource = product_SearchInfo;

            this.cboContactGroupId.Properties.DisplayMember = "Name";
            this.cboContactGroupId.Properties.ValueMember = "Id";
            this.cboContactGroupId.Properties.DataSource = contactGroups;

            this.cboContactTypeId.Properties.DisplayMember = "Name";
            this.cboContactTypeId.Properties.ValueMember = "Id";
            this.cboContactTypeId.Properties.DataSource = contactTypes;

            // The contact picker gets new Shared_Contact objects that carry only the listed fields
            // of each contact.
            cboContactId.Properties.DataSource = contacts.Select(c => new Infrastructure.Shared.Shared_Contact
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
                Inactive = c.Inactive

            }).ToList();
        }

        void DataDefault()
        {
            // Preselects the user's sub-branch and the week that contains today.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            weekControl1.SelectedWeek = Infrastructure.Module.Controls.WeekControl.GetWeekByDate(DateTime.Now);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Replaces sources and rebinds the grid, so Print works on what is shown.
        /// </summary>
        public void Show_Data(List<ManagementReportInfo> storeBillDetails)
        {
            sources = storeBillDetails;
            dradelixGridControl1.DataSource = sources;
        }

        #endregion

        #region Others

        [CreateNew]
        public View_MR01_TongHopLaiGopPresenter Presenter
        {
            set
            {
                // The setter also gives the presenter its back-reference to this view.
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// Disposes the presenter and the designer components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    this._presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
