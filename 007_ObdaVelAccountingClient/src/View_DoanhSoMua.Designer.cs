namespace ObdaVel.Accounting.Client
{
    [global::Microsoft.Practices.CompositeUI.SmartParts.SmartPartAttribute()]
    public partial class View_DoanhSoMua : ObdaVel.Infrastructure.Library.IXSATORUserControl, IView_DoanhSoMua
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.CheckBox ckbIsStock;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridview;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.Label lblContactGroupId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblContactTypeId;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        private DevExpress.CustomEditors.ProductEdit cboProductId;
        private ObdaVel.Infrastructure.Module.Controls.ContactEdit cboContactId;
        private System.Windows.Forms.ComboBox cboReportType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.DateTime fromDate;
        private System.DateTime toDate;
        private System.Collections.Generic.List<PurchaseReportDetailInfo> localBillImportDetail;
    }
}
