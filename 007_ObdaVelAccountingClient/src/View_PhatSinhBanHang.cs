/*
 * A filter panel and result grid for a sales report. OnLoad readies the presenter, fills every
 * lookup and caches the store list, selects the current branch and today's week, then runs the
 * reload command once. Reload gathers the checked filter values and passes them to the presenter's
 * GetData, and the presenter is expected to hand its rows back through ShowData. Changing the
 * branch selection re-filters the cached stores into the store picker. Quantity, revenue and
 * payment totals come from the grid's own summaries, not from this code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using DevExpress.XtraEditors;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Shared;
using Microsoft.Practices.ObjectBuilder;
using System.Transactions;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_PhatSinhBanHang : IXSATORUserControl, IView_PhatSinhBanHang
    {
        /// <summary>
        /// Stays null until the container assigns Presenter, and OnLoad and CommandReload_Click
        /// dereference it, so injection must happen before the control loads.
        /// </summary>
        private View_PhatSinhBanHangPresenter _presenter = null;
        [CreateNew]
        public View_PhatSinhBanHangPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back to this view, which lets it call ShowData with the
                // report rows.
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Store cache filled by Init_Data and read by the branch handler; until load it is empty,
        /// so any branch change before then leaves the store picker with no items.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>();

        public View_PhatSinhBanHang()
        {
            InitializeComponent();

            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);

            this.cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
        }

        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {                
                // Cast<short> requires the checked values to be boxed shorts, or it throws. With
                // no branch checked, the handler falls back to every branch returned for the
                // Atomatic permission.
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
                if (branchIds.Count <= 0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Atomatic).Select(c=>c.Id).ToList();
                // This local hides the field and keeps only cached stores whose BranchId is one of
                // the chosen branches. For example, branches {1, 3} keep only stores with BranchId
                // 1 or 3.
                var stores = this.stores.Where(c => branchIds.Contains(c.BranchId)).ToList();

                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = stores;
            }
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {

            // Exports the grid to a fixed file name on each click.
            dradelixGridControl1.ExportToExcel("phatsinhbanhang.xls");
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Both week bounds are required, and message "0005" is shown otherwise. The .Value
            // calls below depend on this check.
            if (weekControl1.FromDate != null && weekControl1.ToDate != null)
            {                
                    List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
                    // An empty branch selection widens to all branches under EditOnlyView, the
                    // same permission that fills cboBranchId in Init_Data.
                    if (branchIds.Count <= 0)
                        branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.EditOnlyView).Select(c => c.Id).ToList();

                    // The other lists are passed as they are, even when empty, and the presenter
                    // decides what an empty list means.
                    List<short> inputStoreIds = cboInputStoreId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
                    List<int> productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues().Cast<int>().ToList();
                    List<short> contactGroupIds = cboContactGroupId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
                    List<short> productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
                    List<short> contactTypeIds = cboContactTypeId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
                    // An unselected product or contact gives null, which GetValueOrDefault turns
                    // into 0 in the GetData call.
                    int? productId = cboProductId.ProductId;
                    int? contactId = cboContactId.ContactId;
                    List<int> staffIds = cboStaffName.Properties.Items.GetCheckedValues().Cast<int>().ToList();
                    // The checkbox is three-state: Indeterminate sends null, and Checked or
                    // Unchecked sends true or false.
                    bool? isStock = null;
                    if (this.ckbIsStock.CheckState != CheckState.Indeterminate)
                        isStock = this.ckbIsStock.Checked;
                    _presenter.GetData(branchIds,inputStoreIds, productGroupIds, productTypeIds, productId.GetValueOrDefault(), contactGroupIds, contactTypeIds, contactId.GetValueOrDefault(), isStock, weekControl1.FromDate.Value, weekControl1.ToDate.Value, staffIds, this.IsAdmin);
            }
            else
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }

        /// <summary>
        /// The order matters. Lookups must be bound before DataDefault selects a branch, and the
        /// reload runs last so the first report uses the default week and branch.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {

            _presenter.OnViewReady();
            base.OnLoad(e);

            Init_Data();
            
            DataDefault();


            // Runs the reload command directly with no sender or event arguments, so the grid is
            // filled without a click.
            this.CommandReload.Run(null, null);
        }

        private void Init_Data()
        {
            // Replaces the store cache that the branch handler filters.
            stores = SharedData.StoreList(null, this.IsAdmin);
            List<Shared_ProductGroup> productGroups = SharedData.ProductGroupList(null);
            List<Shared_ProductType> productTypes = SharedData.ProductTypeList(null);
            List<ERP_Product> erp_products = SharedData.ERP_ProductList(null);
            List<Shared_ContactGroup> contactGroups = SharedData.ContactGroupList(null);
            List<ContactTypeInfo> contactTypes = SharedData.ContactTypeList(false);
            List<ObdaVel.Infrastructure.Shared.Shared_Contact> contacts = SharedData.ContactList(null, this.IsAdmin);
            List<ERP_Employee> employees = SharedData.EmployeeList(null);
            // Staff choices are the people behind the employees, sorted by FullName. Their Id
            // values are cast to int during reload.
            List<Shared_Person> persons = employees.Select(c=>c.Shared_Person).OrderBy(c=>c.FullName).ToList();

            cboStaffName.Properties.DisplayMember = "FullName";
            cboStaffName.Properties.ValueMember = "Id";
            cboStaffName.Properties.DataSource = persons;

            // Flattens each product into the search rows that ProductEdit displays.
            List<ProductSearchInfo> products = erp_products.Select(c => new ProductSearchInfo()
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

            List<ERP_SubBranch> allBranches = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.EditOnlyView);
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = allBranches;

            this.cboProductGroupId.Properties.DisplayMember = "Name";
            this.cboProductGroupId.Properties.ValueMember = "Id";
            this.cboProductGroupId.Properties.DataSource = productGroups;
            this.cboProductTypeId.Properties.DisplayMember = "Name";
            this.cboProductTypeId.Properties.ValueMember = "Id";
            this.cboProductTypeId.Properties.DataSource = productTypes;
            
            this.cboProductId.Properties.DataSource = products;

            this.cboContactGroupId.Properties.DisplayMember = "Name";
            this.cboContactGroupId.Properties.ValueMember = "Id";
            this.cboContactGroupId.Properties.DataSource = contactGroups;
            this.cboContactTypeId.Properties.DisplayMember = "Name";
            this.cboContactTypeId.Properties.ValueMember = "Id";
            this.cboContactTypeId.Properties.DataSource = contactTypes;
            // Copies each contact into a new Shared_Contact that carries only the listed fields.
            this.cboContactId.Properties.DataSource = contacts.Select(c=>new ObdaVel.Infrastructure.Shared.Shared_Contact() 
            {Id = c.Id, Address =c.Address, Name=c.Name, CenterId = c.CenterId, Code = c.Code,
            Email = c.Email, Fax = c.Fax, Phone =c.Phone, TaxCode = c.TaxCode, Inactive = c.Inactive}).ToList();
        }

        private void DataDefault()
        {
            // Preselects the user's own sub-branch.
            cboBranchId.SetEditValue(ObdaVel.Infrastructure.Library.SystemConfig.SubBranchId);
            // Selects the week containing today, which sets the date range used by the first
            // reload.
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }

        /// <summary>
        /// Replaces the grid contents with the presenter's rows. BestFitColumns then sizes the
        /// columns from at most 24 rows, as set by BestFitMaxRowCount.
        /// </summary>
        public void ShowData(List<PhatSinhBanHangInfo> result)
        {
            dradelixGridControl1.DataSource = result;
            dradelixGridView1.BestFitColumns();
        }

        /// <summary>
        /// Disposes the presenter along with the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null)
                    this._presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid columns bind by FieldName to PhatSinhBanHangInfo properties, and
        /// AutoPopulateColumns is off, so only these columns appear. Footers sum Quantity, Amount
        /// and AmountWithTax, while SaleDay shows its Max.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboStaffName = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.ckbIsStock = new System.Windows.Forms.CheckBox();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.lblContactGroupId = new System.Windows.Forms.Label();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.lblContactTypeId = new System.Windows.Forms.Label();
            this.lblProductId = new System.Windows.Forms.Label();
            this.lblContactId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductId = new DevExpress.CustomEditors.ProductEdit();
            this.cboContactId = new ObdaVel.Infrastructure.Module.Controls.ContactEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colContactGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdrress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountWithTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStaffName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 443);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(978, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tham số báo cáo";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.02752F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.cboStaffName, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.ckbIsStock, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactGroupId, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactTypeId, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblProductId, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactId, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactGroupId, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactTypeId, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactId, 5, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(972, 109);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cboStaffName
            // 
            this.cboStaffName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStaffName.Location = new System.Drawing.Point(725, 31);
            this.cboStaffName.Name = "cboStaffName";
            this.cboStaffName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStaffName.Size = new System.Drawing.Size(244, 20);
            this.cboStaffName.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(654, 33);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 14);
            this.label2.TabIndex = 158;
            this.label2.Text = "Nhân viên";
            // 
            // ckbIsStock
            // 
            this.ckbIsStock.AutoSize = true;
            this.ckbIsStock.Checked = true;
            this.ckbIsStock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbIsStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbIsStock.Location = new System.Drawing.Point(407, 31);
            this.ckbIsStock.Name = "ckbIsStock";
            this.ckbIsStock.Size = new System.Drawing.Size(241, 20);
            this.ckbIsStock.TabIndex = 3;
            this.ckbIsStock.Text = "Có tồn kho";
            this.ckbIsStock.ThreeState = true;
            this.ckbIsStock.UseVisualStyleBackColor = true;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(3, 28);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(77, 26);
            this.lblInputStoreId.TabIndex = 0;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductGroupId.Location = new System.Drawing.Point(3, 54);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(77, 26);
            this.lblProductGroupId.TabIndex = 0;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactGroupId
            // 
            this.lblContactGroupId.AutoSize = true;
            this.lblContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactGroupId.Location = new System.Drawing.Point(3, 80);
            this.lblContactGroupId.Name = "lblContactGroupId";
            this.lblContactGroupId.Size = new System.Drawing.Size(77, 26);
            this.lblContactGroupId.TabIndex = 0;
            this.lblContactGroupId.Text = "Nhóm đơn vị";
            this.lblContactGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductTypeId.Location = new System.Drawing.Point(335, 54);
            this.lblProductTypeId.Name = "lblProductTypeId";
            this.lblProductTypeId.Size = new System.Drawing.Size(66, 26);
            this.lblProductTypeId.TabIndex = 0;
            this.lblProductTypeId.Text = "Loại vật tư";
            this.lblProductTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactTypeId
            // 
            this.lblContactTypeId.AutoSize = true;
            this.lblContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactTypeId.Location = new System.Drawing.Point(335, 80);
            this.lblContactTypeId.Name = "lblContactTypeId";
            this.lblContactTypeId.Size = new System.Drawing.Size(66, 26);
            this.lblContactTypeId.TabIndex = 0;
            this.lblContactTypeId.Text = "Loại đơn vị";
            this.lblContactTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductId
            // 
            this.lblProductId.AutoSize = true;
            this.lblProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductId.Location = new System.Drawing.Point(654, 54);
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.Size = new System.Drawing.Size(65, 26);
            this.lblProductId.TabIndex = 0;
            this.lblProductId.Text = "Vật tư";
            this.lblProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactId.Location = new System.Drawing.Point(654, 80);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(65, 26);
            this.lblContactId.TabIndex = 0;
            this.lblContactId.Text = "Đơn vị";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(654, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(65, 28);
            this.lblBranchId.TabIndex = 0;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Location = new System.Drawing.Point(86, 57);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Size = new System.Drawing.Size(243, 20);
            this.cboProductGroupId.TabIndex = 5;
            // 
            // cboContactGroupId
            // 
            this.cboContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactGroupId.Location = new System.Drawing.Point(86, 83);
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactGroupId.Size = new System.Drawing.Size(243, 20);
            this.cboContactGroupId.TabIndex = 8;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(725, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(244, 20);
            this.cboBranchId.TabIndex = 1;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(645, 22);
            this.weekControl1.TabIndex = 0;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // cboInputStoreId
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboInputStoreId, 2);
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.Location = new System.Drawing.Point(86, 31);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInputStoreId.Size = new System.Drawing.Size(315, 20);
            this.cboInputStoreId.TabIndex = 2;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(407, 57);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Size = new System.Drawing.Size(241, 20);
            this.cboProductTypeId.TabIndex = 6;
            // 
            // cboContactTypeId
            // 
            this.cboContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactTypeId.Location = new System.Drawing.Point(407, 83);
            this.cboContactTypeId.Name = "cboContactTypeId";
            this.cboContactTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactTypeId.Size = new System.Drawing.Size(241, 20);
            this.cboContactTypeId.TabIndex = 9;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(725, 57);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.ProductId = null;
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboProductId.Properties.DataSource = null;
            this.cboProductId.Properties.IsDisplayCode = false;
            this.cboProductId.Properties.IsShowInventoryOnly = false;
            this.cboProductId.Properties.StoreId = 0;
            this.cboProductId.SelectedItem = null;
            this.cboProductId.Size = new System.Drawing.Size(244, 20);
            this.cboProductId.TabIndex = 7;
            // 
            // cboContactId
            // 
            this.cboContactId.ContactId = null;
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(725, 83);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboContactId.Properties.DataSource = null;
            this.cboContactId.Properties.IsDisplayCode = false;
            this.cboContactId.SelectedItem = null;
            this.cboContactId.Size = new System.Drawing.Size(244, 20);
            this.cboContactId.TabIndex = 10;
            this.cboContactId.Tag = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dradelixGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(978, 301);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung";
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 18);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(972, 280);
            this.dradelixGridControl1.TabIndex = 0;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.BestFitMaxRowCount = 24;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactGroup,
            this.colContactCode,
            this.colContactName,
            this.colAdrress,
            this.colSaleName,
            this.colQuantity,
            this.colAmount,
            this.colAmountWithTax,
            this.colSaleDay});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountWithTax", this.colAmountWithTax, "{0:N0}")});
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsBehavior.Editable = false;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
            this.dradelixGridView1.OptionsView.ShowFooter = true;
            // 
            // colContactGroup
            // 
            this.colContactGroup.Caption = "Tên nhóm";
            this.colContactGroup.FieldName = "ContactGroupName";
            this.colContactGroup.Name = "colContactGroup";
            this.colContactGroup.Visible = true;
            this.colContactGroup.VisibleIndex = 0;
            this.colContactGroup.Width = 94;
            // 
            // colContactCode
            // 
            this.colContactCode.Caption = "Mã khách";
            this.colContactCode.FieldName = "ContactCode";
            this.colContactCode.Name = "colContactCode";
            this.colContactCode.Visible = true;
            this.colContactCode.VisibleIndex = 1;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Tên khách";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 2;
            this.colContactName.Width = 110;
            // 
            // colAdrress
            // 
            this.colAdrress.Caption = "Địa chỉ";
            this.colAdrress.FieldName = "Adrress";
            this.colAdrress.Name = "colAdrress";
            this.colAdrress.Visible = true;
            this.colAdrress.VisibleIndex = 8;
            this.colAdrress.Width = 102;
            // 
            // colSaleName
            // 
            this.colSaleName.Caption = "Nhân viên";
            this.colSaleName.FieldName = "SaleName";
            this.colSaleName.Name = "colSaleName";
            this.colSaleName.Visible = true;
            this.colSaleName.VisibleIndex = 4;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.GroupFormat.FormatString = "{0:N0}";
            this.colQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Doanh thu";
            this.colAmount.DisplayFormat.FormatString = "N0";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.GroupFormat.FormatString = "{0:N0}";
            this.colAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            // 
            // colAmountWithTax
            // 
            this.colAmountWithTax.Caption = "Thanh toán";
            this.colAmountWithTax.DisplayFormat.FormatString = "N0";
            this.colAmountWithTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmountWithTax.FieldName = "AmountWithTax";
            this.colAmountWithTax.Name = "colAmountWithTax";
            this.colAmountWithTax.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmountWithTax.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountWithTax.Visible = true;
            this.colAmountWithTax.VisibleIndex = 6;
            // 
            // colSaleDay
            // 
            this.colSaleDay.Caption = "Số ngày";
            this.colSaleDay.DisplayFormat.FormatString = "N0";
            this.colSaleDay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSaleDay.FieldName = "SaleDay";
            this.colSaleDay.GroupFormat.FormatString = "{0:N0}";
            this.colSaleDay.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSaleDay.Name = "colSaleDay";
            this.colSaleDay.SummaryItem.DisplayFormat = "{0:N0}";
            this.colSaleDay.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Max;
            this.colSaleDay.Visible = true;
            this.colSaleDay.VisibleIndex = 7;
            // 
            // View_PhatSinhBanHang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_PhatSinhBanHang";
            this.Size = new System.Drawing.Size(984, 443);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStaffName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox ckbIsStock;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.Label lblContactGroupId;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblContactTypeId;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        /// <summary>
        /// Supplies FromDate and ToDate to the reload check and GetData.
        /// </summary>
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        private System.Windows.Forms.GroupBox groupBox2;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colContactGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colContactCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colAdrress;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleDay;
        /// <summary>
        /// Its ProductId is read during reload. This editor and cboContactId receive their data
        /// sources in Init_Data.
        /// </summary>
        private DevExpress.CustomEditors.ProductEdit cboProductId;
        private ObdaVel.Infrastructure.Module.Controls.ContactEdit cboContactId;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboStaffName;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountWithTax;
    }
}
