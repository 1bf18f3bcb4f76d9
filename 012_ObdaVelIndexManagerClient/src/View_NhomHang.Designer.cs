namespace ObdaVel.IndexManager.Client
{
    partial class View_NhomHang
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtProductTypeName = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.chkAutoIMEI = new ObdaVel.Infrastructure.Module.Controls.TQCheckEdit();
            this.chkIsFireIMEI = new ObdaVel.Infrastructure.Module.Controls.TQCheckEdit();
            this.cboProductTypeId = new ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProductTypeName = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMinLengthID = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.lblLengIMEI = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMaxLengthID = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lblProductGroupName = new System.Windows.Forms.Label();
            this.txtProductGroupName = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.btnCode = new System.Windows.Forms.Button();
            this.txtProductGroupCode = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.lblProductGroupCode = new System.Windows.Forms.Label();
            this.chkNewProductType = new ObdaVel.Infrastructure.Module.Controls.TQCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoIMEI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFireIMEI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinLengthID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLengthID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewProductType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(172, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1, 263);
            this.groupBox2.TabIndex = 100;
            this.groupBox2.TabStop = false;
            // 
            // txtProductTypeName
            // 
            this.txtProductTypeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductTypeName.Location = new System.Drawing.Point(183, 167);
            this.txtProductTypeName.Name = "txtProductTypeName";
            this.txtProductTypeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProductTypeName.Properties.Appearance.Options.UseFont = true;
            this.txtProductTypeName.Properties.NullValuePrompt = "Nhập tên loại hàng mới";
            this.txtProductTypeName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtProductTypeName.Properties.ReadOnly = true;
            this.txtProductTypeName.Size = new System.Drawing.Size(760, 26);
            this.txtProductTypeName.TabIndex = 4;
            this.txtProductTypeName.ToolTipTitle = "Đặt tên chương trình để dễ hiểu";
            // 
            // chkAutoIMEI
            // 
            this.chkAutoIMEI.Location = new System.Drawing.Point(183, 227);
            this.chkAutoIMEI.Name = "chkAutoIMEI";
            this.chkAutoIMEI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkAutoIMEI.Properties.Appearance.Options.UseFont = true;
            this.chkAutoIMEI.Properties.Caption = "Tạo mã vạch trên mỗi lần nhập mới";
            this.chkAutoIMEI.Properties.ReadOnly = true;
            this.chkAutoIMEI.Size = new System.Drawing.Size(299, 24);
            this.chkAutoIMEI.TabIndex = 6;
            this.chkAutoIMEI.TabStop = false;
            // 
            // chkIsFireIMEI
            // 
            this.chkIsFireIMEI.Location = new System.Drawing.Point(183, 197);
            this.chkIsFireIMEI.Name = "chkIsFireIMEI";
            this.chkIsFireIMEI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkIsFireIMEI.Properties.Appearance.Options.UseFont = true;
            this.chkIsFireIMEI.Properties.Caption = "Có quản lý đích danh";
            this.chkIsFireIMEI.Properties.ReadOnly = true;
            this.chkIsFireIMEI.Size = new System.Drawing.Size(181, 24);
            this.chkIsFireIMEI.TabIndex = 5;
            this.chkIsFireIMEI.TabStop = false;
            this.chkIsFireIMEI.ToolTipTitle = "Hàng quản lý đích danh sẽ yêu cầu nhập xuất theo IMEI hoặc Serial";
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.DataSource = null;
            this.cboProductTypeId.DisplayMember = "Name";
            this.cboProductTypeId.Location = new System.Drawing.Point(501, 97);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cboProductTypeId.Properties.Appearance.Options.UseFont = true;
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Properties.DisplayMember = "Name";
            this.cboProductTypeId.Properties.NullText = "";
            this.cboProductTypeId.Properties.NullValuePrompt = "Chọn loại hàng";
            this.cboProductTypeId.Properties.NullValuePromptShowForEmptyValue = true;
            this.cboProductTypeId.Properties.ValueMember = "Id";
            this.cboProductTypeId.Properties.View = this.gridView1;
            this.cboProductTypeId.Size = new System.Drawing.Size(264, 26);
            this.cboProductTypeId.TabIndex = 2;
            this.cboProductTypeId.ToolTipTitle = "Chọn nhóm hàng, loại hàng để quản lý hàng hóa tốt hơn";
            this.cboProductTypeId.ValueMember = "Id";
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
            this.gridColumn1.Caption = "Name";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lblProductTypeName
            // 
            this.lblProductTypeName.AutoSize = true;
            this.lblProductTypeName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblProductTypeName.Location = new System.Drawing.Point(179, 143);
            this.lblProductTypeName.Name = "lblProductTypeName";
            this.lblProductTypeName.Size = new System.Drawing.Size(106, 19);
            this.lblProductTypeName.TabIndex = 83;
            this.lblProductTypeName.Text = "Tên loại hàng";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label9.Location = new System.Drawing.Point(14, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 23);
            this.label9.TabIndex = 80;
            this.label9.Text = "Chủng loại";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label8.Location = new System.Drawing.Point(10, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(155, 23);
            this.label8.TabIndex = 87;
            this.label8.Text = "Phân nhóm hàng";
            // 
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblProductTypeId.Location = new System.Drawing.Point(497, 75);
            this.lblProductTypeId.Name = "lblProductTypeId";
            this.lblProductTypeId.Size = new System.Drawing.Size(78, 19);
            this.lblProductTypeId.TabIndex = 86;
            this.lblProductTypeId.Text = "Loại hàng";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(9, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(932, 1);
            this.groupBox1.TabIndex = 74;
            this.groupBox1.TabStop = false;
            // 
            // txtMinLengthID
            // 
            this.txtMinLengthID.EditValue = "";
            this.txtMinLengthID.Location = new System.Drawing.Point(532, 223);
            this.txtMinLengthID.Name = "txtMinLengthID";
            this.txtMinLengthID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMinLengthID.Properties.Appearance.Options.UseFont = true;
            this.txtMinLengthID.Properties.Mask.EditMask = "n0";
            this.txtMinLengthID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMinLengthID.Properties.NullValuePrompt = "Chiều dài tối thiểu";
            this.txtMinLengthID.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtMinLengthID.Properties.ReadOnly = true;
            this.txtMinLengthID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMinLengthID.Size = new System.Drawing.Size(67, 26);
            this.txtMinLengthID.TabIndex = 7;
            this.txtMinLengthID.ToolTip = "Sau khi thực hiện tối đa. Chương trình sẽ không còn hiệu lực";
            this.txtMinLengthID.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblLengIMEI
            // 
            this.lblLengIMEI.AutoSize = true;
            this.lblLengIMEI.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblLengIMEI.Location = new System.Drawing.Point(488, 199);
            this.lblLengIMEI.Name = "lblLengIMEI";
            this.lblLengIMEI.Size = new System.Drawing.Size(167, 19);
            this.lblLengIMEI.TabIndex = 101;
            this.lblLengIMEI.Text = "Độ dài của IMEI/Serial";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label2.Location = new System.Drawing.Point(497, 226);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 19);
            this.label2.TabIndex = 101;
            this.label2.Text = "Từ";
            // 
            // txtMaxLengthID
            // 
            this.txtMaxLengthID.EditValue = "";
            this.txtMaxLengthID.Location = new System.Drawing.Point(633, 223);
            this.txtMaxLengthID.Name = "txtMaxLengthID";
            this.txtMaxLengthID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMaxLengthID.Properties.Appearance.Options.UseFont = true;
            this.txtMaxLengthID.Properties.Mask.EditMask = "n0";
            this.txtMaxLengthID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMaxLengthID.Properties.NullValuePrompt = "Chiều dài tối đa";
            this.txtMaxLengthID.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtMaxLengthID.Properties.ReadOnly = true;
            this.txtMaxLengthID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaxLengthID.Size = new System.Drawing.Size(73, 26);
            this.txtMaxLengthID.TabIndex = 8;
            this.txtMaxLengthID.ToolTip = "Sau khi thực hiện tối đa. Chương trình sẽ không còn hiệu lực";
            this.txtMaxLengthID.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label3.Location = new System.Drawing.Point(603, 226);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 19);
            this.label3.TabIndex = 101;
            this.label3.Text = "->";
            // 
            // lblProductGroupName
            // 
            this.lblProductGroupName.AutoSize = true;
            this.lblProductGroupName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblProductGroupName.Location = new System.Drawing.Point(181, 17);
            this.lblProductGroupName.Name = "lblProductGroupName";
            this.lblProductGroupName.Size = new System.Drawing.Size(135, 19);
            this.lblProductGroupName.TabIndex = 83;
            this.lblProductGroupName.Text = "Tên nhóm hàng";
            // 
            // txtProductGroupName
            // 
            this.txtProductGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductGroupName.Location = new System.Drawing.Point(185, 41);
            this.txtProductGroupName.Name = "txtProductGroupName";
            this.txtProductGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProductGroupName.Properties.Appearance.Options.UseFont = true;
            this.txtProductGroupName.Properties.NullValuePrompt = "Đặt tên nhóm để dễ quản lý";
            this.txtProductGroupName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtProductGroupName.Size = new System.Drawing.Size(760, 26);
            this.txtProductGroupName.TabIndex = 0;
            this.txtProductGroupName.ToolTipTitle = "Đặt tên chương trình để dễ hiểu";
            // 
            // btnCode
            // 
            this.btnCode.Image = global::ObdaVel.IndexManager.Client.Properties.Resources.Insert;
            this.btnCode.Location = new System.Drawing.Point(452, 98);
            this.btnCode.Margin = new System.Windows.Forms.Padding(0);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new System.Drawing.Size(30, 25);
            this.btnCode.TabIndex = 105;
            this.btnCode.TabStop = false;
            this.btnCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCode.UseVisualStyleBackColor = true;
            // 
            // txtProductGroupCode
            // 
            this.txtProductGroupCode.Location = new System.Drawing.Point(185, 97);
            this.txtProductGroupCode.Name = "txtProductGroupCode";
            this.txtProductGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtProductGroupCode.Properties.Appearance.Options.UseFont = true;
            this.txtProductGroupCode.Properties.NullValuePrompt = "Tự sinh mã hoặc tự tạo mã";
            this.txtProductGroupCode.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtProductGroupCode.Size = new System.Drawing.Size(264, 26);
            this.txtProductGroupCode.TabIndex = 1;
            this.txtProductGroupCode.ToolTipTitle = "Đặt tên chương trình để dễ hiểu";
            // 
            // lblProductGroupCode
            // 
            this.lblProductGroupCode.AutoSize = true;
            this.lblProductGroupCode.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblProductGroupCode.Location = new System.Drawing.Point(181, 75);
            this.lblProductGroupCode.Name = "lblProductGroupCode";
            this.lblProductGroupCode.Size = new System.Drawing.Size(115, 19);
            this.lblProductGroupCode.TabIndex = 103;
            this.lblProductGroupCode.Text = "Mã nhóm hàng";
            // 
            // chkNewProductType
            // 
            this.chkNewProductType.Location = new System.Drawing.Point(771, 98);
            this.chkNewProductType.Name = "chkNewProductType";
            this.chkNewProductType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkNewProductType.Properties.Appearance.Options.UseFont = true;
            this.chkNewProductType.Properties.Caption = "Chưa có, tạo mới";
            this.chkNewProductType.Size = new System.Drawing.Size(158, 24);
            this.chkNewProductType.TabIndex = 3;
            // 
            // View_NhomHang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCode);
            this.Controls.Add(this.txtProductGroupCode);
            this.Controls.Add(this.lblProductGroupCode);
            this.Controls.Add(this.txtMaxLengthID);
            this.Controls.Add(this.txtMinLengthID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblLengIMEI);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txtProductGroupName);
            this.Controls.Add(this.txtProductTypeName);
            this.Controls.Add(this.chkAutoIMEI);
            this.Controls.Add(this.chkNewProductType);
            this.Controls.Add(this.chkIsFireIMEI);
            this.Controls.Add(this.cboProductTypeId);
            this.Controls.Add(this.lblProductGroupName);
            this.Controls.Add(this.lblProductTypeName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblProductTypeId);
            this.Controls.Add(this.groupBox1);
            this.Name = "View_NhomHang";
            this.Size = new System.Drawing.Size(948, 282);
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoIMEI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFireIMEI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinLengthID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLengthID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewProductType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtProductTypeName;
        private ObdaVel.Infrastructure.Module.Controls.TQCheckEdit chkAutoIMEI;
        private ObdaVel.Infrastructure.Module.Controls.TQCheckEdit chkIsFireIMEI;
        private ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit cboProductTypeId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Label lblProductTypeName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.GroupBox groupBox1;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtMinLengthID;
        private System.Windows.Forms.Label lblLengIMEI;
        private System.Windows.Forms.Label label2;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtMaxLengthID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblProductGroupName;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtProductGroupName;
        private System.Windows.Forms.Button btnCode;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtProductGroupCode;
        private System.Windows.Forms.Label lblProductGroupCode;
        private ObdaVel.Infrastructure.Module.Controls.TQCheckEdit chkNewProductType;
    }
}
