/*
 * Shows an inventory report per product and per import, with age bands for each stock line, as a
 * smart part driven by View_TonKhoTheoIMEIPresenter. On load the view tells the presenter it is
 * ready, fills the branch and product group pickers, drops the cost columns in store mode, then
 * runs a reload. A reload passes IsStore, the branch and the product group to the presenter's
 * GetData. ShowData takes the returned list, filters it by the stock checkbox and the age
 * checkboxes, and binds it to the grid. The age checkboxes also colour the rows, and a double
 * click opens a detail view for the row's product.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using System.Linq;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Client.Utility;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_TonKhoTheoIMEI : ObdaVel.Infrastructure.Library.IXSATORUserControl, IView_TonKhoTheoIMEI
    {
        /// <summary>
        /// ObjectBuilder builds a fresh presenter for this attribute and assigns it through this
        /// setter.
        /// </summary>
        [CreateNewAttribute]
        public View_TonKhoTheoIMEIPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back to this view so it can call ShowData on the view.
                _presenter.View = (IView_TonKhoTheoIMEI)this;
            }            
        }
        /// <summary>
        /// Must be set before OnLoad runs. It picks the detail view key, removes three cost columns
        /// and is passed to GetData on every reload.
        /// </summary>
        public bool IsStore = false;
        private View_TonKhoTheoIMEIPresenter _presenter = null;
        private System.ComponentModel.IContainer components = null;

        public View_TonKhoTheoIMEI()
        {
            InitializeComponent();
            this.CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            this.CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            this.dradelixGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
            this.dradelixGridView1.RowStyle += new RowStyleEventHandler(dradelixGridView1_RowStyle);
        }
        private void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            // The `as` cast gives null when the focused handle is not a data row, such as a group
            // row, so the double click then does nothing.
            var row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as TotalInventoryByImEIWithCost;
            if (row != null)
            {
                Viewer<View_ChiTietTonTheoIMEI> wv;
                // Store mode and normal mode open the same detail view type under different keys.
                if (IsStore)
                    wv = new Viewer<View_ChiTietTonTheoIMEI>("Acc.DetailInventotyByIMEIStock", "TabWorkspace");
                else
                    wv = new Viewer<View_ChiTietTonTheoIMEI>("Acc.DetailInventotyByIMEI", "TabWorkspace");
                // Set before Show so the detail view already knows which product and mode to load.
                wv.Instance.IsStore = IsStore;
                wv.Instance.ProductId = row.ProductId;
                wv.ShowCommandBar = true;
                wv.IsMaximum = true;
                wv.Show("Chi tiết tồn theo IMEI");
            }
        }
        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("TonkhotheoIMEI.xls");
        }
        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Convert.ToInt32(null) returns 0, so an empty selection, or any id of 0 or below,
            // falls back to SystemConfig.CenterId.
            int centerId = Convert.ToInt32(cboCenterId.SelectedValue);
            if (centerId <= 0)
                centerId = SystemConfig.CenterId;

            // Gives null when EditValue is not a boxed short, for example the designer's initial
            // "", and that null is passed on unchanged.
            short? productGroupId = cboProductGroupId.EditValue as short?;
            
            _presenter.GetData(IsStore, centerId, productGroupId);
        }
        void InitData()
        {
            var productGroupList = SharedData.ProductGroupList();
            var centerList = AccountUtility.GetCenterList();
            //Center
            cboCenterId.DisplayMember = "Name";
            cboCenterId.ValueMember = "Id";
            cboCenterId.DataSource = centerList;
            // Set after DataSource so the value can match a bound item with that Id.
            cboCenterId.SelectedValue = SystemConfig.CenterId;

            //product group
            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroupList;
        }
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told first. InitData must run before the reload at the end, because
            // the reload reads both combo boxes.
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
           
            if (IsStore)
            {
                // These columns are taken out before the first reload, so store mode never shows
                // unit cost, stock value or opportunity cost.
                dradelixGridView1.Columns.Remove(colImportCostPrice);
                dradelixGridView1.Columns.Remove(colInventoryAmount);
                dradelixGridView1.Columns.Remove(colOpportunityCost);
            }

            // Replaces the designer tooltip. With a LoadRate of 12 the text would be "Phí cơ
            // hội(12%/năm)".
            colOpportunityCost.ToolTip = string.Format("{0}({1}%/năm)",
                                                       colOpportunityCost.Caption,
                                                       AccSecurity.LoadRate);
            
            // Fires the reload handler once, so the grid fills as soon as the view loads.
            this.CommandReload.Run(null, null);
        }
       
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }
        /// <summary>
        /// Filters the list it is given in place with RemoveAll, so the caller's list is changed
        /// too. In the three-state box, Checked keeps rows with Inventory &gt; 0 and Unchecked
        /// keeps rows with Inventory &lt;= 0. Indeterminate, the designer default, keeps all rows.
        /// </summary>
        public void ShowData(List<TotalInventoryByImEIWithCost> result)
        {
            if (chkInventory.CheckState==CheckState.Checked)
            {
                result.RemoveAll(c => c.Inventory <= 0);
            }
            else if (chkInventory.CheckState==CheckState.Unchecked)
            {
                result.RemoveAll(c => c.Inventory > 0);                
            }
            // Each age box hides its band when cleared. The bounds here must stay the same as the
            // ones in dradelixGridView1_RowStyle and in the box captions, so that a visible row
            // always falls in a ticked band.
            if (chk0.Checked == false)
            {
                // The lowest band has no lower bound, so an age of 0 or below is also dropped when
                // chk0 is cleared.
                result.RemoveAll(c => c.InventoryAge <= 7);
            }
            
            if (chk8.Checked == false)
            {
                // Example: a row with age 10 survives unless chk8 is cleared, whatever the other
                // boxes say.
                result.RemoveAll(c => c.InventoryAge >= 8 && c.InventoryAge <= 15);
            }

            if (chk16.Checked == false)
            {
                result.RemoveAll(c => c.InventoryAge >= 16 && c.InventoryAge <= 30);
            }

            if (chk31.Checked == false)
            {
                result.RemoveAll(c => c.InventoryAge >= 31 && c.InventoryAge <= 45);
            }

            if (chk46.Checked == false)
            {
                result.RemoveAll(c => c.InventoryAge >= 46 && c.InventoryAge <= 60);
            }
            
            if (chk61.Checked == false)
            {
                // The top band has no upper bound, so every age of 61 or more belongs to chk61.
                result.RemoveAll(c => c.InventoryAge >= 61);
            }
            
            // Binds the filtered list, then resizes the columns to fit the new content.
            dradelixGridControl1.DataSource = result;
            dradelixGridView1.BestFitColumns();
        }
        /// <summary>
        /// Each row takes the BackColor of the checkbox for its age band, so the checkboxes also
        /// work as the colour legend. Rows that are not TotalInventoryByImEIWithCost items keep the
        /// default look.
        /// </summary>
        void dradelixGridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var value = dradelixGridView1.GetRow(e.RowHandle) as TotalInventoryByImEIWithCost;
            if (value != null)
            {
                if (value.InventoryAge <= 7)
                {
                    e.Appearance.BackColor = this.chk0.BackColor;
                }
                else if (value.InventoryAge >= 8 && value.InventoryAge <= 15)
                {
                    e.Appearance.BackColor = this.chk8.BackColor;
                }
                else if (value.InventoryAge >= 16 && value.InventoryAge <= 30)
                {
                    e.Appearance.BackColor = this.chk16.BackColor;
                }
                else if (value.InventoryAge >= 31 && value.InventoryAge <= 45)
                {
                    e.Appearance.BackColor = this.chk31.BackColor;
                }
                else if (value.InventoryAge >= 46 && value.InventoryAge <= 60)
                {
                    e.Appearance.BackColor = this.chk46.BackColor;
                }
                else if (value.InventoryAge >= 61 )
                {
                    e.Appearance.BackColor = this.chk61.BackColor;
                }
            }
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view disposes the presenter it was given, as well as its designer
                // components.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. Every age box starts checked and chkInventory starts Indeterminate,
        /// so the first load shows every row. Group and column summaries sum quantities,
        /// opportunity cost and stock value.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboProductGroupId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCenterId = new System.Windows.Forms.Label();
            this.cboCenterId = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkInventory = new System.Windows.Forms.CheckBox();
            this.chk0 = new System.Windows.Forms.CheckBox();
            this.chk8 = new System.Windows.Forms.CheckBox();
            this.chk16 = new System.Windows.Forms.CheckBox();
            this.chk31 = new System.Windows.Forms.CheckBox();
            this.chk46 = new System.Windows.Forms.CheckBox();
            this.chk61 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastExportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastExportNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryAge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpportunityCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductGroupId.Location = new System.Drawing.Point(226, 5);
            this.lblProductGroupId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(77, 14);
            this.lblProductGroupId.TabIndex = 0;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCenterId, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboCenterId, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(957, 28);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.EditValue = "";
            this.cboProductGroupId.Location = new System.Drawing.Point(309, 3);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Properties.NullText = "";
            this.cboProductGroupId.Properties.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboProductGroupId.Properties.View = this.gridView1;
            this.cboProductGroupId.Size = new System.Drawing.Size(150, 20);
            this.cboProductGroupId.TabIndex = 1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã nhóm";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 113;
            // 
            // colName
            // 
            this.colName.Caption = "Tên nhóm";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 1067;
            // 
            // lblCenterId
            // 
            this.lblCenterId.AutoSize = true;
            this.lblCenterId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCenterId.Location = new System.Drawing.Point(3, 5);
            this.lblCenterId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblCenterId.Name = "lblCenterId";
            this.lblCenterId.Size = new System.Drawing.Size(61, 14);
            this.lblCenterId.TabIndex = 0;
            this.lblCenterId.Text = "Chi nhánh";
            this.lblCenterId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCenterId
            // 
            this.cboCenterId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCenterId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCenterId.FormattingEnabled = true;
            this.cboCenterId.Location = new System.Drawing.Point(70, 3);
            this.cboCenterId.Name = "cboCenterId";
            this.cboCenterId.Size = new System.Drawing.Size(150, 22);
            this.cboCenterId.TabIndex = 0;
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
            this.flowLayoutPanel1.Location = new System.Drawing.Point(465, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(489, 28);
            this.flowLayoutPanel1.TabIndex = 147;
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
            this.chk0.TabIndex = 3;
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
            this.chk8.TabIndex = 4;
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
            this.chk16.TabIndex = 5;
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
            this.chk31.TabIndex = 6;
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
            this.chk46.TabIndex = 0;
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
            this.chk61.TabIndex = 1;
            this.chk61.Text = "61+";
            this.chk61.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(957, 343);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 31);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(951, 309);
            this.dradelixGridControl1.TabIndex = 2;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colProductGroupName,
            this.colStoreName,
            this.colProductCode,
            this.colProductName,
            this.colTotalQuantity,
            this.colImportCostPrice,
            this.colImportDate,
            this.colImportNo,
            this.colExportQuantity,
            this.colLastExportDate,
            this.colLastExportNo,
            this.colInventory,
            this.colInventoryAge,
            this.colInventoryPercent,
            this.colOpportunityCost,
            this.colDescription,
            this.colInventoryAmount});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalQuantity", this.colTotalQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportQuantity", this.colExportQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Inventory", this.colInventory, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OpportunityCost", this.colOpportunityCost, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InventoryAmount", this.colInventoryAmount, "{0:N2}")});
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsBehavior.Editable = false;
            this.dradelixGridView1.OptionsBehavior.ReadOnly = true;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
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
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Tên nhóm";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.Width = 124;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Mã hàng";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.Width = 84;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 147;
            // 
            // colTotalQuantity
            // 
            this.colTotalQuantity.Caption = "Tổng mua";
            this.colTotalQuantity.DisplayFormat.FormatString = "N0";
            this.colTotalQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalQuantity.FieldName = "TotalQuantity";
            this.colTotalQuantity.Name = "colTotalQuantity";
            this.colTotalQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colTotalQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalQuantity.Visible = true;
            this.colTotalQuantity.VisibleIndex = 3;
            this.colTotalQuantity.Width = 66;
            // 
            // colImportCostPrice
            // 
            this.colImportCostPrice.Caption = "Đơn giá vốn";
            this.colImportCostPrice.DisplayFormat.FormatString = "N2";
            this.colImportCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportCostPrice.FieldName = "ImportCostPrice";
            this.colImportCostPrice.Name = "colImportCostPrice";
            this.colImportCostPrice.Visible = true;
            this.colImportCostPrice.VisibleIndex = 4;
            this.colImportCostPrice.Width = 82;
            // 
            // colImportDate
            // 
            this.colImportDate.Caption = "Ngày mua";
            this.colImportDate.DisplayFormat.FormatString = "D";
            this.colImportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportDate.FieldName = "ImportDate";
            this.colImportDate.Name = "colImportDate";
            this.colImportDate.Visible = true;
            this.colImportDate.VisibleIndex = 5;
            this.colImportDate.Width = 92;
            // 
            // colImportNo
            // 
            this.colImportNo.Caption = "Phiếu nhập";
            this.colImportNo.FieldName = "ImportNo";
            this.colImportNo.Name = "colImportNo";
            this.colImportNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colImportNo.Visible = true;
            this.colImportNo.VisibleIndex = 6;
            this.colImportNo.Width = 91;
            // 
            // colExportQuantity
            // 
            this.colExportQuantity.Caption = "Tổng xuất";
            this.colExportQuantity.DisplayFormat.FormatString = "N0";
            this.colExportQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportQuantity.FieldName = "ExportQuantity";
            this.colExportQuantity.Name = "colExportQuantity";
            this.colExportQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportQuantity.Visible = true;
            this.colExportQuantity.VisibleIndex = 7;
            this.colExportQuantity.Width = 63;
            // 
            // colLastExportDate
            // 
            this.colLastExportDate.Caption = "Ngày xuất cuối";
            this.colLastExportDate.DisplayFormat.FormatString = "D";
            this.colLastExportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLastExportDate.FieldName = "LastExportDate";
            this.colLastExportDate.Name = "colLastExportDate";
            this.colLastExportDate.Visible = true;
            this.colLastExportDate.VisibleIndex = 9;
            this.colLastExportDate.Width = 81;
            // 
            // colLastExportNo
            // 
            this.colLastExportNo.Caption = "Phiếu xuất cuối";
            this.colLastExportNo.FieldName = "LastExportNo";
            this.colLastExportNo.Name = "colLastExportNo";
            this.colLastExportNo.Visible = true;
            this.colLastExportNo.VisibleIndex = 13;
            this.colLastExportNo.Width = 98;
            // 
            // colInventory
            // 
            this.colInventory.Caption = "Còn lại";
            this.colInventory.DisplayFormat.FormatString = "N0";
            this.colInventory.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInventory.FieldName = "Inventory";
            this.colInventory.Name = "colInventory";
            this.colInventory.SummaryItem.DisplayFormat = "{0:N0}";
            this.colInventory.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInventory.Visible = true;
            this.colInventory.VisibleIndex = 8;
            this.colInventory.Width = 62;
            // 
            // colInventoryAge
            // 
            this.colInventoryAge.Caption = "Ngày tồn";
            this.colInventoryAge.DisplayFormat.FormatString = "N0";
            this.colInventoryAge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInventoryAge.FieldName = "InventoryAge";
            this.colInventoryAge.Name = "colInventoryAge";
            this.colInventoryAge.Visible = true;
            this.colInventoryAge.VisibleIndex = 10;
            this.colInventoryAge.Width = 56;
            // 
            // colInventoryPercent
            // 
            this.colInventoryPercent.Caption = "Tỉ lệ tồn";
            this.colInventoryPercent.DisplayFormat.FormatString = "P";
            this.colInventoryPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInventoryPercent.FieldName = "InventoryPercent";
            this.colInventoryPercent.Name = "colInventoryPercent";
            this.colInventoryPercent.Visible = true;
            this.colInventoryPercent.VisibleIndex = 11;
            this.colInventoryPercent.Width = 47;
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
            this.colOpportunityCost.VisibleIndex = 14;
            this.colOpportunityCost.Width = 84;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải nhập";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // colInventoryAmount
            // 
            this.colInventoryAmount.Caption = "Trị giá tồn";
            this.colInventoryAmount.DisplayFormat.FormatString = "N2";
            this.colInventoryAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInventoryAmount.FieldName = "InventoryAmount";
            this.colInventoryAmount.Name = "colInventoryAmount";
            this.colInventoryAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colInventoryAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInventoryAmount.Visible = true;
            this.colInventoryAmount.VisibleIndex = 12;
            this.colInventoryAmount.Width = 79;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Tên kho";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 2;
            // 
            // View_TonKhoTheoIMEI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_TonKhoTheoIMEI";
            this.Size = new System.Drawing.Size(957, 343);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblCenterId;
        private System.Windows.Forms.ComboBox cboCenterId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SearchLookUpEdit cboProductGroupId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Each age checkbox works both as a filter in ShowData and as the colour source in
        /// dradelixGridView1_RowStyle.
        /// </summary>
        private System.Windows.Forms.CheckBox chk0;
        private System.Windows.Forms.CheckBox chk8;
        private System.Windows.Forms.CheckBox chk16;
        private System.Windows.Forms.CheckBox chk31;
        private System.Windows.Forms.CheckBox chk46;
        private System.Windows.Forms.CheckBox chk61;
        private System.Windows.Forms.CheckBox chkInventory;
        private Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colImportCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colImportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colImportNo;
        private DevExpress.XtraGrid.Columns.GridColumn colExportQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colLastExportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastExportNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryAge;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colOpportunityCost;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        #endregion        
    }
}
