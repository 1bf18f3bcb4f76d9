/*
 * Lets the user filter store bills by week, branch, store, method and contact, list them in a
 * grid, mark rows, and return the marked rows in SelectedList before asking the presenter to close
 * the view. On load, the presenter is told the view is ready, the filter lists are filled,
 * defaults are set, and the reload command runs. The reload handler collects the filters and
 * passes them to the presenter's GetData. Show_Data puts a bill list into the grid. GetSelectList
 * later reads that same list back from the grid's DataSource, so marking works only when Show_Data
 * received a List of StoreImportInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.Commands;
using ObdaVel.Infrastructure.Module.Utilities;
using Microsoft.Practices.CompositeUI.SmartParts;
using ClientClass = ObdaVel.Accounting.Shared.ClientClass;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Smart part view that takes its presenter through the Presenter setter. It fills its lookups
    /// from SharedData and exposes BillType, IsStore and SelectedList as public fields that can be
    /// set or read from outside.
    /// </summary>
    [SmartPart]
    public class View_ThuHangLoat : IXSATORUserControl, IView_ThuHangLoat
    {
        #region Identification
        /// <summary>
        /// Khởi tạo form danh sách đơn hàng
        /// </summary>
        public View_ThuHangLoat()
        {
            // The controls are created in InitializeComponent, so it must run before any handler
            // is attached to them.
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            cboBranchId.EditValueChanged += cboBranchId_EditValueChanged;
            tqcGridView1.DoubleClick += tqcGridView1_DoubleClick;
            this.tqcGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tqcGridView1_KeyDown);
            this.button1.Click += new System.EventHandler(this.button1_Click);
        }
        /// <summary>
        /// Clears SelectedList first so a result from an earlier attempt cannot remain. If no row
        /// is marked, nothing is closed and SelectedList stays null.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SelectedList = null;
            List<StoreImportInfo> selectList = GetSelectList();
            if (selectList.Count > 0)
            {
                this.SelectedList = selectList;
                this._presenter.OnCloseView();
            }
        }
        /// <summary>
        /// Space makes all selected rows match the flipped state of the first selected row, so a
        /// mixed selection becomes uniform. Example: A is first and marked, B is unmarked; Space
        /// unmarks A, then sets B to A's new value, false.
        /// </summary>
        private void tqcGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                int[] rowSelects = tqcGridView1.GetSelectedRows();
                if (rowSelects.Length > 0)
                {
                    StoreImportInfo importSelect = tqcGridView1.GetRow(rowSelects[0]) as StoreImportInfo;
                    if (importSelect != null)
                    {
                        importSelect.IsSelect = !importSelect.IsSelect;
                        foreach (int rowSelect in rowSelects)
                        {
                            StoreImportInfo import = tqcGridView1.GetRow(rowSelect) as StoreImportInfo;
                            if (import != null) import.IsSelect = importSelect.IsSelect;
                        }
                    }
                }
            }
            // Runs on every key press, not only Space, so the grid redraws any IsSelect changes.
            tqcGridView1.RefreshData();
        }
        /// <summary>
        /// PostEditor commits any pending cell edit before the flags are read. The result is never
        /// null: if the grid's DataSource is not a List of StoreImportInfo, an empty list comes
        /// back and callers treat that as nothing marked.
        /// </summary>
        private List<StoreImportInfo> GetSelectList()
        {
            tqcGridView1.PostEditor();
            List<StoreImportInfo> allList = tqcGridControl1.DataSource as List<StoreImportInfo>;
            if (allList != null) return allList.Where(c => c.IsSelect == true).ToList();
            return new List<StoreImportInfo>();
        }
        /// <summary>
        /// Marks the focused row and then returns every marked row, not only the one clicked. If
        /// the focused row yields no StoreImportInfo, only rows marked earlier are returned.
        /// </summary>
        private void tqcGridView1_DoubleClick(object sender, EventArgs e)
        {
            SelectedList = null;
            StoreImportInfo select = tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle) as StoreImportInfo;
            if (select != null)
                select.IsSelect = true;
            tqcGridView1.RefreshData();
            List<StoreImportInfo> selectList = GetSelectList();
            if (selectList.Count > 0)
            {
                this.SelectedList = selectList;
                this._presenter.OnCloseView();
            }
        }
        /// <summary>
        /// ObjectBuilder's CreateNew injects a fresh presenter here. The setter links the presenter
        /// back to this view, and OnLoad depends on that because its first call goes to _presenter.
        /// </summary>
        [CreateNew]
        public View_ThuHangLoatPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = (IView_ThuHangLoat)this;
            }
        }

        public bool IsStore;
        private DateTime fromDate;
        private DateTime toDate;

        /// <summary>
        /// Chooses which methods InitData keeps: 3 keeps MethodType 1, 2 keeps MethodType 2, and
        /// any other value keeps every method. It is also sent to GetData, so it must be set before
        /// the view loads.
        /// </summary>
        public byte BillType = 3;

        /// <summary>
        /// Filled by InitData and filtered by branch in cboBranchId_EditValueChanged to build the
        /// store dropdown.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>();
        List<ERP_Employee> employees = new List<ERP_Employee>();
        List<StoreImportInfo> sources = new List<StoreImportInfo>();
        /// <summary>
        /// Stays null until a close is requested with at least one marked row, then holds those
        /// rows.
        /// </summary>
        public List<StoreImportInfo> SelectedList = null;
        private View_ThuHangLoatPresenter _presenter = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When no branch is checked, the stores of every branch the user may view are shown. The
        /// store combo's DisplayMember and ValueMember are set before its DataSource.
        /// </summary>
        private void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                if (branchIds.Count <= 0) branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View).Select(c => c.Id).ToList();

                List<ERP_Store> dataSource = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
                // Blank entry with Id 0 at the top of the store list; when it is chosen,
                // CommandReload_Click sends storeId 0.
                dataSource.Insert(0, new ERP_Store { Id = 0, Name = "" });
                cboStoreId.DisplayMember = "Name";
                cboStoreId.ValueMember = "Id";
                cboStoreId.DataSource = dataSource;
            }
        }

        /// <summary>
        /// Runs only when the week control has both dates; otherwise message "0005" is shown and
        /// nothing is queried.
        /// </summary>
        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            if (weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
            {
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                if (branchIds.Count <= 0) branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View).Select(c => c.Id).ToList();

                // When no method is checked, every method in the combo's list is sent instead.
                // Example: nothing checked and the list holds Ids 1 and 5, so methodIds becomes
                // [1, 5].
                List<byte> methodIds = cboMethodId.Properties.Items.GetCheckedValues().Select(c => (byte)c).ToList();
                if (methodIds.Count == 0)
                {
                    List<Store_ImportExportMethod> methods = cboMethodId.Properties.DataSource as List<Store_ImportExportMethod>;
                    if(methods != null) methodIds = methods.Select(c => c.Id).ToList();
                }

                // Contact groups and types are sent as checked, even when the list is empty, with
                // no fallback.
                List<short> contactGroupIds = cboContactGroupId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                // Convert.ToInt16 turns a null SelectedValue into 0, the same value as the blank
                // store entry.
                short storeId = Convert.ToInt16(cboStoreId.SelectedValue);
                List<short> contactTypeIds = cboContactTypeId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                int? contactId = cboContactId.ContactId;

                fromDate = weekControl1.FromDate.Value;
                toDate = weekControl1.ToDate.Value;

                // A null contact is sent as 0 through GetValueOrDefault.
                _presenter.GetData(branchIds, storeId, methodIds, contactGroupIds, contactTypeIds, contactId.GetValueOrDefault(), fromDate, toDate, BillType, IsAdmin);
            }
            else MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));

        }

        /// <summary>
        /// Hàm xử lý sự kiện khi load xong form
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The order matters. The presenter is readied first, then InitData fills the combos.
            // DataDefault then sets the branch, which fires the branch handler and fills the store
            // list, and sets the week. Only after that does Run start the first query, with those
            // defaults.
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            DataDefault();
            CommandReload.Run(null, null);
        }
        private void InitData()
        {
            // Kept in the field because the branch handler filters it again each time the branch
            // changes.
            stores = SharedData.StoreList(null, IsAdmin);
            List<Store_ImportExportMethod> methods = SharedData.MethodList(null);
            List<Shared_ProductGroup> productGroups = SharedData.ProductGroupList(null);
            List<Shared_ProductType> productTypes = SharedData.ProductTypeList(null);
            List<ERP_Product> products = SharedData.ERP_ProductList(null);
            List<Shared_ContactGroup> contactGroups = SharedData.ContactGroupList(null);
            List<ContactTypeInfo> contactTypes = SharedData.ContactTypeList(false);
            List<ObdaVel.Infrastructure.Shared.Shared_Contact> contacts = SharedData.ContactList(null, true);
            employees = SharedData.EmployeeAllList(null);

            if (BillType == 3)
            {
                // Both branches exclude the same fixed set of Ids; only the MethodType test
                // differs.
                methods = methods.Where(c => c.MethodType == 1 && c.Id != 17 && c.Id != 67 && c.Id != 68
                                   && c.Id != 69 && c.Id != 8 && c.Id != 39 && c.Id != 40 && c.Id != 41
                                   && c.Id != 14 && c.Id != 56 && c.Id != 57
                                   && c.Id != 58).ToList();
            }
            else if (BillType == 2)
            {
                methods = methods.Where(c => c.MethodType == 2 && c.Id != 17 && c.Id != 67 && c.Id != 68
                                     && c.Id != 69 && c.Id != 8 && c.Id != 39 && c.Id != 40 && c.Id != 41
                                     && c.Id != 14 && c.Id != 56 && c.Id != 57
                                     && c.Id != 58).ToList();
            }

            List<ClientClass.ProductSearchInfo> productInfos = products.Select(c => new ClientClass.ProductSearchInfo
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

            // The same permission-filtered branch list is used as the fallback when no branch is
            // checked in the handlers.
            List<ERP_SubBranch> branchs = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View);

            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branchs;

            cboMethodId.Properties.DisplayMember = "Name";
            cboMethodId.Properties.ValueMember = "Id";
            cboMethodId.Properties.DataSource = methods;

            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = contactGroups;

            cboContactTypeId.Properties.DisplayMember = "Name";
            cboContactTypeId.Properties.ValueMember = "Id";
            cboContactTypeId.Properties.DataSource = contactTypes;

            // Gives the contact editor new Shared_Contact objects that carry only the fields
            // listed here.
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
                Inactive = c.Inactive,
                ContactGroupId = c.ContactGroupId
            }).ToList();
        }
        private void DataDefault()
        {
            // Setting the branch raises EditValueChanged, which builds the store dropdown before
            // the first reload.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }
        /// <summary>
        /// Replaces the grid's data with the given list. GetSelectList later reads that list back,
        /// so this is what the marked flags live on.
        /// </summary>
        public void Show_Data(List<StoreImportInfo> storeBills)
        {
            sources = storeBills;
            tqcGridControl1.DataSource = sources;
            tqcGridView1.BestFitColumns();
            weekControl1.Focus();
            tqcGridControl1.Focus();
            // BestFitColumns can make the contact name column very wide; this limits it to 150
            // afterwards.
            if (colContactName.Width > 150) colContactName.Width = 150;
        }
        #endregion

        #region Disopose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns its presenter and disposes it together with the designer
                // components.
                if (this._presenter != null) this._presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The grid is set to read-only and not editable, so rows are marked through Space and
        /// double-click rather than by editing the Chọn cell. MultiSelect in cell mode is what
        /// gives the Space handler several selected rows to act on.
        /// </summary>
        private void InitializeComponent()
        {
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.tqcGridView1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMethodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInputStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutputStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblContactGroupId = new System.Windows.Forms.Label();
            this.lblContactTypeId = new System.Windows.Forms.Label();
            this.lblMethodId = new System.Windows.Forms.Label();
            this.lblContactId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboContactGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboMethodId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.cboContactTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboStoreId = new System.Windows.Forms.ComboBox();
            this.cboContactId = new ObdaVel.Infrastructure.Module.Controls.ContactEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMethodId.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tqcGridControl1
            // 
            this.tqcGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControl1.Location = new System.Drawing.Point(3, 18);
            this.tqcGridControl1.MainView = this.tqcGridView1;
            this.tqcGridControl1.Name = "tqcGridControl1";
            this.tqcGridControl1.Size = new System.Drawing.Size(1045, 225);
            this.tqcGridControl1.TabIndex = 0;
            this.tqcGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqcGridView1});
            // 
            // tqcGridView1
            // 
            this.tqcGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqcGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqcGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqcGridView1.Appearance.Row.Options.UseTextOptions = true;
            this.tqcGridView1.Appearance.Row.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.tqcGridView1.BestFitMaxRowCount = 20;
            this.tqcGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colIsSelect,
            this.colCreateDate,
            this.colAutoCode,
            this.colBillNo,
            this.colContactName,
            this.colContactAddress,
            this.colMethodName,
            this.colAmount,
            this.colInputStoreName,
            this.colOutputStoreName,
            this.colDescription,
            this.colSaleEmployeeName});
            this.tqcGridView1.FixedLineWidth = 1;
            this.tqcGridView1.GridControl = this.tqcGridControl1;
            this.tqcGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqcGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportTaxAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VATAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FeeAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnpaidAmount", null, "{0:N0}")});
            this.tqcGridView1.Name = "tqcGridView1";
            this.tqcGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqcGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqcGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqcGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.tqcGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.tqcGridView1.OptionsBehavior.Editable = false;
            this.tqcGridView1.OptionsBehavior.ReadOnly = true;
            this.tqcGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.tqcGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqcGridView1.OptionsNavigation.UseTabKey = false;
            this.tqcGridView1.OptionsPrint.AutoWidth = false;
            this.tqcGridView1.OptionsPrint.ExpandAllDetails = true;
            this.tqcGridView1.OptionsPrint.PrintDetails = true;
            this.tqcGridView1.OptionsSelection.MultiSelect = true;
            this.tqcGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.tqcGridView1.OptionsView.ColumnAutoWidth = false;
            this.tqcGridView1.OptionsView.ShowAutoFilterRow = true;
            this.tqcGridView1.OptionsView.ShowFooter = true;
            this.tqcGridView1.OptionsView.ShowGroupedColumns = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "TT";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 40;
            // 
            // colIsSelect
            // 
            this.colIsSelect.Caption = "Chọn";
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 1;
            this.colIsSelect.Width = 77;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày bán";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCreateDate.OptionsColumn.FixedWidth = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 2;
            this.colCreateDate.Width = 80;
            // 
            // colAutoCode
            // 
            this.colAutoCode.Caption = "Số phiếu";
            this.colAutoCode.FieldName = "AutoCode";
            this.colAutoCode.Name = "colAutoCode";
            this.colAutoCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAutoCode.OptionsColumn.FixedWidth = true;
            this.colAutoCode.Visible = true;
            this.colAutoCode.VisibleIndex = 10;
            this.colAutoCode.Width = 84;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "Số HĐ";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBillNo.OptionsColumn.FixedWidth = true;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 11;
            this.colBillNo.Width = 80;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Khách hàng";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 3;
            this.colContactName.Width = 171;
            // 
            // colContactAddress
            // 
            this.colContactAddress.Caption = "Địa chỉ";
            this.colContactAddress.FieldName = "ContactAddress";
            this.colContactAddress.Name = "colContactAddress";
            this.colContactAddress.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colContactAddress.OptionsColumn.FixedWidth = true;
            this.colContactAddress.Visible = true;
            this.colContactAddress.VisibleIndex = 12;
            this.colContactAddress.Width = 102;
            // 
            // colMethodName
            // 
            this.colMethodName.Caption = "Phương thức";
            this.colMethodName.FieldName = "MethodName";
            this.colMethodName.Name = "colMethodName";
            this.colMethodName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMethodName.OptionsColumn.FixedWidth = true;
            this.colMethodName.Visible = true;
            this.colMethodName.VisibleIndex = 6;
            this.colMethodName.Width = 104;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Tổng tiền";
            this.colAmount.DisplayFormat.FormatString = "N0";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 100;
            // 
            // colInputStoreName
            // 
            this.colInputStoreName.Caption = "Tên kho";
            this.colInputStoreName.FieldName = "InputStoreName";
            this.colInputStoreName.Name = "colInputStoreName";
            this.colInputStoreName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colInputStoreName.OptionsColumn.FixedWidth = true;
            this.colInputStoreName.Visible = true;
            this.colInputStoreName.VisibleIndex = 8;
            this.colInputStoreName.Width = 68;
            // 
            // colOutputStoreName
            // 
            this.colOutputStoreName.Caption = "Tên kho";
            this.colOutputStoreName.FieldName = "OutputStoreName";
            this.colOutputStoreName.Name = "colOutputStoreName";
            this.colOutputStoreName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colOutputStoreName.Visible = true;
            this.colOutputStoreName.VisibleIndex = 7;
            this.colOutputStoreName.Width = 70;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDescription.OptionsColumn.FixedWidth = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 9;
            this.colDescription.Width = 100;
            // 
            // colSaleEmployeeName
            // 
            this.colSaleEmployeeName.Caption = "Nhân viên kinh doanh";
            this.colSaleEmployeeName.FieldName = "SaleEmployeeName";
            this.colSaleEmployeeName.Name = "colSaleEmployeeName";
            this.colSaleEmployeeName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSaleEmployeeName.Visible = true;
            this.colSaleEmployeeName.VisibleIndex = 5;
            this.colSaleEmployeeName.Width = 148;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Location = new System.Drawing.Point(3, 33);
            this.lblInputStoreId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(53, 14);
            this.lblInputStoreId.TabIndex = 0;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactGroupId
            // 
            this.lblContactGroupId.AutoSize = true;
            this.lblContactGroupId.Location = new System.Drawing.Point(3, 61);
            this.lblContactGroupId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblContactGroupId.Name = "lblContactGroupId";
            this.lblContactGroupId.Size = new System.Drawing.Size(76, 14);
            this.lblContactGroupId.TabIndex = 0;
            this.lblContactGroupId.Text = "Nhóm đơn vị";
            this.lblContactGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactTypeId
            // 
            this.lblContactTypeId.AutoSize = true;
            this.lblContactTypeId.Location = new System.Drawing.Point(354, 61);
            this.lblContactTypeId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblContactTypeId.Name = "lblContactTypeId";
            this.lblContactTypeId.Size = new System.Drawing.Size(65, 14);
            this.lblContactTypeId.TabIndex = 0;
            this.lblContactTypeId.Text = "Loại đơn vị";
            this.lblContactTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMethodId
            // 
            this.lblMethodId.AutoSize = true;
            this.lblMethodId.Location = new System.Drawing.Point(354, 33);
            this.lblMethodId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblMethodId.Name = "lblMethodId";
            this.lblMethodId.Size = new System.Drawing.Size(80, 14);
            this.lblMethodId.TabIndex = 0;
            this.lblMethodId.Text = "Phương thức";
            this.lblMethodId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Location = new System.Drawing.Point(707, 61);
            this.lblContactId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(41, 14);
            this.lblContactId.TabIndex = 0;
            this.lblContactId.Text = "Đơn vị";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Location = new System.Drawing.Point(707, 5);
            this.lblBranchId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(65, 14);
            this.lblBranchId.TabIndex = 0;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboContactGroupId
            // 
            this.cboContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactGroupId.Location = new System.Drawing.Point(85, 59);
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactGroupId.Size = new System.Drawing.Size(263, 20);
            this.cboContactGroupId.TabIndex = 143;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(778, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(264, 20);
            this.cboBranchId.TabIndex = 143;
            // 
            // cboMethodId
            // 
            this.cboMethodId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMethodId.Location = new System.Drawing.Point(440, 31);
            this.cboMethodId.Name = "cboMethodId";
            this.cboMethodId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMethodId.Size = new System.Drawing.Size(261, 20);
            this.cboMethodId.TabIndex = 143;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1051, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tham số tìm kiếm";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43559F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.12883F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43559F));
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblContactGroupId, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactTypeId, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblMethodId, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblContactId, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboContactGroupId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboMethodId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboContactTypeId, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboStoreId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboContactId, 5, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1045, 84);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(698, 22);
            this.weekControl1.TabIndex = 145;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // cboContactTypeId
            // 
            this.cboContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactTypeId.Location = new System.Drawing.Point(440, 59);
            this.cboContactTypeId.Name = "cboContactTypeId";
            this.cboContactTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactTypeId.Size = new System.Drawing.Size(261, 20);
            this.cboContactTypeId.TabIndex = 143;
            // 
            // cboStoreId
            // 
            this.cboStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStoreId.FormattingEnabled = true;
            this.cboStoreId.Location = new System.Drawing.Point(85, 31);
            this.cboStoreId.Name = "cboStoreId";
            this.cboStoreId.Size = new System.Drawing.Size(263, 22);
            this.cboStoreId.TabIndex = 155;
            // 
            // cboContactId
            // 
            this.cboContactId.ContactId = null;
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(778, 59);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboContactId.Properties.DataSource = null;
            this.cboContactId.Properties.IsDisplayCode = false;
            this.cboContactId.SelectedItem = null;
            this.cboContactId.Size = new System.Drawing.Size(264, 20);
            this.cboContactId.TabIndex = 156;
            this.cboContactId.Tag = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.button1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1057, 407);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tqcGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 114);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1051, 246);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Danh sách đơn hàng";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Go;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(931, 366);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(123, 35);
            this.button1.TabIndex = 2;
            this.button1.Text = "Thanh toán";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // View_ThuHangLoat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_ThuHangLoat";
            this.Size = new System.Drawing.Size(1057, 407);
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMethodId.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The grid whose DataSource is read by GetSelectList and replaced by Show_Data.
        /// </summary>
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridView tqcGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colMethodName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInputStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colOutputStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleEmployeeName;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblContactGroupId;
        private System.Windows.Forms.Label lblContactTypeId;
        private System.Windows.Forms.Label lblMethodId;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboMethodId;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        /// <summary>
        /// Plain WinForms combo; its SelectedValue is the store Id from the list built in the
        /// branch handler.
        /// </summary>
        private System.Windows.Forms.ComboBox cboStoreId;
        private ObdaVel.Infrastructure.Module.Controls.ContactEdit cboContactId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Bound to the IsSelect property that the Space, double-click and button handlers set and
        /// read.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private System.Windows.Forms.Button button1;
        #endregion
    }
}
