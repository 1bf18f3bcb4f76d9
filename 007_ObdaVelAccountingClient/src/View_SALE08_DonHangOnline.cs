/*
 * A Windows Forms smart part that lists online orders in a read-only grid, filtered by a week
 * range and an "approved" checkbox. Loading and deleting are handed to a presenter injected
 * through the Presenter setter. The list is reloaded from OnLoad, from the reload command, and
 * from the timer when auto-refresh is checked. Creating an order opens a sale-bill view in add
 * mode, seeded with the focused order's Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Module.Controls;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using System.Drawing;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_SALE08_DonHangOnline : IXSATORUserControl, IView_SALE08_DonHangOnline
    {
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private CheckBox chkAutoRefresh;
        private CheckBox chkThongBao;
        private Button btnTaoDonHang;
        private DRADELIXGridControl dradelixGridControl1;
        private DRADELIXGridView dradelixGridView1;
        private GridColumn colCreatedDate;
        private GridColumn colUserName;
        private GridColumn colContactName;
        private GridColumn colContactAddress;
        private GridColumn colContactEmail;
        private GridColumn colContactPhone;
        private GridColumn colQuantity;
        private GridColumn colAmount;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private WeekControl weekControl1;
        private GridColumn colIsCheck;
        private GridColumn colDescription;
        private CheckBox ckbIsCheck;
        private Timer timer1;

        /// <summary>
        /// OnLoad calls this without a null check, so the Presenter setter must run before the
        /// control loads.
        /// </summary>
        private View_SALE08_DonHangOnlinePresenter _presenter = null;

        private IContainer components = null;

        public View_SALE08_DonHangOnline()
        {
            InitializeComponent();

            CommandDelete.Click += CommandDelete_Click;

            CommandReload.Click += CommandReload_Click;

            btnTaoDonHang.Click += btnTaoDonHang_Click;
        }

        /// <summary>
        /// timer1 is created outside the components container, so it is disposed here on its own;
        /// this stops further Tick calls into LoadData.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (timer1 != null)
                    timer1.Dispose();

                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            chkAutoRefresh = new CheckBox();
            chkThongBao = new CheckBox();
            btnTaoDonHang = new Button();
            dradelixGridControl1 = new DRADELIXGridControl();
            dradelixGridView1 = new DRADELIXGridView();
            colCreatedDate = new GridColumn();
            colUserName = new GridColumn();
            colContactName = new GridColumn();
            colContactAddress = new GridColumn();
            colContactPhone = new GridColumn();
            colContactEmail = new GridColumn();
            colQuantity = new GridColumn();
            colAmount = new GridColumn();
            colIsCheck = new GridColumn();
            colDescription = new GridColumn();
            groupBox1 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            weekControl1 = new WeekControl();
            ckbIsCheck = new CheckBox();
            timer1 = new Timer();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)dradelixGridControl1).BeginInit();
            ((ISupportInitialize)dradelixGridView1).BeginInit();
            groupBox1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 2);
            tableLayoutPanel1.Controls.Add(dradelixGridControl1, 0, 1);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.Size = new Size(1000, 383);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel3, 3);
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Controls.Add(chkAutoRefresh, 0, 0);
            tableLayoutPanel3.Controls.Add(chkThongBao, 1, 0);
            tableLayoutPanel3.Controls.Add(btnTaoDonHang, 3, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 353);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(1000, 30);
            tableLayoutPanel3.TabIndex = 15;
            // 
            // chkAutoRefresh
            // 
            chkAutoRefresh.AutoSize = true;
            chkAutoRefresh.Dock = DockStyle.Fill;
            chkAutoRefresh.Location = new Point(3, 3);
            chkAutoRefresh.Name = "chkAutoRefresh";
            chkAutoRefresh.Size = new Size(171, 24);
            chkAutoRefresh.TabIndex = 17;
            chkAutoRefresh.Text = "Tự động nạp lại danh sách";
            chkAutoRefresh.UseVisualStyleBackColor = true;
            chkAutoRefresh.CheckedChanged += chkAutoRefresh_CheckedChanged;
            // 
            // chkThongBao
            // 
            chkThongBao.AutoSize = true;
            chkThongBao.Checked = true;
            chkThongBao.CheckState = CheckState.Checked;
            chkThongBao.Dock = DockStyle.Fill;
            chkThongBao.Location = new Point(180, 3);
            chkThongBao.Name = "chkThongBao";
            chkThongBao.Size = new Size(111, 24);
            chkThongBao.TabIndex = 17;
            chkThongBao.Text = "Hiện thông báo";
            chkThongBao.UseVisualStyleBackColor = true;
            // 
            // btnTaoDonHang
            // 
            btnTaoDonHang.Location = new Point(897, 3);
            btnTaoDonHang.Name = "btnTaoDonHang";
            btnTaoDonHang.Size = new Size(100, 23);
            btnTaoDonHang.TabIndex = 14;
            btnTaoDonHang.Text = "&Tạo đơn hàng";
            btnTaoDonHang.UseVisualStyleBackColor = true;
            // 
            // dradelixGridControl1
            // 
            dradelixGridControl1.Dock = DockStyle.Fill;
            dradelixGridControl1.Location = new Point(3, 59);
            dradelixGridControl1.MainView = dradelixGridView1;
            dradelixGridControl1.Name = "dradelixGridControl1";
            dradelixGridControl1.Size = new Size(994, 291);
            dradelixGridControl1.TabIndex = 1;
            dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dradelixGridView1 });
            // 
            // dradelixGridView1
            // 
            dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dradelixGridView1.Columns.AddRange(new GridColumn[] {
                colCreatedDate,
                colUserName,
                colContactName,
                colContactAddress,
                colContactPhone,
                colContactEmail,
                colQuantity,
                colAmount,
                colIsCheck,
                colDescription});
            dradelixGridView1.GridControl = dradelixGridControl1;
            dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            dradelixGridView1.Name = "dradelixGridView1";
            dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            dradelixGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            dradelixGridView1.OptionsBehavior.Editable = false;
            dradelixGridView1.OptionsBehavior.ReadOnly = true;
            dradelixGridView1.OptionsCustomization.AllowQuickHideColumns = false;
            dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            dradelixGridView1.OptionsPrint.AutoWidth = false;
            dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            dradelixGridView1.OptionsPrint.PrintDetails = true;
            dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
            dradelixGridView1.OptionsView.ShowFooter = true;
            dradelixGridView1.OptionsView.ShowGroupedColumns = true;
            // 
            // colCreatedDate
            // 
            colCreatedDate.Caption = "Ngày lập";
            colCreatedDate.DisplayFormat.FormatString = "dd/MM/yy HH:mm";
            colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colCreatedDate.FieldName = "CreatedDate";
            colCreatedDate.Name = "colCreatedDate";
            colCreatedDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            colCreatedDate.OptionsColumn.FixedWidth = true;
            colCreatedDate.Visible = true;
            colCreatedDate.VisibleIndex = 0;
            colCreatedDate.Width = 100;
            // 
            // colUserName
            // 
            colUserName.Caption = "Tài khoản";
            colUserName.FieldName = "UserName";
            colUserName.Name = "colUserName";
            colUserName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colUserName.OptionsColumn.FixedWidth = true;
            colUserName.Visible = true;
            colUserName.VisibleIndex = 1;
            colUserName.Width = 110;
            // 
            // colContactName
            // 
            colContactName.Caption = "Tên khách hàng";
            colContactName.FieldName = "ContactName";
            colContactName.Name = "colContactName";
            colContactName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colContactName.OptionsColumn.FixedWidth = true;
            colContactName.Visible = true;
            colContactName.VisibleIndex = 2;
            colContactName.Width = 260;
            // 
            // colContactAddress
            // 
            colContactAddress.Caption = "Địa chỉ";
            colContactAddress.FieldName = "ContactAddress";
            colContactAddress.Name = "colContactAddress";
            colContactAddress.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colContactAddress.OptionsColumn.FixedWidth = true;
            colContactAddress.Visible = true;
            colContactAddress.VisibleIndex = 3;
            colContactAddress.Width = 160;
            // 
            // colContactPhone
            // 
            colContactPhone.Caption = "Điện thoại";
            colContactPhone.FieldName = "ContactPhone";
            colContactPhone.Name = "colContactPhone";
            colContactPhone.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colContactPhone.OptionsColumn.FixedWidth = true;
            colContactPhone.Visible = true;
            colContactPhone.VisibleIndex = 5;
            colContactPhone.Width = 90;
            // 
            // colContactEmail
            // 
            colContactEmail.Caption = "Email";
            colContactEmail.FieldName = "ContactEmail";
            colContactEmail.Name = "colContactEmail";
            colContactEmail.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colContactEmail.OptionsColumn.FixedWidth = true;
            colContactEmail.Visible = true;
            colContactEmail.VisibleIndex = 4;
            colContactEmail.Width = 110;
            // 
            // colQuantity
            // 
            colQuantity.Caption = "SL";
            colQuantity.DisplayFormat.FormatString = "N0";
            colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colQuantity.FieldName = "Quantity";
            colQuantity.GroupFormat.FormatString = "{0:N0}";
            colQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colQuantity.Name = "colQuantity";
            colQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colQuantity.OptionsColumn.FixedWidth = true;
            colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 6;
            colQuantity.Width = 80;
            // 
            // colAmount
            // 
            colAmount.Caption = "Thanh toán";
            colAmount.DisplayFormat.FormatString = "N0";
            colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colAmount.FieldName = "Amount";
            colAmount.GroupFormat.FormatString = "{0:N0}";
            colAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colAmount.Name = "colAmount";
            colAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colAmount.OptionsColumn.FixedWidth = true;
            colAmount.SummaryItem.DisplayFormat = "{0:N0}";
            colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colAmount.Visible = true;
            colAmount.VisibleIndex = 7;
            colAmount.Width = 100;
            // 
            // colIsCheck
            // 
            colIsCheck.Caption = "Đã duyệt";
            colIsCheck.FieldName = "IsCheck";
            colIsCheck.Name = "colIsCheck";
            colIsCheck.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colIsCheck.OptionsColumn.FixedWidth = true;
            colIsCheck.Visible = true;
            colIsCheck.VisibleIndex = 8;
            colIsCheck.Width = 70;
            // 
            // colDescription
            // 
            colDescription.Caption = "Diễn giải";
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colDescription.OptionsColumn.FixedWidth = true;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 9;
            colDescription.Width = 120;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel2);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(994, 50);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Tham số báo cáo";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Controls.Add(weekControl1, 0, 0);
            tableLayoutPanel2.Controls.Add(ckbIsCheck, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 18);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(988, 29);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // weekControl1
            // 
            weekControl1.Dock = DockStyle.Fill;
            weekControl1.FromDate = new DateTime(2012, 1, 1, 0, 0, 0, 0);
            weekControl1.Location = new Point(3, 3);
            weekControl1.Name = "weekControl1";
            weekControl1.SelectedWeek = 1;
            weekControl1.Size = new Size(658, 22);
            weekControl1.TabIndex = 145;
            weekControl1.ToDate = new DateTime(2012, 1, 8, 0, 0, 0, 0);
            // 
            // ckbIsCheck
            // 
            ckbIsCheck.AutoSize = true;
            ckbIsCheck.Dock = DockStyle.Fill;
            ckbIsCheck.Location = new Point(667, 3);
            ckbIsCheck.Name = "ckbIsCheck";
            ckbIsCheck.Size = new Size(318, 23);
            ckbIsCheck.TabIndex = 146;
            ckbIsCheck.Text = "Đã duyệt";
            ckbIsCheck.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            timer1.Interval = 300000;
            timer1.Tick += timer1_Tick;
            // 
            // View_SALE08_DonHangOnline
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "View_SALE08_DonHangOnline";
            Size = new Size(1000, 383);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)dradelixGridControl1).EndInit();
            ((ISupportInitialize)dradelixGridView1).EndInit();
            groupBox1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }

        void btnTaoDonHang_Click(object sender, EventArgs e)
        {
            // When no data row is focused, for example on an empty grid or a group row, the cast
            // yields null and the handler returns.
            var item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as LnkOrderInfo;

            if (item == null) return;

            var viewer = new Viewer<View_SALE01_DonHang>("SCM.SaleBill", "TabWorkspace");

            viewer.Instance.State = Accounting.Client.Utility.BillState.AddNew;

            viewer.Instance.OrderOnlineId = item.Id;

            viewer.Instance.IdCurrent = 0;

            viewer.Show("Đơn hàng");

            // The list is reloaded only when the sale-bill view reports that it was saved.
            if (viewer.Instance.IsSave)
                CommandReload.Run();
        }

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            // The week selector is set to the current week before the first reload, so the first
            // query uses this week and not the designer's default week.
            _presenter.OnViewReady();

            base.OnLoad(e);

            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);

            CommandReload.Run();
        }

        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            var item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as LnkOrderInfo;

            if (item == null) return;

            // Approved orders cannot be deleted; unapproved ones need the user's confirmation
            // before the presenter is called.
            if (item.IsCheck)
                MessageHelper.ShowMessage("Phiếu đã được duyệt.");
            else
            {
                if (MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
                {
                    _presenter.Delete(item.Id);
                }
            }
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            LoadData(false);
        }

        /// <summary>
        /// refresh is true only when called from the timer tick, and it is passed through to the
        /// presenter with the filters.
        /// </summary>
        void LoadData(bool refresh)
        {
            DateTime? fromDate, toDate;

            // Both week bounds must be set; otherwise a message is shown and no query runs.
            if (weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
            {
                fromDate = weekControl1.FromDate.Value;
                toDate = weekControl1.ToDate.Value;

                _presenter.GetData(fromDate.Value, toDate.Value, ckbIsCheck.Checked, chkThongBao.Checked, refresh).RunWithFinaly(() => { });
            }
            else
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }

        /// <summary>
        /// Danh sách được tự động nạp lại
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            LoadData(true);
        }

        private void chkAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the timer starts a full 300000 ms (five-minute) wait, so checking the box
            // does not reload at once.
            if (chkAutoRefresh.Checked)
                timer1.Enabled = true;
            else
                timer1.Enabled = false;
        }

        #endregion


        #region Action Methods

        public void Show_Data(List<LnkOrderInfo> list, bool refresh)
        {
            dradelixGridControl1.DataSource = list;

            // The time format "hh" is a 12-hour clock with no AM/PM, so 14:05:09 shows as
            // 02:05:09.
            if (refresh)
                _presenter.ShowStatus("Danh sách tự động được nạp lại lúc " + DateTime.Now.ToString("hh:mm:ss"));
            else
                _presenter.ShowStatus("");
        }

        public void Show_Delete()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));

            CommandReload.Run();
        }

        #endregion

        /// <summary>
        /// The object builder creates a new presenter and passes it in here; the setter gives the
        /// presenter a reference back to this view.
        /// </summary>
        [CreateNew]
        public View_SALE08_DonHangOnlinePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
