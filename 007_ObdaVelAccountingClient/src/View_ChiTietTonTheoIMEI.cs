/*
 * This user control shows per-IMEI stock detail for one chosen product in a DevExpress grid, with
 * rows coloured by how long the unit has been in stock. The user picks a product in cboProductId
 * and reloads, which asks the presenter for data. ShowData then takes the result list, trims it by
 * the state of the filter checkboxes and binds it to the grid. The presenter arrives through the
 * injected Presenter setter, which hands it this view. ProductId and IsStore can be set before the
 * control loads: OnLoad applies them, and the _isLoad flag decides whether a later ProductId
 * change reloads at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Microsoft.Practices.CompositeUI.SmartParts;
using DevExpress.Utils;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_ChiTietTonTheoIMEI : IXSATORUserControl, IView_ChiTietTonTheoIMEI
    {
        #region Private Variables
        private View_ChiTietTonTheoIMEIPresenter _presenter = null;
        private IContainer components = null;
        /// <summary>
        /// Stays false until OnLoad has filled the product list, so ProductId set earlier is only
        /// stored rather than pushed into an empty combo.
        /// </summary>
        private bool _isLoad = false;
        #endregion
        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            // Before load the value is just kept for OnLoad; after load it is copied into the
            // combo and the reload command runs, so setting it from outside refreshes the grid.
            set
            {
                _ProductId = value;
                if (_isLoad)
                {
                    cboProductId.ProductId = _ProductId;
                    CommandReload.Run(null, null);
                }
            }
        }
        private bool _isStore;
        /// <summary>
        /// Must be set before OnLoad for the cost columns to be removed; the double-click handler
        /// also reads it to choose ShowConfirmBill over ShowBill.
        /// </summary>
        public bool IsStore
        {
            get { return _isStore; }
            set { _isStore = value; }
        }
        #region MyRegion
        /// <summary>
        /// The setter gives the presenter a back-reference to this view.
        /// </summary>
        [CreateNew]
        public View_ChiTietTonTheoIMEIPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }
        #endregion

        public View_ChiTietTonTheoIMEI()
        {
            InitializeComponent();
            CommandReload.Click +=CommandReload_Click;
            CommandExcel.Click +=CommandExcel_Click;
            tqcGridView1.DoubleClick += new EventHandler(tqcGridView1_DoubleClick);
            tqcGridView1.RowStyle += new RowStyleEventHandler(tqcGridView1_RowStyle);
        }

        /// <summary>
        /// The colour comes from the BackColor of the matching age checkbox, so the legend and the
        /// rows always agree. For example, age 20 fails the first two bands and matches 16 to 30,
        /// so the row takes chk16's colour. A null age makes every comparison false and leaves the
        /// default colour.
        /// </summary>
        void tqcGridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var row = tqcGridView1.GetRow(e.RowHandle) as sp_DetailInventoryByImEIResult;
            if (row != null)
            {
                if (row.InventoryAge <= 7 && row.InventoryAge.HasValue)
                    e.Appearance.BackColor = chk0.BackColor;
                else if (row.InventoryAge >= 8 && row.InventoryAge.HasValue && row.InventoryAge <= 15 && row.InventoryAge.HasValue)
                    e.Appearance.BackColor = chk8.BackColor;
                else if (row.InventoryAge >= 16 && row.InventoryAge.HasValue && row.InventoryAge <= 30 && row.InventoryAge.HasValue)
                    e.Appearance.BackColor = chk16.BackColor;
                else if (row.InventoryAge >= 31 && row.InventoryAge.HasValue && row.InventoryAge <= 45 && row.InventoryAge.HasValue)
                    e.Appearance.BackColor = chk31.BackColor;
                else if (row.InventoryAge >= 46 && row.InventoryAge.HasValue && row.InventoryAge <= 60 && row.InventoryAge.HasValue)
                    e.Appearance.BackColor = chk46.BackColor;
                else if (row.InventoryAge >= 61 && row.InventoryAge.HasValue)
                    e.Appearance.BackColor = chk61.BackColor;
            }
        }

        /// <summary>
        /// Only rows from the current centre (SystemConfig.CenterId) open a voucher; others get a
        /// warning. On the export date or number column with an ExportNo, the presenter looks up
        /// that voucher's id. Otherwise the row's own GeneralId is used if positive. A matching row
        /// with GeneralId 0 on another column does nothing and shows no warning.
        /// </summary>
        void tqcGridView1_DoubleClick(object sender, EventArgs e)
        {
            var row = tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle) as sp_DetailInventoryByImEIResult;
            if (row != null && row.CenterId == SystemConfig.CenterId)
            {
                if ((tqcGridView1.FocusedColumn == colLastExportDate || tqcGridView1.FocusedColumn == colLastExportNo) && !string.IsNullOrEmpty(row.ExportNo))
                {
                    int generalId = _presenter.GetGeneralId(row.ExportNo);
                    if (!IsStore) AccountUtility.ShowBill(generalId, true);
                    else AccountUtility.ShowConfirmBill(generalId, true);
                }
                else if(row.GeneralId>0)
                    if (!IsStore) AccountUtility.ShowBill(row.GeneralId, true);
                    else AccountUtility.ShowConfirmBill(row.GeneralId, true);
            }
            else
                MessageHelper.ShowWarning("Không thể xem phiếu này.");
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Writes the whole grid to a fixed file name.
            tqcGridControl1.ExportToExcel("chitiettontheoIMEI.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var pId = cboProductId.ProductId;

            // pId is nullable, and a null compares as not greater than zero, so both null and 0
            // lead to the warning, which reuses the label text.
            if (pId > 0)
                _presenter.GetData(pId.Value);
            else
                MessageHelper.ShowWarning("Bạn chưa chọn " + lblProductGroupId.Text);

        }

        /// <summary>
        /// Flattens each product's linked product, unit, type and group names into
        /// ProductSearchInfo rows for the product picker.
        /// </summary>
        private void InitData()
        {
            var products = SharedData.ERP_ProductList(null); ;
            var pList = products.Select(c => new ProductSearchInfo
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
            cboProductId.Properties.DataSource = pList;
        }
        protected override void OnLoad(EventArgs e)
        {
            // The order matters here. The presenter is told the view is ready, the picker is
            // filled, and only then is _isLoad raised. After that, a ProductId stored before load
            // selects its product and reloads.
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            _isLoad = true;
            if (IsStore)
            {
                // Removing these columns hides import cost and opportunity cost in store mode.
                tqcGridView1.Columns.Remove(colImportCostPrice);
                tqcGridView1.Columns.Remove(colOpportunityCost);
            } 
            if (ProductId > 0)
            {
                cboProductId.ProductId = ProductId;
                CommandReload.Run(null, null);
            }
            // The tooltip shows the caption followed by AccSecurity.LoadRate as a yearly percent.
            colOpportunityCost.ToolTip = string.Format("{0}({1}%/năm)", colOpportunityCost.Caption, AccSecurity.LoadRate);
        }

        /// <summary>
        /// Only defers to the base class.
        /// </summary>
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }

        private TQCGridControl tqcGridControl1;
        private TQCGridView tqcGridView1;
        private GridColumn colImeiId;
        private GridColumn colImportCostPrice;
        private GridColumn colImportDate;
        private GridColumn colImportNo;
        private GridColumn colLastExportDate;
        private GridColumn colLastExportNo;
        private GridColumn colInventoryAge;
        private GridColumn colOpportunityCost;
        private GridColumn colDescription;
        private Label lblProductGroupId;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox chkInventory;
        private CheckBox chk0;
        private CheckBox chk8;
        private CheckBox chk16;
        private CheckBox chk31;
        private CheckBox chk46;
        private CheckBox chk61;
        private GridColumn gridColumn1;
        private DevExpress.CustomEditors.ProductEdit cboProductId;
        private GridColumn colStoreName;


        /// <summary>
        /// Places the filter strip (label, product picker, stock and age checkboxes) in the top row
        /// and the read-only grid below it. The grid has footer and group sums, with the age
        /// checkboxes doubling as the colour legend.
        /// </summary>
        private void InitializeComponent()
        {
            this.tqcGridControl1 = new TQCGridControl();
            this.tqcGridView1 = new TQCGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImeiId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastExportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastExportNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryAge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpportunityCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkInventory = new System.Windows.Forms.CheckBox();
            this.chk0 = new System.Windows.Forms.CheckBox();
            this.chk8 = new System.Windows.Forms.CheckBox();
            this.chk16 = new System.Windows.Forms.CheckBox();
            this.chk31 = new System.Windows.Forms.CheckBox();
            this.chk46 = new System.Windows.Forms.CheckBox();
            this.chk61 = new System.Windows.Forms.CheckBox();
            this.cboProductId = new DevExpress.CustomEditors.ProductEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridView1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tqcGridControl1
            // 
            this.tqcGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControl1.Location = new System.Drawing.Point(3, 31);
            this.tqcGridControl1.MainView = this.tqcGridView1;
            this.tqcGridControl1.Name = "tqcGridControl1";
            this.tqcGridControl1.Size = new System.Drawing.Size(934, 375);
            this.tqcGridControl1.TabIndex = 2;
            this.tqcGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqcGridView1});
            // 
            // tqcGridView1
            // 
            this.tqcGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqcGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqcGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqcGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colImeiId,
            this.colStoreName,
            this.colImportDate,
            this.colImportNo,
            this.colImportCostPrice,
            this.colLastExportDate,
            this.colLastExportNo,
            this.colInventoryAge,
            this.colOpportunityCost,
            this.colDescription});
            this.tqcGridView1.FixedLineWidth = 1;
            this.tqcGridView1.GridControl = this.tqcGridControl1;
            this.tqcGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqcGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalQuantity", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportQuantity", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Inventory", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OpportunityCost", this.colOpportunityCost, "{0:N2}")});
            this.tqcGridView1.Name = "tqcGridView1";
            this.tqcGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqcGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqcGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqcGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.tqcGridView1.OptionsBehavior.Editable = false;
            this.tqcGridView1.OptionsBehavior.ReadOnly = true;
            this.tqcGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.tqcGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqcGridView1.OptionsNavigation.UseTabKey = false;
            this.tqcGridView1.OptionsPrint.AutoWidth = false;
            this.tqcGridView1.OptionsPrint.ExpandAllDetails = true;
            this.tqcGridView1.OptionsPrint.PrintDetails = true;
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
            // colImeiId
            // 
            this.colImeiId.Caption = "IMEI";
            this.colImeiId.FieldName = "ImeiId";
            this.colImeiId.Name = "colImeiId";
            this.colImeiId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colImeiId.Visible = true;
            this.colImeiId.VisibleIndex = 1;
            this.colImeiId.Width = 121;
            // 
            // colImportDate
            // 
            this.colImportDate.Caption = "Ngày nhập";
            this.colImportDate.DisplayFormat.FormatString = "D";
            this.colImportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportDate.FieldName = "ImportDate";
            this.colImportDate.Name = "colImportDate";
            this.colImportDate.Visible = true;
            this.colImportDate.VisibleIndex = 4;
            this.colImportDate.Width = 92;
            // 
            // colImportNo
            // 
            this.colImportNo.Caption = "Phiếu nhập";
            this.colImportNo.FieldName = "ImportNo";
            this.colImportNo.Name = "colImportNo";
            this.colImportNo.Visible = true;
            this.colImportNo.VisibleIndex = 5;
            this.colImportNo.Width = 91;
            // 
            // colImportCostPrice
            // 
            this.colImportCostPrice.Caption = "Đơn vốn";
            this.colImportCostPrice.DisplayFormat.FormatString = "N2";
            this.colImportCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportCostPrice.FieldName = "ImportCostPrice";
            this.colImportCostPrice.Name = "colImportCostPrice";
            this.colImportCostPrice.Visible = true;
            this.colImportCostPrice.VisibleIndex = 3;
            this.colImportCostPrice.Width = 82;
            // 
            // colLastExportDate
            // 
            this.colLastExportDate.Caption = "Ngày xuất";
            this.colLastExportDate.DisplayFormat.FormatString = "D";
            this.colLastExportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLastExportDate.FieldName = "ExportDate";
            this.colLastExportDate.Name = "colLastExportDate";
            this.colLastExportDate.Visible = true;
            this.colLastExportDate.VisibleIndex = 6;
            this.colLastExportDate.Width = 87;
            // 
            // colLastExportNo
            // 
            this.colLastExportNo.Caption = "Phiếu xuất";
            this.colLastExportNo.FieldName = "ExportNo";
            this.colLastExportNo.Name = "colLastExportNo";
            this.colLastExportNo.Visible = true;
            this.colLastExportNo.VisibleIndex = 8;
            this.colLastExportNo.Width = 98;
            // 
            // colInventoryAge
            // 
            this.colInventoryAge.Caption = "Ngày tồn";
            this.colInventoryAge.DisplayFormat.FormatString = "N0";
            this.colInventoryAge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInventoryAge.FieldName = "InventoryAge";
            this.colInventoryAge.Name = "colInventoryAge";
            this.colInventoryAge.Visible = true;
            this.colInventoryAge.VisibleIndex = 7;
            this.colInventoryAge.Width = 62;
            // 
            // colOpportunityCost
            // 
            this.colOpportunityCost.Caption = "Phí cơ hội";
            this.colOpportunityCost.DisplayFormat.FormatString = "N2";
            this.colOpportunityCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colOpportunityCost.FieldName = "OpportunityCost";
            this.colOpportunityCost.Name = "colOpportunityCost";
            this.colOpportunityCost.SummaryItem.DisplayFormat = "{0:N2}";
            this.colOpportunityCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOpportunityCost.ToolTip = "Thông tin tham khảo";
            this.colOpportunityCost.Visible = true;
            this.colOpportunityCost.VisibleIndex = 10;
            this.colOpportunityCost.Width = 84;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải nhập";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 9;
            this.colDescription.Width = 200;
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductGroupId.Location = new System.Drawing.Point(3, 5);
            this.lblProductGroupId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(67, 14);
            this.lblProductGroupId.TabIndex = 0;
            this.lblProductGroupId.Text = "Tên vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(940, 28);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.chkInventory);
            this.flowLayoutPanel1.Controls.Add(this.chk0);
            this.flowLayoutPanel1.Controls.Add(this.chk8);
            this.flowLayoutPanel1.Controls.Add(this.chk16);
            this.flowLayoutPanel1.Controls.Add(this.chk31);
            this.flowLayoutPanel1.Controls.Add(this.chk46);
            this.flowLayoutPanel1.Controls.Add(this.chk61);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(365, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(572, 28);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // chkInventory
            // 
            this.chkInventory.AutoSize = true;
            this.chkInventory.Checked = true;
            this.chkInventory.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkInventory.Location = new System.Drawing.Point(3, 3);
            this.chkInventory.Name = "chkInventory";
            this.chkInventory.Size = new System.Drawing.Size(70, 18);
            this.chkInventory.TabIndex = 2;
            this.chkInventory.Text = "Còn tồn";
            this.chkInventory.ThreeState = true;
            this.chkInventory.UseVisualStyleBackColor = true;
            // 
            // chk0
            // 
            this.chk0.AutoSize = true;
            this.chk0.BackColor = System.Drawing.Color.White;
            this.chk0.Checked = true;
            this.chk0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk0.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0.Location = new System.Drawing.Point(79, 3);
            this.chk0.Name = "chk0";
            this.chk0.Size = new System.Drawing.Size(49, 18);
            this.chk0.TabIndex = 0;
            this.chk0.Text = "0~7";
            this.chk0.UseVisualStyleBackColor = false;
            // 
            // chk8
            // 
            this.chk8.AutoSize = true;
            this.chk8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chk8.Checked = true;
            this.chk8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk8.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk8.Location = new System.Drawing.Point(134, 3);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(56, 18);
            this.chk8.TabIndex = 1;
            this.chk8.Text = "8~15";
            this.chk8.UseVisualStyleBackColor = false;
            // 
            // chk16
            // 
            this.chk16.AutoSize = true;
            this.chk16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.chk16.Checked = true;
            this.chk16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk16.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk16.Location = new System.Drawing.Point(196, 3);
            this.chk16.Name = "chk16";
            this.chk16.Size = new System.Drawing.Size(63, 18);
            this.chk16.TabIndex = 2;
            this.chk16.Text = "16~30";
            this.chk16.UseVisualStyleBackColor = false;
            // 
            // chk31
            // 
            this.chk31.AutoSize = true;
            this.chk31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.chk31.Checked = true;
            this.chk31.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk31.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk31.Location = new System.Drawing.Point(265, 3);
            this.chk31.Name = "chk31";
            this.chk31.Size = new System.Drawing.Size(63, 18);
            this.chk31.TabIndex = 3;
            this.chk31.Text = "31~45";
            this.chk31.UseVisualStyleBackColor = false;
            // 
            // chk46
            // 
            this.chk46.AutoSize = true;
            this.chk46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chk46.Checked = true;
            this.chk46.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk46.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk46.Location = new System.Drawing.Point(334, 3);
            this.chk46.Name = "chk46";
            this.chk46.Size = new System.Drawing.Size(63, 18);
            this.chk46.TabIndex = 4;
            this.chk46.Text = "46~60";
            this.chk46.UseVisualStyleBackColor = false;
            // 
            // chk61
            // 
            this.chk61.AutoSize = true;
            this.chk61.BackColor = System.Drawing.Color.Red;
            this.chk61.Checked = true;
            this.chk61.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk61.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk61.Location = new System.Drawing.Point(403, 3);
            this.chk61.Name = "chk61";
            this.chk61.Size = new System.Drawing.Size(48, 18);
            this.chk61.TabIndex = 5;
            this.chk61.Text = "61+";
            this.chk61.UseVisualStyleBackColor = false;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(76, 3);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.ProductId = null;
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboProductId.Properties.DataSource = null;
            this.cboProductId.Properties.IsDisplayCode = false;
            this.cboProductId.Properties.IsShowInventoryOnly = false;
            this.cboProductId.Properties.StoreId = 0;
            this.cboProductId.SelectedItem = null;
            this.cboProductId.Size = new System.Drawing.Size(283, 20);
            this.cboProductId.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tqcGridControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(940, 409);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Tên kho";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 2;
            // 
            // View_ChiTietTonTheoIMEI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_ChiTietTonTheoIMEI";
            this.Size = new System.Drawing.Size(940, 409);
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridView1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Disposes the presenter as well as the designer components, and only on an explicit
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null)
                    this._presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Filters the list in place before binding, so the caller's list loses the removed rows.
        /// The "Còn tồn" box has three states. Checked keeps only rows without an ExportDate, still
        /// in stock. Unchecked keeps only rows that have one. Indeterminate, the designer default, keeps both.
        /// </summary>
        public void ShowData(List<sp_DetailInventoryByImEIResult> result)
        {
            if (chkInventory.CheckState == CheckState.Checked)
                result.RemoveAll(c => c.ExportDate.HasValue);
            else if (chkInventory.CheckState == CheckState.Unchecked)
                result.RemoveAll(c => !c.ExportDate.HasValue);

            // Each unchecked age band removes its rows on top of the stock filter above. For
            // example, with chk8 cleared, age 12 goes and age 7 stays. Rows with a null
            // InventoryAge match no band, so these filters never drop them.
            if (!chk0.Checked)
                result.RemoveAll(c => c.InventoryAge <= 7 && c.InventoryAge.HasValue);
            if (!chk8.Checked)
                result.RemoveAll(c => c.InventoryAge >= 8 && c.InventoryAge.HasValue
                    && c.InventoryAge <= 15 && c.InventoryAge.HasValue);
            if (!chk16.Checked)
                result.RemoveAll(c => c.InventoryAge >= 16 && c.InventoryAge.HasValue
                    && c.InventoryAge <= 30 && c.InventoryAge.HasValue);
            if (!chk31.Checked)
                result.RemoveAll(c => c.InventoryAge >= 31 && c.InventoryAge.HasValue
                    && c.InventoryAge <= 45 && c.InventoryAge.HasValue);
            if (!chk46.Checked)
                result.RemoveAll(c => c.InventoryAge >= 46 && c.InventoryAge.HasValue
                    && c.InventoryAge <= 60 && c.InventoryAge.HasValue);
            if (!chk61.Checked)
                result.RemoveAll(c => c.InventoryAge >= 61 && c.InventoryAge.HasValue);

            // Binds the trimmed list itself, then sizes the columns to the new content.
            tqcGridControl1.DataSource = result;
            tqcGridView1.BestFitColumns();
        }
    }
}
