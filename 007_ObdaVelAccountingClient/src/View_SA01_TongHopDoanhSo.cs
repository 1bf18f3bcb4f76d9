/*
 * Builds a sales summary report screen: it collects filter choices, passes them to the presenter
 * and shows the returned table in a grid with subtotals. The injected presenter gets this view as
 * its View, and OnLoad calls OnViewReady before the lookup lists are loaded and bound. Selecting a
 * center rebinds the branch list, and changing branches rebinds the store list from the cached
 * stores. Reload turns the checked values into id lists, widening empty branch and store choices
 * to everything under the center. Show_Data takes the resulting DataTable, builds the two header
 * rows in MergeCell, binds the data, then adds grand and per-group subtotals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_SA01_TongHopDoanhSo : IXSATORUserControl, IView_SA01_TongHopDoanhSo
    {
        private View_SA01_TongHopDoanhSoPresenter _presenter = null;
        private IContainer components = null;
        public byte BillType = 3;
        public bool IsStore = false;
        /// <summary>
        /// Cache of every store the user may see, filled in InitData. Both the branch-change
        /// handler and Reload filter it by branch instead of querying again.
        /// </summary>
        private List<ERP_Store> stores = new List<ERP_Store>();
        private List<StoreBillReportInfo> sources = new List<StoreBillReportInfo>();
        [CreateNew]
        public View_SA01_TongHopDoanhSoPresenter Presenter
        {
            // Must be set before OnLoad runs, since OnLoad calls the presenter without a null
            // check.
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        public View_SA01_TongHopDoanhSo()
        {
            // Handlers are attached only after InitializeComponent, because the combos do not
            // exist before it.
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
            cboCenterId.SelectedValueChanged += cboCenterId_SelectedValueChanged;
            cboBranchId.EditValueChanged += cboBranchId_EditValueChanged;
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            _flex.ExportToExcel("ThongKeDoanhSo.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Convert.ToInt32 returns 0 for a null SelectedValue, and the next line turns 0 or
            // less into the configured center.
            var centerId = Convert.ToInt32(cboCenterId.SelectedValue);
            if (centerId <= 0) centerId = SystemConfig.CenterId;

            // Each checked value is unboxed as short, so the branch list must bind short Ids or
            // this throws InvalidCastException. With nothing checked, every branch of the center
            // is used.
            var branchIds = ((List<object>)cboBranchId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
            if (branchIds.Count <= 0) branchIds = centerId.GetBranchByList(BranchPermission.All).Select(c => c.Id).ToList();

            var storeIds = ((List<object>)cboInputStoreId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
            // This runs after the branch fallback, so no branches and no stores checked means all
            // cached stores in all of the center's branches.
            if (storeIds.Count <= 0) storeIds = stores.Where(c => branchIds.Contains(c.BranchId)).Select(c => c.Id).ToList();

            // Product filters have no fallback and are passed as they are, possibly as empty
            // lists.
            var productGroupId = ((List<object>)cboProductGroupId.Properties.Items.GetCheckedValues()).Select(c => (int)c).ToList();
            var productTypeId = ((List<object>)cboProductTypeId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
            var productId = ((List<object>)cboProductId.Properties.Items.GetCheckedValues()).Select(c => (int)c).ToList();
            // The period settings (statistic, current term, term count, full flag) come from the
            // summary control, not from the combos.
            _presenter.GetData(centerId, storeIds, productGroupId, productTypeId, productId, tongHopControl1._Statistic, tongHopControl1._CurrentTerm, tongHopControl1._CountTerm, tongHopControl1._IsFull);
        }

        private void cboCenterId_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedItem can be null while the DataSource is being bound, so the handler stops
            // there.
            var center = cboCenterId.SelectedItem as ERP_Center;
            if (center == null) return;
            var branch = new List<ERP_SubBranch>();
            branch = center.Id.GetBranchByList(BranchPermission.All);
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branch;
            // After rebinding, the configured sub-branch is preselected for the newly chosen
            // center.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
        }

        private void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            var center = cboCenterId.SelectedItem as ERP_Center;
            if (center == null) return;
            // Store rebinding is skipped while the branch editor has no value.
            if (cboBranchId.EditValue != null)
            {
                var branchIds = ((List<object>)cboBranchId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                if (branchIds.Count <= 0) branchIds = center.Id.GetBranchByList(BranchPermission.All).Select(c => c.Id).ToList();
                // The local list shadows the field; this.stores is the full cache being filtered.
                var stores = this.stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = stores;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied first. InitData then binds the combos, and DataDefault runs
            // last, because the branch list it sets exists only after a center is selected.
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            DataDefault();
        }

        private void InitData()
        {
            // The store cache is loaded before the centers are bound. Binding and selecting a
            // center can cascade into branch and store rebinding, which reads this cache.
            stores = SharedData.StoreListAll(IsAdmin: IsAdmin);
            var productGroups = SharedData.ProductGroupList();
            var productTypes = SharedData.ProductTypeList();
            var products = SharedData.ERP_ProductList();
            // Flattens each product through its Shared_Product navigation. A product with a
            // missing Shared_Product, unit, type or group throws NullReferenceException here.
            var productSearchInfoList = products.Select(c => new ProductSearchInfo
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

            var centers = AccountUtility.GetCenterList();
            cboCenterId.DisplayMember = "Name";
            cboCenterId.ValueMember = "Id";
            cboCenterId.DataSource = centers;
            // Selecting the current center raises SelectedValueChanged, which fills the branch
            // list.
            cboCenterId.SelectedValue = SystemConfig.CenterId;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroups;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = productTypes;

            cboProductId.Properties.DisplayMember = "ProductName";
            cboProductId.Properties.ValueMember = "ProductId";
            cboProductId.Properties.DataSource = productSearchInfoList;
        }

        private void DataDefault()
        {
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
        }

        public void Show_Data(DataTable result)
        {
            // Headers and column names are set before binding. AutoGenerateColumns is false in the
            // designer, so the grid matches table columns to its own columns by these names.
            MergeCell(result);
            _flex.DataSource = result;

            // Subtotal0 styles the grand-total row; Subtotal1 styles each product-group row.
            C1.Win.C1FlexGrid.CellStyle style = _flex.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal0];
            style.BackColor = Color.DarkBlue;
            style.ForeColor = Color.White;
            style.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            style.Format = "#,###";

            style = _flex.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal1];
            style.BackColor = Color.White;
            style.ForeColor = Color.Black;
            style.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            style.Format = "#,###";

            // The outline tree is drawn in column 1, the product group name column.
            _flex.Tree.Column = 1;
            _flex.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.AboveData;

            // Grid columns 0–3 are the row number, group, name and code, so sums start at column
            // 4. Level 0 groups on column 0 for one grand total. Level 1 groups on column 1 for a
            // row per product group, captioned with the group value.
            for (int i = 4; i < _flex.Cols.Count; i++)
            {
                _flex.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, 0, i, Translator.Translate("Tổng cộng"));
                _flex.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 1, 1, i, "{0}");
                _flex.AutoSizeCol(i);
            }

            // In full mode the outline opens to level 2; otherwise only level 1 is shown. The
            // checkbox is set to match.
            if (tongHopControl1._IsFull)
            {
                _flex.Tree.Show(2);
                ckbExpand.Checked = true;
            }
            else
            {
                _flex.Tree.Show(1);
                ckbExpand.Checked = false;
            }
        }

        /// <summary>
        /// Builds two fixed header rows and maps table columns onto grid columns: table column i
        /// shows in grid column i + 1.
        /// </summary>
        private void MergeCell(DataTable dt)
        {
            _flex.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            C1.Win.C1FlexGrid.Column col0 = _flex.Cols[0];
            C1.Win.C1FlexGrid.Column col1 = _flex.Cols[1];
            C1.Win.C1FlexGrid.Column col2 = _flex.Cols[2];
            // Merging the first four columns lets their identical captions in rows 0 and 1 join
            // into one tall header cell.
            _flex.Cols[3].AllowMerging = col2.AllowMerging = col1.AllowMerging = col0.AllowMerging = true;
            _flex.Rows[0].AllowMerging = true;

            // One extra column is added for the fixed row-number column 0, which has no table
            // column.
            _flex.Cols.Count = dt.Columns.Count + 1;
            _flex.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

            _flex[1, 0] = _flex[0, 0] = "STT";
            _flex[1, 1] = _flex[0, 1] = "Nhóm vật tư";
            _flex.Cols[1].Name = "ProductGroupName";

            _flex[1, 2] = _flex[0, 2] = "Vật tư";
            _flex.Cols[2].Name = "ProductName";

            _flex[1, 3] = _flex[0, 3] = "Mã VT";
            _flex.Cols[3].Name = "ProductCode";

            // From table column 3 on, columns come in quantity/value pairs, and the loop relies on
            // that pairing. For i = 3, grid columns 4 and 5 both get column 3's name minus its
            // first two characters in row 0, so they merge into one caption. Row 1 reads "Số
            // lượng" in column 4, and i = 4 writes "Trị giá" in column 5.
            for (int i = 3; i < dt.Columns.Count; i += 1)
            {
                if ((i - 1) % 2 == 0)
                {
                    _flex[0, i + 1] = _flex[0, i + 2] = dt.Columns[i].ColumnName.Substring(2, dt.Columns[i].ColumnName.Length - 2);
                    _flex[1, i + 1] = "Số lượng";
                }
                else _flex[1, i + 1] = "Trị giá";

                // Named after the table column so that binding fills it.
                _flex.Cols[i + 1].Name = dt.Columns[i].ColumnName;
                _flex.Cols[i + 1].Format = "#,###";
            }

            // Translator runs after the Vietnamese captions are written.
            Translator.Translate(new Control[] { _flex });

            var style = _flex.Styles.Add("CenterAlign");
            style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // Centers the merged period captions in header row 0.
            _flex.Rows[0].StyleDisplay.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
        }

        #region Component Designer code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed together with the view's components.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required to support the Visual Designer. 
        /// It can not be modified using the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_SA01_TongHopDoanhSo));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ckbExpand = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboCenterId = new System.Windows.Forms.ComboBox();
            this.tongHopControl1 = new ObdaVel.Infrastructure.Module.Controls.TongHopControl();
            this.lblCenterId = new System.Windows.Forms.Label();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cboProductId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._flex = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ckbExpand, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 500);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ckbExpand
            // 
            this.ckbExpand.AutoSize = true;
            this.ckbExpand.Dock = System.Windows.Forms.DockStyle.Left;
            this.ckbExpand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbExpand.Location = new System.Drawing.Point(3, 473);
            this.ckbExpand.Name = "ckbExpand";
            this.ckbExpand.Size = new System.Drawing.Size(64, 24);
            this.ckbExpand.TabIndex = 12;
            this.ckbExpand.Text = "Mở ra";
            this.ckbExpand.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(994, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Điều kiện tổng hợp";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.cboCenterId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tongHopControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCenterId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label5, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 5, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(988, 89);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cboCenterId
            // 
            this.cboCenterId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCenterId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCenterId.FormattingEnabled = true;
            this.cboCenterId.Location = new System.Drawing.Point(86, 36);
            this.cboCenterId.Name = "cboCenterId";
            this.cboCenterId.Size = new System.Drawing.Size(252, 22);
            this.cboCenterId.TabIndex = 145;
            // 
            // tongHopControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.tongHopControl1, 6);
            this.tongHopControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tongHopControl1.Location = new System.Drawing.Point(3, 3);
            this.tongHopControl1.Name = "tongHopControl1";
            this.tongHopControl1.ShowType = true;
            this.tongHopControl1.Size = new System.Drawing.Size(982, 27);
            this.tongHopControl1.TabIndex = 0;
            // 
            // lblCenterId
            // 
            this.lblCenterId.AutoSize = true;
            this.lblCenterId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCenterId.Location = new System.Drawing.Point(3, 33);
            this.lblCenterId.Name = "lblCenterId";
            this.lblCenterId.Size = new System.Drawing.Size(77, 28);
            this.lblCenterId.TabIndex = 12;
            this.lblCenterId.Text = "Chi nhánh";
            this.lblCenterId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductGroupId.Location = new System.Drawing.Point(3, 61);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(77, 28);
            this.lblProductGroupId.TabIndex = 12;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.EditValue = "";
            this.cboProductGroupId.Location = new System.Drawing.Point(86, 64);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Size = new System.Drawing.Size(252, 20);
            this.cboProductGroupId.TabIndex = 144;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.EditValue = "";
            this.cboProductTypeId.Location = new System.Drawing.Point(416, 64);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Size = new System.Drawing.Size(252, 20);
            this.cboProductTypeId.TabIndex = 144;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(674, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 28);
            this.label5.TabIndex = 7;
            this.label5.Text = "Vật tư";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductTypeId.Location = new System.Drawing.Point(344, 61);
            this.lblProductTypeId.Name = "lblProductTypeId";
            this.lblProductTypeId.Size = new System.Drawing.Size(66, 28);
            this.lblProductTypeId.TabIndex = 12;
            this.lblProductTypeId.Text = "Loại vật tư";
            this.lblProductTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboInputStoreId
            // 
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.EditValue = "";
            this.cboInputStoreId.Location = new System.Drawing.Point(733, 36);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInputStoreId.Size = new System.Drawing.Size(252, 20);
            this.cboInputStoreId.TabIndex = 144;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(674, 33);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(53, 28);
            this.lblInputStoreId.TabIndex = 145;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.EditValue = "";
            this.cboBranchId.Location = new System.Drawing.Point(416, 36);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(252, 20);
            this.cboBranchId.TabIndex = 144;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(344, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 28);
            this.label2.TabIndex = 1;
            this.label2.Text = "Cửa hàng";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(733, 64);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductId.Size = new System.Drawing.Size(252, 20);
            this.cboProductId.TabIndex = 144;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._flex);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 119);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(994, 348);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Kết quả tổng hợp";
            // 
            // _flex
            // 
            this._flex.AllowEditing = false;
            this._flex.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this._flex.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BackColor = System.Drawing.Color.Transparent;
            this._flex.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:41;Caption:\"STT\";Style:\"TextAlign:RightCenter;\";}\t2{Width" +
    ":240;}\t3{Width:80;}\t";
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this._flex.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this._flex.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex.Location = new System.Drawing.Point(3, 18);
            this._flex.Name = "_flex";
            this._flex.Rows.Count = 2;
            this._flex.Rows.DefaultSize = 19;
            this._flex.Rows.Fixed = 2;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(988, 327);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 7;
            this._flex.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.System;
            // 
            // View_SA01_TongHopDoanhSo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_SA01_TongHopDoanhSo";
            this.Size = new System.Drawing.Size(1000, 500);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Supplies the statistic, term and full-mode settings read by Reload and Show_Data.
        /// </summary>
        private ObdaVel.Infrastructure.Module.Controls.TongHopControl tongHopControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Result grid. Its column layout is rebuilt on each Show_Data call.
        /// </summary>
        private ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx _flex;
        private System.Windows.Forms.Label lblProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private System.Windows.Forms.Label lblProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblCenterId;
        private System.Windows.Forms.ComboBox cboCenterId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductId;
        private System.Windows.Forms.CheckBox ckbExpand;
        #endregion
    }
}
