/*
 * Shows a list of BindingBySourceInfo rows in an editable grid and passes the user's edits to a
 * presenter. On load the presenter is told the view is ready and then asked for data, which it
 * returns through Show_Data. Show_Data binds the rows to the grid through bdlSource. Editing a
 * cell on a row whose Id is above zero marks that row for update, and the name editor refuses a
 * name that another row already has. Save checks every name and hands all rows to the presenter,
 * which calls Show_Save to reload the rows and confirm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ServiceModel;


namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    public partial class View_ThietBiKemTheo_List : IXSATORUserControl, IView_ThietBiKemTheo_List
    {
        #region IView_ThietBiKemTheo_List Members

        /// <summary>
        /// The setter links the presenter back to this view so the presenter can call Show_Data and
        /// Show_Save. It must be set before OnLoad, which uses _presenter directly.
        /// </summary>
        public View_ThietBiKemTheo_ListPresenter Presenter
        {
            [CreateNew]
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        private View_ThietBiKemTheo_ListPresenter _presenter = null;

        #endregion

        #region Control Event Handlers

        /// <summary>
        /// Rows bound to the grid. Show_Data replaces this list each time it runs, and Save and
        /// name validation read it, so data must have been shown first.
        /// </summary>
        private BindingList<BindingBySourceInfo> bdlSource;

        public View_ThietBiKemTheo_List()
        {
            InitializeComponent();

            // These handlers are attached after InitializeComponent because the grid view exists
            // only once that call has run.
            tqcGridView1.CellValueChanged += new CellValueChangedEventHandler(tqcGridViewProduct_CellValueChanged);
            tqcGridView1.InvalidValueException += new InvalidValueExceptionEventHandler(tqcGridViewProduct_InvalidValueException);
            tqcGridView1.InvalidRowException += new InvalidRowExceptionEventHandler(tqcGridViewProduct_InvalidRowException);
            tqcGridView1.ValidateRow += new ValidateRowEventHandler(tqcGridViewProduct_ValidateRow);
            tqcGridView1.ValidatingEditor += new BaseContainerValidateEditorEventHandler(tqcGridViewProduct_ValidatingEditor);

            this.CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            this.CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            this.CommandCancel.Click += new CancelEventHandler(CommandCancel_Click);
        }
        /// <summary>
        /// huy, reload du lieu tu DB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            this.CommandReload.Run(null, null);
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            // Editing in the grid, including adding and deleting rows, is allowed only while the
            // view is in edit mode.
            tqcGridView1.OptionsBehavior.Editable = this.EditMode;
        }

        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // The first blank or whitespace-only name stops the save: one message is shown,
            // e.Cancel is set and nothing is sent to the presenter.
            foreach (var item in bdlSource)
            {
                if (string.IsNullOrWhiteSpace(item.Name))
                {
                    MessageHelper.ShowMessage("Tên thiết bị không được để trống.");
                    e.Cancel = true;
                    return;
                }              
            }
           
            // Every row goes to the presenter, not just the changed ones; each row's State field
            // shows which ones were edited.
            _presenter.Save(bdlSource.ToList());
        }

        private void tqcGridViewProduct_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Turns off the grid's default reaction to a row that fails validation.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void tqcGridViewProduct_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // Caption for the error window that shows the ErrorText set in ValidatingEditor.
            e.WindowCaption = "Lỗi dữ liệu";
        }

        private void tqcGridViewProduct_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            object editValue = e.Value;

            if (editValue != null)
            {
                GridColumn focusedColumn = tqcGridView1.FocusedColumn;
                BindingBySourceInfo item = tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle) as BindingBySourceInfo;

                if (focusedColumn == colName)
                {
                    // Example: the rows are "A" and "B" and the user renames "A" to "B"; row "B"
                    // differs from the old name and equals the new one, so the edit is rejected.
                    // Renaming "A" to "A" passes. The comparison is exact and case-sensitive.
                    // Blank names pass here and are caught on save.
                    if (!string.IsNullOrWhiteSpace(editValue.ToString()) && bdlSource.Any(c => c.Name != item.Name && c.Name == editValue.ToString()))
                    {
                        e.ErrorText = "Tên thiết bị này đã có.";
                        e.Valid = false;
                        return;
                    }
                }
            }
        }

        private void tqcGridViewProduct_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            BindingBySourceInfo currentItem = e.Row as BindingBySourceInfo;
            if (currentItem != null)
            {
            }
        }

        private void tqcGridViewProduct_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            object editValue = e.Value;

            if (editValue != null)
            {
                BindingBySourceInfo item = tqcGridView1.GetRow(e.RowHandle) as BindingBySourceInfo;
                if (item != null)
                {
                    // Only rows with Id above zero are marked Update; rows with Id zero or less
                    // keep their State. A cell cleared to null leaves State unchanged.
                    if (item.Id > 0)
                    {
                        item.State = StateItem.Update;
                    }
                    
                }
            }
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before the base load logic and GetData after it.
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetData();
        }


        public void Show_Data(List<BindingBySourceInfo> attachDevices)
        {
            // The BindingList wraps the list it is given, so edits and new rows go into that same
            // list.
            bdlSource = new BindingList<BindingBySourceInfo>(attachDevices);
            tqcGridControl1.DataSource = bdlSource;
        }

        public void Show_Save()
        {
            // Reloads the rows first, then shows the success message.
            _presenter.GetData();
            MessageHelper.ShowMessage("Đã lưu thành công.");
        }

    }
}
