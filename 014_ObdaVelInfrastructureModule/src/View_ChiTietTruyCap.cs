/*
 * A WinForms view lists one user's access sessions in the left grid and, for the session the user
 * picks, that session's detail rows in the right grid. ShowSession only stores a user id and a
 * date range; OnLoad tells the presenter the view is ready and then runs CommandReload, whose
 * handler asks the presenter to load sessions for the stored values. A session list arrives
 * through Show_Session, which keeps it in localSessions and binds flattened SessionItem rows. A
 * row click or a selection change calls SelectRow, which finds the matching session in
 * localSessions by Id and binds its details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace ObdaVel.Infrastructure.Module
{
    [ToolboxItem(false)]  
    [SmartPart]
    public class View_ChiTietTruyCap :  IXSATORUserControl ,IView_ChiTietTruyCap
    {
        /// <summary>
        /// The list last given to Show_Session; SelectRow looks detail rows up here, so it must be
        /// the same list the left grid was built from.
        /// </summary>
        List<ERP_Session> localSessions;
        int localUserId;
        DateTime localFromDate;
        DateTime localToDate;

        public View_ChiTietTruyCap()
            : base()
        {
            InitializeComponent();
            // Both grid events lead to SelectRow, so the detail grid follows either a click or a
            // change of selection.
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            dradelixGridView2.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(dradelixGridView2_SelectionChanged);
            dradelixGridView2.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(dradelixGridView2_RowClick);
        }

        private void SelectRow()
        {
            // Cleared first so that with no SessionItem focused the detail grid stays empty
            // instead of keeping the previous session's rows.
            grid_chitiet.DataSource = null;
            var item = dradelixGridView2.GetRow(dradelixGridView2.FocusedRowHandle) as SessionItem;
            if (item != null)
            {
                // Grid rows are SessionItem projections without details, so the Id maps back to
                // the ERP_Session; details are listed highest Id first.
                grid_chitiet.DataSource =
                    localSessions.First(c => c.Id == item.Id).ERP_SessionDetails
                        .OrderByDescending(c => c.Id)
                        .ToBindingList();
            }
            gridviewchitiet.BestFitColumns();
        }

        void dradelixGridView2_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectRow();
        }

        void dradelixGridView2_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SelectRow();
        }

        void button_Xem_Click(object sender, EventArgs e)
        {
            CommandReload.Run(sender, null);
        }

        void CommandReload_Click(object sender, EventArgs e)
        {
            // While no positive id has been stored, e.g. still 0, a reload does nothing and the
            // grids stay as they are.
            if (localUserId > 0)
            {
                _presenter.Load_Session(localUserId, localFromDate, localToDate);
            }
        }
        #region Interface     
        /// <summary>
        /// Only stores the arguments; nothing loads until CommandReload runs again.
        /// </summary>
        public void ShowSession(int UserId, DateTime FromDate, DateTime ToDate)
        {
            this.localUserId = UserId;
            this.localFromDate = FromDate;
            this.localToDate = ToDate;
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified first, then the base load runs, then one reload with
            // whatever ShowSession stored.
            _presenter.OnViewReady();
            base.OnLoad(e);
            CommandReload.Run(this, null);
        }

        public void Show_Session(List<ERP_Session> result)
        {
            localSessions = result;
            grid_calantruycap.DataSource = GetSessions(localSessions).ToBindingList();
            dradelixGridView2.BestFitColumns();
        }

        /// <summary>
        /// The parameter shadows the field of the same name; SubBranchName is read through
        /// ERP_Center, so each session needs that reference set.
        /// </summary>
        List<SessionItem> GetSessions(List<ERP_Session> localSessions)
        {
            var result = localSessions
                .Select(c => new SessionItem()
                {
                    Id =c.Id
                    ,UserId =c.UserId
                    ,MacNumber =c.MacNumber
                    ,BeginDate =c.BeginDate
                    ,LastUpdate =c.LastUpdate
                    ,SubBranchName =c.ERP_Center.Name
                }).ToList();
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view disposes its presenter, so the presenter's lifetime ends with the view.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Properties
   
        private View_ChiTietTruyCapPresenter _presenter = null;
        /// <summary>
        /// ObjectBuilder creates a new presenter and assigns it here; the setter links it back to
        /// this view so it can reach the view's methods.
        /// </summary>
        [CreateNew]
        public View_ChiTietTruyCapPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
      
        #endregion

        #region Designer

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private SplitContainer splitContainer1;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private DRADELIXGridControl grid_chitiet;
        private DRADELIXGridView gridviewchitiet;
        private DRADELIXGridControl grid_calantruycap;
        private DRADELIXGridView dradelixGridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colMacNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn colSubBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessText;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCommand;

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.splitContainer1 = new SplitContainer();
            this.groupBox2 = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.grid_chitiet = new DRADELIXGridControl();
            this.gridviewchitiet = new DRADELIXGridView();
            this.grid_calantruycap = new DRADELIXGridControl();
            this.dradelixGridView2 = new DRADELIXGridView();
            this.colMacNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.grid_chitiet)).BeginInit();
            ((ISupportInitialize)(this.gridviewchitiet)).BeginInit();
            ((ISupportInitialize)(this.grid_calantruycap)).BeginInit();
            ((ISupportInitialize)(this.dradelixGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(978, 474);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new Size(972, 468);
            this.splitContainer1.SplitterDistance = 433;
            this.splitContainer1.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grid_calantruycap);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(433, 468);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Các lần truy cập";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grid_chitiet);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(535, 468);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chi tiết truy cập";
            // 
            // grid_chitiet
            // 
            this.grid_chitiet.Dock = DockStyle.Fill;
            this.grid_chitiet.Location = new Point(3, 18);
            this.grid_chitiet.MainView = this.gridviewchitiet;
            this.grid_chitiet.Name = "grid_chitiet";
            this.grid_chitiet.Size = new Size(529, 447);
            this.grid_chitiet.TabIndex = 0;
            this.grid_chitiet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewchitiet});
            // 
            // gridviewchitiet
            // 
            this.gridviewchitiet.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridviewchitiet.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridviewchitiet.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridviewchitiet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccessText,
            this.colAccessDate1,
            this.colCommand});
            this.gridviewchitiet.GridControl = this.grid_chitiet;
            this.gridviewchitiet.Name = "gridviewchitiet";
            this.gridviewchitiet.OptionsBehavior.AutoPopulateColumns = false;
            this.gridviewchitiet.OptionsBehavior.Editable = false;
            this.gridviewchitiet.OptionsDetail.EnableMasterViewMode = false;
            this.gridviewchitiet.OptionsPrint.AutoWidth = false;
            this.gridviewchitiet.OptionsPrint.ExpandAllDetails = true;
            this.gridviewchitiet.OptionsPrint.PrintDetails = true;
            this.gridviewchitiet.OptionsView.ColumnAutoWidth = false;
            this.gridviewchitiet.OptionsView.ShowAutoFilterRow = true;
            // 
            // grid_calantruycap
            // 
            this.grid_calantruycap.Dock = DockStyle.Fill;
            this.grid_calantruycap.Location = new Point(3, 18);
            this.grid_calantruycap.MainView = this.dradelixGridView2;
            this.grid_calantruycap.Name = "grid_calantruycap";
            this.grid_calantruycap.Size = new Size(427, 447);
            this.grid_calantruycap.TabIndex = 0;
            this.grid_calantruycap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView2});
            // 
            // dradelixGridView2
            // 
            this.dradelixGridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView2.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMacNumber,
            this.colAccessDate,
            this.colBeginDate,
            this.colLastUpdate,
            this.colSubBranchName});
            this.dradelixGridView2.GridControl = this.grid_calantruycap;
            this.dradelixGridView2.Name = "dradelixGridView2";
            this.dradelixGridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView2.OptionsBehavior.Editable = false;
            this.dradelixGridView2.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView2.OptionsPrint.AutoWidth = false;
            this.dradelixGridView2.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView2.OptionsPrint.PrintDetails = true;
            this.dradelixGridView2.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView2.OptionsView.ShowAutoFilterRow = true;
            // 
            // colMacNumber
            // 
            this.colMacNumber.Caption = "MAC";
            this.colMacNumber.FieldName = "MacNumber";
            this.colMacNumber.Name = "colMacNumber";
            this.colMacNumber.Visible = true;
            this.colMacNumber.VisibleIndex = 0;
            this.colMacNumber.Width = 108;
            // 
            // colAccessDate
            // 
            this.colAccessDate.Caption = "Ngày";
            this.colAccessDate.DisplayFormat.FormatString = "dd/MM/yy";
            this.colAccessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAccessDate.FieldName = "AccessDate";
            this.colAccessDate.Name = "colAccessDate";
            this.colAccessDate.Visible = true;
            this.colAccessDate.VisibleIndex = 1;
            this.colAccessDate.Width = 77;
            // 
            // colBeginDate
            // 
            this.colBeginDate.Caption = "Bắt đầu";
            this.colBeginDate.DisplayFormat.FormatString = "hh:mm tt";
            this.colBeginDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 2;
            this.colBeginDate.Width = 72;
            // 
            // colLastUpdate
            // 
            this.colLastUpdate.Caption = "Kết thúc";
            this.colLastUpdate.DisplayFormat.FormatString = "hh:mm tt";
            this.colLastUpdate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLastUpdate.FieldName = "LastUpdate";
            this.colLastUpdate.Name = "colLastUpdate";
            this.colLastUpdate.Visible = true;
            this.colLastUpdate.VisibleIndex = 3;
            this.colLastUpdate.Width = 69;
            // 
            // colSubBranchName
            // 
            this.colSubBranchName.Caption = "Chi nhánh";
            this.colSubBranchName.FieldName = "SubBranchName";
            this.colSubBranchName.Name = "colSubBranchName";
            this.colSubBranchName.Visible = true;
            this.colSubBranchName.VisibleIndex = 4;
            this.colSubBranchName.Width = 92;
            // 
            // colAccessText
            // 
            this.colAccessText.Caption = "Màn hình";
            this.colAccessText.FieldName = "AccessText";
            this.colAccessText.Name = "colAccessText";
            this.colAccessText.Visible = true;
            this.colAccessText.VisibleIndex = 0;
            this.colAccessText.Width = 204;
            // 
            // colAccessDate1
            // 
            this.colAccessDate1.Caption = "Ngày";
            this.colAccessDate1.DisplayFormat.FormatString = "dd/MM/yy - hh:mm tt";
            this.colAccessDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAccessDate1.FieldName = "AccessDate";
            this.colAccessDate1.Name = "colAccessDate1";
            this.colAccessDate1.Visible = true;
            this.colAccessDate1.VisibleIndex = 2;
            this.colAccessDate1.Width = 107;
            // 
            // colCommand
            // 
            this.colCommand.Caption = "Lệnh";
            this.colCommand.FieldName = "Command";
            this.colCommand.Name = "colCommand";
            this.colCommand.Visible = true;
            this.colCommand.VisibleIndex = 1;
            this.colCommand.Width = 93;
            // 
            // View_ChiTietTruyCap
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_ChiTietTruyCap";
            this.Size = new Size(978, 474);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.grid_chitiet)).EndInit();
            ((ISupportInitialize)(this.gridviewchitiet)).EndInit();
            ((ISupportInitialize)(this.grid_calantruycap)).EndInit();
            ((ISupportInitialize)(this.dradelixGridView2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
