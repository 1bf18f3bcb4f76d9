namespace ObdaVel.BriroRix.Client
{
    partial class View_BaoCaoThang
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_tungay = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_denngay = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_factory = new ObdaVel.Infrastructure.Module.Controls.MultiCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbo_branch = new ObdaVel.Infrastructure.Module.Controls.MultiCheckBox();
            this.btn_xem = new System.Windows.Forms.Button();
            this._flex = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dtp_tungay);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dtp_denngay);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.cbo_factory);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.cbo_branch);
            this.flowLayoutPanel1.Controls.Add(this.btn_xem);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label1.Name = "label1";
            this.label1.Text = "Từ ngày";
            // 
            // dtp_tungay
            // 
            this.dtp_tungay.Name = "dtp_tungay";
            this.dtp_tungay.Size = new System.Drawing.Size(110, 21);
            this.dtp_tungay.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label2.Name = "label2";
            this.label2.Text = "Đến ngày";
            // 
            // dtp_denngay
            // 
            this.dtp_denngay.Name = "dtp_denngay";
            this.dtp_denngay.Size = new System.Drawing.Size(110, 21);
            this.dtp_denngay.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label3.Name = "label3";
            this.label3.Text = "Hãng";
            // 
            // cbo_factory
            // 
            this.cbo_factory.Name = "cbo_factory";
            this.cbo_factory.Size = new System.Drawing.Size(160, 21);
            this.cbo_factory.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label4.Name = "label4";
            this.label4.Text = "Chi nhánh";
            // 
            // cbo_branch
            // 
            this.cbo_branch.Name = "cbo_branch";
            this.cbo_branch.Size = new System.Drawing.Size(160, 21);
            this.cbo_branch.TabIndex = 4;
            // 
            // btn_xem
            // 
            this.btn_xem.Name = "btn_xem";
            this.btn_xem.Size = new System.Drawing.Size(75, 23);
            this.btn_xem.TabIndex = 5;
            this.btn_xem.Text = "Xem";
            // 
            // _flex
            // 
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.Name = "_flex";
            this._flex.TabIndex = 6;
            // 
            // View_BaoCaoThang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._flex);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_BaoCaoThang";
            this.Size = new System.Drawing.Size(792, 458);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtp_tungay;
        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtp_denngay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ObdaVel.Infrastructure.Module.Controls.MultiCheckBox cbo_factory;
        private ObdaVel.Infrastructure.Module.Controls.MultiCheckBox cbo_branch;
        private System.Windows.Forms.Button btn_xem;
        private ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx _flex;
    }
}
