namespace Microsoft.Practices.CompositeUI.WinForms.Workspaces
{
    partial class CommandBar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStrip _mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton button_luu;
        private System.Windows.Forms.ToolStripButton button_huy;
        private System.Windows.Forms.ToolStripButton button_them;
        private System.Windows.Forms.ToolStripButton button_sua;
        private System.Windows.Forms.ToolStripButton button_xoa;
        private System.Windows.Forms.ToolStripButton button_in;
        private System.Windows.Forms.ToolStripButton button_excel;
        private System.Windows.Forms.ToolStripButton button_tailai;
        private System.Windows.Forms.ToolStripButton button_dong;
        private System.Windows.Forms.ToolStripButton button_help;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandBar));
            this._mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.button_luu = new System.Windows.Forms.ToolStripButton();
            this.button_huy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.button_them = new System.Windows.Forms.ToolStripButton();
            this.button_sua = new System.Windows.Forms.ToolStripButton();
            this.button_xoa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.button_in = new System.Windows.Forms.ToolStripButton();
            this.button_excel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.button_tailai = new System.Windows.Forms.ToolStripButton();
            this.button_dong = new System.Windows.Forms.ToolStripButton();
            this.button_help = new System.Windows.Forms.ToolStripButton();
            this._mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // _mainToolStrip
            // 
            this._mainToolStrip.AutoSize = false;
            this._mainToolStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_mainToolStrip.BackgroundImage")));
            this._mainToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mainToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this._mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._mainToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this._mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.button_luu,
            this.button_huy,
            this.toolStripSeparator1,
            this.button_them,
            this.button_sua,
            this.button_xoa,
            this.toolStripSeparator2,
            this.button_in,
            this.button_excel,
            this.toolStripSeparator4,
            this.button_tailai,
            this.button_dong,
            this.button_help});
            this._mainToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this._mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this._mainToolStrip.Name = "_mainToolStrip";
            this._mainToolStrip.Size = new System.Drawing.Size(664, 29);
            this._mainToolStrip.TabIndex = 1;
            this._mainToolStrip.Text = "Commands Bar";
            // 
            // button_luu
            // 
            this.button_luu.Image = ((System.Drawing.Image)(resources.GetObject("button_luu.Image")));
            this.button_luu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_luu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_luu.Name = "button_luu";
            this.button_luu.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.button_luu.Size = new System.Drawing.Size(55, 26);
            this.button_luu.Text = "Lưu";
            // 
            // button_huy
            // 
            this.button_huy.Image = ((System.Drawing.Image)(resources.GetObject("button_huy.Image")));
            this.button_huy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_huy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_huy.Name = "button_huy";
            this.button_huy.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.button_huy.Size = new System.Drawing.Size(57, 26);
            this.button_huy.Text = "Hủy";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // button_them
            // 
            this.button_them.Image = ((System.Drawing.Image)(resources.GetObject("button_them.Image")));
            this.button_them.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_them.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_them.Name = "button_them";
            this.button_them.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.button_them.Size = new System.Drawing.Size(66, 26);
            this.button_them.Text = "Thêm";
            // 
            // button_sua
            // 
            this.button_sua.Image = ((System.Drawing.Image)(resources.GetObject("button_sua.Image")));
            this.button_sua.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_sua.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_sua.Name = "button_sua";
            this.button_sua.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.button_sua.Size = new System.Drawing.Size(54, 26);
            this.button_sua.Text = "Sửa";
            // 
            // button_xoa
            // 
            this.button_xoa.Image = ((System.Drawing.Image)(resources.GetObject("button_xoa.Image")));
            this.button_xoa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_xoa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_xoa.Name = "button_xoa";
            this.button_xoa.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.button_xoa.Size = new System.Drawing.Size(55, 26);
            this.button_xoa.Text = "Xóa";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // button_in
            // 
            this.button_in.Image = ((System.Drawing.Image)(resources.GetObject("button_in.Image")));
            this.button_in.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_in.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_in.Name = "button_in";
            this.button_in.Size = new System.Drawing.Size(45, 26);
            this.button_in.Text = "In";
            // 
            // button_excel
            // 
            this.button_excel.Image = ((System.Drawing.Image)(resources.GetObject("button_excel.Image")));
            this.button_excel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_excel.Name = "button_excel";
            this.button_excel.Size = new System.Drawing.Size(61, 26);
            this.button_excel.Text = "Excel";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // button_tailai
            // 
            this.button_tailai.Image = ((System.Drawing.Image)(resources.GetObject("button_tailai.Image")));
            this.button_tailai.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_tailai.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_tailai.Name = "button_tailai";
            this.button_tailai.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.button_tailai.Size = new System.Drawing.Size(82, 26);
            this.button_tailai.Text = "Làm mới";

            // 
            // button_dong
            // 
            this.button_dong.Image = ((System.Drawing.Image)(resources.GetObject("button_dong.Image")));
            this.button_dong.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.button_dong.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_dong.Name = "button_dong";
            this.button_dong.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.button_dong.Size = new System.Drawing.Size(64, 26);
            this.button_dong.Text = "Đóng";
            // 
            // button_help
            // 
            this.button_help.Image = ((System.Drawing.Image)(resources.GetObject("button_help.Image")));
            this.button_help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_help.Name = "button_help";
            this.button_help.Size = new System.Drawing.Size(80, 26);
            this.button_help.Text = "Trợ giúp";
            // 
            // CommandBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._mainToolStrip);
            this.Name = "CommandBar";
            this.Size = new System.Drawing.Size(664, 29);
            this._mainToolStrip.ResumeLayout(false);
            this._mainToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
