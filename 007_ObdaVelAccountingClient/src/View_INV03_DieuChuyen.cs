/*
 * Presents one stock-transfer bill between two stores: a header with code, posting date, source
 * and destination store, description and responsible employee, above an editable grid of detail
 * rows holding product, quantity, price, amount and an optional service-order code. The State
 * field chooses what SetData does: clear, lock, or ask the presenter to load a bill by id. The
 * presenter answers through Show_DataById, Show_Insert, Show_Update and Show_Error. Show_DataById
 * keeps the loaded bill as "old" snapshots, and saving later sends those snapshots with the newly
 * built entities to the presenter's Update. The presenter must be injected before OnLoad, and
 * OnLoad must fill the lookup lists before any data is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using System.ComponentModel;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// A Composite UI smart part that implements the view interface its presenter drives. Layout
    /// has three rows: the browse control, the header table (tableLayoutPanel3, which LockControl
    /// and ClearControl walk), and the product grid filling the remaining height.
    /// </summary>
    [SmartPart]
    public class View_INV03_DieuChuyen : IXSATORUserControl, IView_INV03_DieuChuyen
    {
        /// <summary>
        /// Set to true by Show_Insert and Show_Update after a successful save, and nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool IsSave = false;
        /// <summary>
        /// Lưu Id Master hiện tại
        /// </summary>
        private int idCurrent = 0;
        /// <summary>
        /// The setter reloads the form through SetData only after OnLoad has set isLoad.
        /// Assignments made before loading just store the id, and OnLoad's own SetData picks them
        /// up.
        /// </summary>
        public int IdCurrent
        {
            get { return idCurrent; }
            set
            {
                idCurrent = value;
                if (isLoad) SetData();
            }
        }

        /// <summary>
        /// When above zero while SetData runs in AddNew state, that bill is loaded as a template.
        /// Show_DataById then blanks its code, IMEI counts and FireCompleted flag and swaps its
        /// stores. The load callback resets this to 0.
        /// </summary>
        public int IdCopy = 0;

        /// <summary>
        /// Becomes true at the very end of OnLoad, after the lists, defaults and first SetData are
        /// in place.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Snapshot of the last bill given to Show_DataById. Save in Edit state compares its
        /// CreateDate, and the SO search uses its BranchId outside AddNew state.
        /// </summary>
        private Acc_General generalOld = null;
        /// <summary>
        /// Its FireCompleted flag freezes product and quantity editing in SetData and blocks row
        /// deletion in the grid's KeyDown handler.
        /// </summary>
        private Acc_StoreBill storeBillOld = null;
        /// <summary>
        /// Detail rows as loaded, passed to the presenter's Update as the "before" list next to the
        /// edited rows.
        /// </summary>
        private List<Acc_StoreBillDetail> storeBillDetailsOld = null;

        /// <summary>
        /// Runs after InitializeComponent and overrides the designer's read-only, non-editable grid
        /// settings. LockControl later switches the same options again for each state.
        /// </summary>
        private void SetupDefault()
        {
            dradelixGridViewProduct.OptionsBehavior.Editable = true;
            dradelixGridViewProduct.OptionsBehavior.ReadOnly = false;
            dradelixGridViewProduct.OptionsView.ShowAutoFilterRow = false;
            dradelixGridViewProduct.OptionsView.ShowGroupPanel = false;
            dradelixGridViewProduct.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            dradelixGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            dradelixGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        }

        private void browseControl1_SelectedChanged(object sender, EventArgs e)
        {
            var item = browseControl1.SelectedItem;
        }

        #region Members

        /// <summary>
        /// HideControl collapses the browse row when this list is empty and shows it otherwise.
        /// </summary>
        public List<int> Ids = new List<int>();

        /// <summary>
        /// Drives SetData, Cancel, Save, printing and the grid's key handling. Show_Insert,
        /// Show_Update and Show_DataById change it as well.
        /// </summary>
        public BillState State = BillState.Waiting;

        /// <summary>
        /// Danh sách vật tư
        /// </summary>
        private List<ProductSearchInfo> products = new List<ProductSearchInfo>();
        /// <summary>
        /// BindingList chứa dữ liệu chi tiết
        /// </summary>
        private BindingList<StoreBillDetailInfo> bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
        /// <summary>
        /// InitData puts a blank entry with Id 0 at index 0, so combo index 0 means "no store" and
        /// index 1 is the first real store.
        /// </summary>
        private List<ERP_Store> stores = new List<ERP_Store>();
        /// <summary>
        /// Save takes the currency whose DefaultRate is 1 as the bill currency and fixes the rate
        /// at 1.
        /// </summary>
        private List<ERP_ForeignCurrency> foreignCurrencies = new List<ERP_ForeignCurrency>();

        #endregion


        /// <summary>
        /// Trường gọi Presenter
        /// </summary>
        private View_INV03_DieuChuyenPresenter _presenter = null;

        #region [ Designer Generated Code ]

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Also disposes the injected presenter, so it is released with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind by FieldName to StoreBillDetailInfo properties. numberedit is shared
        /// by the quantity and price columns, and the service-order column stays hidden unless its
        /// Visible flag is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.cboOutputStoreId = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.dtpCreateDate = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.lblSaleEmployeeId = new System.Windows.Forms.Label();
            this.cboSaleEmployeeId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cboSaleEmployeeIdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployeeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblOutputStoreId = new System.Windows.Forms.Label();
            this.cboInputStoreId = new System.Windows.Forms.ComboBox();
            this.dradelixGridControlProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridViewProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProductId = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnProductName = new DevExpress.CustomEditors.RepositoryItemProductEdit();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numberedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCareServiceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSO = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.browseControl1 = new ObdaVel.Accounting.Client.Controls.BrowseControl();
            this.colForeignPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeIdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberedit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSO)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControlProduct, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.browseControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 399);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 8;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.lblCode, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtCode, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblCreateDate, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboOutputStoreId, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblDescription, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtDescription, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.dtpCreateDate, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblSaleEmployeeId, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.cboSaleEmployeeId, 7, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblInputStoreId, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputStoreId, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboInputStoreId, 7, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1000, 60);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCode.Location = new System.Drawing.Point(3, 5);
            this.lblCode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(56, 14);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Mã phiếu";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Location = new System.Drawing.Point(65, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(114, 22);
            this.txtCode.TabIndex = 0;
            this.txtCode.TabStop = false;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreateDate.Location = new System.Drawing.Point(185, 0);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(70, 28);
            this.lblCreateDate.TabIndex = 2;
            this.lblCreateDate.Text = "Ngày ghi sổ";
            this.lblCreateDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboOutputStoreId
            // 
            this.cboOutputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboOutputStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputStoreId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOutputStoreId.FormattingEnabled = true;
            this.cboOutputStoreId.Location = new System.Drawing.Point(430, 3);
            this.cboOutputStoreId.Name = "cboOutputStoreId";
            this.cboOutputStoreId.Size = new System.Drawing.Size(237, 22);
            this.cboOutputStoreId.TabIndex = 2;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(3, 33);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(56, 14);
            this.lblDescription.TabIndex = 8;
            this.lblDescription.Text = "Diễn giải";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(65, 31);
            this.txtDescription.MaxLength = 256;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(602, 22);
            this.txtDescription.TabIndex = 4;
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDate.Location = new System.Drawing.Point(261, 3);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new System.Drawing.Size(110, 22);
            this.dtpCreateDate.TabIndex = 1;
            this.dtpCreateDate.Value = new System.Nullable<System.DateTime>(new System.DateTime(2011, 12, 28, 14, 25, 1, 498));
            // 
            // lblSaleEmployeeId
            // 
            this.lblSaleEmployeeId.AutoSize = true;
            this.lblSaleEmployeeId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSaleEmployeeId.Location = new System.Drawing.Point(673, 33);
            this.lblSaleEmployeeId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblSaleEmployeeId.Name = "lblSaleEmployeeId";
            this.lblSaleEmployeeId.Size = new System.Drawing.Size(80, 14);
            this.lblSaleEmployeeId.TabIndex = 10;
            this.lblSaleEmployeeId.Text = "NV phụ trách";
            this.lblSaleEmployeeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSaleEmployeeId
            // 
            this.cboSaleEmployeeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSaleEmployeeId.Location = new System.Drawing.Point(759, 31);
            this.cboSaleEmployeeId.Name = "cboSaleEmployeeId";
            this.cboSaleEmployeeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSaleEmployeeId.Properties.NullText = "";
            this.cboSaleEmployeeId.Properties.View = this.cboSaleEmployeeIdView;
            this.cboSaleEmployeeId.Size = new System.Drawing.Size(238, 20);
            this.cboSaleEmployeeId.TabIndex = 5;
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
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(377, 0);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(47, 28);
            this.lblInputStoreId.TabIndex = 4;
            this.lblInputStoreId.Text = "Từ kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutputStoreId
            // 
            this.lblOutputStoreId.AutoSize = true;
            this.lblOutputStoreId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOutputStoreId.Location = new System.Drawing.Point(673, 5);
            this.lblOutputStoreId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblOutputStoreId.Name = "lblOutputStoreId";
            this.lblOutputStoreId.Size = new System.Drawing.Size(80, 14);
            this.lblOutputStoreId.TabIndex = 6;
            this.lblOutputStoreId.Text = "Đến kho";
            this.lblOutputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboInputStoreId
            // 
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputStoreId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInputStoreId.FormattingEnabled = true;
            this.cboInputStoreId.Location = new System.Drawing.Point(759, 3);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Size = new System.Drawing.Size(238, 22);
            this.cboInputStoreId.TabIndex = 3;
            // 
            // dradelixGridControlProduct
            // 
            this.dradelixGridControlProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControlProduct.Location = new System.Drawing.Point(3, 93);
            this.dradelixGridControlProduct.MainView = this.dradelixGridViewProduct;
            this.dradelixGridControlProduct.Name = "dradelixGridControlProduct";
            this.dradelixGridControlProduct.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboProductId,
            this.btnSO,
            this.btnProductName,
            this.numberedit});
            this.dradelixGridControlProduct.Size = new System.Drawing.Size(994, 303);
            this.dradelixGridControlProduct.TabIndex = 1;
            this.dradelixGridControlProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridViewProduct});
            // 
            // dradelixGridViewProduct
            // 
            this.dradelixGridViewProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridViewProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridViewProduct.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridViewProduct.BestFitMaxRowCount = 24;
            this.dradelixGridViewProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colProductId,
            this.colProductName,
            this.colUnitName,
            this.colQuantity,
            this.colForeignPrice,
            this.colCareServiceCode,
            this.colProductAmount});
            this.dradelixGridViewProduct.FixedLineWidth = 1;
            this.dradelixGridViewProduct.GridControl = this.dradelixGridControlProduct;
            this.dradelixGridViewProduct.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridViewProduct.Name = "dradelixGridViewProduct";
            this.dradelixGridViewProduct.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.dradelixGridViewProduct.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridViewProduct.OptionsBehavior.AutoExpandAllGroups = true;
            this.dradelixGridViewProduct.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridViewProduct.OptionsBehavior.Editable = false;
            this.dradelixGridViewProduct.OptionsBehavior.FocusLeaveOnTab = true;
            this.dradelixGridViewProduct.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dradelixGridViewProduct.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.dradelixGridViewProduct.OptionsBehavior.ReadOnly = true;
            this.dradelixGridViewProduct.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridViewProduct.OptionsNavigation.AutoFocusNewRow = true;
            this.dradelixGridViewProduct.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridViewProduct.OptionsNavigation.UseTabKey = false;
            this.dradelixGridViewProduct.OptionsPrint.AutoWidth = false;
            this.dradelixGridViewProduct.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridViewProduct.OptionsPrint.PrintDetails = true;
            this.dradelixGridViewProduct.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.dradelixGridViewProduct.OptionsView.ShowFooter = true;
            this.dradelixGridViewProduct.OptionsView.ShowGroupPanel = false;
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
            // colProductId
            // 
            this.colProductId.Caption = "Mã số";
            this.colProductId.ColumnEdit = this.cboProductId;
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsColumn.AllowEdit = false;
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 2;
            this.colProductId.Width = 100;
            // 
            // cboProductId
            // 
            this.cboProductId.AutoHeight = false;
            this.cboProductId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.NullText = "";
            this.cboProductId.PopupFormSize = new System.Drawing.Size(700, 400);
            this.cboProductId.View = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode2,
            this.colProductName2,
            this.colUnitName2,
            this.colQuantity2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colProductCode2
            // 
            this.colProductCode2.Caption = "Mã vật tư";
            this.colProductCode2.FieldName = "ProductCode";
            this.colProductCode2.Name = "colProductCode2";
            this.colProductCode2.OptionsColumn.FixedWidth = true;
            this.colProductCode2.Visible = true;
            this.colProductCode2.VisibleIndex = 0;
            this.colProductCode2.Width = 90;
            // 
            // colProductName2
            // 
            this.colProductName2.Caption = "Tên vật tư";
            this.colProductName2.FieldName = "ProductName";
            this.colProductName2.Name = "colProductName2";
            this.colProductName2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductName2.Visible = true;
            this.colProductName2.VisibleIndex = 1;
            this.colProductName2.Width = 20;
            // 
            // colUnitName2
            // 
            this.colUnitName2.Caption = "ĐVT";
            this.colUnitName2.FieldName = "UnitName";
            this.colUnitName2.Name = "colUnitName2";
            this.colUnitName2.OptionsColumn.FixedWidth = true;
            this.colUnitName2.Visible = true;
            this.colUnitName2.VisibleIndex = 2;
            this.colUnitName2.Width = 50;
            // 
            // colQuantity2
            // 
            this.colQuantity2.Caption = "Sl tồn";
            this.colQuantity2.DisplayFormat.FormatString = "N0";
            this.colQuantity2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity2.FieldName = "Quantity";
            this.colQuantity2.Name = "colQuantity2";
            this.colQuantity2.OptionsColumn.FixedWidth = true;
            this.colQuantity2.Visible = true;
            this.colQuantity2.VisibleIndex = 3;
            this.colQuantity2.Width = 60;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.ColumnEdit = this.btnProductName;
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 347;
            // 
            // btnProductName
            // 
            this.btnProductName.AutoHeight = false;
            this.btnProductName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnProductName.DataSource = null;
            this.btnProductName.IsDisplayCode = false;
            this.btnProductName.IsShowInventoryOnly = false;
            this.btnProductName.Name = "btnProductName";
            this.btnProductName.StoreId = 0;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "ĐVT";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.OptionsColumn.TabStop = false;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 3;
            this.colUnitName.Width = 50;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.ColumnEdit = this.numberedit;
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 60;
            // 
            // numberedit
            // 
            this.numberedit.AutoHeight = false;
            this.numberedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numberedit.Name = "numberedit";
            // 
            // colCareServiceCode
            // 
            this.colCareServiceCode.Caption = "Mã S.O";
            this.colCareServiceCode.ColumnEdit = this.btnSO;
            this.colCareServiceCode.FieldName = "CareServiceCode";
            this.colCareServiceCode.Name = "colCareServiceCode";
            this.colCareServiceCode.Width = 130;
            // 
            // btnSO
            // 
            this.btnSO.AutoHeight = false;
            this.btnSO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSO.Name = "btnSO";
            // 
            // browseControl1
            // 
            this.browseControl1.Location = new System.Drawing.Point(0, 0);
            this.browseControl1.Margin = new System.Windows.Forms.Padding(0);
            this.browseControl1.Name = "browseControl1";
            this.browseControl1.Size = new System.Drawing.Size(272, 30);
            this.browseControl1.TabIndex = 0;
            this.browseControl1.TabStop = false;
            // 
            // colForeignPrice
            // 
            this.colForeignPrice.Caption = "Đơn giá";
            this.colForeignPrice.ColumnEdit = this.numberedit;
            this.colForeignPrice.DisplayFormat.FormatString = "N0";
            this.colForeignPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignPrice.FieldName = "ForeignPrice";
            this.colForeignPrice.Name = "colForeignPrice";
            this.colForeignPrice.Visible = true;
            this.colForeignPrice.VisibleIndex = 5;
            // 
            // colProductAmount
            // 
            this.colProductAmount.Caption = "Thành tiền";
            this.colProductAmount.DisplayFormat.FormatString = "N0";
            this.colProductAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProductAmount.FieldName = "ProductAmount";
            this.colProductAmount.Name = "colProductAmount";
            this.colProductAmount.OptionsColumn.AllowEdit = false;
            this.colProductAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colProductAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProductAmount.Visible = true;
            this.colProductAmount.VisibleIndex = 6;
            this.colProductAmount.Width = 125;
            // 
            // View_INV03_DieuChuyen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_INV03_DieuChuyen";
            this.Size = new System.Drawing.Size(1000, 399);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeIdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSO)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.ComboBox cboOutputStoreId;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;

        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtpCreateDate;

        private System.Windows.Forms.Label lblSaleEmployeeId;
        private DevExpress.XtraEditors.SearchLookUpEdit cboSaleEmployeeId;
	    private DevExpress.XtraGrid.Views.Grid.GridView cboSaleEmployeeIdView;
	    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeCode;
	    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblOutputStoreId;
        private System.Windows.Forms.ComboBox cboInputStoreId;

        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControlProduct;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridViewProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        /// <summary>
        /// Search lookup for the product code column. Its list is the products field of the
        /// selected source store, keyed by ProductId and shown by ProductCode.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit cboProductId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;

        private ObdaVel.Accounting.Client.Controls.BrowseControl browseControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity2;
        private DevExpress.XtraGrid.Columns.GridColumn colCareServiceCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
	    /// <summary>
	    /// Custom product editor for the name column. It gets the same products list and the source
	    /// store id whenever the source store changes.
	    /// </summary>
	    private DevExpress.CustomEditors.RepositoryItemProductEdit btnProductName;
	    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numberedit;
	    private DevExpress.XtraGrid.Columns.GridColumn colForeignPrice;
	    private DevExpress.XtraGrid.Columns.GridColumn colProductAmount;

        #endregion [ Designer Generated Code ]
        /// <summary>
        /// Set nghiệp vụ cho presenter
        /// </summary>
        [CreateNew]
        public View_INV03_DieuChuyenPresenter Presenter
        {
            // The container creates a new presenter and assigns it here, and the presenter gets
            // this view back. This must happen before OnLoad, which calls _presenter.OnViewReady.
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region  [ Constructors ]

        /// <summary>
        /// Commands use handlers taking CancelEventArgs. Setting e.Cancel in them reports a refused
        /// action back to the command source.
        /// </summary>
        public View_INV03_DieuChuyen() : base()
        {
            InitializeComponent();
            SetupDefault();

            CommandInsert.Click += CommandInsert_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            CommandSave.Click += CommandSave_Click;
            CommandPrint.Click += CommandPrint_Click;
            CommandCancel.Click += CommandCancel_Click;

            dradelixGridViewProduct.CellValueChanged += dradelixGridViewProduct_CellValueChanged;
            dradelixGridViewProduct.InvalidValueException += dradelixGridViewProduct_InvalidValueException;
            dradelixGridViewProduct.InvalidRowException += dradelixGridViewProduct_InvalidRowException;
            dradelixGridViewProduct.ValidateRow += dradelixGridViewProduct_ValidateRow;
            dradelixGridViewProduct.ValidatingEditor += dradelixGridViewProduct_ValidatingEditor;
            dradelixGridViewProduct.KeyDown += dradelixGridViewProduct_KeyDown;
            btnSO.ButtonClick += btnSO_ButtonClick;
            btnSO.KeyDown += btnSO_KeyDown;

            cboOutputStoreId.SelectedValueChanged +=cboOutputStoreId_SelectedValueChanged;
            cboProductId.EditValueChanged += cboProductId_EditValueChanged;
	        btnProductName.EditValueChanged += btnProductName_EditValueChanged;
        }

        /// <summary>
        /// After a product is picked in the name editor, its id is written into the ProductId cell,
        /// which fires CellValueChanged to fill name, unit and quantity.
        /// </summary>
        private void btnProductName_EditValueChanged(object sender, EventArgs e)
        {
            var productEdit = dradelixGridViewProduct.ActiveEditor as DevExpress.CustomEditors.ProductEdit;
            if (productEdit == null) return;
            if (productEdit.ProductId != null)
            {
                dradelixGridViewProduct.SetRowCellValue(dradelixGridViewProduct.FocusedRowHandle, colProductId, productEdit.ProductId.Value);
                // On the grid's new-item row, the AddNewRow, move, hide and cancel sequence
                // commits the filled row into bdlStoreDetail before focus moves past it, so the
                // next pick starts a fresh row.
                if (dradelixGridViewProduct.IsNewItemRow(dradelixGridViewProduct.FocusedRowHandle))
                {
                    dradelixGridViewProduct.AddNewRow();
                    dradelixGridViewProduct.MoveNext();
                    dradelixGridViewProduct.HideEditor();
                    dradelixGridViewProduct.CancelUpdateCurrentRow();
                    dradelixGridViewProduct.MoveNext();
                }
            }
        }

        /// <summary>
        /// Same flow as the name editor, but the value comes from the active lookup editor and is
        /// written through the column's field name.
        /// </summary>
        private void cboProductId_EditValueChanged(object sender, EventArgs e)
        {
            if (dradelixGridViewProduct.ActiveEditor != null)
            {
                dradelixGridViewProduct.SetRowCellValue(dradelixGridViewProduct.FocusedRowHandle, colProductId.FieldName, dradelixGridViewProduct.ActiveEditor.EditValue);
                if (dradelixGridViewProduct.IsNewItemRow(dradelixGridViewProduct.FocusedRowHandle))
                {
                    dradelixGridViewProduct.AddNewRow();
                    dradelixGridViewProduct.MoveNext();
                    dradelixGridViewProduct.HideEditor();
                    dradelixGridViewProduct.CancelUpdateCurrentRow();
                    dradelixGridViewProduct.MoveNext();
                }
            }
        }

        /// <summary>
        /// Chooses Ignore as the grid's response to a row that ValidateRow rejected, instead of the
        /// default error dialog.
        /// </summary>
        private void dradelixGridViewProduct_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// Gives a caption to the cell error dialog that shows the ErrorText set in
        /// ValidatingEditor.
        /// </summary>
        private void dradelixGridViewProduct_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.WindowCaption = "Lỗi dữ liệu";
        }

        /// <summary>
        /// Checks each cell edit before it is committed, with rules picked by the focused column.
        /// Any rejection sets e.Valid to false and gives ErrorText for the dialog.
        /// </summary>
        private void dradelixGridViewProduct_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var value = e.Value;
            // A null value is accepted unchecked, so clearing a cell never triggers these rules.
            if (value == null) return;

            //Kiểm tra vật tư được bắn IMEI chưa
            var oFocusedCol = dradelixGridViewProduct.FocusedColumn;
            var currentItem = dradelixGridViewProduct.GetRow(dradelixGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
            if (currentItem == null) return;
            
            // A row that already has scanned IMEIs keeps its product. FiredImei is nullable, so a
            // null count passes this test.
            if (oFocusedCol == colProductId)
            {
                if (currentItem.FiredImei > 0)
                {
                    e.ErrorText = "Vật tư này đã được bắn IMEI." +
                                  "\nBạn không thể đổi Vật tư khác." +
                                  "\nVui lòng liên hệ bên kho." +
                                  "\nNhấn phím Esc để trở lại trạng thái ban đầu.";
                    e.Valid = false;
                }
            }
            else if (oFocusedCol == colCareServiceCode)
            {
                // A blank service-order code removes the link from the row instead of failing.
                if (string.IsNullOrWhiteSpace(value.ToString()))
                {
                    currentItem.CareServiceId = null;
                    currentItem.CareServiceCode = null;
                }
                else
                {
                    // The typed code is looked up through the presenter. On a match, the row
                    // stores the service Id and the service's own AutoCode rather than the typed
                    // text.
                    var oService = _presenter.GetServiceByCode(value.ToString());
                    if (oService != null)
                    {
                        currentItem.CareServiceId = oService.Id;
                        currentItem.CareServiceCode = oService.AutoCode;
                    }
                    else
                    {
                        e.ErrorText = "Mã S.O không đúng.";
                        e.Valid = false;    
                    }
                }    
            }
            else if (oFocusedCol == colQuantity)
            {
                var iQuantity = 0;
                // Quantity must parse as a whole positive number: "0", "-1" and "2.5" are all
                // rejected.
                if (!int.TryParse(value.ToString(), out iQuantity) || iQuantity <= 0)
                {
                    e.ErrorText = "Dữ liệu không hợp lệ.";
                    e.Valid = false;
                }
                else
                {
                    // Quantity cannot drop below the IMEIs already scanned. For example, FiredImei
                    // 3 rejects 2 and accepts 3. With a null FiredImei the comparison is false, so
                    // any positive value passes.
                    if (iQuantity < currentItem.FiredImei)
                    {
                        e.ErrorText = "Bạn không thể giảm số lượng nhỏ hơn số lượng IMEI đang có." +
                                      "\nNhấn phím Esc để trở lại trạng thái ban đầu.";
                        e.Valid = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Kiểm tra hợp lệ của lưới dữ liệu
        /// </summary>
        private void dradelixGridViewProduct_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Rejects rows with no product, such as a row created only by picking a service order.
            var bill = e.Row as StoreBillDetailInfo;
            if (bill != null)
            {
                if (bill.ProductId == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Bạn phải nhập vật tư.\n";
                }
            }
        }

        /// <summary>
        /// A source store change reloads that store's product list from the presenter, or empties
        /// it for the blank entry. It also replaces the detail list, so every row typed so far is
        /// dropped.
        /// </summary>
        private void cboOutputStoreId_SelectedValueChanged(object sender, EventArgs e)
        {
            // The store Id arrives boxed as a short. A null or 0 fails the test below and clears
            // the list.
            var storeId = cboOutputStoreId.SelectedValue as short?;
            if (storeId > 0)
                products = _presenter.GetProducts(storeId.Value);
            else
            {
                products.Clear();
            }
            // Because of this reset, Show_DataById must select the stores before it binds the
            // loaded rows.
            bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
            dradelixGridControlProduct.DataSource = bdlStoreDetail;

            cboProductId.DisplayMember = "ProductCode";
            cboProductId.ValueMember = "ProductId";
            cboProductId.DataSource = products;
            btnProductName.DataSource = products;
            // A missing store gives StoreId 0 to the product editor.
            btnProductName.StoreId = storeId.GetValueOrDefault();
        }

        /// <summary>
        /// Sự thayd đổi giá trị trên lưới
        /// </summary>
        private void dradelixGridViewProduct_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            //Chọn vật tư
            if (e.Column == colProductId && e.Value != null)
            {
                //Kiểm tra mã Vật tư có trong lưới Search vật tư hay không
                var oProduct = products.FirstOrDefault(c => c.ProductId == (int) e.Value);
                // The picked id is matched against the current store's product list. If no product
                // matches, the row keeps its previous name and unit.
                if (oProduct != null)
                {
                    //Lấy vật tư hiện tại
                    var currentItem = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (currentItem != null)
                    {
                        // Clears the row's Id, so a changed product no longer carries the detail
                        // Id it was loaded with. Its _Sys_LastId still keeps that value.
                        currentItem.Id = 0;
                        currentItem.ProductName = oProduct.ProductName;
                        currentItem.UnitId = oProduct.UnitId;
                        currentItem.UnitName = oProduct.UnitName;
                        currentItem.IsStock = oProduct.IsStock;
                        // A freshly picked product starts with quantity 1, while an existing
                        // positive quantity is kept.
                        if (currentItem.Quantity <= 0)
                            currentItem.Quantity = 1;
                        // The row being added already sits last in bdlStoreDetail, so Count - 2 is
                        // the row above it, which passes on its service order. Example: three rows
                        // plus the new one give Count 4, and index 2 is the third row. Count > 1
                        // makes sure such a row exists.
                        if (dradelixGridViewProduct.IsNewItemRow(e.RowHandle) && bdlStoreDetail.Count > 1)
                        {
                            var oDetailPrev = bdlStoreDetail[bdlStoreDetail.Count - 2];
                            currentItem.CareServiceId = oDetailPrev.CareServiceId;
                            currentItem.CareServiceCode = oDetailPrev.CareServiceCode;    
                        }
                    }
                }
            }

            // Runs after any cell change and recomputes the row's money fields from quantity and
            // price.
            var storeBillDetailInfo = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
            if (storeBillDetailInfo != null)
            {
                storeBillDetailInfo.Price = storeBillDetailInfo.ForeignPrice;
                storeBillDetailInfo.ForeignPriceAfterTax = storeBillDetailInfo.ForeignPriceAfterTax;
                // Example: quantity 3 at price 150000 gives 450000. Amount and both foreign
                // amounts copy it, matching the fixed rate of 1 set at save.
                storeBillDetailInfo.ProductAmount = storeBillDetailInfo.Quantity * storeBillDetailInfo.ForeignPrice;
                storeBillDetailInfo.Amount = storeBillDetailInfo.ProductAmount;
                storeBillDetailInfo.ForeignProductAmount = storeBillDetailInfo.ProductAmount;
                storeBillDetailInfo.ForeignAmount = storeBillDetailInfo.ProductAmount;
            }

            // Refreshes the footer sums of quantity and amount.
            dradelixGridViewProduct.UpdateTotalSummary();
        }

        /// <summary>
        /// Sự kiên click ban đầu
        /// </summary>
        private void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Abandoning a new bill returns to Waiting with empty, locked controls. In Edit,
            // approval or View state the current bill is reloaded from the presenter and
            // LockControl runs in the callback given to RunWithFinaly. In Waiting state nothing
            // happens.
            if (State == BillState.AddNew)
            {
                State = BillState.Waiting;
                ClearControl();
                LockControl(true);
            }
            else if (State == BillState.Edit || State == BillState.DuyetPhieu || State == BillState.View)
            {
                _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {
                    LockControl(true);
                });
            }
        }

        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Prints by id, so an unsaved new bill is refused. In Edit state the saved version is
        /// printed, not the edits on screen.
        /// </summary>
        private void Print()
        {
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }

            var viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            
            // PrintTransfer returns a list of reports, and only the first is shown. The report is
            // closed and disposed once viewer.Show returns, which relies on the viewer opening in
            // the modal workspace.
            var listReports = SmartPrint.PrintTransfer(new List<int> { IdCurrent }, IsAdmin);
            var oPrint = listReports.FirstOrDefault();
            viewer.Instance.ReportSouce = oPrint;
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");
            if (oPrint != null)
            {
                oPrint.Close();
                oPrint.Dispose();
            }
        }

        /// <summary>
        /// Sự kiện Cất dữ liệu
        /// </summary>
        private void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region [ Kiểm tra dữ liệu hợp lệ]

            var oGeneral = new Acc_General();
            var oStoreBill = new Acc_StoreBill();

            // At least one row must have a product. Rows without one are still checked by the
            // quantity rule below.
            if (bdlStoreDetail.Count(c => c.ProductId > 0) <= 0)
            {
                MessageHelper.ShowMessage("Vật tư cần được nhập vào.");
                e.Cancel = true;
                return;
            }

            #region [ Đặt chuông ]

            // The header checks run in this order. The first failure shows its message, focuses
            // the field where it names one, sets e.Cancel and returns.
            if (dtpCreateDate.Value == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblCreateDate.Text);
                dtpCreateDate.Focus();
                e.Cancel = true;
                return;
            }
            else if (cboOutputStoreId.SelectedIndex <= 0)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblInputStoreId.Text);
                cboOutputStoreId.Focus();
                e.Cancel = true;
                return;
            }
            else if (cboInputStoreId.SelectedIndex <= 0)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblOutputStoreId.Text);
                cboInputStoreId.Focus();
                e.Cancel = true;
                return;
            }
            else if (string.IsNullOrWhiteSpace(txtDescription.Text))
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblDescription.Text);
                txtDescription.Focus();
                e.Cancel = true;
                return;
            }
            else if (dtpCreateDate.Value != null && dtpCreateDate.Value.Value.Date > DateTime.Now.Date)
            {
                MessageHelper.ShowMessage("Ngày Ghi số nên nhỏ hơn hoặc bằng ngày hiện tại.");
                e.Cancel = true;
                return;
            }
            else if (AccSecurity.IsLockBill(dtpCreateDate.Value.Value))
            {
                MessageHelper.ShowMessage("Ngày này đã bị khóa sổ.");
                e.Cancel = true;
                return;
            }
            else if (((short) cboOutputStoreId.SelectedValue) == ((short) cboInputStoreId.SelectedValue))
            {
                MessageHelper.ShowMessage("Kho xuất và kho nhập phải khác nhau.");
                e.Cancel = true;
                return;
            }
            else if (bdlStoreDetail.Any(c => c.Quantity <= 0))
            {
                MessageHelper.ShowMessage("Số lượng bị âm.");
                e.Cancel = true;
                return;
            }

            #endregion [ Đặt chuông ]
            
            //Kho
            oGeneral.CreateDate = dtpCreateDate.Value.Value;
            //Kỳ xác định thông qua ngày ghi sổ
            oGeneral.TermId = AccSecurity.GetTermId(CreateDate: oGeneral.CreateDate);
            // The bill's branch comes from the source store. The permission check that follows
            // uses that branch.
            var oStore = cboOutputStoreId.SelectedItem as ERP_Store;
            if (oStore != null) oGeneral.BranchId = oStore.BranchId;

            //Kiểm tra quyền lưu trên Cửa hàng
            if (!CenterHelper.CanUpdate(oGeneral.BranchId))
            {
                MessageHelper.ShowMessage("Không đủ quyền lưu dữ liệu vào cửa hàng này.");
                e.Cancel = true;
                return;
            }
            oGeneral.BillTypeId = 1;
            oGeneral.CreatedById = SystemConfig.UserLoginId;
            oGeneral.Description = txtDescription.Text;
            // The bill currency is the first one with DefaultRate 1, at rate 1, so foreign and
            // local amounts stay equal.
            oGeneral.CurrencyId = foreignCurrencies.FirstOrDefault(c => c.DefaultRate == 1).Id;
            oGeneral.ForeignRate = 1;

            //Bán phiếu ERPStoreBill
            oStoreBill.SaleEmployeeId = cboSaleEmployeeId.EditValue as int?;
            oStoreBill.BillDate = dtpCreateDate.Value;
            oStoreBill.MethodId = 20; //Vì hiện tại StoreBill phải có method nên chuyển sang method có id bết nhất trong danh sách : Method = 20 là Điều chuyển giũa 2 kho

            //Kho Các dòng chi tiết
            foreach (var oDetail in bdlStoreDetail)
            {
                // The header stores are stamped onto every detail row, so the header always
                // overrides whatever the rows held.
                oDetail.InputStoreId = (short) cboInputStoreId.SelectedValue;
                oDetail.OutputStoreId = (short) cboOutputStoreId.SelectedValue;
            }

            #endregion [ Kiểm tra dữ liệu hợp lệ]

            //Cập nhật dữ liệu
            if (State == BillState.Edit)
            {
                // In Edit state the general record and the store bill share the current id.
                oGeneral.Id = IdCurrent;
                oStoreBill.Id = IdCurrent;
                // When the calendar date has not changed, the original timestamp is kept instead
                // of the picker's value, so only a real date change alters CreateDate.
                if (generalOld.CreateDate.Date != dtpCreateDate.Value.Value.Date)
                {
                    oGeneral.CreateDate = dtpCreateDate.Value.Value;
                }
                else
                {
                    oGeneral.CreateDate = generalOld.CreateDate;
                }

                //Hỏi lý do
                var viewer = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                // Saving an edit needs a reason from a modal prompt. A blank reason cancels the
                // save and nothing reaches the presenter.
                viewer.Show("Lý do");
                var sReason = viewer.Instance.Reason;
                if (string.IsNullOrWhiteSpace(sReason))
                {
                    e.Cancel = true;
                }
                else
                {
                    // The presenter gets each old snapshot next to its new counterpart, plus the
                    // reason.
                    _presenter.Update(generalOld, oGeneral, storeBillOld, oStoreBill, storeBillDetailsOld, bdlStoreDetail.ToList(), sReason);
                }
            }
            //Insert mới dữ liệu
            else if (State == BillState.AddNew)
            {
                // A new bill sends only the new general record, store bill and rows. The presenter
                // reports back through Show_Insert.
                _presenter.Insert(oGeneral, oStoreBill, bdlStoreDetail.ToList());
            }
        }

        /// <summary>
        /// Sự kiện Sửa dữ liệu
        /// </summary>
        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing needs a loaded bill. Otherwise SetData in Edit state unlocks the form and
            // reloads the bill by IdCurrent.
            if (IdCurrent == 0)
            {
                MessageHelper.ShowMessage("Chưa có phiếu để sửa");
                e.Cancel = true;
                return;
            }
            else
            {
                State = BillState.Edit;
                SetData();
            }
        }

        /// <summary>
        /// Sự kiện Thêm mới dữ liệu
        /// </summary>
        private void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Writes the field, not IdCurrent, so the setter does not run SetData. Because SetData
            // is skipped, IdCopy is not used here.
            idCurrent = 0;

            State = BillState.AddNew;
            ClearControl();
            LockControl(false);

            // Re-opens the name and quantity columns in case an earlier locked bill left them
            // read-only.
            colProductName.OptionsColumn.AllowEdit = true;
            colProductName.OptionsColumn.ReadOnly = false;
            colQuantity.OptionsColumn.AllowEdit = true;
            colQuantity.OptionsColumn.ReadOnly = false;
        }

        /// <summary>
        /// F2 inside the service-order cell, only when AccSecurity.IsSO allows it. Outside AddNew
        /// state the search is limited to the loaded bill's branch.
        /// </summary>
        private void btnSO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && AccSecurity.IsSO)
            {
                var viewer = new Viewer<View_SearchServiceSO>("View_SearchServiceSO", "ModalWindows");
                if (State != BillState.AddNew)
                    viewer.Instance.BranchId = generalOld.BranchId;
                viewer.Show("Danh sách Dịch vụ");

                if (viewer.Instance.Service != null)
                {
                    // The chosen service goes onto the focused row, or onto a new row appended to
                    // the list when no row is focused.
                    var oBill = dradelixGridViewProduct.GetRow(dradelixGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                    if (oBill == null)
                    {
                        oBill = new StoreBillDetailInfo();
                        bdlStoreDetail.Add(oBill);
                    }

                    oBill.CareServiceId = viewer.Instance.Service.Id;
                    oBill.CareServiceCode = viewer.Instance.Service.AutoCode;

                    var iIndex = bdlStoreDetail.IndexOf(oBill);
                    // Moves focus by the gap between the row's list index and the current handle.
                    // Example: focus on handle 1 and a row appended at index 4 gives MoveBy(3).
                    dradelixGridViewProduct.MoveBy(iIndex - dradelixGridViewProduct.FocusedRowHandle);

                    // Forces the grid to redraw the service code written straight into the row
                    // objects.
                    bdlStoreDetail.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Sự kiên click vào button SO
        /// </summary>
        private void btnSO_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The editor's button runs the same search and assignment as F2, without the key test.
            if (AccSecurity.IsSO)

            {
                var viewer = new Viewer<View_SearchServiceSO>("View_SearchServiceSO", "ModalWindows");
                if (State != BillState.AddNew)
                    viewer.Instance.BranchId = generalOld.BranchId;
                viewer.Show("Danh sách Dịch vụ");

                if (viewer.Instance.Service != null)
                {
                    var oBill = dradelixGridViewProduct.GetRow(dradelixGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                    if (oBill == null)
                    {
                        oBill = new StoreBillDetailInfo();
                        bdlStoreDetail.Add(oBill);
                    }

                    oBill.CareServiceId = viewer.Instance.Service.Id;
                    oBill.CareServiceCode = viewer.Instance.Service.AutoCode;

                    var iIndex = bdlStoreDetail.IndexOf(oBill);
                    dradelixGridViewProduct.MoveBy(iIndex - dradelixGridViewProduct.FocusedRowHandle);

                    bdlStoreDetail.ResetBindings();
                }
            }
        }


        /// <summary>
        /// Sự kiện trên lưới sản phẩm
        /// </summary>
        private void dradelixGridViewProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Grid shortcuts work only while adding or editing a bill.
            if (State != BillState.Edit && State != BillState.AddNew) return;

            if (e.KeyCode == Keys.F2 && AccSecurity.IsSO)
            {
                #region [ Gọi tìm kiếm S.O ]
                var viewer = new Viewer<View_SearchServiceSO>("View_SearchServiceSO", "ModalWindows");
                if (State != BillState.AddNew)
                    viewer.Instance.BranchId = generalOld.BranchId;
                viewer.Show("Danh sách Dịch vụ");

                if (viewer.Instance.Service != null)
                {
                    // Same service-order assignment as the editor handlers, reached by F2 anywhere
                    // in the grid.
                    var oBill = dradelixGridViewProduct.GetRow(dradelixGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                    if (oBill == null)
                    {
                        oBill = new StoreBillDetailInfo();
                        bdlStoreDetail.Add(oBill);
                    }

                    oBill.CareServiceId = viewer.Instance.Service.Id;
                    oBill.CareServiceCode = viewer.Instance.Service.AutoCode;

                    var iIndex = bdlStoreDetail.IndexOf(oBill);
                    dradelixGridViewProduct.MoveBy(iIndex - dradelixGridViewProduct.FocusedRowHandle);

                    bdlStoreDetail.ResetBindings();
                }
                #endregion [ Gọi tìm kiếm S.O ]
            }
            else if (e.KeyCode == Keys.Delete)
            {
                #region [ Xóa dòng ]

                //Trỏ dòng hiện tại
                var oBill = dradelixGridViewProduct.GetRow(dradelixGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                if (oBill != null)
                {
                    // A store bill whose FireCompleted is true blocks all row deletes. When
                    // storeBillOld or its flag is null, the check passes.
                    if (!(storeBillOld == null || storeBillOld.FireCompleted == null) && (bool) storeBillOld.FireCompleted)
                    {
                        MessageHelper.ShowStop("Phiếu này đã bị khóa." +
                                        "\nBạn không thể xóa vật tư được." +
                                        "\nVui lòng liên hệ bộ phận kho.");
                        return;    
                    }

                    //Kiểm tra dòng này đã bắn IMEI chưa
                    if (oBill.FiredImei > 0)
                    {
                        // A row with scanned IMEIs cannot be deleted. A null FiredImei passes.
                        MessageHelper.ShowStop("Vật tư " + oBill.ProductCode + " đã được bắn IMEI" +
                                       "\nBạn không thể xóa vật tư này." +
                                       "\nVui lòng liên hệ bộ phận kho.");
                        return;
                    }
                    // The row is removed from bdlStoreDetail only after the user confirms.
                    if (MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?"))
                    {
                        bdlStoreDetail.Remove(oBill);
                    }
                }
                #endregion [ Xóa dòng ]
            }
        }

        #endregion

        #region  [ Implement Interface ]

        /// <summary>
        /// Load Dữ liệu
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Hides the service-order column when AccSecurity.IsSO is off.
            if (!AccSecurity.IsSO)
                colCareServiceCode.Visible = false;
            // The presenter is told the view is ready before the base load runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
            AutoTabIndex.Register(this);

            // Fixed order: InitData fills the store lists that DataDefault searches, SetData then
            // applies the current State, and isLoad is set last so later IdCurrent changes reload
            // the form.
            InitData();
            DataDefault();
            SetData();
            isLoad = true;
        }

        /// <summary>
        /// Khởi tạo dữ liệu
        /// </summary>
        private void InitData()
        {
            //Danh sách kho
            stores = new List<ERP_Store>(SharedData.StoreList(null, IsAdmin));
            // Store and currency lists are copied into local lists, so inserting the blank store
            // does not change what SharedData returned.
            foreignCurrencies = new List<ERP_ForeignCurrency>(SharedData.ForeignCurrencyList(null));

            var oEmployees = new List<ERP_Employee>(SharedData.EmployeeList(null));

            // Each employee's code and full name come from its Shared_Person, giving the lookup
            // its Code and Name columns.
            var saleEmployees = oEmployees.Select(c => new SaleEmployeeInfo()
                                        {
                                            Id = c.Id,
                                            Code = c.Shared_Person.Code,
                                            Name = c.Shared_Person.FullName
                                        }).ToList();



            //Khởi tạo combobox
            //Thêm dòng trống vào
            stores.Insert(0, new ERP_Store()
                                 {
                                     Id = 0,
                                     Name = ""
                                 });
            //Kho xuất
            cboOutputStoreId.DisplayMember = "Name";
            cboOutputStoreId.ValueMember = "Id";
            // Each combo gets its own list copy, so WinForms gives them separate current positions
            // and choosing one store does not move the other.
            cboOutputStoreId.DataSource = new List<ERP_Store>(stores);
            //Kho nhập
            cboInputStoreId.DisplayMember = "Name";
            cboInputStoreId.ValueMember = "Id";
            cboInputStoreId.DataSource = new List<ERP_Store>(stores);
            //Nhân viên phu trách
            cboSaleEmployeeId.Properties.DisplayMember = "Name";
            cboSaleEmployeeId.Properties.ValueMember = "Id";
            // Employee lookup shows Name and stores the employee Id as EditValue.
            cboSaleEmployeeId.Properties.DataSource = saleEmployees;

            //Chi tiết phiếu nhập kho
            bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
            dradelixGridControlProduct.DataSource = bdlStoreDetail;
        }

        private void DataDefault()
        {
            // Both stores default to the first store whose branch is the user's sub-branch, and
            // the posting date to the configured working date.
            var oOutputStore = stores.FirstOrDefault(c => c.BranchId == SystemConfig.SubBranchId);
            var oInputStore = stores.FirstOrDefault(c => c.BranchId == SystemConfig.SubBranchId);

            if (oOutputStore != null)
                cboOutputStoreId.SelectedValue = oOutputStore.Id;
            if (oInputStore != null)
                cboInputStoreId.SelectedValue = oInputStore.Id;

            //Ngày lập phiếu
            dtpCreateDate.Value = SystemConfig.WorkingDate;
        }

        /// <summary>
        /// Thiết lập dữ liệu
        /// </summary>
        private void SetData()
        {
            // The browse row is sized before any state handling.
            HideControl();
            if (State == BillState.Waiting)
            {
                EditMode = false;
                ClearControl();
                LockControl(true);
            }
            else if (State == BillState.AddNew)
            {
                EditMode = true;
                ClearControl();
                LockControl(false);
                
                #region [ Copy dữ liệu ]

                // For a copy, the source bill is loaded into the cleared, unlocked form, and
                // IdCopy goes back to 0 in the callback.
                if (IdCopy > 0)
                {
                    _presenter.GetDataById(IdCopy).RunWithFinaly(() =>
                    {
                        IdCopy = 0;
                    });
                }

                #endregion [ Copy dữ liệu ]

            }
            else if (State == BillState.Edit)
            {
                EditMode = true;
                ClearControl();
                LockControl(false);
                _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {
                    // Skips the adjustment if the state has changed since the load began or the
                    // load returned no bill.
                    if (State != BillState.Edit || storeBillOld == null) return;
                    // A FireCompleted bill keeps its products and quantities fixed and cannot gain
                    // rows. Other columns such as price stay editable.
                    if (storeBillOld.FireCompleted == true)
                    {
                        dradelixGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                        dradelixGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                        colProductId.OptionsColumn.AllowEdit = false;
                        colProductId.OptionsColumn.ReadOnly = true;
                        colQuantity.OptionsColumn.AllowEdit = false;
                        colQuantity.OptionsColumn.ReadOnly = true;
                    }
                    else
                    {
                        dradelixGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
                        dradelixGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                        colProductId.OptionsColumn.AllowEdit = true;
                        colProductId.OptionsColumn.ReadOnly = false;
                        colQuantity.OptionsColumn.AllowEdit = true;
                        colQuantity.OptionsColumn.ReadOnly = false;
                    }
                });
            }
            else if (State == BillState.View)
            {
                // View clears the form first and locks it in the load callback.
                EditMode = false;
                ClearControl();
                _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {
                    LockControl(true);
                });

            }
        }

        /// <summary>
        /// Khóa/Mở control nhập liệu
        /// </summary>
        /// <param name="locked"></param>
        private void LockControl(bool locked)
        {
            // Walks only the direct children of the header table. Text boxes become read-only,
            // while other editors are disabled.
            foreach (Control cTile in tableLayoutPanel3.Controls)
            {
                if (cTile is TextBox)
                {
                    var tempcTile = cTile as TextBox;
                    tempcTile.ReadOnly = locked;
                }
                else if (cTile is ComboBox)
                {
                    var tempcTile = cTile as ComboBox;
                    tempcTile.Enabled = !locked;
                }
                else if (cTile is ObdaVel.Infrastructure.Module.Controls.HDateTimePicker)
                {
                    var tempcTile = cTile as ObdaVel.Infrastructure.Module.Controls.HDateTimePicker;
                    tempcTile.Enabled = !locked;
                }
                else if (cTile is DevExpress.XtraEditors.SearchLookUpEdit)
                {
                    var tempcTile = cTile as DevExpress.XtraEditors.SearchLookUpEdit;
                    tempcTile.Enabled = !locked;
                }
            }

            // The bill code is never typed by hand, whatever the lock state.
            txtCode.ReadOnly = true;
            // The grid's edit flags and its new-item row follow the lock state together.
            dradelixGridViewProduct.OptionsBehavior.Editable = !locked;
            dradelixGridViewProduct.OptionsBehavior.ReadOnly = locked;
            if (locked)
            {
                dradelixGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                dradelixGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            }
            else
            {
                dradelixGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
                dradelixGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            }
        }

        /// <summary>
        /// Clear trắng control
        /// </summary>
        private void ClearControl()
        {
            // A fresh list replaces the grid source, leaving the old row objects untouched.
            bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
            dradelixGridControlProduct.DataSource = bdlStoreDetail;
            
            foreach (Control cTile in tableLayoutPanel3.Controls)
            {
                if (cTile is TextBox)
                {
                    var tempcTile = cTile as TextBox;
                    tempcTile.Clear();
                }
                else if (cTile is ComboBox)
                {
                    var tempcTile = cTile as ComboBox;
                    // Index 0 is the blank store. Selecting it also fires the source store
                    // handler, which empties the product list.
                    tempcTile.SelectedIndex = 0;
                }
                else if (cTile is ObdaVel.Infrastructure.Module.Controls.HDateTimePicker)
                {
                    var tempcTile = cTile as ObdaVel.Infrastructure.Module.Controls.HDateTimePicker;
                    // The picker resets to the current moment here, not to the working date used
                    // by DataDefault.
                    tempcTile.Value = DateTime.Now;
                }
                else if (cTile is DevExpress.XtraEditors.SearchLookUpEdit)
                {
                    var tempcTile = cTile as DevExpress.XtraEditors.SearchLookUpEdit;
                    tempcTile.EditValue = null;
                }
            }
            // Index 1 is the first real store, so a cleared form starts with that source store and
            // its products loaded.
            cboOutputStoreId.SelectedIndex = 1;
        }

        /// <summary>
        /// Ẩn các control khi mới mở Form
        /// </summary>
        private void HideControl()
        {
            // With no ids to browse, row 0 shrinks to a 1-pixel absolute height, and it auto-sizes
            // again once Ids has entries.
            if (Ids.Count <=0)
            {
                tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanel1.RowStyles[0].Height = 1;
            }
            else
            {
                tableLayoutPanel1.RowStyles[0].SizeType = SizeType.AutoSize;
            }
        }

        /// <summary>
        /// Thông báo thêm mới thành công
        /// </summary>
        public void Show_Insert(int idResult)
        {
            //Chờ đọc xong Event On_Save để lưu dữ liệu vào cơ sở dữ liệu thì mới được phép out
            IsSave = true;

            // Setting State before IdCurrent makes the property setter run SetData in View mode,
            // since isLoad is already true.
            State = BillState.View;
            IdCurrent = idResult;
            LockControl(true);
            _presenter.GetDataById(idResult).RunWithFinaly(() =>
            {
            });

            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        /// <summary>
        /// Thông báo cập nhật thành công
        /// </summary>
        public void Show_Update(int idResult)
        {
            //Chờ đọc xong Event On_Save để lưu dữ liệu vào cơ sở dữ liệu thì mới được phép out
            IsSave = true;

            // Same sequence as Show_Insert, applied to the id the update returned.
            State = BillState.View;
            IdCurrent = idResult;
            LockControl(true);
            _presenter.GetDataById(idResult).RunWithFinaly(() =>
            {
            });
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        /// <summary>
        /// Thông báo lỗi
        /// </summary>
        public void Show_Error()
        {
            // A failed save leaves the form in edit mode so the entries can be corrected and saved
            // again.
            this.EditMode = true;
        }

        /// <summary>
        /// Hiển thị Phiếu lên Form
        /// </summary>
        public void Show_DataById(Acc_StoreBill storeBill)
        {
            if (storeBill != null)
            {
                // A bill that was replaced by another is shown locked.
                if (storeBill.Acc_General.ReplaceById != null)
                {
                    LockControl(true);
                }
                
                // A copy starts with FireCompleted cleared, so the copy is not locked the way the
                // original was.
                if (IdCopy > 0)
                    storeBill.FireCompleted = null;

                var general = storeBill.Acc_General;
                var storeBillDetails = storeBill.Acc_StoreBillDetails.ToList();

                // Keeps the loaded objects for Save's Update call, the SO branch filter and the
                // delete rule.
                generalOld = general;
                storeBillOld = storeBill;
                storeBillDetailsOld = storeBillDetails;

                //Sơ bộ
                txtCode.Text = general.AutoCode;
                if (IdCopy > 0)
                    txtCode.Clear();
                dtpCreateDate.Value = general.CreateDate;
                
                // The stores come from the first detail row. A copy swaps them, so the new bill
                // runs in the opposite direction.
                var oDetail = storeBillDetails.FirstOrDefault();
                if (oDetail != null)
                {
                    if (IdCopy > 0)
                    {
                        cboOutputStoreId.SelectedValue = oDetail.InputStoreId;
                        cboInputStoreId.SelectedValue = oDetail.OutputStoreId;    
                    }
                    else
                    {
                        // The stores are set before the rows are bound, because a source store
                        // change replaces bdlStoreDetail.
                        cboOutputStoreId.SelectedValue = oDetail.OutputStoreId;
                        cboInputStoreId.SelectedValue = oDetail.InputStoreId;    
                    }
                    
                }
                cboSaleEmployeeId.EditValue = storeBill.SaleEmployeeId;

                txtDescription.Text = general.Description;

                //Chi tiết
                var storeBillDetailInfos = (from c in storeBillDetails
                                            select new StoreBillDetailInfo
                                            {
                                                // Each entity row is flattened into a grid row. A
                                                // copy gets a null FiredImei, a row without a
                                                // service gets an empty code, and _Sys_LastId keeps
                                                // the loaded detail Id.
                                                Id = c.Id,
                                                GeneralId = c.Acc_StoreBill.Id,
                                                ProductId = c.ProductId,
                                                ProductCode = c.ERP_Product.Shared_Product.Code,
                                                ProductName = c.ERP_Product.Shared_Product.Name,
                                                UnitId = c.UnitId,
                                                UnitName = c.ERP_Unit.Name,
                                                IsStock = c.ERP_Product.IsStock,
                                                InputStoreId = c.InputStoreId,
                                                OutputStoreId = c.OutputStoreId,
                                                Quantity = c.Quantity,
                                                Price = c.Price,
                                                ForeignPrice = c.ForeignPrice,
                                                ProductAmount = c.ProductAmount,
                                                Amount = c.Amount,
                                                FiredImei = IdCopy > 0? null : c.FiredImei,
                                                CareServiceId = c.CareServiceId,
                                                CareServiceCode = (c.CareServiceId == null) ? "" : c.Care_Service.AutoCode,
                                                ImportCostPrice = c.ImportCostPrice,
                                                _Sys_LastId = c.Id
                                            }).ToList();
                bdlStoreDetail = new BindingList<StoreBillDetailInfo>(storeBillDetailInfos);
                dradelixGridControlProduct.DataSource = bdlStoreDetail;
            }
            else
            {
                // No bill came back, so the form resets to Waiting and is cleared and locked. The
                // field is written directly to avoid another SetData.
                idCurrent = 0;
                this.EditMode = false;
                State = BillState.Waiting;
                this.ClearControl();
                this.LockControl(true);
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
            }
        }


        #endregion
    }
}
