/*
 * Drives a sales detail report screen whose layout comes from the designer part. On load it fills
 * the filter editors with lookup lists, presets the branch and the current week, and runs a
 * reload. Each reload collects the checked filters and the week's date range and passes them to
 * the presenter. Show_Data receives the rows, keeps them in sources and binds them to the banded
 * grid, where a custom merge rule groups repeated contact and product cells. Print and Excel
 * export both work from what the last reload produced, and double-clicking a row opens its bill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Module;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Báo cáo chi tiết bán hàng
    /// </summary>
    [SmartPart]
    public partial class View_SALE05_BaoCaoChiTietBanHang : IXSATORUserControl, IView_SALE05_BaoCaoChiTietBanHang
    {
        /// <summary>
        /// Full store list, loaded once by InitData. The branch handler only narrows it, so it must
        /// be filled before that handler runs or the store picker binds to an empty list.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>();
        /// <summary>
        /// Rows last passed to Show_Data. Print reads them and returns at once while this list is
        /// empty.
        /// </summary>
        List<SaleReportDetailInfo> sources = new List<SaleReportDetailInfo>();
        public View_SALE05_BaoCaoChiTietBanHang()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);

            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);

            CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);

            cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            bandedGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
            bandedGridView1.CellMerge += new CellMergeEventHandler(bandedGridView1_CellMerge);
        }

        /// <summary>
        /// Contact cells merge only when both rows share GeneralId and ContactCode. Product cells
        /// merge only when GeneralId, ContactCode and ProductCode all match. So two bills for the
        /// same customer on consecutive rows stay apart. For any other column Handled stays false,
        /// and the grid's default merge applies.
        /// </summary>
        void bandedGridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            SaleReportDetailInfo info1 = bandedGridView1.GetRow(e.RowHandle1) as SaleReportDetailInfo;
            SaleReportDetailInfo info2 = bandedGridView1.GetRow(e.RowHandle2) as SaleReportDetailInfo;

            if (e.Column.Name == "colContactCode" || e.Column.Name == "colContactName")
            {
                if (info1.GeneralId == info2.GeneralId && info1.ContactCode == info2.ContactCode)
                {
                    e.Merge = true;
                }
                else
                    e.Merge = false;
                e.Handled = true;
            }
            else if (e.Column.Name == "colProductCode" || e.Column.Name == "colProductName")
            {
                if (info1.GeneralId == info2.GeneralId && info1.ContactCode == info2.ContactCode && info1.ProductCode == info2.ProductCode)
                {
                    e.Merge = true;
                }
                else
                    e.Merge = false;
                e.Handled = true;
            }
        }
        /// <summary>
        /// Rebinds the store picker to the stores of the checked branches. When no branch is
        /// checked, it falls back to every branch CenterHelper lists, so an empty selection means
        /// all branches rather than none.
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                // Unboxing with (short) needs each checked value to be a boxed short. A value of
                // any other type throws InvalidCastException.
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues()
                .Select(c => (short)c).ToList();

                if (!(branchIds.Count > 0))
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ListOnly).Select(c => c.Id).ToList();

                var _stores = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();

                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = _stores;
            }
        }

        /// <summary>
        /// Opens the bill behind the focused row by its GeneralId. The report is rerun only when
        /// ShowBill returns true, so the grid picks up changes made there.
        /// </summary>
        void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            SaleReportDetailInfo info = bandedGridView1.GetRow(bandedGridView1.FocusedRowHandle) as SaleReportDetailInfo;
            if (info == null)
                return;
            if (AccountUtility.ShowBill(info.GeneralId, true))
                CommandReload.Run(null, null);
        }
        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Range of the last reload that passed the date check, kept for the printed headings. Both
        /// stay at DateTime.MinValue until such a reload happens.
        /// </summary>
        DateTime fromDate, toDate;
        void Print()
        {
            if (!(sources.Count > 0))
                return;

            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

            // The names and values lists are built in matching order, so the name at each index
            // sits beside the value at the same index below.
            List<string> paras = new List<string>();
            paras.Add("CenterName");
            paras.Add("CenterAddress");
            paras.Add("CenterTaxCode");
            paras.Add("FromToDate");
            paras.Add("CurrentDate");
            paras.Add("Director");
            paras.Add("CreatedBy");
            paras.Add("Accounting");

            List<object> values = new List<object>();
            values.Add(SystemConfig.CompanyName);
            values.Add(SystemConfig.CenterAddress);
            values.Add(SystemConfig.TaxCode);
            // With fromDate 1 Jan 2012 and toDate 8 Jan 2012, this gives "Từ ngày 01/01/2012 đến
            // ngày 08/01/2012".
            values.Add(string.Format("Từ ngày {0} đến ngày {1}", fromDate.ToString("dd/MM/yyyy"), toDate.ToString("dd/MM/yyyy")));
            // Built from toDate, not from today. The "0#" format pads day and month to two digits,
            // so 8 January 2012 gives "Ngày 08 tháng 01 năm 2012".
            values.Add(string.Format("Ngày {0} tháng {1} năm {2}", toDate.Day.ToString("0#"), toDate.Month.ToString("0#"), toDate.Year.ToString()));
            values.Add(AccSecurity.GiamDoc);
            values.Add(SystemConfig.FullName);
            values.Add(AccSecurity.KeToanTruong);

            // Copies a subset of each row's fields into the report's row type. A null
            // DiscountAmount becomes 0.
            List<CR_SaleReportDetail> data = new List<CR_SaleReportDetail>();
            foreach (SaleReportDetailInfo info in sources)
            {
                CR_SaleReportDetail tam = new CR_SaleReportDetail();
                tam.AutoCode = info.AutoCode;
                tam.ContactCode = info.ContactCode;
                tam.ContactName = info.ContactName;
                tam.Amount = info.Amount;
                tam.CreateDate = info.CreateDate;
                tam.Description = info.Description;
                tam.DiscountAmount = info.DiscountAmount.GetValueOrDefault();
                tam.GeneralId = info.GeneralId;
                tam.PaymentName = info.PaymentName;
                tam.ProductAmount = info.ProductAmount;
                tam.ProductCode = info.ProductCode;
                tam.ProductName = info.ProductName;
                tam.UnitName = info.UnitName;
                tam.ProductGroupName = info.ProductGroupName;
                tam.Quantity = info.Quantity;
                tam.SaleName = info.SaleName;
                data.Add(tam);
            }
            ReportDocument rd = viewer.Instance.SetupReport("ReportDocuments\\rpt_ChiTietBanHang.rpt", data, paras, values);

            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");

            // Once the viewer has been shown, the document is closed and disposed, provided
            // SetupReport returned one.
            if (rd != null)
            {
                rd.Close();
                rd.Dispose();
            }
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Exports whatever the grid holds from the last reload, under the fixed file name
            // ChiTietBanHang.xls.
            dradelixGridControl1.ExportToExcel("ChiTietBanHang.xls");
        }

        /// <summary>
        /// Shows message 0005 and does nothing else unless the week control has both dates. Empty
        /// filters other than branch are passed on empty. An empty product or contact picker holds
        /// a non-int EditValue, so the as-cast yields null and GetValueOrDefault sends 0.
        /// </summary>
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            if (weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
            {

                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues()
                    .Select(c => (short)c).ToList();

                if (!(branchIds.Count > 0))
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ListOnly).Select(c => c.Id).ToList();

                List<short> inputStoreIds = cboInputStoreId.Properties.Items.GetCheckedValues()
                    .Select(c => (short)c).ToList();

                // Product groups are unboxed as int while the other lists use short, so each
                // editor's checked values must match its own cast exactly.
                List<int> productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues()
                    .Select(c => (int)c).ToList();

                List<short> productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues()
                    .Select(c => (short)c).ToList();

                List<short> contactGroupIds = cboContactGroupId.Properties.Items.GetCheckedValues()
                    .Select(c => (short)c).ToList();

                List<short> contactTypeIds = cboContactTypeId.Properties.Items.GetCheckedValues()
                    .Select(c => (short)c).ToList();

                int? productId = cboProductId.EditValue as int?;

                int? contactId = cboContactId.EditValue as int?;

                // The checkbox is three-state and starts checked. Indeterminate sends null;
                // otherwise the checked state is sent as true or false.
                bool? isStock = null;
                if(ckbIsStock.CheckState != CheckState.Indeterminate)
                    isStock = ckbIsStock.Checked;

                // Kept in fields so a later Print labels the report with the same range that
                // produced the data on screen.
                fromDate = weekControl1.FromDate.Value;
                toDate = weekControl1.ToDate.Value;

                _presenter.GetData(branchIds, inputStoreIds, productGroupIds, productTypeIds, productId.GetValueOrDefault(),
                    contactGroupIds, contactTypeIds, contactId.GetValueOrDefault(),isStock,
                    fromDate, toDate, IsAdmin);

                
            }
            else
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
            }
        }

        /// <summary>
        /// The order matters. The presenter is readied first, then InitData loads the store list
        /// and lookups, then DataDefault presets the branch and week. Only after that does the
        /// first reload run with those defaults.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // These two columns are hidden at load even though the designer marks them visible.
            colProject.Visible = false;
            colSaleType.Visible = false;
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            DataDefault();
            CommandReload.Run(null, null);

        }

        void InitData()
        {
            // InitData runs only from OnLoad, so these lists are not reloaded later. Only the
            // store picker is rebound afterwards, by the branch handler.
            stores = SharedData.StoreList(null, IsAdmin);
            var productGroups = SharedData.ProductGroupList(null);
            var productTypes = SharedData.ProductTypeList(null);
            var products = SharedData.ERP_ProductList(null);
            var contactGroups = SharedData.ContactGroupList(null);
            var contactTypes = SharedData.ContactTypeList(false);
            var data = SharedData.ContactList(null, IsAdmin);

            // Flattens each product into the row shape the product search grid binds to, matching
            // its column field names. With ProductId as ValueMember, the picker's EditValue is the
            // int that reload reads.
            var productInfos = products.Select(c => new ProductSearchInfo
            {
                ProductId = c.Id,
                ProductCode = c.Shared_Product.Code,
                ProductName = c.Shared_Product.Name,
                UnitId = c.Shared_Product.UnitId,
                UnitName = c.Shared_Product.ERP_Unit.Name,
                ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                IsStock = c.IsStock
            }).ToList();

            var branch = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ListOnly);

            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branch;


            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroups;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = productTypes;

            cboProductId.Properties.DisplayMember = "ProductName";
            cboProductId.Properties.ValueMember = "ProductId";
            cboProductId.Properties.DataSource = productInfos;

            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = contactGroups;

            cboContactTypeId.Properties.DisplayMember = "Name";
            cboContactTypeId.Properties.ValueMember = "Id";
            cboContactTypeId.Properties.DataSource = contactTypes;

            cboContactId.Properties.DisplayMember = "Name";
            cboContactId.Properties.ValueMember = "Id";
            // Contacts appear in the contact search grid through its Code, Name, Address, Phone
            // and TaxCode columns. Id becomes the selected value that reload reads as an int.
            cboContactId.Properties.DataSource = data;
        }

        void DataDefault()
        {
            // Presets the branch filter to the configured sub-branch before the first reload.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);

            // Selects the week that WeekControl.GetWeekByDate returns for the current date.
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }

        /// <summary>
        /// Replaces the rows rather than appending to them, so Print and the grid work from the
        /// same set. Column widths are refitted to the new content.
        /// </summary>
        public void Show_Data(List<SaleReportDetailInfo> storeBillDetails)
        {
            sources = storeBillDetails;
            dradelixGridControl1.DataSource = sources;
            bandedGridView1.BestFitColumns();
        }
    }
}
