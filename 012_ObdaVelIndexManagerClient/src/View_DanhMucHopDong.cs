/*
 * A user control that shows contract groups in a left grid and contracts in a right grid, filled
 * by a presenter that calls back into ShowData. OnLoad readies the presenter and runs the reload
 * command. Reload remembers the focused group's name and asks the presenter for data. ShowData
 * binds both grids, hides closed contracts and refocuses the remembered group, so the focus
 * handler narrows the contracts to that group again. Insert, update and double-click open the
 * contract editor and then reload. Delete confirms first, then hands the id to the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// The presenter is supplied through the Presenter setter, whose CreateNew attribute lets
    /// ObjectBuilder build a fresh instance for this view.
    /// </summary>
    [SmartPart]
    public class View_DanhMucHopDong : IXSATORUserControl, IView_DanhMucHopDong
    {
        /// <summary>
        /// Right-hand contract grid. ShowData binds it to the full list, and the group focus
        /// handler rebinds it to one group's contracts.
        /// </summary>
        private DRADELIXGridControl tqcgridContract;
        private DRADELIXGridView tqcgridviewContract;
        private DevExpress.XtraGrid.Columns.GridColumn colContractNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFromDate;
        private DevExpress.XtraGrid.Columns.GridColumn colToDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colContactPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colContactFax;
        private DevExpress.XtraGrid.Columns.GridColumn colContactTaxCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactRegisterNo;
        private DevExpress.XtraGrid.Columns.GridColumn colContactPersionName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactPersionTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStarted;
        private DevExpress.XtraGrid.Columns.GridColumn colIsClose;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Left-hand group grid. Its focused row decides which contracts the right grid shows.
        /// </summary>
        private DRADELIXGridControl tqcgridGroup;
        private DRADELIXGridView tqcgridviewGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colDayLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The presenter is disposed together with the designer components, but only on the
        /// explicit disposing path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Both grid views are read-only and have AutoPopulateColumns off, so only the columns
        /// listed here appear. Display order follows VisibleIndex, not AddRange order, so partner
        /// name comes first and contract number second.
        /// </summary>
        private void InitializeComponent()
        {
            this.tqcgridContract = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.tqcgridviewContract = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colContractNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactRegisterNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactPersionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactPersionTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStarted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsClose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDayLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tqcgridGroup = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.tqcgridviewGroup = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tqcgridContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcgridviewContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqcgridGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcgridviewGroup)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tqcgridContract
            // 
            this.tqcgridContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcgridContract.Location = new System.Drawing.Point(3, 3);
            this.tqcgridContract.MainView = this.tqcgridviewContract;
            this.tqcgridContract.Name = "tqcgridContract";
            this.tqcgridContract.Size = new System.Drawing.Size(802, 409);
            this.tqcgridContract.TabIndex = 1;
            this.tqcgridContract.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqcgridviewContract});
            // 
            // tqcgridviewContract
            // 
            this.tqcgridviewContract.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqcgridviewContract.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqcgridviewContract.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqcgridviewContract.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tqcgridviewContract.BestFitMaxRowCount = 24;
            this.tqcgridviewContract.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContractNo,
            this.colFromDate,
            this.colToDate,
            this.colContactName,
            this.colContactAddress,
            this.colDeliveryAddress,
            this.colContactPhone,
            this.colContactFax,
            this.colContactTaxCode,
            this.colContactRegisterNo,
            this.colContactPersionName,
            this.colContactPersionTitle,
            this.colAmount,
            this.colIsStarted,
            this.colIsClose,
            this.colDayLimit});
            this.tqcgridviewContract.FixedLineWidth = 1;
            this.tqcgridviewContract.GridControl = this.tqcgridContract;
            this.tqcgridviewContract.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqcgridviewContract.Name = "tqcgridviewContract";
            this.tqcgridviewContract.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqcgridviewContract.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqcgridviewContract.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqcgridviewContract.OptionsBehavior.AutoExpandAllGroups = true;
            this.tqcgridviewContract.OptionsBehavior.AutoPopulateColumns = false;
            this.tqcgridviewContract.OptionsBehavior.Editable = false;
            this.tqcgridviewContract.OptionsDetail.EnableMasterViewMode = false;
            this.tqcgridviewContract.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqcgridviewContract.OptionsNavigation.UseTabKey = false;
            this.tqcgridviewContract.OptionsPrint.AutoWidth = false;
            this.tqcgridviewContract.OptionsPrint.ExpandAllDetails = true;
            this.tqcgridviewContract.OptionsPrint.PrintDetails = true;
            this.tqcgridviewContract.OptionsView.ColumnAutoWidth = false;
            this.tqcgridviewContract.OptionsView.ShowAutoFilterRow = true;
            this.tqcgridviewContract.OptionsView.ShowGroupedColumns = true;
            // 
            // colContractNo
            // 
            this.colContractNo.Caption = "Số HĐ";
            this.colContractNo.FieldName = "ContractNo";
            this.colContractNo.Name = "colContractNo";
            this.colContractNo.Visible = true;
            this.colContractNo.VisibleIndex = 1;
            this.colContractNo.Width = 89;
            // 
            // colFromDate
            // 
            this.colFromDate.Caption = "Từ ngày";
            this.colFromDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colFromDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFromDate.FieldName = "FromDate";
            this.colFromDate.Name = "colFromDate";
            this.colFromDate.Visible = true;
            this.colFromDate.VisibleIndex = 2;
            this.colFromDate.Width = 98;
            // 
            // colToDate
            // 
            this.colToDate.Caption = "Đến ngày";
            this.colToDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colToDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colToDate.FieldName = "ToDate";
            this.colToDate.Name = "colToDate";
            this.colToDate.Visible = true;
            this.colToDate.VisibleIndex = 3;
            this.colToDate.Width = 84;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Đối tác";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 0;
            this.colContactName.Width = 121;
            // 
            // colContactAddress
            // 
            this.colContactAddress.Caption = "Địa chỉ";
            this.colContactAddress.FieldName = "ContactAddress";
            this.colContactAddress.Name = "colContactAddress";
            this.colContactAddress.Visible = true;
            this.colContactAddress.VisibleIndex = 8;
            // 
            // colDeliveryAddress
            // 
            this.colDeliveryAddress.Caption = "Nơi giao hàng";
            this.colDeliveryAddress.FieldName = "DeliveryAddress";
            this.colDeliveryAddress.Name = "colDeliveryAddress";
            this.colDeliveryAddress.Visible = true;
            this.colDeliveryAddress.VisibleIndex = 9;
            // 
            // colContactPhone
            // 
            this.colContactPhone.Caption = "Điện thoại";
            this.colContactPhone.FieldName = "ContactPhone";
            this.colContactPhone.Name = "colContactPhone";
            this.colContactPhone.Visible = true;
            this.colContactPhone.VisibleIndex = 10;
            // 
            // colContactFax
            // 
            this.colContactFax.Caption = "Fax";
            this.colContactFax.FieldName = "ContactFax";
            this.colContactFax.Name = "colContactFax";
            this.colContactFax.Visible = true;
            this.colContactFax.VisibleIndex = 11;
            // 
            // colContactTaxCode
            // 
            this.colContactTaxCode.Caption = "MST";
            this.colContactTaxCode.FieldName = "ContactTaxCode";
            this.colContactTaxCode.Name = "colContactTaxCode";
            this.colContactTaxCode.Visible = true;
            this.colContactTaxCode.VisibleIndex = 12;
            // 
            // colContactRegisterNo
            // 
            this.colContactRegisterNo.Caption = "Số GPĐK";
            this.colContactRegisterNo.FieldName = "ContactRegisterNo";
            this.colContactRegisterNo.Name = "colContactRegisterNo";
            this.colContactRegisterNo.Visible = true;
            this.colContactRegisterNo.VisibleIndex = 13;
            // 
            // colContactPersionName
            // 
            this.colContactPersionName.Caption = "Người đại diện";
            this.colContactPersionName.FieldName = "ContactPersionName";
            this.colContactPersionName.Name = "colContactPersionName";
            this.colContactPersionName.Visible = true;
            this.colContactPersionName.VisibleIndex = 14;
            // 
            // colContactPersionTitle
            // 
            this.colContactPersionTitle.Caption = "Chức vụ";
            this.colContactPersionTitle.FieldName = "ContactPersionTitle";
            this.colContactPersionTitle.Name = "colContactPersionTitle";
            this.colContactPersionTitle.Visible = true;
            this.colContactPersionTitle.VisibleIndex = 15;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Số tiền";
            this.colAmount.DisplayFormat.FormatString = "N0";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            // 
            // colIsStarted
            // 
            this.colIsStarted.Caption = "Đã ký";
            this.colIsStarted.FieldName = "IsStarted";
            this.colIsStarted.Name = "colIsStarted";
            this.colIsStarted.Visible = true;
            this.colIsStarted.VisibleIndex = 5;
            // 
            // colIsClose
            // 
            this.colIsClose.Caption = "Kết thúc";
            this.colIsClose.FieldName = "IsClose";
            this.colIsClose.Name = "colIsClose";
            this.colIsClose.Visible = true;
            this.colIsClose.VisibleIndex = 7;
            // 
            // colDayLimit
            // 
            this.colDayLimit.Caption = "Số ngày còn lại";
            this.colDayLimit.DisplayFormat.FormatString = "N0";
            this.colDayLimit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDayLimit.FieldName = "DayLimit";
            this.colDayLimit.Name = "colDayLimit";
            this.colDayLimit.Visible = true;
            this.colDayLimit.VisibleIndex = 6;
            this.colDayLimit.Width = 88;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1074, 436);
            this.splitContainer1.SplitterDistance = 256;
            this.splitContainer1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tqcgridGroup);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 436);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nhóm hợp đồng";
            // 
            // tqcgridGroup
            // 
            this.tqcgridGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcgridGroup.Location = new System.Drawing.Point(3, 18);
            this.tqcgridGroup.MainView = this.tqcgridviewGroup;
            this.tqcgridGroup.Name = "tqcgridGroup";
            this.tqcgridGroup.Size = new System.Drawing.Size(250, 415);
            this.tqcgridGroup.TabIndex = 0;
            this.tqcgridGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqcgridviewGroup});
            // 
            // tqcgridviewGroup
            // 
            this.tqcgridviewGroup.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqcgridviewGroup.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqcgridviewGroup.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqcgridviewGroup.BestFitMaxRowCount = 24;
            this.tqcgridviewGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCount,
            this.colTotal});
            this.tqcgridviewGroup.FixedLineWidth = 1;
            this.tqcgridviewGroup.GridControl = this.tqcgridGroup;
            this.tqcgridviewGroup.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqcgridviewGroup.Name = "tqcgridviewGroup";
            this.tqcgridviewGroup.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqcgridviewGroup.OptionsBehavior.AutoPopulateColumns = false;
            this.tqcgridviewGroup.OptionsBehavior.Editable = false;
            this.tqcgridviewGroup.OptionsDetail.EnableMasterViewMode = false;
            this.tqcgridviewGroup.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqcgridviewGroup.OptionsNavigation.UseTabKey = false;
            this.tqcgridviewGroup.OptionsPrint.AutoWidth = false;
            this.tqcgridviewGroup.OptionsPrint.ExpandAllDetails = true;
            this.tqcgridviewGroup.OptionsPrint.PrintDetails = true;
            this.tqcgridviewGroup.OptionsView.ColumnAutoWidth = false;
            // 
            // colName
            // 
            this.colName.Caption = "Tên nhóm";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 134;
            // 
            // colCount
            // 
            this.colCount.Caption = "Hiệu lực";
            this.colCount.DisplayFormat.FormatString = "N0";
            this.colCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCount.FieldName = "Count";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 1;
            this.colCount.Width = 57;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Tổng";
            this.colTotal.DisplayFormat.FormatString = "N0";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(814, 436);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Danh sách hợp đồng";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tqcgridContract, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(808, 415);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // View_DanhMucHopDong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "View_DanhMucHopDong";
            this.Size = new System.Drawing.Size(1074, 436);
            ((System.ComponentModel.ISupportInitialize)(this.tqcgridContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcgridviewContract)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tqcgridGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcgridviewGroup)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Stays null until the framework sets Presenter. OnLoad, reload and delete call it without
        /// a null check.
        /// </summary>
        private View_DanhMucHopDongPresenter _presenter = null;
        [CreateNew]
        public View_DanhMucHopDongPresenter Presenter
        {
            // Points the presenter's View back at this control so the presenter can call ShowData
            // and ShowDelete. The property has no getter.
            set 
            { 
                _presenter = value;
                _presenter.View = (IView_DanhMucHopDong)this;
            }
        }

        #region Khởi tạo

        /// <summary>
        /// InitializeComponent must run first, because the handlers below attach to the controls it
        /// creates.
        /// </summary>
        public View_DanhMucHopDong()
        {
            InitializeComponent();

            tqcgridviewGroup.FocusedRowChanged += new FocusedRowChangedEventHandler(tqcgridviewGroup_FocusedRowChanged);

            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
            CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);

            // Despite its name, this handler colours rows of the contract view and reads
            // SOContractInfo rows.
            tqcgridviewContract.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(tqcgridviewGroup_RowStyle);

            tqcgridviewContract.DoubleClick += new EventHandler(tqcgridviewContract_DoubleClick);
        }

        /// <summary>
        /// Opens the editor with no command bar for the focused contract, then reloads. A group row
        /// or no focused row gives null, and then nothing happens.
        /// </summary>
        private void tqcgridviewContract_DoubleClick(object sender, EventArgs e)
        {
            var item = tqcgridviewContract.GetRow(tqcgridviewContract.FocusedRowHandle) as SOContractInfo;
            if (item != null)
            {
                // The nested initializer sets ContractId on the Viewer's existing Instance rather
                // than assigning a new one.
                var viewer = new Viewer<View_CapNhatHopDong>("View_CapNhatHopDong", "ModalWindows")
                {
                    ShowCommandBar = false,
                    Instance = { ContractId = item.Id }
                };
                viewer.Show("Thông tin hợp đồng");
                //reload
                this.CommandReload.Run(null, null);
            }
        }

        #endregion

        #region Đơn vị

        #region Toolbar

        /// <summary>
        /// The view does not reload here. ShowDelete reports success and triggers the reload.
        /// </summary>
        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            //Kiểm tra xem có đang chọn hợp đồng nào không!
            var item = tqcgridviewContract.GetRow(tqcgridviewContract.FocusedRowHandle) as SOContractInfo;
            if (item != null)
            {
                bool check = MessageHelper.ShowQuestion("Bạn có chắc muốn xóa hợp đồng này không?");
                if (check)
                    _presenter.GetDelete(item.Id);
            }
            else
                MessageHelper.ShowMessage("Bạn chưa chọn hợp đồng cần xóa");
        }

        /// <summary>
        /// Opens the editor with its command bar for the focused contract, then reloads after Show
        /// returns so the grids reflect any changes.
        /// </summary>
        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            //Kiểm tra xem có đang chọn hợp đồng nào không!
            var item = tqcgridviewContract.GetRow(tqcgridviewContract.FocusedRowHandle) as SOContractInfo;
            if (item != null)
            {
                var viewer = new Viewer<View_CapNhatHopDong>("View_CapNhatHopDong", "ModalWindows")
                {
                    ShowCommandBar = true,
                    Instance = { ContractId = item.Id }
                };
                viewer.Show("Thông tin hợp đồng");
                //reload
                this.CommandReload.Run(null, null);
            }
            else
                MessageHelper.ShowMessage("Bạn chưa chọn hợp đồng cần sửa");
        }

        /// <summary>
        /// No ContractId is set, so the editor opens without an existing contract. The grids reload
        /// afterwards.
        /// </summary>
        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;

            var viewer = new Viewer<View_CapNhatHopDong>("View_CapNhatHopDong", "ModalWindows")
            {
                ShowCommandBar = true
            };
            viewer.Show("Thông tin hợp đồng");

            //reload
            this.CommandReload.Run(null, null);
        }

        /// <summary>
        /// Name of the group focused at the last reload, or empty if none was focused. ShowData
        /// uses it to refocus the group after rebinding.
        /// </summary>
        string lastName;

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Writes the contract grid to a fixed file name on every export.
            tqcgridContract.ExportToExcel("hopdong.xls");
        }

        /// <summary>
        /// The group name is captured before GetData, because ShowData rebinds the group grid and
        /// the focused row would otherwise be lost.
        /// </summary>
        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            lastName = "";
            var item = tqcgridviewGroup.GetRow(tqcgridviewGroup.FocusedRowHandle) as SOContractGroupInfo;
            if (item != null)
            {
                 lastName = item.Name;
            }
           
            _presenter.GetData();
        }

        #endregion

        void tqcgridviewGroup_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var item = tqcgridviewGroup.GetRow(tqcgridviewGroup.FocusedRowHandle) as SOContractGroupInfo;
            // Always filters from the full localContractList, so switching groups never narrows an
            // already narrowed list. For example, a group with Id 3 keeps only contracts with
            // ContractGroupId 3. A group Id of zero or less shows the whole list, and before the
            // first ShowData the source is null.
            if (item != null && item.Id > 0 && localContractList != null)
            {
                tqcgridContract.DataSource = localContractList.Where(c => c.ContractGroupId == item.Id).ToList();
            }
            else
            {
                tqcgridContract.DataSource = localContractList;
            }

            // Clearing the filter drops anything typed in the auto-filter row. The IsClose = false
            // filter is then reapplied after every rebind, so closed contracts stay hidden.
            tqcgridviewContract.ActiveFilter.Clear();
            DevExpress.XtraGrid.Columns.ColumnFilterInfo filter = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(colIsClose, false);
            tqcgridviewContract.ActiveFilter.Add(colIsClose, filter);

            tqcgridviewContract.BestFitColumns();
        }

        /// <summary>
        /// OnViewReady runs before base.OnLoad, and the reload runs last, so the presenter is
        /// prepared before GetData is called.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            AutoTabIndex.Register(this);
            CommandReload.Run(null, null);
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }

        /// <summary>
        /// Unfiltered contract list from the last ShowData. It is the source for every per-group
        /// view.
        /// </summary>
        List<SOContractInfo> localContractList;
        public void ShowData(List<SOContractGroupInfo> ContractGroupList, List<SOContractInfo> ContractList)
        {
            //lay lai danh sach
            localContractList = ContractList;

            tqcgridGroup.DataSource = ContractGroupList;
            tqcgridviewGroup.BestFitColumns();

            tqcgridContract.DataSource = localContractList;

            tqcgridviewContract.ActiveFilter.Clear();
            DevExpress.XtraGrid.Columns.ColumnFilterInfo filter = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(colIsClose, false);
            tqcgridviewContract.ActiveFilter.Add(colIsClose, filter);

            tqcgridviewContract.BestFitColumns();

            // LocateByValue gives the handle of the group whose Name equals lastName, or a
            // negative value when none matches, for example after an empty lastName or a removed
            // group. In that case the contract grid keeps the full list.
            int index = tqcgridviewGroup.LocateByValue(colName.FieldName, lastName);
            if (index >= 0)
            {
                // Setting the focused row raises FocusedRowChanged, or the handler is called
                // directly when that row is already focused, which narrows the contract
                // grid to this group again. Without it the reloaded list would show every contract
                // while the old group still looks chosen.
                bool alreadyFocused = tqcgridviewGroup.FocusedRowHandle == index;
                tqcgridviewGroup.FocusedRowHandle = index;
                if (alreadyFocused)
                    tqcgridviewGroup_FocusedRowChanged(tqcgridviewGroup, new FocusedRowChangedEventArgs(index, index));
            }

        }

        /// <summary>
        /// Shows the success message, then reloads so the deleted contract disappears.
        /// </summary>
        public void ShowDelete()
        {
            MessageHelper.ShowMessage("Xóa thành công");
            this.CommandReload.Run(null, null);
        }

        /// <summary>
        /// Colours each contract row by DayLimit band. For example, 5 gives red, 10 gives
        /// (255,192,192), 40 gives (255,255,192) and 61 or more gives white. A null or negative
        /// DayLimit leaves the default appearance.
        /// </summary>
        private void tqcgridviewGroup_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var item = tqcgridviewContract.GetRow(e.RowHandle) as SOContractInfo;
            if (item != null && item.DayLimit != null)
            {
                if (item.DayLimit >= 0 && item.DayLimit <= 7)
                    e.Appearance.BackColor = Color.Red;
                else  if (item.DayLimit >= 8 && item.DayLimit <= 15)
                    e.Appearance.BackColor = Color.FromArgb(255,192,192);
                else  if (item.DayLimit >= 16 && item.DayLimit <= 30)
                    e.Appearance.BackColor = Color.FromArgb(255, 224, 192);
                else  if (item.DayLimit >= 31 && item.DayLimit <= 45)
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                else  if (item.DayLimit >= 46 && item.DayLimit <= 60)
                    e.Appearance.BackColor = Color.FromArgb(192, 255, 255);
                else  if (item.DayLimit >= 61)
                    e.Appearance.BackColor = Color.White;
            }
        }



        #endregion
    }

}
