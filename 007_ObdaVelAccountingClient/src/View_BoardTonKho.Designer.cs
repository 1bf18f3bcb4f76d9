namespace ObdaVel.Accounting.Client
{
    partial class View_BoardTonKho
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dradelixGridView1 });
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.OptionsBehavior.Editable = false;
            this.dradelixGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // View_BoardTonKho
            // 
            this.Controls.Add(this.dradelixGridControl1);
            this.Name = "View_BoardTonKho";
            this.Size = new System.Drawing.Size(500, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
    }
}
