namespace ObdaVel.Accounting.Client
{
    partial class View_BangPhanBoDCDC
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
            this.panel_Top = new System.Windows.Forms.Panel();
            this.lblThang = new System.Windows.Forms.Label();
            this.numThang = new System.Windows.Forms.NumericUpDown();
            this.lblBoPhan = new System.Windows.Forms.Label();
            this.cboBoPhan = new System.Windows.Forms.ComboBox();
            this.btnXem = new System.Windows.Forms.Button();
            this.gridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceht152 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPricett152 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceht153 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPricett153 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccount142Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccount242Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblThang
            // 
            this.lblThang.Location = new System.Drawing.Point(6, 10);
            this.lblThang.Name = "lblThang";
            this.lblThang.Size = new System.Drawing.Size(45, 20);
            this.lblThang.Text = "Tháng";
            // 
            // numThang
            // 
            this.numThang.Location = new System.Drawing.Point(54, 7);
            this.numThang.Name = "numThang";
            this.numThang.Size = new System.Drawing.Size(60, 20);
            this.numThang.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numThang.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.numThang.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblBoPhan
            // 
            this.lblBoPhan.Location = new System.Drawing.Point(126, 10);
            this.lblBoPhan.Name = "lblBoPhan";
            this.lblBoPhan.Size = new System.Drawing.Size(55, 20);
            this.lblBoPhan.Text = "Bộ phận";
            // 
            // cboBoPhan
            // 
            this.cboBoPhan.Location = new System.Drawing.Point(184, 7);
            this.cboBoPhan.Name = "cboBoPhan";
            this.cboBoPhan.Size = new System.Drawing.Size(160, 20);
            this.cboBoPhan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnXem
            // 
            this.btnXem.Location = new System.Drawing.Point(356, 5);
            this.btnXem.Name = "btnXem";
            this.btnXem.Size = new System.Drawing.Size(75, 24);
            this.btnXem.Text = "Xem";
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.lblThang);
            this.panel_Top.Controls.Add(this.numThang);
            this.panel_Top.Controls.Add(this.lblBoPhan);
            this.panel_Top.Controls.Add(this.cboBoPhan);
            this.panel_Top.Controls.Add(this.btnXem);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(900, 36);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCreatedDate, this.colAccountCode, this.colPriceht152, this.colPricett152, this.colPriceht153, this.colPricett153, this.colAccount142Amount, this.colAccount242Amount });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.colCreatedDate.Caption = "Ngày";
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.Visible = true;
            this.colAccountCode.Caption = "Ghi Nợ TK";
            this.colAccountCode.FieldName = "AccountCode";
            this.colAccountCode.Name = "colAccountCode";
            this.colAccountCode.Visible = true;
            this.colPriceht152.Caption = "TK 152 - Giá HT";
            this.colPriceht152.FieldName = "Priceht152";
            this.colPriceht152.Name = "colPriceht152";
            this.colPriceht152.Visible = true;
            this.colPricett152.Caption = "TK 152 - Giá TT";
            this.colPricett152.FieldName = "Pricett152";
            this.colPricett152.Name = "colPricett152";
            this.colPricett152.Visible = true;
            this.colPriceht153.Caption = "TK 153 - Giá HT";
            this.colPriceht153.FieldName = "Priceht153";
            this.colPriceht153.Name = "colPriceht153";
            this.colPriceht153.Visible = true;
            this.colPricett153.Caption = "TK 153 - Giá TT";
            this.colPricett153.FieldName = "Pricett153";
            this.colPricett153.Name = "colPricett153";
            this.colPricett153.Visible = true;
            this.colAccount142Amount.Caption = "TK 142";
            this.colAccount142Amount.FieldName = "Account142Amount";
            this.colAccount142Amount.Name = "colAccount142Amount";
            this.colAccount142Amount.Visible = true;
            this.colAccount242Amount.Caption = "TK 242";
            this.colAccount242Amount.FieldName = "Account242Amount";
            this.colAccount242Amount.Name = "colAccount242Amount";
            this.colAccount242Amount.Visible = true;
            // 
            // View_BangPhanBoDCDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "View_BangPhanBoDCDC";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label lblThang;
        private System.Windows.Forms.NumericUpDown numThang;
        private System.Windows.Forms.Label lblBoPhan;
        private System.Windows.Forms.ComboBox cboBoPhan;
        private System.Windows.Forms.Button btnXem;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceht152;
        private DevExpress.XtraGrid.Columns.GridColumn colPricett152;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceht153;
        private DevExpress.XtraGrid.Columns.GridColumn colPricett153;
        private DevExpress.XtraGrid.Columns.GridColumn colAccount142Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccount242Amount;
    }
}
