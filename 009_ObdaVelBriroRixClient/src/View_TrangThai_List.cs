/*
 * User control that edits status records (Code, Name, Inactive) in an editable grid bound to a
 * BindingList. The presenter is injected through the Presenter setter; OnLoad calls OnViewReady
 * and then GetData, and the presenter calls Show_Data back to rebind the grid. While editing,
 * ValidatingEditor rejects duplicate codes or names and CellValueChanged flags stored rows as
 * Update. The Save command checks that no row has a blank Code or Name before passing the rows to
 * the presenter, Show_Save reloads and confirms, and Cancel runs the reload command. Editing is on
 * only while EditMode is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.BriroRix.Client
{
    [SmartPart()]
    public class View_TrangThai_List : IXSATORUserControl, IView_TrangThai_List
    {
        /// <summary>
        /// Replaced on each Show_Data; rows the user adds or deletes in the grid change this list
        /// directly.
        /// </summary>
        private BindingList<BindingBySourceInfo> bdlSource;
        private DRADELIXGridControl dradelixGridControl1;
        private DRADELIXGridView dradelixGridView1;
        private GridColumn colCode;
        private GridColumn colName;
        private GridColumn colInactive;
        private View_TrangThai_ListPresenter _presenter = null;
        private IContainer components = null;
        public View_TrangThai_List()
        {
            InitializeComponent();
            
            // Handlers are attached after InitializeComponent because it creates the grid view.
            dradelixGridView1.CellValueChanged += new CellValueChangedEventHandler(dradelixGridViewProduct_CellValueChanged);
            dradelixGridView1.InvalidValueException += new InvalidValueExceptionEventHandler(dradelixGridViewProduct_InvalidValueException);
            dradelixGridView1.InvalidRowException += new InvalidRowExceptionEventHandler(dradelixGridViewProduct_InvalidRowException);
            dradelixGridView1.ValidateRow += new ValidateRowEventHandler(dradelixGridViewProduct_ValidateRow);
            dradelixGridView1.ValidatingEditor += new BaseContainerValidateEditorEventHandler(dradelixGridViewProduct_ValidatingEditor);
            CommandSave.Click += new CancelEventHandler(CommandSave_Click);

            CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            CommandCancel.Click += new CancelEventHandler(CommandCancel_Click);
        }
        
        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // Unsaved edits are dropped by rerunning the reload command, not by reverting rows one
            // by one.
            CommandReload.Run(null, null);
        }
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            dradelixGridView1.OptionsBehavior.Editable = EditMode;
        }
        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            
        }
        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Stops at the first row with a blank Code or Name, sets e.Cancel and returns without
            // calling Save.
            foreach (BindingBySourceInfo item in bdlSource)
            {
                if (string.IsNullOrWhiteSpace(item.Code) || string.IsNullOrWhiteSpace(item.Name))
                {
                    MessageHelper.ShowMessage("Mã hoặc tên trạng thái không được để trống.");
                    e.Cancel = true;
                    return;
                }
            }
            // ToList hands the presenter a new List holding the same row objects, separate from
            // the bound BindingList.
            _presenter.Save(bdlSource.ToList());
        }
        #region "Event Edit Grid View"

        void dradelixGridViewProduct_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Stops the grid from showing its own error dialog when a row fails validation.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        void dradelixGridViewProduct_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // Sets only the caption; the message comes from the ErrorText set in ValidatingEditor.
            e.WindowCaption = "Lỗi dữ liệu";
        }

        void dradelixGridViewProduct_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // A null value is accepted without the duplicate checks.
            if (e.Value == null)
                return;
            GridColumn CurrentColumn = dradelixGridView1.FocusedColumn;
            BindingBySourceInfo item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as BindingBySourceInfo;
            if (CurrentColumn == colCode)
            {
                // Rows whose Code equals the edited row's current Code are skipped; with rows A01
                // and A02, typing A01 into the A02 row is rejected, while retyping A02 there
                // passes.
                if(!string.IsNullOrWhiteSpace(e.Value.ToString()) && bdlSource.Any(c => c.Code != item.Code && c.Code == e.Value.ToString()))
                {
                    e.ErrorText = "Mã trạng thái này đã có.";
                    e.Valid = false;
                }
            }
            else if(CurrentColumn == colName)
            {
                // Same duplicate rule as for Code, applied to Name.
                if(!string.IsNullOrWhiteSpace(e.Value.ToString()) && bdlSource.Any(c => c.Name != item.Name && c.Name == e.Value.ToString()))
                {
                    e.ErrorText = "Tên trạng thái này đã có.";
                    e.Valid = false;
                }
            }
        }
        void dradelixGridViewProduct_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            BindingBySourceInfo item = e.Row as BindingBySourceInfo;
            if(item != null)
            {
            }
        }

        void dradelixGridViewProduct_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            object value = e.Value;
            if(value != null)
            {
       
                BindingBySourceInfo item = dradelixGridView1.GetRow(e.RowHandle) as BindingBySourceInfo;
                // Only stored rows (Id > 0) are flagged Update; new rows with Id 0 keep their
                // state.
                if(item!=null && item.Id > 0)
                {
                    item.State = StateItem.Update;
                }
            }
        }
        #endregion
        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before the base load and GetData after it, so the presenter is
            // ready before data is requested.
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetData();
        }

        #region IView_TrangThai_List Members

        public void Show_Data(List<BindingBySourceInfo> states)
        {
            // The BindingList wraps the passed list, so grid edits change the objects in states.
            bdlSource = new BindingList<BindingBySourceInfo>(states);
            dradelixGridControl1.DataSource = bdlSource;
        }

        public void Show_Save()
        {
            // Reloads after a successful save so the grid shows the stored rows again.
            _presenter.GetData();
            MessageHelper.ShowMessage("Đã lưu thành công.");
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed together with the view.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// [CreateNew] has ObjectBuilder create a new presenter for this view and inject it here;
        /// the setter links it back through View.
        /// </summary>
        [CreateNew]
        public View_TrangThai_ListPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        /// <summary>
        /// Designer layout: a docked grid with three fixed-width columns bound to Code, Name and
        /// Inactive, add and delete allowed, and the new-item row at the bottom.
        /// AutoPopulateColumns is off, so only these three columns appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // dradelixGridControl1
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(0, 0);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(841, 393);
            this.dradelixGridControl1.TabIndex = 1;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // dradelixGridView1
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
            // colCode
            this.colCode.Caption = "Mã trạng thái";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 80;
            // colName
            this.colName.Caption = "Tên trạng thái";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.FixedWidth = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 160;
            // colInactive
            this.colInactive.Caption = "Ngưng dùng";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.FixedWidth = true;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 2;
            this.colInactive.Width = 80;
            // View_TrangThai_List
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dradelixGridControl1);
            this.Name = "View_TrangThai_List";
            this.Size = new System.Drawing.Size(841, 393);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
