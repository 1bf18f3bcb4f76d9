using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using DevExpress.XtraGrid;
using ObdaVel.Infrastructure.Library;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Module;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;


namespace ObdaVel.Accounting.Client
{
    partial class View_MapKhachHang
    {
        System.Windows.Forms.SplitContainer splitContainer1;
        System.Windows.Forms.GroupBox groupBox1;
        DRADELIXGridControl grdWeb;
        DRADELIXGridView gridviewWeb;
        System.Windows.Forms.GroupBox groupBox2;
        DRADELIXGridControl grdSoft;
        DRADELIXGridView gridviewSoft;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colSoftCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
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
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            groupBox1 = new System.Windows.Forms.GroupBox();
            grdWeb = new DRADELIXGridControl();
            gridviewWeb = new DRADELIXGridView();
            colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            groupBox2 = new System.Windows.Forms.GroupBox();
            grdSoft = new DRADELIXGridControl();
            gridviewSoft = new DRADELIXGridView();
            colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            colSoftCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridviewWeb)).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdSoft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridviewSoft)).BeginInit();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(groupBox2);
            splitContainer1.Size = new System.Drawing.Size(764, 462);
            splitContainer1.SplitterDistance = 360;
            splitContainer1.TabIndex = 1;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(grdWeb);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Margin = new System.Windows.Forms.Padding(0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(360, 462);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Website";
            // 
            // grdWeb
            // 
            grdWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            grdWeb.Location = new System.Drawing.Point(3, 18);
            grdWeb.MainView = gridviewWeb;
            grdWeb.Name = "grdWeb";
            grdWeb.Size = new System.Drawing.Size(354, 441);
            grdWeb.TabIndex = 0;
            grdWeb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridviewWeb });
            // 
            // gridviewWeb
            // 
            gridviewWeb.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridviewWeb.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridviewWeb.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridviewWeb.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colUserName, gridColumn1, gridColumn2 });
            gridviewWeb.GridControl = grdWeb;
            gridviewWeb.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            gridviewWeb.Name = "gridviewWeb";
            gridviewWeb.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            gridviewWeb.OptionsBehavior.AutoPopulateColumns = false;
            gridviewWeb.OptionsBehavior.Editable = false;
            gridviewWeb.OptionsDetail.EnableMasterViewMode = false;
            gridviewWeb.OptionsPrint.AutoWidth = false;
            gridviewWeb.OptionsPrint.ExpandAllDetails = true;
            gridviewWeb.OptionsPrint.PrintDetails = true;
            gridviewWeb.OptionsView.ColumnAutoWidth = false;
            gridviewWeb.OptionsView.ShowAutoFilterRow = true;
            // 
            // colUserName
            // 
            colUserName.Caption = "UserName";
            colUserName.FieldName = "UserName";
            colUserName.Name = "colUserName";
            colUserName.Visible = true;
            colUserName.VisibleIndex = 0;
            colUserName.Width = 212;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Công ty";
            gridColumn1.FieldName = "CompanyName";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Địa chỉ";
            gridColumn2.FieldName = "Address";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(grdSoft);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(0, 0);
            groupBox2.Margin = new System.Windows.Forms.Padding(0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(400, 462);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "Phần mềm";
            // 
            // grdSoft
            // 
            grdSoft.Dock = System.Windows.Forms.DockStyle.Fill;
            grdSoft.Location = new System.Drawing.Point(3, 18);
            grdSoft.MainView = gridviewSoft;
            grdSoft.Name = "grdSoft";
            grdSoft.Size = new System.Drawing.Size(394, 441);
            grdSoft.TabIndex = 0;
            grdSoft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridviewSoft });
            // 
            // gridviewSoft
            // 
            gridviewSoft.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridviewSoft.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridviewSoft.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridviewSoft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIsSelect, colSoftCode, gridColumn3, gridColumn4 });
            gridviewSoft.GridControl = grdSoft;
            gridviewSoft.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            gridviewSoft.Name = "gridviewSoft";
            gridviewSoft.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            gridviewSoft.OptionsBehavior.AutoPopulateColumns = false;
            gridviewSoft.OptionsDetail.EnableMasterViewMode = false;
            gridviewSoft.OptionsPrint.AutoWidth = false;
            gridviewSoft.OptionsPrint.ExpandAllDetails = true;
            gridviewSoft.OptionsPrint.PrintDetails = true;
            gridviewSoft.OptionsSelection.MultiSelect = true;
            gridviewSoft.OptionsView.ColumnAutoWidth = false;
            gridviewSoft.OptionsView.ShowAutoFilterRow = true;
            // 
            // colIsSelect
            // 
            colIsSelect.Caption = "Chọn";
            colIsSelect.FieldName = "IsSelect";
            colIsSelect.Name = "colIsSelect";
            colIsSelect.Visible = true;
            colIsSelect.VisibleIndex = 0;
            colIsSelect.Width = 65;
            // 
            // colSoftCode
            // 
            colSoftCode.Caption = "Mã khách";
            colSoftCode.FieldName = "Code";
            colSoftCode.Name = "colSoftCode";
            colSoftCode.OptionsColumn.AllowEdit = false;
            colSoftCode.Visible = true;
            colSoftCode.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Tên khách";
            gridColumn3.FieldName = "Name";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Địa chỉ";
            gridColumn4.FieldName = "Address";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            // 
            // View_MapKhachHang
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splitContainer1);
            Name = "View_MapKhachHang";
            Size = new System.Drawing.Size(764, 462);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridviewWeb)).EndInit();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdSoft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridviewSoft)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        #region Controls Binding

        [CreateNew]
        public View_MapKhachHangPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        #region Fields

        View_MapKhachHangPresenter _presenter = null;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
