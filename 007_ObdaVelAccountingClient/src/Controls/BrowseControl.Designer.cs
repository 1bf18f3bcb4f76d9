namespace ObdaVel.Accounting.Client.Controls
{
    partial class BrowseControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.button_First = new System.Windows.Forms.Button();
            this.button_Previous = new System.Windows.Forms.Button();
            this.label_Position = new System.Windows.Forms.Label();
            this.button_Next = new System.Windows.Forms.Button();
            this.button_Last = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.button_First);
            this.flowLayoutPanel1.Controls.Add(this.button_Previous);
            this.flowLayoutPanel1.Controls.Add(this.label_Position);
            this.flowLayoutPanel1.Controls.Add(this.button_Next);
            this.flowLayoutPanel1.Controls.Add(this.button_Last);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // button_First
            // 
            this.button_First.Name = "button_First";
            this.button_First.Size = new System.Drawing.Size(36, 24);
            this.button_First.Text = "|<";
            // 
            // button_Previous
            // 
            this.button_Previous.Name = "button_Previous";
            this.button_Previous.Size = new System.Drawing.Size(36, 24);
            this.button_Previous.Text = "<";
            // 
            // label_Position
            // 
            this.label_Position.Name = "label_Position";
            this.label_Position.Size = new System.Drawing.Size(60, 24);
            this.label_Position.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_Next
            // 
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(36, 24);
            this.button_Next.Text = ">";
            // 
            // button_Last
            // 
            this.button_Last.Name = "button_Last";
            this.button_Last.Size = new System.Drawing.Size(36, 24);
            this.button_Last.Text = ">|";
            // 
            // BrowseControl
            // 
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BrowseControl";
            this.Size = new System.Drawing.Size(254, 30);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button button_First;
        private System.Windows.Forms.Button button_Previous;
        private System.Windows.Forms.Label label_Position;
        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Button button_Last;
    }
}
