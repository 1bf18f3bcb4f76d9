/*
 * Shows a filterable list of transfer bills (StoreImportInfo rows) for one week, a set of
 * branches, a source store, a destination store and an employee. From this list the user can open,
 * copy, delete or turn the focused bill into an export bill. On load the view readies its
 * presenter, fills the pickers, applies defaults and runs the reload command. Reload passes the
 * filters to the presenter's GetData, and the presenter answers through Show_Data and Show_Delete.
 * The stores field is loaded once and refilters both store pickers whenever the branch selection
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_INV07_DSPhieuChuyen : IXSATORUserControl, IView_INV07_DSPhieuChuyen
    {
        #region field

        /// <summary>
        /// Must be set before OnLoad. When true, double-click and update open the bill in confirm
        /// mode, insert and delete are disabled, and the button row is collapsed to zero height.
        /// </summary>
        public bool IsStore = false;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblInputStoreId;
        private DevExpress.XtraEditors.SearchLookUpEdit cboSaleEmployeeId;
        private DevExpress.XtraGrid.Views.Grid.GridView cboSaleEmployeeIdView;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private System.Windows.Forms.Label lblSaleEmployeeId;
        private System.Windows.Forms.Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private System.Windows.Forms.ComboBox cboInputStoreId;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private System.Windows.Forms.Label lblOutputStoreId;
        private System.Windows.Forms.ComboBox cboOutputStoreId;
        private System.Windows.Forms.GroupBox groupBox2;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colOutputStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colInputStoreName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnTaoPX;
        private System.Windows.Forms.Button btnTraLinhKien;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedByName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colFiredImei;
        /// <summary>
        /// Stays empty until InitData runs, then holds every store the login can see;
        /// cboBranchId_EditValueChanged narrows it for both store pickers.
        /// </summary>
        private List<ERP_Store> stores = new List<ERP_Store>();
        /// <summary>
        /// Set by the Presenter setter, which has to run before OnLoad calls OnViewReady on it.
        /// </summary>
        private View_INV07_DSPhieuChuyenPresenter _presenter = null;
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region contructor
        public View_INV07_DSPhieuChuyen()
        {
            InitializeComponent();
            // These commands use CancelEventArgs, and handlers that do their own work set e.Cancel
            // = true before they return.
            CommandInsert.Click += new System.ComponentModel.CancelEventHandler(CommandInsert_Click);
            CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            CommandDelete.Click += new System.ComponentModel.CancelEventHandler(CommandDelete_Click);
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            CommandPrint.Click += new System.ComponentModel.CancelEventHandler(CommandPrint_Click);
            cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            dradelixGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
            btnTraLinhKien.Click+=new EventHandler(btnTraLinhKien_Click);
            btnTaoPX.Click += new EventHandler(btnTaoPX_Click);
            dradelixGridView1.RowStyle+=new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(dradelixGridView1_RowStyle);
            dradelixGridView1.KeyDown+=new KeyEventHandler(dradelixGridView1_KeyDown);
        }

        /// <summary>
        /// Enter runs the same Update command as the toolbar, so the keyboard opens the focused
        /// bill the same way.
        /// </summary>
        void dradelixGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                CommandUpdate.Run();
        }

        /// <summary>
        /// Rows with FireCompleted true are drawn light sky blue; other rows, and rows that are not
        /// StoreImportInfo, keep the default colours.
        /// </summary>
        private void dradelixGridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var row = this.dradelixGridView1.GetRow(e.RowHandle) as StoreImportInfo;
            if (row != null && row.FireCompleted == true)
            {
                e.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            }
        }
        #endregion
        /// <summary>
        /// Opens a new export bill in AddNew state, linked to the focused bill through TransferId =
        /// GeneralId; IdCurrent 0 means no existing export bill is loaded. Does nothing when no row
        /// is focused, and the list is not reloaded afterwards.
        /// </summary>
        void btnTaoPX_Click(object sender, EventArgs e)
        {
           var storebill = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
            if (storebill == null)
                return;

           new Viewer<View_PhieuXuat_New>("Acc.Export", "TabWorkspace") { Instance = { State = BillState.AddNew, TransferId = storebill.GeneralId, IdCurrent = 0 }, ShowCommandBar = true }.Show("Phiếu xuất kho");
        }

        /// <summary>
        /// Unlike insert, which starts from a blank bill, this starts a new transfer bill copied
        /// from the focused one through IdCopy.
        /// </summary>
        void btnTraLinhKien_Click(object sender, EventArgs e)
        {
            var storebill = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
            if (storebill == null)
                return;
           new Viewer<View_INV03_DieuChuyen>("Acc.Transfer", "TabWorkspace") { Instance = { State = BillState.AddNew,  IdCopy = storebill.GeneralId, IdCurrent = 0 }, ShowCommandBar = true }.Show("Phiếu chuyển kho");
   
        }

        /// <summary>
        /// Rebuilds both store pickers from the stores of the checked branches; if none are checked
        /// it falls back to every branch the login may access. Example: with branches 1 and 3
        /// checked, only stores whose BranchId is 1 or 3 remain, plus a blank entry at the top.
        /// </summary>
        private void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
                if (!(branchIds.Count > 0))
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Login).Select(c => c.Id).ToList();
                var stores_ = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
                // The blank entry with Id 0 lets the user leave a store unset; Reload then sends 0
                // for that store.
                stores_.Insert(0, new ERP_Store() { Id = 0, Name = "" });
                 cboInputStoreId.DisplayMember = "Name";
                 cboInputStoreId.ValueMember = "Id";
                 // Each picker gets its own list instance so WinForms does not give them one
                 // shared currency position, which would make a selection in one combo move the
                 // other.
                 cboInputStoreId.DataSource = new List<ERP_Store>(stores_);
                 cboOutputStoreId.DisplayMember = "Name";
                 cboOutputStoreId.ValueMember = "Id";
                 cboOutputStoreId.DataSource = new List<ERP_Store>(stores_);
            }
        }

        void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            var storebill = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
            if (storebill == null)
                return;
            if (!IsStore)
                AccountUtility.ShowBill(storebill.GeneralId, true);
            else
            {
                AccountUtility.ShowConfirmBill(storebill.GeneralId, false);
            }
        }

        #region method

        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("BaoCaoNhapKho.xls");
        }

        /// <summary>
        /// Runs only when both week dates are set and otherwise shows a message. Branch fallback
        /// works as in the branch handler, and IsAdmin is passed through to the presenter.
        /// </summary>
        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
            {
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
                if (!(branchIds.Count > 0))
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Login).Select(c => c.Id).ToList();
                // as short? gives null when SelectedValue is not a boxed short, and
                // GetValueOrDefault turns that null into 0, as it also does for an empty employee.
                short? inputStoreId = cboInputStoreId.SelectedValue as short?;
                short? outputStoreId = cboOutputStoreId.SelectedValue as short?;
                int? saleEmployeeId = cboSaleEmployeeId.EditValue as int?;
                _presenter.GetData(branchIds, inputStoreId.GetValueOrDefault(), outputStoreId.GetValueOrDefault(), saleEmployeeId.GetValueOrDefault(), weekControl1.FromDate.Value, weekControl1.ToDate.Value,base.IsAdmin);
            }
            else
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
            }
        }

        /// <summary>
        /// Checks rights on the bill's own branch before asking to confirm. A modal dialog then
        /// collects a reason, and Delete runs only when the reason is not blank; the bill's
        /// Timestamp goes along with its id. The presenter reports success through Show_Delete.
        /// </summary>
        private void CommandDelete_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var storebill = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
            if (storebill == null)
                return;

            if (!CenterHelper.CanUpdate(storebill.BranchId))
            {
                MessageHelper.ShowWarning("Không có quyền xóa phiếu cửa hàng khác");
                return;
            }

            if (MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")) == true)
            {
                Viewer<View_ReasonUpdate> _reason = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                _reason.Show("Lý do");
                if (!string.IsNullOrWhiteSpace(_reason.Instance.Reason))
                    _presenter.Delete(storebill.GeneralId, storebill.Timestamp, _reason.Instance.Reason);
            }
        }

        /// <summary>
        /// Cancels when no row is focused. In normal mode the list reloads only when ShowBill
        /// returns true; confirm mode never reloads. Every path ends with e.Cancel = true.
        /// </summary>
        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            StoreImportInfo bill = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreImportInfo;

            if (bill == null)
            {
                e.Cancel = true;
                return;
            }

            if (!IsStore)
            {
             if (AccountUtility.ShowBill(bill.GeneralId, false)) CommandReload.Run();
            }
            else
            {
                AccountUtility.ShowConfirmBill(bill.GeneralId, false);
            }
            e.Cancel = true;
        }

        /// <summary>
        /// Opens a blank transfer bill with a help page path. Show returns only after the viewer is
        /// done, so IsSave can then decide whether the list needs reloading.
        /// </summary>
        void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var viewer = new Viewer<View_INV03_DieuChuyen>("Acc.Transfer", "TabWorkspace");
            viewer.Instance.State = BillState.AddNew;
            viewer.Instance.IdCurrent = 0;
            viewer.ShowCommandBar = true;
            viewer.Instance.HTMLPath = "http://www.vendor.example/tu-van/phieu-chuyen-kho-63";
            viewer.Show("Phiếu chuyển kho");
            if (viewer.Instance.IsSave) CommandReload.Run();
            e.Cancel = true;
        }

        /// <summary>
        /// The order matters. The presenter must be ready first, and InitData must bind branches
        /// and load stores before DataDefault sets the branch. Setting the branch raises
        /// EditValueChanged, which filters stores, so the stores must already be there. Reload runs
        /// last so that the default filters apply.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);

            if (IsStore)
            {
                CommandInsert.CustomEnable = false;
                CommandDelete.CustomEnable = false;
                // Row 2 of the outer table holds the button panel, so a height of 0 hides it in
                // store mode.
                tableLayoutPanel1.RowStyles[2].SizeType = SizeType.Absolute;
                tableLayoutPanel1.RowStyles[2].Height = 0F;
            }
            else
            {
                tableLayoutPanel1.RowStyles[2].SizeType = SizeType.AutoSize;
            }
            InitData();
            DataDefault();
            CommandReload.Run();
        }

        /// <summary>
        /// Employees are turned into SaleEmployeeInfo with Id, Code and full name to match the
        /// lookup columns Code and Name and the value member Id. Branches are limited to those the
        /// login is allowed.
        /// </summary>
        private void InitData()
        {
            stores = SharedData.StoreList(null,base.IsAdmin);
            var data = new List<ERP_Employee>(SharedData.EmployeeList(null));
            var dataS = data.Select(c => new SaleEmployeeInfo() { Id = c.Id, Code = c.Shared_Person.Code, Name = c.Shared_Person.FullName }).ToList();
            var branchList = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Login);
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branchList;

            cboSaleEmployeeId.Properties.DisplayMember = "Name";
            cboSaleEmployeeId.Properties.ValueMember = "Id";
            cboSaleEmployeeId.Properties.DataSource = dataS;
        }

        /// <summary>
        /// Checks the current sub-branch and selects the week that contains today.
        /// </summary>
        private void DataDefault()
        {
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            weekControl1.SelectedWeek = ObdaVel.Infrastructure.Module.Controls.WeekControl.GetWeekByDate(DateTime.Now);
        }

        /// <summary>
        /// Rebinds the grid, best-fits the columns over at most 24 rows (BestFitMaxRowCount), then
        /// focuses the grid so Enter works at once.
        /// </summary>
        public void Show_Data(List<StoreImportInfo> storeBills)
        {
            dradelixGridControl1.DataSource = storeBills;
            dradelixGridView1.BestFitColumns();
            dradelixGridControl1.Focus();
        }

        /// <summary>
        /// Called by the presenter after a delete; it shows a message and then reloads the list.
        /// </summary>
        public void Show_Delete()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            CommandReload.Run();
        }

        /// <summary>
        /// CreateNew has the object builder create and inject a new presenter; the setter points
        /// the presenter back at this view.
        /// </summary>
        [CreateNew]
        public View_INV07_DSPhieuChuyenPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }
        #endregion

        /// <summary>
        /// Lays out the filter box, the read-only grid and the button row. The grid sums Quantity
        /// and FiredImei in the footer and Quantity and ProductAmount per group.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_INV07_DSPhieuChuyen));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.cboSaleEmployeeId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cboSaleEmployeeIdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployeeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSaleEmployeeId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboInputStoreId = new System.Windows.Forms.ComboBox();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.lblOutputStoreId = new System.Windows.Forms.Label();
            this.cboOutputStoreId = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutputStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInputStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiredImei = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTaoPX = new System.Windows.Forms.Button();
            this.btnTraLinhKien = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeIdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(924, 425);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(918, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tham số báo cáo";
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
            this.tableLayoutPanel2.Controls.Add(this.cboSaleEmployeeId, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSaleEmployeeId, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblOutputStoreId, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboOutputStoreId, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(912, 59);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(3, 28);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(47, 31);
            this.lblInputStoreId.TabIndex = 0;
            this.lblInputStoreId.Text = "Từ kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSaleEmployeeId
            // 
            this.cboSaleEmployeeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSaleEmployeeId.Location = new System.Drawing.Point(675, 31);
            this.cboSaleEmployeeId.Name = "cboSaleEmployeeId";
            this.cboSaleEmployeeId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSaleEmployeeId.Properties.Appearance.Options.UseFont = true;
            this.cboSaleEmployeeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSaleEmployeeId.Properties.NullText = "";
            this.cboSaleEmployeeId.Properties.View = this.cboSaleEmployeeIdView;
            this.cboSaleEmployeeId.Size = new System.Drawing.Size(234, 21);
            this.cboSaleEmployeeId.TabIndex = 23;
            // 
            // cboSaleEmployeeIdView
            // 
            this.cboSaleEmployeeIdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeeCode,
            this.colEmployeeName});
            this.cboSaleEmployeeIdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cboSaleEmployeeIdView.Name = "cboSaleEmployeeIdView";
            this.cboSaleEmployeeIdView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.cboSaleEmployeeIdView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.cboSaleEmployeeIdView.OptionsBehavior.Editable = false;
            this.cboSaleEmployeeIdView.OptionsBehavior.ReadOnly = true;
            this.cboSaleEmployeeIdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cboSaleEmployeeIdView.OptionsView.ShowGroupPanel = false;
            // 
            // colEmployeeCode
            // 
            this.colEmployeeCode.Caption = "Mã nhân viên";
            this.colEmployeeCode.FieldName = "Code";
            this.colEmployeeCode.Name = "colEmployeeCode";
            this.colEmployeeCode.OptionsColumn.FixedWidth = true;
            this.colEmployeeCode.Visible = true;
            this.colEmployeeCode.VisibleIndex = 0;
            this.colEmployeeCode.Width = 90;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Caption = "Tên nhân viên";
            this.colEmployeeName.FieldName = "Name";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.Visible = true;
            this.colEmployeeName.VisibleIndex = 1;
            this.colEmployeeName.Width = 294;
            // 
            // lblSaleEmployeeId
            // 
            this.lblSaleEmployeeId.AutoSize = true;
            this.lblSaleEmployeeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSaleEmployeeId.Location = new System.Drawing.Point(589, 33);
            this.lblSaleEmployeeId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblSaleEmployeeId.Name = "lblSaleEmployeeId";
            this.lblSaleEmployeeId.Size = new System.Drawing.Size(80, 26);
            this.lblSaleEmployeeId.TabIndex = 22;
            this.lblSaleEmployeeId.Text = "NV phụ trách";
            this.lblSaleEmployeeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(589, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(80, 28);
            this.lblBranchId.TabIndex = 0;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(675, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(234, 20);
            this.cboBranchId.TabIndex = 143;
            // 
            // cboInputStoreId
            // 
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputStoreId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInputStoreId.FormattingEnabled = true;
            this.cboInputStoreId.Location = new System.Drawing.Point(353, 31);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Size = new System.Drawing.Size(230, 22);
            this.cboInputStoreId.TabIndex = 144;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(580, 22);
            this.weekControl1.TabIndex = 145;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // lblOutputStoreId
            // 
            this.lblOutputStoreId.AutoSize = true;
            this.lblOutputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputStoreId.Location = new System.Drawing.Point(294, 28);
            this.lblOutputStoreId.Name = "lblOutputStoreId";
            this.lblOutputStoreId.Size = new System.Drawing.Size(53, 31);
            this.lblOutputStoreId.TabIndex = 0;
            this.lblOutputStoreId.Text = "Đến kho";
            this.lblOutputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboOutputStoreId
            // 
            this.cboOutputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboOutputStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputStoreId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOutputStoreId.FormattingEnabled = true;
            this.cboOutputStoreId.Location = new System.Drawing.Point(56, 31);
            this.cboOutputStoreId.Name = "cboOutputStoreId";
            this.cboOutputStoreId.Size = new System.Drawing.Size(232, 22);
            this.cboOutputStoreId.TabIndex = 144;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dradelixGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(918, 303);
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
            this.dradelixGridControl1.Size = new System.Drawing.Size(912, 282);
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
            this.gridColumn1,
            this.colCreateDate,
            this.colAutoCode,
            this.colQuantity,
            this.colSaleEmployeeName,
            this.colOutputStoreName,
            this.colInputStoreName,
            this.colCreatedByName,
            this.colDescription,
            this.colFiredImei});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", colQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductAmount", null, "{0:N0}")});
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsBehavior.Editable = false;
            this.dradelixGridView1.OptionsBehavior.ReadOnly = true;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsView.AllowCellMerge = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
            this.dradelixGridView1.OptionsView.ShowFooter = true;
            this.dradelixGridView1.OptionsView.ShowGroupedColumns = true;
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
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày lập";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCreateDate.OptionsColumn.FixedWidth = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 1;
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
            this.colAutoCode.VisibleIndex = 2;
            this.colAutoCode.Width = 110;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.GroupFormat.FormatString = "N0";
            this.colQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            this.colQuantity.Width = 60;
            // 
            // colSaleEmployeeName
            // 
            this.colSaleEmployeeName.Caption = "NV phụ trách";
            this.colSaleEmployeeName.FieldName = "SaleEmployeeName";
            this.colSaleEmployeeName.Name = "colSaleEmployeeName";
            this.colSaleEmployeeName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSaleEmployeeName.OptionsColumn.FixedWidth = true;
            this.colSaleEmployeeName.Visible = true;
            this.colSaleEmployeeName.VisibleIndex = 3;
            this.colSaleEmployeeName.Width = 120;
            // 
            // colOutputStoreName
            // 
            this.colOutputStoreName.Caption = "Kho đi";
            this.colOutputStoreName.FieldName = "OutputStoreName";
            this.colOutputStoreName.Name = "colOutputStoreName";
            this.colOutputStoreName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colOutputStoreName.Visible = true;
            this.colOutputStoreName.VisibleIndex = 4;
            this.colOutputStoreName.Width = 100;
            // 
            // colInputStoreName
            // 
            this.colInputStoreName.Caption = "Kho nhận";
            this.colInputStoreName.FieldName = "InputStoreName";
            this.colInputStoreName.Name = "colInputStoreName";
            this.colInputStoreName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colInputStoreName.Visible = true;
            this.colInputStoreName.VisibleIndex = 5;
            this.colInputStoreName.Width = 100;
            // 
            // colCreatedByName
            // 
            this.colCreatedByName.Caption = "Người lập";
            this.colCreatedByName.FieldName = "CreatedByName";
            this.colCreatedByName.Name = "colCreatedByName";
            this.colCreatedByName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCreatedByName.OptionsColumn.FixedWidth = true;
            this.colCreatedByName.Visible = true;
            this.colCreatedByName.VisibleIndex = 8;
            this.colCreatedByName.Width = 120;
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
            this.colDescription.Width = 140;
            // 
            // colFiredImei
            // 
            this.colFiredImei.Caption = "IMEI";
            this.colFiredImei.FieldName = "FiredImei";
            this.colFiredImei.Name = "colFiredImei";
            this.colFiredImei.SummaryItem.DisplayFormat = "{0:N0}";
            this.colFiredImei.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFiredImei.Visible = true;
            this.colFiredImei.VisibleIndex = 7;
            this.colFiredImei.Width = 58;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnTaoPX);
            this.flowLayoutPanel1.Controls.Add(this.btnTraLinhKien);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 395);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(924, 30);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnTaoPX
            // 
            this.btnTaoPX.Image = ((System.Drawing.Image)(resources.GetObject("btnTaoPX.Image")));
            this.btnTaoPX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTaoPX.Location = new System.Drawing.Point(766, 0);
            this.btnTaoPX.Margin = new System.Windows.Forms.Padding(0);
            this.btnTaoPX.Name = "btnTaoPX";
            this.btnTaoPX.Size = new System.Drawing.Size(158, 30);
            this.btnTaoPX.TabIndex = 1;
            this.btnTaoPX.Text = "&Tạo phiếu xuất";
            this.btnTaoPX.UseVisualStyleBackColor = true;
            // 
            // btnTraLinhKien
            // 
            this.btnTraLinhKien.Image = ((System.Drawing.Image)(resources.GetObject("btnTraLinhKien.Image")));
            this.btnTraLinhKien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraLinhKien.Location = new System.Drawing.Point(608, 0);
            this.btnTraLinhKien.Margin = new System.Windows.Forms.Padding(0);
            this.btnTraLinhKien.Name = "btnTraLinhKien";
            this.btnTraLinhKien.Size = new System.Drawing.Size(158, 30);
            this.btnTraLinhKien.TabIndex = 0;
            this.btnTraLinhKien.Text = "&Chuyển ngược lại";
            this.btnTraLinhKien.UseVisualStyleBackColor = true;
            // 
            // View_INV07_DSPhieuChuyen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_INV07_DSPhieuChuyen";
            this.Size = new System.Drawing.Size(924, 425);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeIdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Disposes the presenter before the designer components, then lets the base control clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
