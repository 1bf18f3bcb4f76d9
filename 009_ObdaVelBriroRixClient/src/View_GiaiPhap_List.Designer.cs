using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
namespace ObdaVel.BriroRix.Client
{
    [Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
    public class View_GiaiPhap_List : IXSATORUserControl, IView_GiaiPhap_List
    {
        private System.ComponentModel.BindingList<BindingBySourceInfo> bdlSource;

        private DRADELIXGridControl dradelixGridControl1;

        private DRADELIXGridView dradelixGridView1;

        private DevExpress.XtraGrid.Columns.GridColumn colCode;

        private DevExpress.XtraGrid.Columns.GridColumn colName;

        private DevExpress.XtraGrid.Columns.GridColumn colInactive;

        private View_GiaiPhap_ListPresenter _presenter = null;

        private System.ComponentModel.IContainer components = null;

        public View_GiaiPhap_List()
        {
            InitializeComponent();
            dradelixGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(dradelixGridViewProduct_CellValueChanged);
            dradelixGridView1.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(dradelixGridViewProduct_InvalidValueException);
            dradelixGridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(dradelixGridViewProduct_InvalidRowException);
            dradelixGridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(dradelixGridViewProduct_ValidateRow);
            dradelixGridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(dradelixGridViewProduct_ValidatingEditor);

            //Nút "COMMANDLINE_CANCEL" sẽ load lại dữ liệu từ database.
            this.CommandSave.Click += new System.ComponentModel.CancelEventHandler(this.CommandSave_Click);
            this.CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(this.CommandUpdate_Click);
            this.CommandCancel.Click += new System.ComponentModel.CancelEventHandler(this.CommandCancel_Click);
        }

        private void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.CommandReload.Run(null, null);
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            dradelixGridView1.OptionsBehavior.Editable = EditMode;
        }

        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Kiểm tra giá trị được nhập hoặc chọn trước khi lưu.
            bdlSource = dradelixGridControl1.DataSource as System.ComponentModel.BindingList<BindingBySourceInfo>;
            foreach (var item in bdlSource)
            {
                if (String.IsNullOrWhiteSpace(item.Code) || String.IsNullOrWhiteSpace(item.Name))
                {
                    MessageHelper.ShowMessage("Mã hoặc tên giải pháp không được để trống.");
                    e.Cancel = true;
                    return;
                }
            }

            _presenter.Save(bdlSource.ToList());
        }

        private void dradelixGridViewProduct_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void dradelixGridViewProduct_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.WindowCaption = "Lỗi dữ liệu";
        }

        private void dradelixGridViewProduct_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (e.Value != null)
            {
                var focusCol = dradelixGridView1.FocusedColumn;
                var item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as BindingBySourceInfo;
                if (focusCol == colCode)
                {
                    if (!(String.IsNullOrWhiteSpace(e.Value.ToString()) || !bdlSource.Any(c => c.Code != item.Code && c.Code == e.Value.ToString())))
                    {
                        e.ErrorText = "Mã giải pháp này đã có.";
                        e.Valid = false;
                    }
                }
                else if (focusCol == colName)
                {
                    if (!(String.IsNullOrWhiteSpace(e.Value.ToString()) || !bdlSource.Any(c => c.Name != item.Name && c.Name == e.Value.ToString())))
                    {
                        e.ErrorText = "Tên giải pháp này đã có.";
                        e.Valid = false;
                    }
                }
            }
        }

        private void dradelixGridViewProduct_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var item = e.Row as BindingBySourceInfo;
            if (item != null)
            {
            }
        }

        private void dradelixGridViewProduct_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var val = e.Value;
            if (val != null)
            {
                var item = dradelixGridView1.GetRow(e.RowHandle) as BindingBySourceInfo;
                if (item != null && item.Id > 0)
                {
                    item.State = StateItem.Update;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetData();
        }

        public void Show_Data(List<BindingBySourceInfo> solutions)
        {
            bdlSource = new System.ComponentModel.BindingList<BindingBySourceInfo>(solutions);
            dradelixGridControl1.DataSource = bdlSource;
        }

        public void Show_Save()
        {
            _presenter.GetData();
            MessageHelper.ShowMessage("Đã lưu thành công.");
        }

        [Microsoft.Practices.ObjectBuilder.CreateNew]
        public View_GiaiPhap_ListPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null)
                    this._presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dradelixGridControl1 = new DRADELIXGridControl();
            this.dradelixGridView1 = new DRADELIXGridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(0, 0);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(764, 330);
            this.dradelixGridControl1.TabIndex = 0;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.BestFitMaxRowCount = 24;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colInactive});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã giải pháp";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 80;
            // 
            // colName
            // 
            this.colName.Caption = "Tên giải pháp";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.FixedWidth = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 160;
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Ngưng dùng";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.FixedWidth = true;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 2;
            this.colInactive.Width = 80;
            // 
            // View_GiaiPhap_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dradelixGridControl1);
            this.Name = "View_GiaiPhap_List";
            this.Size = new System.Drawing.Size(764, 330);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
