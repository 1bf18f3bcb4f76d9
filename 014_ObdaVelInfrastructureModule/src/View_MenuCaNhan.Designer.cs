namespace ObdaVel.Infrastructure.Module
{
    partial class View_MenuCaNhan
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
            this.treeView_Menu = new System.Windows.Forms.TreeView();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // treeView_Menu
            // 
            this.treeView_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Menu.CheckBoxes = true;
            this.treeView_Menu.Size = new System.Drawing.Size(600, 400);
            this.treeView_Menu.Name = "treeView_Menu";
            // 
            // comboBox_User
            // 
            this.comboBox_User.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.DisplayMember = "UserName";
            this.comboBox_User.Size = new System.Drawing.Size(600, 21);
            this.comboBox_User.Name = "comboBox_User";
            // 
            // View_MenuCaNhan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_User);
            this.Controls.Add(this.treeView_Menu);
            this.Name = "View_MenuCaNhan";
            this.Size = new System.Drawing.Size(600, 421);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TreeView treeView_Menu;
        private System.Windows.Forms.ComboBox comboBox_User;
    }
}
