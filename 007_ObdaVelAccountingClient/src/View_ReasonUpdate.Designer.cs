namespace ObdaVel.Accounting.Client
{
    partial class View_ReasonUpdate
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
                if (this._presenter != null)
                {
                    this._presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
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
            this.label_LyDo = new System.Windows.Forms.Label();
            this.textBox_LyDo = new System.Windows.Forms.TextBox();
            this.button_DongY = new System.Windows.Forms.Button();
            this.button_Huy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_LyDo
            // 
            this.label_LyDo.Location = new System.Drawing.Point(8, 10);
            this.label_LyDo.Name = "label_LyDo";
            this.label_LyDo.Size = new System.Drawing.Size(300, 18);
            this.label_LyDo.Text = "Nhập lý do sửa/xóa chứng từ:";
            // 
            // textBox_LyDo
            // 
            this.textBox_LyDo.Location = new System.Drawing.Point(8, 30);
            this.textBox_LyDo.Multiline = true;
            this.textBox_LyDo.Name = "textBox_LyDo";
            this.textBox_LyDo.Size = new System.Drawing.Size(360, 60);
            this.textBox_LyDo.TabIndex = 0;
            // 
            // button_DongY
            // 
            this.button_DongY.Location = new System.Drawing.Point(212, 98);
            this.button_DongY.Name = "button_DongY";
            this.button_DongY.Size = new System.Drawing.Size(75, 23);
            this.button_DongY.TabIndex = 1;
            this.button_DongY.Text = "Đồng ý";
            // 
            // button_Huy
            // 
            this.button_Huy.Location = new System.Drawing.Point(293, 98);
            this.button_Huy.Name = "button_Huy";
            this.button_Huy.Size = new System.Drawing.Size(75, 23);
            this.button_Huy.TabIndex = 2;
            this.button_Huy.Text = "Hủy";
            // 
            // View_ReasonUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Huy);
            this.Controls.Add(this.button_DongY);
            this.Controls.Add(this.textBox_LyDo);
            this.Controls.Add(this.label_LyDo);
            this.Name = "View_ReasonUpdate";
            this.Size = new System.Drawing.Size(376, 130);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_LyDo;
        private System.Windows.Forms.TextBox textBox_LyDo;
        private System.Windows.Forms.Button button_DongY;
        private System.Windows.Forms.Button button_Huy;
    }
}
