/*
 * Edits the list of error groups (code, name, inactive flag) in a grid bound to a BindingList
 * filled by Show_Data. While a cell is being edited, the editor check rejects a code or name that
 * another row already uses, and changed existing rows are marked Update. Save refuses any row with
 * a blank code or name before passing the whole list to the presenter. After a save, Show_Save
 * reloads the rows and shows a confirmation. Cancel reruns the reload command, which drops unsaved
 * edits.
 */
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
    public partial class View_NhomLoi_List : IXSATORUserControl, IView_NhomLoi_List
    {
        /// <summary>
        /// Null until the first Show_Data; each later call replaces it with a fresh list.
        /// </summary>
        private System.ComponentModel.BindingList<BindingBySourceInfo> bdlSource;

        private View_NhomLoi_ListPresenter _presenter = null;

        public View_NhomLoi_List()
        {
            InitializeComponent();
            dradelixGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(dradelixGridViewProduct_CellValueChanged);
            dradelixGridView1.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(dradelixGridViewProduct_InvalidValueException);
            dradelixGridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(dradelixGridViewProduct_InvalidRowException);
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
            // Grid cells accept input only while the control is in edit mode.
            dradelixGridView1.OptionsBehavior.Editable = EditMode;
        }

        /// <summary>
        /// Để trống có chủ ý: thanh lệnh chỉ bật nút Sửa khi lệnh có xử lý, rồi tự chuyển sang chế độ sửa.
        /// </summary>
        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Kiểm tra giá trị được nhập hoặc chọn trước khi lưu.
            foreach (var item in bdlSource)
            {
                // Whitespace-only text counts as blank. The first such row stops the loop, cancels
                // the click and skips the presenter.
                if (String.IsNullOrWhiteSpace(item.Code) || String.IsNullOrWhiteSpace(item.Name))
                {
                    MessageHelper.ShowMessage("Mã hoặc tên nhóm lỗi không được để trống.");
                    e.Cancel = true;
                    return;
                }
            }

            _presenter.Save(bdlSource.ToList());
        }

        private void dradelixGridViewProduct_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's default response to an invalid row, so the editor-level
            // message set in ValidatingEditor is the feedback the user sees.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void dradelixGridViewProduct_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Sets only the title of the error window; the text comes from the ErrorText set in
            // ValidatingEditor.
            e.WindowCaption = "Lỗi dữ liệu";
        }

        private void dradelixGridViewProduct_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // A null value skips both checks, and a blank string passes here too; blank codes and
            // names are caught only at Save.
            if (e.Value != null)
            {
                var focusCol = dradelixGridView1.FocusedColumn;
                var item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as BindingBySourceInfo;
                if (focusCol == colCode)
                {
                    // The value is refused when it is not blank and some row whose current code
                    // differs from the edited row's current code already holds it. Example: with
                    // rows "A" and "B", typing "B" into the "A" row finds the "B" row and is
                    // refused. Retyping "A" into the "A" row is accepted because that row is
                    // skipped. The comparison is case-sensitive.
                    if (!(String.IsNullOrWhiteSpace(e.Value.ToString()) || !bdlSource.Any(c => c.Code != item.Code && c.Code == e.Value.ToString())))
                    {
                        e.ErrorText = "Mã nhóm lỗi này đã có.";
                        e.Valid = false;
                    }
                }
                else if (focusCol == colName)
                {
                    // The same rule applies to names, with its own message.
                    if (!(String.IsNullOrWhiteSpace(e.Value.ToString()) || !bdlSource.Any(c => c.Name != item.Name && c.Name == e.Value.ToString())))
                    {
                        e.ErrorText = "Tên nhóm lỗi này đã có.";
                        e.Valid = false;
                    }
                }
            }
        }

        private void dradelixGridViewProduct_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var val = e.Value;
            // A change to null does not mark the row, and rows with Id zero or less are new and
            // keep their state.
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
            // The presenter is told the view is ready before the base load runs and before data is
            // requested.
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
        public View_NhomLoi_ListPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // Links the injected presenter back to this control, so its View calls reach it.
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
    }
}
