/*
 * Editable grid control that lists rows with a name, description and inactive flag, and saves them
 * through its presenter. On load it reports ready to the presenter and asks for data, and the
 * presenter calls back Show_Data to bind the rows. Cell edits on stored rows mark them for update,
 * and the name editor rejects a name another row already has. Save checks that every name is
 * filled in, then hands the whole list to the presenter, which calls Show_Save on success to
 * reload and confirm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Module.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;

namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    public partial class View_MucDoLoi_List : IXSATORUserControl, IView_MucDoLoi_List
    {
        /// <summary>
        /// Rebuilt by each Show_Data call, so the save check and the duplicate-name check read the
        /// list that was bound last.
        /// </summary>
        private BindingList<BindingBySourceInfo> bdlSource;
        private View_MucDoLoi_ListPresenter _presenter = null;
        /// <summary>
        /// The builder creates a fresh presenter and assigns it here, and the setter links it back
        /// to this control so the presenter's View calls reach it.
        /// </summary>
        [CreateNew]
        public View_MucDoLoi_ListPresenter Presenter { set { _presenter = value; _presenter.View = this; } }

        public View_MucDoLoi_List()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the grid and command objects
            // exist only from then on.
            this.dradelixGridView1.CellValueChanged += dradelixGridViewProduct_CellValueChanged;
            this.dradelixGridView1.InvalidValueException += dradelixGridViewProduct_InvalidValueException;
            this.dradelixGridView1.InvalidRowException += dradelixGridViewProduct_InvalidRowException;
            this.dradelixGridView1.ValidateRow += dradelixGridViewProduct_ValidateRow;
            this.dradelixGridView1.ValidatingEditor += dradelixGridViewProduct_ValidatingEditor;
            this.CommandSave.Click += CommandSave_Click;
            this.CommandUpdate.Click += CommandUpdate_Click;
            this.CommandCancel.Click += CommandCancel_Click;
        }

        void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancel does not undo edits locally; it reloads everything from the store through the
            // reload command.
            this.CommandReload.Run(null, null);
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            // Cells can be edited only while the control is in edit mode.
            this.dradelixGridView1.OptionsBehavior.Editable = this.EditMode;
        }

        void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // New rows count too, and the first blank name cancels the command event so nothing is
            // sent to the presenter.
            foreach (BindingBySourceInfo it in bdlSource)
            {
                if (string.IsNullOrWhiteSpace(it.Name))
                {
                    MessageHelper.ShowMessage("Tên mức độ lỗi không được để trống.");
                    e.Cancel = true;
                    return;
                }
            }
            // The full list goes to the presenter, unchanged rows included, because the presenter
            // deletes stored rows whose Id is missing from it.
            _presenter.Save(this.bdlSource.ToList());
        }

        void dradelixGridViewProduct_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's default handling of an invalid row.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        void dradelixGridViewProduct_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Caption of the message shown when an editor value is rejected, such as a duplicate
            // name.
            e.WindowCaption = "Lỗi dữ liệu";
        }

        void dradelixGridViewProduct_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var editValue = e.Value;
            if (editValue != null)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = this.dradelixGridView1.FocusedColumn;
                BindingBySourceInfo item = this.dradelixGridView1.GetRow(this.dradelixGridView1.FocusedRowHandle) as BindingBySourceInfo;
                // Only the name column has a uniqueness rule; other columns pass unchecked.
                if (column == this.colName)
                {
                    // Comparing against the edited row's current name skips the row itself: with
                    // rows "A" and "B", typing "B" into row A is rejected, while typing "A" again
                    // is accepted. The match is exact and case-sensitive, and blank names pass
                    // here and are caught on save.
                    if (!string.IsNullOrWhiteSpace(editValue.ToString()) && bdlSource.Any(c => c.Name != item.Name && c.Name == editValue.ToString()))
                    {
                        e.ErrorText = "Tên mức độ lỗi này đã có.";
                        e.Valid = false;
                        return;
                    }
                }
            }
        }

        void dradelixGridViewProduct_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        void dradelixGridViewProduct_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            //change state
            var val = e.Value;
            if (val != null)
            {
                var item = this.dradelixGridView1.GetRow(e.RowHandle) as BindingBySourceInfo;
                // Only stored rows (Id above zero) are marked; new rows keep Id 0 and are inserted
                // on save whatever their state.
                if (item != null && item.Id > 0)
                {
                    item.State = StateItem.Update;
                }
            }
        }

        #region Khởi tạo
        /// <summary>
        /// Hàm tự động nhận diện khi khởi tạo view
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load runs, and data is
            // requested only afterward.
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetData();
        }
        #endregion

        #region Hiển thị dữ liệu
        public void Show_Data(List<BindingBySourceInfo> levels)
        {
            // The grid's add and delete act on this binding list, which the save then reads.
            this.bdlSource = new BindingList<BindingBySourceInfo>(levels);
            this.dradelixGridControl1.DataSource = this.bdlSource;
        }

        #endregion

        #region Lưu dữ liệu
        public void Show_Save()
        {
            // Reloading gives newly inserted rows their stored Ids and resets states to View;
            // otherwise rows still holding Id 0 would be inserted again on the next save.
            _presenter.GetData();
            MessageHelper.ShowMessage("Đã lưu thành công.");
        }

        #endregion
        /// <summary>
        /// Hàm giải phỏng bộ nhớ
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter belongs to this control and is disposed with it.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
