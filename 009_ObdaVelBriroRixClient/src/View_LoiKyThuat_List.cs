/*
 * Shows technical error records (ErrorInfo) in an editable grid whose error-group column is a
 * search lookup over Care_ErrorGroup items. A presenter must be injected through Presenter before
 * the control loads, because OnLoad calls it to fill the lookup and then the rows. Show_Data binds
 * the rows through the shared bdlSource list. Grid events check each edited code and name for
 * duplicates and mark changed saved rows for update. Save checks every row before handing the
 * whole list to the presenter, and Show_Save reloads afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    public partial class View_LoiKyThuat_List : IXSATORUserControl, IView_LoiKyThuat_List
    {
        #region Fields
        /// <summary>
        /// Stays null until the Presenter setter runs; OnLoad, InitData and CommandSave_Click use
        /// it without a null check.
        /// </summary>
        private View_LoiKyThuat_ListPresenter _presenter = null;
        #endregion

        #region Constructor
        public View_LoiKyThuat_List()
        {
            InitializeComponent();
            // The grid view exists only after InitializeComponent, so the handlers must be
            // attached after it.
            this.dradelixGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(dradelixGridViewProduct_CellValueChanged);
            this.dradelixGridView1.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(dradelixGridViewProduct_InvalidValueException);
            this.dradelixGridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(dradelixGridViewProduct_InvalidRowException);
            this.dradelixGridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(dradelixGridViewProduct_ValidateRow);
            this.dradelixGridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(dradelixGridViewProduct_ValidatingEditor);
            this.CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            this.CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            this.CommandCancel.Click += new System.ComponentModel.CancelEventHandler(CommandCancel_Click);
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // Running the reload command throws away any unsaved grid edits.
            this.CommandReload.Run(null, null); // Tải lại trang, nút hủy thì tải lại nếu trường hợp người dùng muốn reload lại dữ liệu
        }
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            // Users can type in the grid only while the control is in edit mode.
            this.dradelixGridView1.OptionsBehavior.Editable = this.EditMode;
        }

        private void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Kiểm tra trước khi
           
            foreach (ErrorInfo item in this.bdlSource)
            {
                // Any value not greater than zero fails this check, for example a group Id of 0.
                if (!(item.ErrorGroupId > 0))
                {
                    MessageHelper.ShowMessage("Nhóm lỗi không được để trống.");
                    // Cancelling stops the save command, and returning at the first bad row means
                    // only one message is shown.
                    e.Cancel = true;
                    return;
                }
                if (string.IsNullOrWhiteSpace(item.Code) || string.IsNullOrWhiteSpace(item.Name))
                {
                    MessageHelper.ShowMessage("Mã hoặc tên lỗi kỹ thuật không được để trống.");
                    e.Cancel = true;
                    return;
                }
            }
            // The full list is sent, unchanged rows included, together with the State flags set in
            // CellValueChanged.
            _presenter.Save(bdlSource.ToList());
        }
        private void dradelixGridViewProduct_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Stops the grid showing its own row-error message; required fields are checked in
            // CommandSave_Click instead.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void dradelixGridViewProduct_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Only the window title changes; the message text comes from ErrorText set in
            // ValidatingEditor.
            e.WindowCaption = "Lỗi dữ liệu";
        }

        private void dradelixGridViewProduct_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var editValue = e.Value;
            if (editValue != null)
            {
                var col = this.dradelixGridView1.FocusedColumn;
                // The value is checked against the focused row, which is the row being edited.
                var item = this.dradelixGridView1.GetRow(this.dradelixGridView1.FocusedRowHandle) as ErrorInfo;

                if (col == colCode)
                {
                    // Rows whose code equals the edited row's current code are skipped, so keeping
                    // the same code passes. For example, with codes "A" and "B", changing "A" to
                    // "B" fails, but re-entering "A" passes.
                    if (!string.IsNullOrWhiteSpace(editValue.ToString()) &&
                        bdlSource.Any(c => c.Code != item.Code && c.Code == editValue.ToString()))
                    {
                        e.ErrorText = "Mã lỗi kỹ thuật này đã có.";
                        e.Valid = false;
                    }
                }
                else if (col == colName)
                {
                    // The same rule as for codes, applied to names.
                    if (!string.IsNullOrWhiteSpace(editValue.ToString()) &&
                        bdlSource.Any(c => c.Name != item.Name && c.Name == editValue.ToString()))
                    {
                        e.ErrorText = "Tên lỗi kỹ thuật này đã có.";
                        e.Valid = false;
                    }
                }
            }
            
        }

        private void dradelixGridViewProduct_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var item = e.Row as ErrorInfo;
            if (item != null)
            {
            }
        }

        private void dradelixGridViewProduct_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var newValue = e.Value;
            if (newValue != null)
            {
                var errorInfo = this.dradelixGridView1.GetRow(e.RowHandle) as ErrorInfo;
                // Only rows with an Id above zero are marked Update, so rows not yet saved keep
                // their own state.
                if (errorInfo != null && errorInfo.Id > 0)
                {
                    errorInfo.State = StateItem.Update;
                }
            }
        }

        #endregion
        #region onload

        protected override void OnLoad(EventArgs e)
        {
            // InitData runs before GetData, so the group lookup has its source before any rows are
            // bound.
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this.InitData();
            this._presenter.GetData();
            
        }
        #endregion
        #region Function
        [CreateNew]
        public View_LoiKyThuat_ListPresenter Presenter
        {
           // [CreateNew] makes ObjectBuilder create a new presenter, and the setter links this
           // view back to it.
           set 
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #endregion
        #region IView_LoiKyThuat_List Members
       

        private void InitData()
        {
            // The lookup stores the group Id in ErrorGroupId and shows the group Name.
            List<Care_ErrorGroup> iData = this._presenter.GetInitData();
            //nhóm lỗi
            this.cboErrorGroupId.DisplayMember = "Name";
            this.cboErrorGroupId.ValueMember = "Id";
            this.cboErrorGroupId.DataSource = iData;
        }

        public void Show_Data(List<ErrorInfo> errors)
        {
            // Each call replaces the list, so later saves and duplicate checks see only the newest
            // data.
            bdlSource = new BindingList<ErrorInfo>(errors);
            this.dradelixGridControl1.DataSource = bdlSource;
        }

        public void Show_Save()
        {
            this._presenter.GetData(); // Tải lại dữ liệu, sẽ nhận được ID
            MessageHelper.ShowMessage("Đã lưu thành công.");
        }

        #endregion

        /// <summary>
        /// Stays null until Show_Data runs, but saving and duplicate checks loop over it.
        /// </summary>
        BindingList<ErrorInfo> bdlSource;
    }
}
