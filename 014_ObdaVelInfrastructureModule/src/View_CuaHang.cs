/*
 * A WinForms editor for one sub-branch record, kept in an ERP_SubBranch object and driven by an
 * injected presenter. On load it fills the center lookup from the presenter, fetches the record
 * for BranchId and copies its fields into the editors. Save checks the required fields in screen
 * order, stops at the first empty one with a message and focus, then copies the editors into the
 * record and passes it to the presenter. The presenter must be set through the Presenter property
 * before load, because the handlers call it directly. ShowSave is the presenter's callback after a
 * successful save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
namespace ObdaVel.Infrastructure.Module
{
    [SmartPart]
    public class View_CuaHang : IXSATORUserControl, IView_CuaHang
    {
        #region Private
        private View_CuaHangPresenter _presenter;
        /// <summary>
        /// Record being edited; null after load means a new record, created on the first save
        /// attempt.
        /// </summary>
        private ERP_SubBranch BranchMain;
        #endregion

        #region Controls
        private IContainer components;
        private Label lblCenter;
        private TQSearchLookUpEdit cboCenterId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private Label lblCode;
        private TQTextEdit txtCode;
        private Label lblName;
        private TQTextEdit txtName;
        private Label lblDisplayName;
        private TQTextEdit txtDisplayName;
        private Label lblDisplayAddress;
        private TQTextEdit txtDisplayAddress;
        private Label lblDisplayPhones;
        private TQTextEdit txtDisplayPhones;
        private TQCheckEdit chkInactive;
        private Label label7;
        #endregion

        public View_CuaHang()
        {
            _presenter = null;
            components = null;
            InitializeComponent();

            // Save and Cancel are buttons from the base control; both handlers receive
            // CancelEventArgs.
            CommandSave.Click += CommandSave_Click;
            CommandCancel.Click += CommandCancel_Click;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view disposes the presenter it was given, so the presenter ends with the
                // view.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.lblCenter = new System.Windows.Forms.Label();
            this.cboCenterId = new TQSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new TQTextEdit();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new TQTextEdit();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.txtDisplayName = new TQTextEdit();
            this.lblDisplayAddress = new System.Windows.Forms.Label();
            this.txtDisplayAddress = new TQTextEdit();
            this.lblDisplayPhones = new System.Windows.Forms.Label();
            this.txtDisplayPhones = new TQTextEdit();
            this.chkInactive = new TQCheckEdit();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cboCenterId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayPhones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCenter
            // 
            this.lblCenter.AutoSize = true;
            this.lblCenter.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCenter.Location = new System.Drawing.Point(23, 10);
            this.lblCenter.Name = "lblCenter";
            this.lblCenter.Size = new System.Drawing.Size(81, 19);
            this.lblCenter.TabIndex = 0;
            this.lblCenter.Text = "Chi nhánh";
            // 
            // cboCenterId
            // 
            this.cboCenterId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCenterId.DataSource = null;
            this.cboCenterId.DisplayMember = "Name";
            this.cboCenterId.Location = new System.Drawing.Point(152, 7);
            this.cboCenterId.Name = "cboCenterId";
            this.cboCenterId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cboCenterId.Properties.Appearance.Options.UseFont = true;
            this.cboCenterId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCenterId.Properties.DisplayMember = "Name";
            this.cboCenterId.Properties.NullText = "";
            this.cboCenterId.Properties.NullValuePrompt = "Áp dụng khi có nhiều chi nhánh độc lập tài chính";
            this.cboCenterId.Properties.NullValuePromptShowForEmptyValue = true;
            this.cboCenterId.Properties.ValueMember = "Id";
            this.cboCenterId.Properties.View = this.gridView1;
            this.cboCenterId.Size = new System.Drawing.Size(533, 26);
            this.cboCenterId.TabIndex = 0;
            this.cboCenterId.ValueMember = "Id";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsPrint.AutoWidth = false;
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tên";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCode.Location = new System.Drawing.Point(23, 42);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(50, 19);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Mã số";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(152, 39);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.Properties.NullValuePrompt = "3 ký tự";
            this.txtCode.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCode.Size = new System.Drawing.Size(165, 26);
            this.txtCode.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblName.Location = new System.Drawing.Point(23, 74);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(89, 19);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Tên viết tắt";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(152, 71);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.NullValuePrompt = "Dùng khi đăng nhập hệ thống";
            this.txtName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtName.Size = new System.Drawing.Size(533, 26);
            this.txtName.TabIndex = 2;
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDisplayName.Location = new System.Drawing.Point(23, 106);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(106, 19);
            this.lblDisplayName.TabIndex = 0;
            this.lblDisplayName.Text = "Tên cửa hàng";
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisplayName.Location = new System.Drawing.Point(152, 103);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDisplayName.Properties.Appearance.Options.UseFont = true;
            this.txtDisplayName.Properties.NullValuePrompt = "Dùng khi in hóa đơn, chứng từ";
            this.txtDisplayName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDisplayName.Size = new System.Drawing.Size(533, 26);
            this.txtDisplayName.TabIndex = 3;
            // 
            // lblDisplayAddress
            // 
            this.lblDisplayAddress.AutoSize = true;
            this.lblDisplayAddress.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDisplayAddress.Location = new System.Drawing.Point(23, 138);
            this.lblDisplayAddress.Name = "lblDisplayAddress";
            this.lblDisplayAddress.Size = new System.Drawing.Size(57, 19);
            this.lblDisplayAddress.TabIndex = 0;
            this.lblDisplayAddress.Text = "Địa chỉ";
            // 
            // txtDisplayAddress
            // 
            this.txtDisplayAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisplayAddress.Location = new System.Drawing.Point(152, 135);
            this.txtDisplayAddress.Name = "txtDisplayAddress";
            this.txtDisplayAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDisplayAddress.Properties.Appearance.Options.UseFont = true;
            this.txtDisplayAddress.Properties.NullValuePrompt = "Dùng khi in hóa đơn, chứng từ";
            this.txtDisplayAddress.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDisplayAddress.Size = new System.Drawing.Size(533, 26);
            this.txtDisplayAddress.TabIndex = 4;
            // 
            // lblDisplayPhones
            // 
            this.lblDisplayPhones.AutoSize = true;
            this.lblDisplayPhones.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDisplayPhones.Location = new System.Drawing.Point(23, 170);
            this.lblDisplayPhones.Name = "lblDisplayPhones";
            this.lblDisplayPhones.Size = new System.Drawing.Size(81, 19);
            this.lblDisplayPhones.TabIndex = 0;
            this.lblDisplayPhones.Text = "Điện thoại";
            // 
            // txtDisplayPhones
            // 
            this.txtDisplayPhones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisplayPhones.Location = new System.Drawing.Point(152, 167);
            this.txtDisplayPhones.Name = "txtDisplayPhones";
            this.txtDisplayPhones.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDisplayPhones.Properties.Appearance.Options.UseFont = true;
            this.txtDisplayPhones.Properties.NullValuePrompt = "Dùng khi in hóa đơn chứng từ";
            this.txtDisplayPhones.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDisplayPhones.Size = new System.Drawing.Size(533, 26);
            this.txtDisplayPhones.TabIndex = 5;
            // 
            // chkInactive
            // 
            this.chkInactive.Location = new System.Drawing.Point(154, 199);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkInactive.Properties.Appearance.Options.UseFont = true;
            this.chkInactive.Properties.Caption = "Giải thể";
            this.chkInactive.Size = new System.Drawing.Size(126, 24);
            this.chkInactive.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Italic);
            this.label7.Location = new System.Drawing.Point(334, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(161, 19);
            this.label7.TabIndex = 0;
            this.label7.Text = "Dùng để tạo số phiếu";
            // 
            // View_CuaHang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.txtDisplayPhones);
            this.Controls.Add(this.txtDisplayAddress);
            this.Controls.Add(this.txtDisplayName);
            this.Controls.Add(this.lblDisplayPhones);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDisplayAddress);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblDisplayName);
            this.Controls.Add(this.cboCenterId);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.lblCenter);
            this.Name = "View_CuaHang";
            this.Size = new System.Drawing.Size(691, 269);
            ((System.ComponentModel.ISupportInitialize)(this.cboCenterId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayPhones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        //Close view in register
        private void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            _presenter.OnCloseView();
        }

        //Save to Edit or Add Register
        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Cancel is set first so it stays set on every exit path, including the early returns
            // after failed checks.
            e.Cancel = true;
            // The new object is created before validation, so a failed save leaves an empty record
            // that the next attempt reuses.
            if (BranchMain == null)
                BranchMain = new ERP_SubBranch();
            // Messages are built from the label text, so the code field gives "Bạn chưa nhập "
            // followed by "Mã số".
            if (cboCenterId.EditValue== null)
            {
                MessageHelper.ShowMessage("Bạn chưa chọn " + lblCenter.Text);
                cboCenterId.Focus();
                return;
            }
            // Whitespace-only input counts as empty.
            if(string.IsNullOrWhiteSpace(txtCode.Text))
            {
                MessageHelper.ShowMessage("Bạn chưa nhập " + lblCode.Text);
                txtCode.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                MessageHelper.ShowMessage("Bạn chưa nhập " + lblName.Text);
                txtName.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txtDisplayName.Text))
            {
                MessageHelper.ShowMessage("Bạn chưa nhập " + lblDisplayName.Text);
                txtDisplayName.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txtDisplayAddress.Text))
            {
                MessageHelper.ShowMessage("Bạn chưa nhập " + lblDisplayAddress.Text);
                txtDisplayAddress.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txtDisplayPhones.Text))
            {
                MessageHelper.ShowMessage("Bạn chưa nhập " + lblDisplayPhones.Text);
                txtDisplayPhones.Focus();
                return;
            }
            // Fields are written only after every check passes, so a rejected save leaves an
            // existing record unchanged. The cast unboxes EditValue and needs the lookup's Id
            // values to be int.
            BranchMain.CenterId = (int)cboCenterId.EditValue;
            BranchMain.Code = txtCode.Text;
            BranchMain.Name = txtName.Text;
            BranchMain.DisplayName = txtDisplayName.Text;
            BranchMain.DisplayAddress = txtDisplayAddress.Text;
            BranchMain.DisplayPhones = txtDisplayPhones.Text;
            BranchMain.Inactive = chkInactive.Checked;
            _presenter.GetSave(BranchMain);
        }

        #region "Properties"
        /// <summary>
        /// ObjectBuilder creates a new presenter here, and the setter links it back to this view.
        /// </summary>
        [CreateNew]
        public View_CuaHangPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        private short mj;
        /// <summary>
        /// The caller sets this before load to choose which record GetData returns.
        /// </summary>
        public short BranchId
        {
            get { return mj; }
            set { mj = value; }
        }
        #endregion

        #region Init Load, Unload
        /// <summary>
        /// Khi Load Form
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load runs and before any
            // data is requested.
            _presenter.OnViewReady();
            base.OnLoad(e);
            AutoTabIndex.Register(this);
            #region CenterId
            var dt = _presenter.GetCenter();
            cboCenterId.Properties.DisplayMember = "Name";
            cboCenterId.Properties.ValueMember = "Id";
            cboCenterId.DataSource = dt;
            cboCenterId.Refresh();
            // A new record defaults to the configured center; an existing record overwrites this a
            // few lines below.
            cboCenterId.EditValue = SystemConfig.CenterId;
            #endregion
            // A null result means a new record, and the editors keep their defaults.
            BranchMain = _presenter.GetData(BranchId);
            if (BranchMain != null)
            {
                cboCenterId.EditValue = BranchMain.CenterId;
                txtCode.Text = BranchMain.Code;
                txtName.Text = BranchMain.Name;
                txtDisplayName.Text = BranchMain.DisplayName;
                txtDisplayAddress.Text = BranchMain.DisplayAddress;
                txtDisplayPhones.Text = BranchMain.DisplayPhones;
                chkInactive.Checked = BranchMain.Inactive;
                // The center of an existing record cannot be changed.
                cboCenterId.Enabled = false;
            }
            txtCode.Focus();
            #region Center Is Visible
            // With one center the lookup is hidden, but it keeps its default value, so the save
            // check on it still passes.
            if (dt.Count == 1)
            {
                cboCenterId.Visible = false;
                lblCenter.Visible = false;
            }
            #endregion
        }
        #endregion
        #region "Call from Presenter"
        /// <summary>
        /// Called by the presenter after it saves; it confirms the save and closes the view.
        /// </summary>
        public void ShowSave()
        {
            MessageHelper.ShowMessage("Lưu thành công");
            _presenter.OnCloseView();
        }
        #endregion
    }
}
