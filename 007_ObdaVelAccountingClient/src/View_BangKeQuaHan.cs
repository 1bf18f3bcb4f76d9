/*
 * Shows overdue debt for one branch and date range in a read-only DevExpress grid, with totals per
 * column and per group. On load the view readies the presenter, sets default dates, fills the
 * branch lookup and runs a reload. A reload stores the branch and end date, then passes the branch
 * and both dates to the presenter's GetData. ShowData takes a list of rows, can keep only overdue
 * ones, and shows them as detail lines or totals per staff member or per contact. Double-clicking
 * a row opens a due-debt detail view for that contact.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.Accounting.Client
{

    [SmartPart]
    public class View_BangKeQuaHan : IXSATORUserControl, IView_BangKeQuaHan
    {
        private GridColumn colAddress;
        private GridColumn colPhone;
        private GridColumn colName;
        private GridColumn colFax;
        private GridColumn colCode;
        private GridColumn colGroupName;
        private DateTimePicker dtpToDate;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label2;
        private DevExpress.XtraEditors.LookUpEdit cboCenter;
        private Label label1;
        private Label label3;
        private DateTimePicker dtpFromdate;
        private TableLayoutPanel tableLayoutPanel1;
        private DRADELIXGridControl dradelixGridControl1;
        private DRADELIXGridView dradelixGridView1;
        private GridColumn colStaffName;
        private GridColumn colTotalAmount;
        private GridColumn colRange1;
        private GridColumn colRangeOver;
        private Label label4;
        private ComboBox cboReportType;
        private CheckBox chkShowOver;
        private GridColumn gridColumn1;

        private View_BangKeQuaHanPresenter _presenter = null;
        IContainer components = null;

        /// <summary>
        /// Injected when the view is built, and it points the presenter back at this view. OnLoad
        /// and reload both use _presenter without a null check, so this must be set before the
        /// control loads.
        /// </summary>
        [CreateNew]
        public View_BangKeQuaHanPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.colAddress = new GridColumn();
            this.colPhone = new GridColumn();
            this.colName = new GridColumn();
            this.colFax = new GridColumn();
            this.colCode = new GridColumn();
            this.colGroupName = new GridColumn();
            this.dtpToDate = new DateTimePicker();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label2 = new Label();
            this.cboCenter = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new Label();
            this.label3 = new Label();
            this.dtpFromdate = new DateTimePicker();
            this.label4 = new Label();
            this.cboReportType = new ComboBox();
            this.chkShowOver = new CheckBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dradelixGridControl1 = new DRADELIXGridControl();
            this.dradelixGridView1 = new DRADELIXGridView();
            this.gridColumn1 = new GridColumn();
            this.colStaffName = new GridColumn();
            this.colTotalAmount = new GridColumn();
            this.colRange1 = new GridColumn();
            this.colRangeOver = new GridColumn();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.cboCenter.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Địa chỉ";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 4;
            this.colAddress.Width = 119;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Điện thoại";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.FixedWidth = true;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 9;
            this.colPhone.Width = 80;
            // 
            // colName
            // 
            this.colName.Caption = "Tên khách hàng";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 3;
            this.colName.Width = 213;
            // 
            // colFax
            // 
            this.colFax.Caption = "Fax";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.FixedWidth = true;
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 10;
            this.colFax.Width = 80;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã KH";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            this.colCode.Width = 99;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "Nhóm";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 1;
            this.colGroupName.Width = 87;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(568, 3);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(112, 22);
            this.dtpToDate.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 9;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.dtpToDate, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboCenter, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.dtpFromdate, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label4, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboReportType, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkShowOver, 8, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1012, 27);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(503, 3);
            this.label2.Margin = new Padding(3, 3, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Đến ngày";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCenter
            // 
            this.cboCenter.Dock = DockStyle.Fill;
            this.cboCenter.Location = new System.Drawing.Point(70, 3);
            this.cboCenter.Name = "cboCenter";
            this.cboCenter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboCenter.Properties.Appearance.Options.UseFont = true;
            this.cboCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCenter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 80, "Tên"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", 100, "Công ty"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address", 100, "Địa chỉ")});
            this.cboCenter.Properties.DisplayMember = "Name";
            this.cboCenter.Properties.DropDownRows = 30;
            this.cboCenter.Properties.NullText = "";
            this.cboCenter.Properties.ValueMember = "Id";
            this.cboCenter.Size = new System.Drawing.Size(250, 21);
            this.cboCenter.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Margin = new Padding(3, 3, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Chi nhánh";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(326, 3);
            this.label3.Margin = new Padding(3, 3, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "Từ ngày";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpFromdate
            // 
            this.dtpFromdate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromdate.Format = DateTimePickerFormat.Custom;
            this.dtpFromdate.Location = new System.Drawing.Point(385, 3);
            this.dtpFromdate.Name = "dtpFromdate";
            this.dtpFromdate.Size = new System.Drawing.Size(112, 22);
            this.dtpFromdate.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(686, 3);
            this.label4.Margin = new Padding(3, 3, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "Chế độ xem";
            // 
            // cboReportType
            // 
            this.cboReportType.Dock = DockStyle.Fill;
            this.cboReportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReportType.FormattingEnabled = true;
            this.cboReportType.Items.AddRange(new object[] {
            "Chi tiết",
            "Theo nhân viên",
            "Theo khách hàng"});
            this.cboReportType.Location = new System.Drawing.Point(765, 3);
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Size = new System.Drawing.Size(121, 22);
            this.cboReportType.TabIndex = 6;
            // 
            // chkShowOver
            // 
            this.chkShowOver.AutoSize = true;
            this.chkShowOver.Checked = true;
            this.chkShowOver.CheckState = CheckState.Checked;
            this.chkShowOver.Dock = DockStyle.Fill;
            this.chkShowOver.Location = new System.Drawing.Point(892, 3);
            this.chkShowOver.Name = "chkShowOver";
            this.chkShowOver.Size = new System.Drawing.Size(117, 21);
            this.chkShowOver.TabIndex = 7;
            this.chkShowOver.Text = "Chỉ xem quá hạn";
            this.chkShowOver.ThreeState = true;
            this.chkShowOver.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControl1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1012, 380);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 30);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(1006, 347);
            this.dradelixGridControl1.TabIndex = 1;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = VertAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            this.dradelixGridView1.BestFitMaxRowCount = 20;
            this.dradelixGridView1.ColumnPanelRowHeight = 38;
            this.dradelixGridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.colGroupName,
            this.colCode,
            this.colName,
            this.colAddress,
            this.colPhone,
            this.colFax,
            this.colStaffName,
            this.colTotalAmount,
            this.colRange1,
            this.colRangeOver});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount", this.colTotalAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnDueAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DueAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OverDueAmount", null, "{0:N0}")});
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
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
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "TT";
            this.gridColumn1.Fixed = FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilterModeChanging = DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 40;
            // 
            // colStaffName
            // 
            this.colStaffName.Caption = "Nhân viên";
            this.colStaffName.FieldName = "Staffname";
            this.colStaffName.Name = "colStaffName";
            this.colStaffName.Visible = true;
            this.colStaffName.VisibleIndex = 5;
            this.colStaffName.Width = 145;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Tồn nợ";
            this.colTotalAmount.DisplayFormat.FormatString = "N0";
            this.colTotalAmount.DisplayFormat.FormatType = FormatType.Custom;
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.GroupFormat.FormatString = "{0:N0}";
            this.colTotalAmount.GroupFormat.FormatType = FormatType.Custom;
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colTotalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 6;
            this.colTotalAmount.Width = 105;
            // 
            // colRange1
            // 
            this.colRange1.AppearanceHeader.Options.UseTextOptions = true;
            this.colRange1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colRange1.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.colRange1.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colRange1.Caption = "Số tiền tt từ 1 -> 3 ngày";
            this.colRange1.DisplayFormat.FormatString = "N0";
            this.colRange1.DisplayFormat.FormatType = FormatType.Custom;
            this.colRange1.FieldName = "Range1";
            this.colRange1.GroupFormat.FormatString = "{0:N0}";
            this.colRange1.GroupFormat.FormatType = FormatType.Custom;
            this.colRange1.Name = "colRange1";
            this.colRange1.SummaryItem.DisplayFormat = "{0:N0}";
            this.colRange1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRange1.Visible = true;
            this.colRange1.VisibleIndex = 7;
            this.colRange1.Width = 103;
            // 
            // colRangeOver
            // 
            this.colRangeOver.AppearanceHeader.Options.UseTextOptions = true;
            this.colRangeOver.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colRangeOver.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.colRangeOver.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colRangeOver.Caption = "Số tiền vượt quá 3 ngày trở lên ";
            this.colRangeOver.DisplayFormat.FormatString = "N0";
            this.colRangeOver.DisplayFormat.FormatType = FormatType.Custom;
            this.colRangeOver.FieldName = "RangeOver";
            this.colRangeOver.GroupFormat.FormatString = "{0:N0}";
            this.colRangeOver.GroupFormat.FormatType = FormatType.Custom;
            this.colRangeOver.Name = "colRangeOver";
            this.colRangeOver.SummaryItem.DisplayFormat = "{0:N0}";
            this.colRangeOver.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRangeOver.Visible = true;
            this.colRangeOver.VisibleIndex = 8;
            this.colRangeOver.Width = 105;
            // 
            // View_BangKeQuaHan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BangKeQuaHan";
            this.Size = new System.Drawing.Size(1012, 380);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)(this.cboCenter.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        public View_BangKeQuaHan()
        {
            InitializeComponent();
            // CommandReload and CommandExcel are inherited commands; the view handles their Click
            // events here.
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            dradelixGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
        }

        /// <summary>
        /// The cast gives null when the focused row is not a DebtOverItem, such as a group row, and
        /// then nothing opens. The detail uses CenterId and toDate from the last reload, not the
        /// current picker values, so it matches the data in the grid.
        /// </summary>
        void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            var item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as DebtOverItem;
            if (item != null)
            {
                var viewer = new Viewer<View_CongNoDenHan>("Acc.DueDebtDetail", "TabWorkspace");
                viewer.Instance.SetPara(CenterId, item.ContactId, toDate);
                viewer.Show("Chi tiết công nợ đến hạn");
            }
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
          
                // The relative file name resolves against the process's current working directory.
                dradelixGridControl1.ExportToExcel("bangkecongnoquahan.xls");
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Without a branch, reload does nothing. The unboxing cast needs EditValue to be a
            // boxed int; any other type throws InvalidCastException.
            if (cboCenter.EditValue != null)
            {
                toDate = dtpToDate.Value;
                CenterId = (int)cboCenter.EditValue;
                _presenter.GetData(CenterId, dtpFromdate.Value, dtpToDate.Value);
            }
        }

        /// <summary>
        /// The presenter is readied before the base load. The end date is first set to the last day
        /// of the month and then replaced by the configured working date. For example, in a 30-day
        /// month it becomes day 30 before the working date takes its place.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);

            dtpFromdate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpToDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));

            cboCenter.Properties.DataSource = Infrastructure.Module.Utilities.CenterHelper.GetChildList(SystemConfig.CenterId);
            cboCenter.EditValue = SystemConfig.CenterId;
            dtpToDate.Value = SystemConfig.WorkingDate;

            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Set only by reload and read by the double-click handler.
        /// </summary>
        int CenterId;
        DateTime toDate;

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }

        /// <summary>
        /// chkShowOver is three-state, and Checked is true for both Checked and Indeterminate, so
        /// either state filters the rows. A row whose Range1 and RangeOver are both null fails the
        /// test, because a lifted comparison with null returns false.
        /// </summary>
        public void ShowData(List<DebtOverItem> result)
        {
            if (chkShowOver.Checked)
                result = result.Where(c => c.Range1 > 0 || c.RangeOver > 0).ToList();

            // Index 1 totals by staff and index 2 by contact. Index 0 or no selection (-1) shows
            // the rows unchanged.
            if (cboReportType.SelectedIndex == 1)
            {
                // All rows with a null Staffname form a single group. Each sum counts null as 0,
                // so 100, null and 50 give 150.
                var staffGroup = result.GroupBy(c => c.Staffname).ToList();
                var groupData = new List<DebtOverItem>();
                foreach (var item in staffGroup)
                {
                    var f = item.First();
                    var g = new DebtOverItem
                                {
                                    Staffname = item.Key,
                                    Range1 = item.Sum(c => c.Range1.GetValueOrDefault(0)),
                                    RangeOver = item.Sum(c => c.RangeOver.GetValueOrDefault(0)),
                                    TotalAmount = item.Sum(c => c.TotalAmount.GetValueOrDefault(0))
                                };
                    // A zero total is turned back into null so the cell shows empty instead of 0.
                    if (g.Range1 == 0) g.Range1 = null;
                    if (g.RangeOver == 0) g.RangeOver = null;
                    if (g.TotalAmount == 0) g.TotalAmount = null;
                    groupData.Add(g);
                }
                colCode.Visible = colName.Visible = colAddress.Visible = colFax.Visible = colGroupName.Visible = colPhone.Visible =  false;
                colStaffName.Visible = true;
                result = groupData;
            }
            else if (cboReportType.SelectedIndex == 2)
            {
                // Contact details such as code, name and address are copied from the first row of
                // each group.
                var staffGroup = result.GroupBy(c => c.ContactId).ToList();
                var groupData = new List<DebtOverItem>();
                foreach (var item in staffGroup)
                {
                    var f = item.First();
                    var g = new DebtOverItem
                    {
                        Code = f.Code,
                        ContactId = f.ContactId,
                        Name = f.Name,
                        Address = f.Address,
                        Fax = f.Fax,
                        GroupName = f.GroupName,
                        Phone = f.Phone,
                        Range1 = item.Sum(c => c.Range1.GetValueOrDefault(0)),
                        RangeOver = item.Sum(c => c.RangeOver.GetValueOrDefault(0)),
                        TotalAmount = item.Sum(c => c.TotalAmount.GetValueOrDefault(0))
                    };
                    if (g.Range1 == 0) g.Range1 = null;
                    if (g.RangeOver == 0) g.RangeOver = null;
                    if (g.TotalAmount == 0) g.TotalAmount = null;
                    groupData.Add(g);
                }
                colCode.Visible = colName.Visible = colAddress.Visible = colFax.Visible = colGroupName.Visible = colPhone.Visible = true;
                colStaffName.Visible = false;
                result = groupData;
            }
            else
            {
                colStaffName.Visible = colCode.Visible = colName.Visible = colAddress.Visible = colFax.Visible = colGroupName.Visible = colPhone.Visible = true;
            }


            // Best widths are worked out after binding, because they depend on the new data and on
            // which columns are visible.
            dradelixGridControl1.DataSource = result;

            colName.Width = dradelixGridView1.CalcColumnBestWidth(colName);
            colStaffName.Width = dradelixGridView1.CalcColumnBestWidth(colStaffName);
        }
    }
}
