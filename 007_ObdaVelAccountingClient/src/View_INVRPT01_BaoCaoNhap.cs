/*
 * Shows a filterable grid of stock bill lines with actions to reload, print, export to Excel,
 * open, edit, delete and insert bills. The constructor wires toolbar commands and grid events;
 * OnLoad fills the filter editors from SharedData, picks default branch and week, then runs a
 * reload. A reload collects every filter and passes it to the presenter's GetData, and the
 * presenter hands the rows back through Show_Data, which stores them in sources for printing.
 * BillType chooses between import (3) and export (2) behaviour, and IsStore switches to a reduced
 * mode without money columns, printing, insert or delete.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using SharedObject = ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Client
{
    [Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
    public partial class View_INVRPT01_BaoCaoNhap : IXSATORUserControl, IView_INVRPT01_BaoCaoNhap
    {
        #region Field
        /// <summary>
        /// Only 3 and 2 are handled by Print, InitData, delete and insert; any other value gives an
        /// empty print title, leaves the method list unfiltered and makes insert and delete do
        /// nothing.
        /// </summary>
        public byte BillType = 3;//Nhập kho
        /// <summary>
        /// Holds every store loaded in InitData; cboBranchId_EditValueChanged filters it by branch
        /// to fill the store picker.
        /// </summary>
        private List<ERP_Store> stores = new List<ERP_Store>();
        /// <summary>
        /// Holds the rows from the last Show_Data call; Print builds the report from it and does
        /// nothing while it is empty.
        /// </summary>
        private List<StoreBillReportInfo> sources = new List<StoreBillReportInfo>();
        /// <summary>
        /// When true, OnLoad removes the money columns and disables insert and delete, Print is
        /// skipped, and opening a row uses the confirm-bill screen instead of the bill editor.
        /// </summary>
        public bool IsStore;
        /// <summary>
        /// Both dates are captured at each reload so that Print's date-range text matches the data
        /// on screen even if the week control changes afterwards.
        /// </summary>
        private System.DateTime fromDate;
        private System.DateTime toDate;
        #endregion
        /// <summary>
        /// Builds the designer layout first, because the handlers below attach to controls that
        /// InitializeComponent creates.
        /// </summary>
        public View_INVRPT01_BaoCaoNhap()
        {
            InitializeComponent();
            //Add command group event handlers
            this.CommandInsert.Click += new System.ComponentModel.CancelEventHandler(CommandInsert_Click);
            this.CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            this.CommandDelete.Click += new System.ComponentModel.CancelEventHandler(CommandDelete_Click);
            this.CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            this.CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            this.CommandPrint.Click += new System.ComponentModel.CancelEventHandler(CommandPrint_Click);
            this.cboBranchId.EditValueChanged += new System.EventHandler(cboBranchId_EditValueChanged);
            //Grid
            this.dradelixGridView1.DoubleClick += new System.EventHandler(dradelixGridView1_DoubleClick);
            this.dradelixGridView1.RowStyle += new RowStyleEventHandler(dradelixGridView1_RowStyle);
            this.dradelixGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(dradelixGridView1_KeyDown);
        }

        /// <summary>
        /// Enter on the grid runs the same action as the Update command.
        /// </summary>
        void dradelixGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) CommandUpdate.Run(null, null);
        }

        /// <summary>
        /// Rows whose FireCompleted flag is set are painted light sky blue; rows that are not
        /// StoreBillReportInfo keep their default look.
        /// </summary>
        void dradelixGridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var row = dradelixGridView1.GetRow(e.RowHandle) as StoreBillReportInfo;
            if (row != null && row.FireCompleted)
            {
                e.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            }
        }

        /// <summary>
        /// Narrows the store picker to stores in the checked branches. The checked values are
        /// unboxed with Cast&lt;short&gt;, so branch ids must be boxed as short or the cast throws.
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, System.EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                var branchIds = cboBranchId.Properties.Items.GetCheckedValues()
                    .Cast<short>().Select(c => c).ToList();
                // With no branch checked, the filter falls back to every branch the user holds
                // WriteAndDelelte permission on, rather than showing no stores.
                if (!(branchIds.Count > 0)) branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.WriteAndDelelte).Select(c => c.Id).ToList();                
                List<ERP_Store> sour = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
                cboStoreId.Properties.DisplayMember = "Name";
                cboStoreId.Properties.ValueMember = "Id";
                cboStoreId.Properties.DataSource = sour;
            }
        }

        /// <summary>
        /// Double-click opens the focused row's bill through ShowBill, or through ShowConfirmBill
        /// in store mode; nothing happens on a group row or an empty grid, where the cast yields
        /// null.
        /// </summary>
        void dradelixGridView1_DoubleClick(object sender, System.EventArgs e)
        {
            StoreBillReportInfo info = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreBillReportInfo;
            if (info != null)
            {
                if (!IsStore) AccountUtility.ShowBill(info.GeneralId, true);
                else AccountUtility.ShowConfirmBill(info.GeneralId, false);
            }
        }        

        #region CommandToolBar
        // Command Print  
        void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Store mode has no printing.
            if (IsStore) return;
            Print();
        }        

        private void Print()
        {
            // Nothing to print until a reload has returned at least one row.
            if (sources.Count <= 0) return;

            var viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

            // The names here and the values added below are matched by position, so both lists
            // must keep the same order and length.
            List<string> nameParameters = new List<string>();
            nameParameters.Add("Title");
            nameParameters.Add("CenterName");
            nameParameters.Add("CenterAddress");
            nameParameters.Add("CenterTaxCode");
            nameParameters.Add("FromToDate");
            nameParameters.Add("CurrentDate");
            nameParameters.Add("Director");
            nameParameters.Add("CreatedBy");
            nameParameters.Add("Accounting");

            List<object> valueParameters = new List<object>();
            string title = "";
            // The title depends on BillType: 3 gives the import title, 2 the export title, and any
            // other value an empty string.
            if (BillType == 3) title = "BÁO CÁO NHẬP KHO";
            else if (BillType == 2) title = "BÁO CÁO XUẤT KHO";
            valueParameters.Add(title);
            valueParameters.Add(SystemConfig.CompanyName);
            valueParameters.Add(SystemConfig.CenterAddress);
            valueParameters.Add(SystemConfig.TaxCode);
            valueParameters.Add(string.Format("Từ ngày {0} đến ngày {1}", fromDate.ToString("dd/MM/yyyy"), toDate.ToString("dd/MM/yyyy")));
            // The print date is the end of the range, with day and month padded by "0#"; for
            // example a day of 5 and a month of 3 print as 05 and 03.
            valueParameters.Add(string.Format("Ngày {0} tháng {1} năm {2}", toDate.Day.ToString("0#"), toDate.Month.ToString("0#"), toDate.Year.ToString()));
            valueParameters.Add(AccSecurity.GiamDoc);
            valueParameters.Add(SystemConfig.FullName);
            valueParameters.Add(AccSecurity.KeToanTruong);

            List<CR_StoreImportExport> source = new List<CR_StoreImportExport>();
            // Each grid row is copied into the report's own row type; only the listed code, name,
            // store, quantity, price and ProductAmount fields reach the report.
            foreach (StoreBillReportInfo item in sources)
            {
                source.Add(new CR_StoreImportExport()
                {
                    AutoCode = item.AutoCode,
                    BrachId = item.BrachId,
                    ContactName = item.ContactName,
                    CreateDate = item.CreateDate,
                    CreatedByName = item.CreatedByName,
                    GeneralId = item.GeneralId,
                    InputStoreName = item.InputStoreName,
                    OutputStoreName = item.OutputStoreName,
                    Price = item.Price,
                    ProductAmount = item.ProductAmount,
                    ProductCode = item.ProductCode,
                    ProductGroupName = item.ProductGroupName,
                    ProductName = item.ProductName,
                    ProductId = item.ProductId,
                    Quantity = item.Quantity,
                    UnitName = item.UnitName
                });
            }
            // The report definition is read from a relative path under ReportDocuments, so it
            // depends on the working directory.
            var report = viewer.Instance.SetupReport("ReportDocuments\\rpt_BaoCaoNhapXuatKho.rpt", source, nameParameters, valueParameters, null);
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");
            // The report object is closed and disposed once Show returns; SetupReport may return
            // null, which is checked first.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        // Command Excel
        void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Exports the grid as it is shown, including any grouping and filter, to a fixed file
            // name.
            this.dradelixGridControl1.ExportToExcel("BaoCaoNhapKho.xls");
        }

        // Command Reload 
        void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reload needs both ends of the week range; otherwise message 0005 is shown and no
            // query is made.
            if (weekControl1.FromDate != null && weekControl1.ToDate != null) 
            {
                var branchIds = cboBranchId.Properties.Items.GetCheckedValues()
                    .Cast<short>().Select(c => c).ToList();
                // As with the store picker, no checked branch means all permitted branches instead
                // of none.
                if (!(branchIds.Count > 0)) branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.WriteAndDelelte).Select(c => c.Id).ToList();
                // Each Cast<T> unboxes the checked values, so every editor's ids must be boxed as
                // exactly that type: byte for methods, int for product groups, short for the rest.
                var methodIds = cboMethodId.Properties.Items.GetCheckedValues()
                    .Cast<byte>().Select(c => c).ToList();
                var productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues()
                    .Cast<int>().Select(c => c).ToList();
                var contactGroupIds = cboContactGroupId.Properties.Items.GetCheckedValues()
                    .Cast<short>().Select(c => c).ToList();
                var storeIds = cboStoreId.Properties.Items.GetCheckedValues()
                    .Cast<short>().Select(c => c).ToList();
                var productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues()
                    .Cast<short>().Select(c => c).ToList();
                var contactTypeIds = cboContactTypeId.Properties.Items.GetCheckedValues()
                   .Cast<short>().Select(c => c).ToList();
                // The single product and contact pickers give null when empty; GetValueOrDefault
                // turns that into 0 for GetData.
                int? productId = cboProductId.ProductId;
                int? contactId = cboContactId.ContactId;
                // The three-state checkbox maps to a nullable filter: indeterminate sends null,
                // otherwise its checked state.
                bool? IsStock = null;
                if (ckbIsStock.CheckState != CheckState.Indeterminate) IsStock = ckbIsStock.Checked;

                // Stored for Print, which formats its date-range header from these fields.
                fromDate = weekControl1.FromDate.Value;
                toDate = weekControl1.ToDate.Value;

                // Results are not returned here; they come back through Show_Data.
                _presenter.GetData(branchIds, storeIds, methodIds, productGroupIds, productTypeIds, productId.GetValueOrDefault(), contactGroupIds,
                    contactTypeIds, contactId.GetValueOrDefault(), IsStock, fromDate, toDate, this.BillType, IsAdmin, IsStore);
            }
            else MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }

        // Command Delete
        void CommandDelete_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Deletion targets the focused row; nothing happens without one.
            StoreBillReportInfo info = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreBillReportInfo;
            if (info != null)
            {
                // AccSecurity.CheckDate decides from the bill's creation date whether it may still
                // be changed; if not, warning 0007 ends the delete.
                if (!AccSecurity.CheckDate(info.CreateDate))
                {
                    MessageHelper.ShowWarning(MessageHelper.GetMess("0007"));
                    return;
                }
                // Import and export bills go to different presenter delete calls after the same
                // confirm-and-reason steps.
                if (BillType == 3)// nhập kho
                {
                    // After confirmation a reason dialog is shown; a blank or whitespace reason
                    // cancels the delete.
                    if (MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
                    {
                        var uf = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                        uf.Show("Lý do");
                        if (!string.IsNullOrWhiteSpace(uf.Instance.Reason))
                            _presenter.DeleteImportBill(info.GeneralId, info.Timestamp, uf.Instance.Reason);    
                    }
 
                }
                else if (BillType == 2)// xuất kho
                {
                    // Same flow as the import branch, calling DeleteExportBill instead.
                    if (MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
                    {
                        var uf = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                        uf.Show("Lý do");
                        if (!string.IsNullOrWhiteSpace(uf.Instance.Reason))
                            _presenter.DeleteExportBill(info.GeneralId, info.Timestamp, uf.Instance.Reason);                        
                    }
                }
            }
        }

        // Command Update
        void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancel is set before any check, so every path leaves the command cancelled.
            e.Cancel = true;
            StoreBillReportInfo info = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreBillReportInfo;
            if (info != null)
            {
                // Compares the row's loaded timestamp with the presenter's current one; if they
                // differ the user is told to reload and the edit stops.
                if (info.Timestamp != _presenter.GetTimestamp(info.GeneralId))
                {
                    MessageHelper.ShowMessage("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
                    return;
                }
                // Outside store mode the date rule applies and the bill editor opens; a true
                // result from ShowBill triggers a reload.
                if (!IsStore)
                {
                    if (!AccSecurity.CheckDate(info.CreateDate))
                    {
                        MessageHelper.ShowWarning(MessageHelper.GetMess("0007"));
                        return;
                    }

                    if (AccountUtility.ShowBill(info.GeneralId, false)) CommandReload.Run(null, null);
                }
                else
                {
                    // Store mode opens the confirm screen without the date check or a reload
                    // afterwards.
                    AccountUtility.ShowConfirmBill(info.GeneralId, false);
                }
            }
        }
        // Command Insert
        void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens a blank new import or export bill in the tab workspace depending on BillType;
            // IdCurrent 0 with AddNew state means no existing bill is loaded.
            e.Cancel = true;
            if (BillType == 3)// nhập kho
            {
                var _viewMain = new Viewer<View_INV01_PhieuNhap>("Acc.Import", "TabWorkspace");
                _viewMain.Instance.State = BillState.AddNew;
                _viewMain.Instance.IdCurrent = 0;
                _viewMain.ShowCommandBar = true;
                _viewMain.Show("Phiếu nhập kho");
            }
            else if (BillType == 2)// xuất kho
            {
                var _viewMain = new Viewer<View_PhieuXuat_New>("Acc.Export", "TabWorkspace");
                _viewMain.Instance.State = BillState.AddNew;
                _viewMain.Instance.IdCurrent = 0;
                _viewMain.ShowCommandBar = true;
                _viewMain.Show("Phiếu xuất kho");
            }
        }
        #endregion
        #region Override
        /// <summary>
        /// The order here matters. InitData must run before DataDefault, which selects a default
        /// branch from the list InitData fills and sets up the store filtering that uses stores.
        /// The store-mode removals come after InitData because InitData can make the import-tax and
        /// cost columns visible again. The reload runs last so the first query uses the defaults.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            // Project and sale-type columns are always hidden on this screen.
            colProject.Visible = false;
            colSaleType.Visible = false;
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            DataDefault();
            if (IsStore)
            {
                // Money columns are removed from the grid as well as hidden, so the user cannot
                // bring them back through column customization.
                dradelixGridView1.Columns.Remove(colPrice);
                dradelixGridView1.Columns.Remove(colProductAmount);
                dradelixGridView1.Columns.Remove(colImportTaxAmount);
                dradelixGridView1.Columns.Remove(colVATAmount);
                dradelixGridView1.Columns.Remove(colFeeAmount);
                dradelixGridView1.Columns.Remove(colDiscountAmount);
                dradelixGridView1.Columns.Remove(colAmount);
                dradelixGridView1.Columns.Remove(colCostAmount);
                colPrice.Visible = false;
                colProductAmount.Visible = false;
                colImportTaxAmount.Visible = false;
                colCostAmount.Visible = false;
                colVATAmount.Visible = false;
                colFeeAmount.Visible = false;
                colDiscountAmount.Visible = false;
                colAmount.Visible = false;
                // Store mode cannot insert or delete bills.
                CommandInsert.CustomEnable = false;
                CommandDelete.CustomEnable = false;
            }
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Loads every lookup list and binds it to its filter editor; stores is kept in a field for
        /// the branch-driven store filter.
        /// </summary>
        private void InitData()
        {
            stores = SharedData.StoreList(null, IsAdmin);
            List<Store_ImportExportMethod> methods = SharedData.MethodList(null);
            List<Shared_ProductGroup> productGroups = SharedData.ProductGroupList(null);
            List<Shared_ProductType> productTypes = SharedData.ProductTypeList(null);
            List<ERP_Product> products = SharedData.ERP_ProductList(null);
            List<Shared_ContactGroup> contactGroups = SharedData.ContactGroupList(null);
            List<ContactTypeInfo> contactTypes = SharedData.ContactTypeList(false);
            List<Shared_Contact> contacts = SharedData.ContactList(null, true);

            // Only methods of the matching type are offered, and import-tax and cost columns are
            // shown for imports only.
            if (BillType == 3)// nhập kho
            {
                methods = methods.Where(c => c.MethodType == (byte)ObdaVel.Accounting.Shared.Constants.MethodType.Nhap).ToList();
                colImportTaxAmount.Visible = true;
                colCostAmount.Visible = true;
            }
            else if (BillType == 2)// xuất kho
            {
                methods = methods.Where(c => c.MethodType == (byte)ObdaVel.Accounting.Shared.Constants.MethodType.Xuat).ToList();
                colImportTaxAmount.Visible = false;
                colCostAmount.Visible = false;
            }

            // Products are flattened into ProductSearchInfo; this reads through Shared_Product,
            // its unit, type and group, so each of these must be loaded for every product.
            List<ProductSearchInfo> sourceProduct = products.Select(c => new ProductSearchInfo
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
                IsStock = c.IsStock,
            }).ToList();

            // The branch choices are the same permitted-branch list that reload and the store
            // filter fall back to when nothing is checked.
            List<SharedObject.ERP_SubBranch> branchs = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.WriteAndDelelte);

            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branchs;

            cboMethodId.Properties.DisplayMember = "Name";
            cboMethodId.Properties.ValueMember = "Id";
            cboMethodId.Properties.DataSource = methods;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroups;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = productTypes;

            cboProductId.Properties.DataSource = sourceProduct;

            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = contactGroups;

            cboContactTypeId.Properties.DisplayMember = "Name";
            cboContactTypeId.Properties.ValueMember = "Id";
            cboContactTypeId.Properties.DataSource = contactTypes;

            // Contacts are copied field by field into the shared contact type that the contact
            // editor takes as its data source.
            cboContactId.Properties.DataSource = contacts.Select(c => new SharedObject.Shared_Contact() 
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
                ContactGroupId = c.ContactGroupId,
            }).ToList();
        }

        private void DataDefault()
        {
            // Defaults to the user's current sub-branch and the week containing today.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            weekControl1.SelectedWeek = ObdaVel.Infrastructure.Module.Controls.WeekControl.GetWeekByDate(System.DateTime.Now);
        }
        #endregion
        #region Method
        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="storeBillDetails"></param>
        public void Show_Data(List<StoreBillReportInfo> storeBillDetails)
        {
            // Kept in sources for Print as well as bound to the grid; columns are then resized to
            // fit the new rows.
            this.sources = storeBillDetails;
            this.dradelixGridControl1.DataSource = this.sources;
            this.dradelixGridView1.BestFitColumns();
        }        
        /// <summary>
        /// Called after a successful delete: shows message 0001, then reloads so the deleted bill
        /// leaves the grid.
        /// </summary>
        public void Show_Delete()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            CommandReload.Run(null, null);
        }
        #endregion
    }
}
