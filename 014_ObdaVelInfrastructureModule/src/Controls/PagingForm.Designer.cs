namespace ObdaVel.Infrastructure.Module.Controls
{
    partial class PagingForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.button_next = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.button_home = new System.Windows.Forms.Button();
            this.button_end = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(106, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 30);
            this.label1.TabIndex = 2;
            this.label1.Text = "1/1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_next
            // 
            this.button_next.BackgroundImage = global::ObdaVel.Infrastructure.Module.Properties.Resources.DataContainer_MoveNextHS;
            this.button_next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_next.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_next.Location = new System.Drawing.Point(161, 0);
            this.button_next.Margin = new System.Windows.Forms.Padding(1);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(53, 30);
            this.button_next.TabIndex = 3;
            this.button_next.UseVisualStyleBackColor = true;
            // 
            // button_back
            // 
            this.button_back.BackgroundImage = global::ObdaVel.Infrastructure.Module.Properties.Resources.DataContainer_MovePreviousHS;
            this.button_back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_back.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_back.Location = new System.Drawing.Point(53, 0);
            this.button_back.Margin = new System.Windows.Forms.Padding(5, 1, 1, 1);
            this.button_back.Name = "button_back";
            this.button_back.Size = new System.Drawing.Size(53, 30);
            this.button_back.TabIndex = 1;
            this.button_back.UseVisualStyleBackColor = true;
            // 
            // button_home
            // 
            this.button_home.BackgroundImage = global::ObdaVel.Infrastructure.Module.Properties.Resources.DataContainer_MoveFirstHS;
            this.button_home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_home.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_home.Location = new System.Drawing.Point(0, 0);
            this.button_home.Margin = new System.Windows.Forms.Padding(1);
            this.button_home.Name = "button_home";
            this.button_home.Size = new System.Drawing.Size(53, 30);
            this.button_home.TabIndex = 0;
            this.button_home.UseVisualStyleBackColor = true;
            // 
            // button_end
            // 
            this.button_end.BackgroundImage = global::ObdaVel.Infrastructure.Module.Properties.Resources.DataContainer_MoveLastHS;
            this.button_end.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_end.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_end.Location = new System.Drawing.Point(214, 0);
            this.button_end.Margin = new System.Windows.Forms.Padding(10, 1, 1, 1);
            this.button_end.Name = "button_end";
            this.button_end.Size = new System.Drawing.Size(53, 30);
            this.button_end.TabIndex = 5;
            this.button_end.UseVisualStyleBackColor = true;
            // 
            // PagingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_end);
            this.Controls.Add(this.button_next);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_back);
            this.Controls.Add(this.button_home);
            this.Name = "PagingForm";
            this.Size = new System.Drawing.Size(271, 30);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_home;
        private System.Windows.Forms.Button button_back;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_next;
        private System.Windows.Forms.Button button_end;

    }
}
