/*
 * Runs a gross-profit detail report: the user sets filters, the presenter is asked for matching
 * rows, and the rows are shown in the banded grid and can be printed or exported. OnLoad fills
 * every lookup editor, picks a default branch and week, then runs the reload command once. Reload
 * reads each filter, falls back to every branch of the center when none is checked, and passes
 * everything to the presenter's GetData. Rows arrive through Show_Data, which keeps them in
 * sources so that Print can build its report data from them. Print nets export against import per
 * row and uses the date range captured at the last reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Accounting.Client.Utility;
using DevExpress.CustomEditors;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.Data;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_MR02_ChiTietLaiGop : IXSATORUserControl, IView_MR02_ChiTietLaiGop
    {
        #region Variables

        /// <summary>
        /// Every store from InitData; the branch handler narrows this list by BranchId to fill the
        /// store picker, so it must be loaded before a branch value is set.
        /// </summary>
        private List<ERP_Store> stores = new List<ERP_Store>();
        /// <summary>
        /// Last rows handed to Show_Data; Print reads them and does nothing while the list is
        /// empty.
        /// </summary>
        private List<ManagementReportDetailInfo> sources = new List<ManagementReportDetailInfo>();
        /// <summary>
        /// Injected through the Presenter setter and disposed in Dispose; OnLoad and reload call it
        /// without a null check, so it must be set before the control loads.
        /// </summary>
        private View_MR02_ChiTietLaiGopPresenter _presenter = null;
        /// <summary>
        /// Captured on each reload and used only by Print, so the printed header shows the range of
        /// the last query, not what the week picker shows now.
        /// </summary>
        DateTime fromDate;
        DateTime toDate;
        #endregion

        #region Constructors
        public View_MR02_ChiTietLaiGop()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the editors and grid view
            // only exist from that call on.
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            CommandPrint.Click += new System.ComponentModel.CancelEventHandler(CommandPrint_Click);
            cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            this.bandedGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
            this.bandedGridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(dradelixGridView1_RowStyle);
            this.bandedGridView1.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(bandedGridView1_CellMerge);
        }
        #endregion

        /// <summary>
        /// Replaces the grid's default equal-text merging for contact and product cells only.
        /// Setting Handled makes the grid use this decision; other columns keep their own
        /// AllowMerge behavior. Example: two rows both with ContactCode "A" but different GeneralId
        /// stay as separate cells, because each voucher's block must merge on its own.
        /// </summary>
        private void bandedGridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            ManagementReportDetailInfo row1 = bandedGridView1.GetRow(e.RowHandle1) as ManagementReportDetailInfo;
            ManagementReportDetailInfo row2 = bandedGridView1.GetRow(e.RowHandle2) as ManagementReportDetailInfo;
            if (e.Column.Name == "colContactCode" || e.Column.Name == "colContactName")
            {
                if (row1.GeneralId == row2.GeneralId && row1.ContactCode == row2.ContactCode) e.Merge = true;
                else e.Merge = false;
                e.Handled = true;
            }
            else if (e.Column.Name == "colProductCode" || e.Column.Name == "colProductName")
            {
                // Product cells also require the same voucher and contact, so a product code
                // repeated under another customer starts a new merged block.
                if (row1.GeneralId == row2.GeneralId && row1.ContactCode == row2.ContactCode && row1.ProductCode == row2.ProductCode)
                    e.Merge = true;
                else e.Merge = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rows with negative Profit get a yellow background; handles that return no data row, such
        /// as group rows, are skipped by the null check.
        /// </summary>
        private void dradelixGridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            ManagementReportDetailInfo row = bandedGridView1.GetRow(e.RowHandle) as ManagementReportDetailInfo;
            if (row != null && row.Profit < 0)
            {
                e.Appearance.BackColor = System.Drawing.Color.Yellow;
            }
        }
        /// <summary>
        /// Rebuilds the store picker whenever the branch selection changes, so only stores of the
        /// chosen branches can be checked.
        /// </summary>
        private void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                List<short> branchIds = new List<short>();
                branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                // With nothing checked, every branch the center exposes is used instead. For
                // example, clearing all branches lists every store of the center rather than none.
                if (!(branchIds.Count > 0)) branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.All).Select(c => c.Id).ToList();
               
                List<ERP_Store> datasource = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = datasource;
            }
        }

        /// <summary>
        /// Opens the voucher of the focused row by its GeneralId; a true result from ShowBill
        /// triggers a reload so the grid reflects any edit.
        /// </summary>
        private void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            ManagementReportDetailInfo current = bandedGridView1.GetRow(bandedGridView1.FocusedRowHandle) as ManagementReportDetailInfo;
            if (current == null) return;
            if (AccountUtility.ShowBill(current.GeneralId, true)) CommandReload.Run(null, null);
        }

        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
          Print();
        }

        /// <summary>
        /// Builds a report data list from sources plus header tag values and shows it through the
        /// report viewer. TagName and TagValue are matched by position, so both lists must keep the
        /// same order.
        /// </summary>
        private void Print()
        {
            if (sources.Count <= 0) return;
            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            List<string> TagName = new List<string>();
            TagName.Add("CenterName");
            TagName.Add("CenterAddress");
            TagName.Add("CenterTaxCode");
            TagName.Add("FromToDate");
            TagName.Add("CurrentDate");
            TagName.Add("Director");
            TagName.Add("CreatedBy");
            TagName.Add("Accounting");
            List<object> TagValue = new List<object>();
            //Giá trị Tag
            TagValue.Add(SystemConfig.CompanyName);
            TagValue.Add(SystemConfig.CenterAddress);
            TagValue.Add(SystemConfig.TaxCode);
            TagValue.Add(string.Format("Từ ngày {0} đến ngày {1}", fromDate.ToString("dd/MM/yyyy"), toDate.ToString("dd/MM/yyyy")));
            // Day and month are zero-padded with the "0#" format, e.g. day 5 becomes "05", and the
            // date is taken from toDate.
            TagValue.Add(string.Format("Ngày {0} tháng {1} năm {2}", toDate.Day.ToString("0#"), toDate.Month.ToString("0#"), toDate.Year.ToString()));
            TagValue.Add(AccSecurity.GiamDoc);
            TagValue.Add(SystemConfig.FullName);
            TagValue.Add(AccSecurity.KeToanTruong);
            List<CR_ManagementReportDetail> datasource = new List<CR_ManagementReportDetail>();
            // Each row is netted as export minus import, with missing values counted as zero.
            // Example: QuantityExport 10 and QuantityImport 2 give Quantity 8; a null import
            // leaves 10.
            foreach (var item in sources)
            {
                datasource.Add(new CR_ManagementReportDetail()
                {
                    AutoCode = item.AutoCode,
                    ContactCode = item.ContactCode,
                    ContactName = item.ContactName,
                    CreateDate = item.CreateDate,
                    GeneralId = item.GeneralId,
                    ProductCode = item.ProductCode,
                    UnitName = item.UnitName,
                    ProductGroupId = item.ProductGroupId,
                    ProductGroupName = item.ProductGroupName,
                    ProductName = item.ProductName,
                    SaleName = item.SaleStaffName,
                    CostAmount = item.CostAmountExport.GetValueOrDefault() - item.CostAmountImport.GetValueOrDefault(),
                    ProductAmount = item.ProductAmountExport.GetValueOrDefault() - item.ProductAmountImport.GetValueOrDefault(),
                    Quantity = item.QuantityExport.GetValueOrDefault() - item.QuantityImport.GetValueOrDefault(),
                    DiscountAmount = item.DiscountAmount.GetValueOrDefault()
                });
            }
            CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = viewer.Instance.SetupReport(@"ReportDocuments\rpt_ChiTietLaiGop.rpt", datasource, TagName, TagValue);
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");
            // Once Show returns, the report document is closed and disposed to release it.
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();
            }
        }

        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Exports the grid as currently displayed, with its filters, grouping and merged
            // cells, to the fixed file name.
            this.dradelixGridControl1.ExportToExcel("ChiTietLaiGop.xls");
        }

        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs the query only when the week picker gives both dates; otherwise a message is
            // shown.
            if (weekControl1.FromDate != null && weekControl1.ToDate != null)
            {
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                // Same fallback as the branch handler: an empty branch selection means every
                // branch of the center.
                if (!(branchIds.Count > 0)) branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.All).Select(c => c.Id).ToList();
                // The other multi-select filters are passed as is, so an unchecked editor gives an
                // empty list.
                List<short> storeIds = cboInputStoreId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                List<int> productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues().Select(c => (int)c).ToList();
                List<short> productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                List<short> contactGroupIds = cboContactGroupId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                List<short> contactTypeIds = cboContactTypeId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();

                // A product or contact left unselected is null here and reaches GetData as 0
                // through GetValueOrDefault.
                int? productId = cboProductId.ProductId;
                int? contactId = cboContactId.ContactId;

                // The three-state checkbox maps to a nullable flag: Indeterminate gives null,
                // Checked gives true, Unchecked gives false.
                bool? isStock = null;
                if (ckbIsStock.CheckState != System.Windows.Forms.CheckState.Indeterminate) isStock = ckbIsStock.Checked;

                fromDate = weekControl1.FromDate.Value;
                toDate = weekControl1.ToDate.Value;

                _presenter.GetData(branchIds, storeIds, productGroupIds, productTypeIds, productId.GetValueOrDefault(), contactGroupIds, contactTypeIds, contactId.GetValueOrDefault(), isStock, fromDate, toDate, IsAdmin);
            }
            else MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }

        /// <summary>
        /// Order matters: the presenter is readied first, then the lookups are filled, then
        /// defaults are set, then the first reload runs. DataDefault must follow InitData, because
        /// selecting a branch needs the branch data source and the stores list for filtering.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.colProject.Visible = false;
            this.colSaleType.Visible = false;
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            DataDefault();
            CommandReload.Run(null, null);
        }

        private void InitData()
        {
            // Kept in the field instead of being bound directly, because the branch handler
            // rebinds a filtered subset of it.
            stores = SharedData.StoreList(null, IsAdmin);
            List<Shared_ProductGroup> productGroups = SharedData.ProductGroupList(null);
            List<Shared_ProductType> productTypes = SharedData.ProductTypeList(null);
            List<ERP_Product> dbProducts = SharedData.ERP_ProductList(null);
            List<Shared_ContactGroup> contactGroups = SharedData.ContactGroupList(null);
            List<ContactTypeInfo> contactTypes = SharedData.ContactTypeList(false);
            List<ObdaVel.Infrastructure.Shared.Shared_Contact> contacts = SharedData.ContactList(null, IsAdmin);
            // Flattens each product and its related unit, type and group into the search shape
            // that the product editor binds to.
            List<ProductSearchInfo> products = dbProducts.Select(c => new ProductSearchInfo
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

            List<ERP_SubBranch> branchs = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.All);

            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branchs;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroups;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = productTypes;

            cboProductId.Properties.DataSource = products;

            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = contactGroups;

            cboContactTypeId.Properties.DisplayMember = "Name";
            cboContactTypeId.Properties.ValueMember = "Id";
            cboContactTypeId.Properties.DataSource = contactTypes;

            // Contacts are copied into new objects that carry only the listed fields before being
            // bound to the contact editor.
            cboContactId.Properties.DataSource = contacts.Select(c => new ObdaVel.Infrastructure.Shared.Shared_Contact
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
            }).ToList<ObdaVel.Infrastructure.Shared.Shared_Contact>();
        }

        /// <summary>
        /// Preselects the current sub-branch and the week that contains today.
        /// </summary>
        private void DataDefault()
        {
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }

        #region IView_MR02_ChiTietLaiGop Members

        /// <summary>
        /// Keeps the list as the source for Print, binds it to the grid and resizes the columns to
        /// fit the new data.
        /// </summary>
        public void Show_Data(List<ManagementReportDetailInfo> storeBillDetails)
        {
            this.sources = storeBillDetails;
            this.dradelixGridControl1.DataSource = sources;
            this.bandedGridView1.BestFitColumns();
        }
        #endregion

        #region Override
        /// <summary>
        /// CreateNew has the object builder inject a fresh presenter; the setter links it back to
        /// this view so the presenter can return results through Show_Data.
        /// </summary>
        [CreateNew]
        public View_MR02_ChiTietLaiGopPresenter Presenter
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
