namespace ObdaVel.IndexManager.Client
{
    partial class View_HangHoa
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.cboProductGroupId = new ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkIsFireIMEI = new ObdaVel.Infrastructure.Module.Controls.TQCheckEdit();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.lblUnitId = new System.Windows.Forms.Label();
            this.cboUnitId = new ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkIsStock = new ObdaVel.Infrastructure.Module.Controls.TQCheckEdit();
            this.chkInactive = new ObdaVel.Infrastructure.Module.Controls.TQCheckEdit();
            this.chkAllowChangeRetailPrice = new ObdaVel.Infrastructure.Module.Controls.TQCheckEdit();
            this.lblPurchasePrice = new System.Windows.Forms.Label();
            this.txtPurchasePrice = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.lblMinInventory = new System.Windows.Forms.Label();
            this.txtMinInventory = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.lblModel = new System.Windows.Forms.Label();
            this.txtModel = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.txtSubCode = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.lblSubCode = new System.Windows.Forms.Label();
            this.chkAutoIMEI = new ObdaVel.Infrastructure.Module.Controls.TQCheckEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnProductGroupId = new System.Windows.Forms.Button();
            this.btnCode = new System.Windows.Forms.Button();
            this.txtUnitName = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.chkUnitId = new ObdaVel.Infrastructure.Module.Controls.TQCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFireIMEI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnitId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowChangeRetailPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoIMEI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnitId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(5, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(965, 1);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblProductGroupId.Location = new System.Drawing.Point(175, 8);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(92, 19);
            this.lblProductGroupId.TabIndex = 4;
            this.lblProductGroupId.Text = "Nhóm hàng";
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.DataSource = null;
            this.cboProductGroupId.DisplayMember = "ProductGroupName";
            this.cboProductGroupId.Location = new System.Drawing.Point(179, 30);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cboProductGroupId.Properties.Appearance.Options.UseFont = true;
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Properties.DisplayMember = "ProductGroupName";
            this.cboProductGroupId.Properties.NullText = "Chọn nhóm hàng";
            this.cboProductGroupId.Properties.ValueMember = "ProductGroupId";
            this.cboProductGroupId.Properties.View = this.gridView1;
            this.cboProductGroupId.Size = new System.Drawing.Size(264, 26);
            this.cboProductGroupId.TabIndex = 0;
            this.cboProductGroupId.ToolTipTitle = "Chọn nhóm hàng, loại hàng để quản lý hàng hóa tốt hơn";
            this.cboProductGroupId.ValueMember = "ProductGroupId";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn3});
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
            this.gridColumn1.Caption = "Tên nhóm";
            this.gridColumn1.FieldName = "ProductGroupName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Mã nhóm";
            this.gridColumn4.FieldName = "ProductGroupCode";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Loại hàng";
            this.gridColumn3.FieldName = "ProductTypeName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // chkIsFireIMEI
            // 
            this.chkIsFireIMEI.Location = new System.Drawing.Point(494, 31);
            this.chkIsFireIMEI.Name = "chkIsFireIMEI";
            this.chkIsFireIMEI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkIsFireIMEI.Properties.Appearance.Options.UseFont = true;
            this.chkIsFireIMEI.Properties.Caption = "Có quản lý đích danh";
            this.chkIsFireIMEI.Properties.ReadOnly = true;
            this.chkIsFireIMEI.Size = new System.Drawing.Size(181, 24);
            this.chkIsFireIMEI.TabIndex = 1;
            this.chkIsFireIMEI.TabStop = false;
            this.chkIsFireIMEI.ToolTipTitle = "Hàng quản lý đích danh sẽ yêu cầu nhập xuất theo IMEI hoặc Serial";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCode.Location = new System.Drawing.Point(175, 123);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(69, 19);
            this.lblCode.TabIndex = 4;
            this.lblCode.Text = "Mã hàng";
            // 
            // txtCode
            // 
            this.txtCode.EditValue = "";
            this.txtCode.Location = new System.Drawing.Point(179, 145);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.Properties.NullText = "Sinh tự động hoặc tự nhập";
            this.txtCode.Size = new System.Drawing.Size(264, 26);
            this.txtCode.TabIndex = 4;
            this.txtCode.ToolTipTitle = "Đặt tên chương trình để dễ hiểu";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblName.Location = new System.Drawing.Point(175, 69);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(76, 19);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "Tên hàng";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(179, 93);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.NullValuePrompt = "Tên hàng hóa, sản phẩm, vật tư";
            this.txtName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtName.Size = new System.Drawing.Size(783, 26);
            this.txtName.TabIndex = 3;
            this.txtName.ToolTipTitle = "Đặt tên chương trình để dễ hiểu";
            // 
            // lblUnitId
            // 
            this.lblUnitId.AutoSize = true;
            this.lblUnitId.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblUnitId.Location = new System.Drawing.Point(494, 123);
            this.lblUnitId.Name = "lblUnitId";
            this.lblUnitId.Size = new System.Drawing.Size(87, 19);
            this.lblUnitId.TabIndex = 4;
            this.lblUnitId.Text = "Đơn vị tính";
            // 
            // cboUnitId
            // 
            this.cboUnitId.DataSource = null;
            this.cboUnitId.DisplayMember = "Name";
            this.cboUnitId.Location = new System.Drawing.Point(494, 145);
            this.cboUnitId.Name = "cboUnitId";
            this.cboUnitId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cboUnitId.Properties.Appearance.Options.UseFont = true;
            this.cboUnitId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUnitId.Properties.DisplayMember = "Name";
            this.cboUnitId.Properties.NullText = "";
            this.cboUnitId.Properties.ValueMember = "Id";
            this.cboUnitId.Properties.View = this.gridView2;
            this.cboUnitId.Size = new System.Drawing.Size(232, 26);
            this.cboUnitId.TabIndex = 5;
            this.cboUnitId.ToolTipTitle = "Chọn nhóm hàng, loại hàng để quản lý hàng hóa tốt hơn";
            this.cboUnitId.ValueMember = "Id";
            // 
            // gridView2
            // 
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsNavigation.UseTabKey = false;
            this.gridView2.OptionsPrint.AutoWidth = false;
            this.gridView2.OptionsPrint.ExpandAllDetails = true;
            this.gridView2.OptionsPrint.PrintDetails = true;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // chkIsStock
            // 
            this.chkIsStock.EditValue = true;
            this.chkIsStock.Location = new System.Drawing.Point(747, 213);
            this.chkIsStock.Name = "chkIsStock";
            this.chkIsStock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkIsStock.Properties.Appearance.Options.UseFont = true;
            this.chkIsStock.Properties.Caption = "Có quản lý tồn kho";
            this.chkIsStock.Size = new System.Drawing.Size(164, 24);
            this.chkIsStock.TabIndex = 6;
            this.chkIsStock.ToolTipTitle = "Có quản lý tồn kho";
            // 
            // chkInactive
            // 
            this.chkInactive.Location = new System.Drawing.Point(747, 274);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkInactive.Properties.Appearance.Options.UseFont = true;
            this.chkInactive.Properties.Caption = "Ngưng dùng";
            this.chkInactive.Size = new System.Drawing.Size(126, 24);
            this.chkInactive.TabIndex = 12;
            this.chkInactive.ToolTipTitle = "Hàng quản lý đích danh sẽ yêu cầu nhập xuất theo IMEI hoặc Serial";
            // 
            // chkAllowChangeRetailPrice
            // 
            this.chkAllowChangeRetailPrice.Location = new System.Drawing.Point(747, 246);
            this.chkAllowChangeRetailPrice.Name = "chkAllowChangeRetailPrice";
            this.chkAllowChangeRetailPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkAllowChangeRetailPrice.Properties.Appearance.Options.UseFont = true;
            this.chkAllowChangeRetailPrice.Properties.Caption = "Cho sửa giá lúc bán lẻ";
            this.chkAllowChangeRetailPrice.Size = new System.Drawing.Size(190, 24);
            this.chkAllowChangeRetailPrice.TabIndex = 9;
            this.chkAllowChangeRetailPrice.ToolTipTitle = "Cho sửa giá lúc bán lẻ";
            // 
            // lblPurchasePrice
            // 
            this.lblPurchasePrice.AutoSize = true;
            this.lblPurchasePrice.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPurchasePrice.Location = new System.Drawing.Point(177, 189);
            this.lblPurchasePrice.Name = "lblPurchasePrice";
            this.lblPurchasePrice.Size = new System.Drawing.Size(136, 19);
            this.lblPurchasePrice.TabIndex = 4;
            this.lblPurchasePrice.Text = "Giá mua mặt định";
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.EditValue = "Dùng lúc nhập hàng";
            this.txtPurchasePrice.Location = new System.Drawing.Point(181, 211);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPurchasePrice.Properties.Appearance.Options.UseFont = true;
            this.txtPurchasePrice.Properties.Mask.EditMask = "n0";
            this.txtPurchasePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPurchasePrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPurchasePrice.Size = new System.Drawing.Size(264, 26);
            this.txtPurchasePrice.TabIndex = 7;
            this.txtPurchasePrice.ToolTip = "Sau khi thực hiện tối đa. Chương trình sẽ không còn hiệu lực";
            this.txtPurchasePrice.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblMinInventory
            // 
            this.lblMinInventory.AutoSize = true;
            this.lblMinInventory.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblMinInventory.Location = new System.Drawing.Point(496, 189);
            this.lblMinInventory.Name = "lblMinInventory";
            this.lblMinInventory.Size = new System.Drawing.Size(131, 19);
            this.lblMinInventory.TabIndex = 4;
            this.lblMinInventory.Text = "Tồn kho tối thiểu";
            // 
            // txtMinInventory
            // 
            this.txtMinInventory.EditValue = "Dùng để cảnh báo tồn kho";
            this.txtMinInventory.Location = new System.Drawing.Point(496, 211);
            this.txtMinInventory.Name = "txtMinInventory";
            this.txtMinInventory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMinInventory.Properties.Appearance.Options.UseFont = true;
            this.txtMinInventory.Properties.Mask.EditMask = "n0";
            this.txtMinInventory.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMinInventory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMinInventory.Size = new System.Drawing.Size(230, 26);
            this.txtMinInventory.TabIndex = 8;
            this.txtMinInventory.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblModel.Location = new System.Drawing.Point(177, 251);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(51, 19);
            this.lblModel.TabIndex = 4;
            this.lblModel.Text = "Model";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(181, 273);
            this.txtModel.Name = "txtModel";
            this.txtModel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtModel.Properties.Appearance.Options.UseFont = true;
            this.txtModel.Size = new System.Drawing.Size(264, 26);
            this.txtModel.TabIndex = 10;
            this.txtModel.ToolTipTitle = "Đặt tên chương trình để dễ hiểu";
            // 
            // txtSubCode
            // 
            this.txtSubCode.Location = new System.Drawing.Point(496, 273);
            this.txtSubCode.Name = "txtSubCode";
            this.txtSubCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSubCode.Properties.Appearance.Options.UseFont = true;
            this.txtSubCode.Size = new System.Drawing.Size(231, 26);
            this.txtSubCode.TabIndex = 11;
            this.txtSubCode.ToolTipTitle = "Đặt tên chương trình để dễ hiểu";
            // 
            // lblSubCode
            // 
            this.lblSubCode.AutoSize = true;
            this.lblSubCode.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSubCode.Location = new System.Drawing.Point(496, 251);
            this.lblSubCode.Name = "lblSubCode";
            this.lblSubCode.Size = new System.Drawing.Size(61, 19);
            this.lblSubCode.TabIndex = 4;
            this.lblSubCode.Text = "Mã phụ";
            // 
            // chkAutoIMEI
            // 
            this.chkAutoIMEI.Location = new System.Drawing.Point(681, 31);
            this.chkAutoIMEI.Name = "chkAutoIMEI";
            this.chkAutoIMEI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkAutoIMEI.Properties.Appearance.Options.UseFont = true;
            this.chkAutoIMEI.Properties.Caption = "Tạo mã vạch trên mỗi lần nhập mới";
            this.chkAutoIMEI.Properties.ReadOnly = true;
            this.chkAutoIMEI.Size = new System.Drawing.Size(299, 24);
            this.chkAutoIMEI.TabIndex = 2;
            this.chkAutoIMEI.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label8.Location = new System.Drawing.Point(9, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 23);
            this.label8.TabIndex = 4;
            this.label8.Text = "Thông tin chung";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label9.Location = new System.Drawing.Point(14, 191);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 23);
            this.label9.TabIndex = 4;
            this.label9.Text = "Thông tin khác";
            // 
            // btnProductGroupId
            // 
            this.btnProductGroupId.Image = global::ObdaVel.IndexManager.Client.Properties.Resources.Insert;
            this.btnProductGroupId.Location = new System.Drawing.Point(446, 30);
            this.btnProductGroupId.Margin = new System.Windows.Forms.Padding(0);
            this.btnProductGroupId.Name = "btnProductGroupId";
            this.btnProductGroupId.Size = new System.Drawing.Size(30, 25);
            this.btnProductGroupId.TabIndex = 70;
            this.btnProductGroupId.TabStop = false;
            this.btnProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProductGroupId.UseVisualStyleBackColor = true;
            // 
            // btnCode
            // 
            this.btnCode.Image = global::ObdaVel.IndexManager.Client.Properties.Resources.Insert;
            this.btnCode.Location = new System.Drawing.Point(446, 146);
            this.btnCode.Margin = new System.Windows.Forms.Padding(0);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new System.Drawing.Size(30, 25);
            this.btnCode.TabIndex = 70;
            this.btnCode.TabStop = false;
            this.btnCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCode.UseVisualStyleBackColor = true;
            // 
            // txtUnitName
            // 
            this.txtUnitName.EditValue = "";
            this.txtUnitName.Location = new System.Drawing.Point(795, 146);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUnitName.Properties.Appearance.Options.UseFont = true;
            this.txtUnitName.Properties.NullValuePrompt = "Tạo mới đơn vị tính";
            this.txtUnitName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtUnitName.Size = new System.Drawing.Size(167, 26);
            this.txtUnitName.TabIndex = 10;
            this.txtUnitName.Visible = false;
            // 
            // chkUnitId
            // 
            this.chkUnitId.Location = new System.Drawing.Point(732, 144);
            this.chkUnitId.Name = "chkUnitId";
            this.chkUnitId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkUnitId.Properties.Appearance.Options.UseFont = true;
            this.chkUnitId.Properties.Caption = "Mới";
            this.chkUnitId.Size = new System.Drawing.Size(57, 24);
            this.chkUnitId.TabIndex = 73;
            this.chkUnitId.ToolTipTitle = "Hàng quản lý đích danh sẽ yêu cầu nhập xuất theo IMEI hoặc Serial";
            // 
            // View_HangHoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkUnitId);
            this.Controls.Add(this.txtMinInventory);
            this.Controls.Add(this.txtPurchasePrice);
            this.Controls.Add(this.btnProductGroupId);
            this.Controls.Add(this.btnCode);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtSubCode);
            this.Controls.Add(this.txtUnitName);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.chkAllowChangeRetailPrice);
            this.Controls.Add(this.chkIsStock);
            this.Controls.Add(this.chkAutoIMEI);
            this.Controls.Add(this.chkIsFireIMEI);
            this.Controls.Add(this.cboUnitId);
            this.Controls.Add(this.cboProductGroupId);
            this.Controls.Add(this.lblSubCode);
            this.Controls.Add(this.lblMinInventory);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblPurchasePrice);
            this.Controls.Add(this.lblUnitId);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblProductGroupId);
            this.Controls.Add(this.groupBox1);
            this.Name = "View_HangHoa";
            this.Size = new System.Drawing.Size(979, 325);
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFireIMEI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnitId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowChangeRetailPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoIMEI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnitId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblProductGroupId;
        private ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit cboProductGroupId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private ObdaVel.Infrastructure.Module.Controls.TQCheckEdit chkIsFireIMEI;
        private System.Windows.Forms.Label lblCode;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtCode;
        private System.Windows.Forms.Button btnCode;
        private System.Windows.Forms.Label lblName;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtName;
        private System.Windows.Forms.Label lblUnitId;
        private ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit cboUnitId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private ObdaVel.Infrastructure.Module.Controls.TQCheckEdit chkIsStock;
        private ObdaVel.Infrastructure.Module.Controls.TQCheckEdit chkInactive;
        private ObdaVel.Infrastructure.Module.Controls.TQCheckEdit chkAllowChangeRetailPrice;
        private System.Windows.Forms.Button btnProductGroupId;
        private System.Windows.Forms.Label lblPurchasePrice;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtPurchasePrice;
        private System.Windows.Forms.Label lblMinInventory;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtMinInventory;
        private System.Windows.Forms.Label lblModel;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtModel;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtSubCode;
        private System.Windows.Forms.Label lblSubCode;
        private ObdaVel.Infrastructure.Module.Controls.TQCheckEdit chkAutoIMEI;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtUnitName;
        private ObdaVel.Infrastructure.Module.Controls.TQCheckEdit chkUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
