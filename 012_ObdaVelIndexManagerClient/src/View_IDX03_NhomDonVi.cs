/*
 * Shows contact groups in a read-only grid and lets the user add, edit, delete, save, export and
 * import them from an Excel sheet. A presenter is injected through the Presenter setter. The view
 * calls back into it for loading, deleting and saving, and its ShowData, ShowSave and Show_Error
 * members form the view side of the exchange. The insert, update and import dialogs and Cancel all
 * end by running CommandReload, which asks the presenter for data again. Imported rows are checked
 * against each other and against the presenter's last loaded source before anything is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.IndexManager.Client
{
    [SmartPart]
    public partial class View_IDX03_NhomDonVi : IXSATORUserControl, IView_IDX03_NhomDonVi
    {
        public View_IDX03_NhomDonVi()
        {
            this.InitializeComponent();
            // The command buttons belong to the base control. Handlers are attached only after
            // InitializeComponent, because btnImportFile is created there.
            this.CommandInsert.Click += CommandInsert_Click;
            this.CommandUpdate.Click += CommandUpdate_Click;
            this.CommandSave.Click += CommandSave_Click;
            this.CommandExcel.Click += CommandExcel_Click;
            this.CommandDelete.Click += CommandDelete_Click;
            this.CommandCancel.Click += CommandCancel_Click;
            this.CommandReload.Click += CommandReload_Click;
            this.btnImportFile.Click += btnImportFile_Click;
        }

        private View_IDX03_NhomDonViPresenter _presenter = null;

        [CreateNew]
        public View_IDX03_NhomDonViPresenter Presenter
        {
            set
            {
                // Linking the presenter back to this view must happen before OnLoad, because
                // OnLoad calls the presenter straight away.
                this._presenter = value;
                this._presenter.View = (IView_IDX03_NhomDonVi)this;
            }
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }

        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before the base load and tab-order registration. GetData comes
            // last, the same call that CommandReload makes.
            this._presenter.OnViewReady();
            base.OnLoad(e);
            AutoTabIndex.Register(this);
            this._presenter.GetData();
        }

        #region Import File
        private void btnImportFile_Click(object sender, EventArgs e)
        {
            // ImportData hands the sheet to ImportFile. Its bool result is true when the import
            // failed or was rejected.
            new Viewer<View_ImportFile>("View_ImportFile", "ModalWindows")
            {
                ShowCommandBar = false,
                Instance =
                {
                    TemplateFileName = "ExcelTemplate\\nhom_doi_tuong.xls",
                    ImportData = table => ImportFile(table)
                }
            }.Show("Nhập liệu từ Excel");
            // Reloads once Show returns, so any rows saved by the import appear in the grid.
            CommandReload.Run(null, null);
        }

        private bool ImportFile(DataTable data)
        {
            bool haserror = false;
            var lastsource = _presenter.GetLastSource();
            // A sheet with fewer than two columns is rejected before any row is read. Column 0 is
            // the code and column 1 is the name.
            if (data.Columns.Count < 2)
            {
                MessageHelper.ShowMessage("File nhập vào không đúng định dạng.\nSố cột không đúng mẫu.");
                return true;
            }
            var list = new List<GroupItemInfo>();
            foreach (DataRow row in data.Rows)
            {
                var error = false;
                var addItem = new GroupItemInfo();
                // string.Format("{0}", ...) turns a DBNull or null cell into an empty string, so
                // Trim is never called on null.
                string code = "", name = "";
                if (data.Columns.Count > 0)
                    code = string.Format("{0}", row[0]).Trim();
                if (data.Columns.Count > 1)
                    name = string.Format("{0}", row[1]).Trim();
                addItem.Code = code;
                addItem.Name = name;
                // Every imported group is created at level 1.
                addItem.Level = 1;
                // The checks run in order, and each failure overwrites "Mã lỗi", so only the last
                // failing check's message is kept. For example, a row with a blank code whose name
                // already exists ends with "Tên này đã có trong hệ thống". The table must already
                // contain the "Mã lỗi" and "Lỗi" columns.
                if (string.IsNullOrWhiteSpace(addItem.Code))
                {
                    error = true;
                    row["Mã lỗi"] = "Mã số không thể để trống";
                }
                if (string.IsNullOrWhiteSpace(addItem.Name))
                {
                    error = true;
                    row["Mã lỗi"] = "Tên nhóm không thể trống";
                }
                // Duplicates are checked only against rows already accepted into list. The first
                // occurrence passes and each later copy is marked.
                if (list.Any(c => c.Code == addItem.Code))
                {
                    error = true;
                    row["Mã lỗi"] = "Trùng mã";
                }
                if (list.Any(c => c.Name == addItem.Name))
                {
                    error = true;
                    row["Mã lỗi"] = "Trùng tên";
                }
                // lastsource is fetched once, before the loop, so the comparison uses whatever the
                // presenter last loaded.
                if (lastsource.Any(c => c.Code == addItem.Code))
                {
                    error = true;
                    row["Mã lỗi"] = "Mã này đã có trong hệ thống";
                }
                if (lastsource.Any(c => c.Name == addItem.Name))
                {
                    error = true;
                    row["Mã lỗi"] = "Tên này đã có trong hệ thống";
                }
                // One bad row sets haserror, which blocks the whole save below. The import is all
                // or nothing.
                if (error) haserror = true;
                row["Lỗi"] = error;
                if (!error)
                    list.Add(addItem);
            }
            // An empty file, or one whose rows all fail, saves nothing. A save exception is logged,
            // shown to the user and reported as failure.
            if (!haserror && list.Count > 0)
            {
                try
                {
                    _presenter.SaveImportFile(list);
                    MessageHelper.ShowMessage(string.Format("Đã import {0} dòng", list.Count));
                }
                catch (Exception ex)
                {
                    haserror = true;
                    ExceptionHelper.WriteLog(ex);
                }
            }
            return haserror;
        }
        #endregion

        #region Public Methods

        public void ShowData(List<Shared_ContactGroup> sourceContactGroups)
        {
            // Copies each contact group into a GroupItemInfo, mapping ParentId to ParentContactId.
            // The grid columns bind to these property names through FieldName.
            var source = sourceContactGroups
                .Select(c => new GroupItemInfo
                {
                    Code = c.Code,
                    Id = c.Id,
                    CenterId = c.CenterId,
                    Inactive = c.Inactive,
                    Level = c.Level,
                    Name = c.Name,
                    ParentContactId = c.ParentId
                }).ToList();
            this.dradelixGridControl1.DataSource = source;
        }

        public void ShowSave()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            // After the success message, the grid is refreshed from the presenter.
            this.CommandReload.Run(null, null);
        }

        public void Show_Error()
        {
            // Show_Error leaves the view in edit mode instead of reloading.
            this.EditMode = true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed together with the designer components.
                if (this._presenter != null)
                    this._presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Control Events

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            new Viewer<View_NhomDonViUpdate>("View_NhomDonViUpdate", "ModalWindows")
            {
                ShowCommandBar = true,
                Instance =
                {
                    EditMode = true
                }
            }.Show("Cập nhật nhóm đối tượng");
            this.CommandReload.Run(null, null);
        }

        private void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            // GetRow gives null when no data row is focused, for example on an empty grid, and the
            // check below handles that case.
            var c = this.dradelixGridView1.GetRow(this.dradelixGridView1.FocusedRowHandle) as GroupItemInfo;
            if (c == null)
            {
                MessageHelper.ShowMessage("Bạn chưa nhóm đối tượng.");
                return;
            }
            new Viewer<View_NhomDonViUpdate>("View_NhomDonViUpdate", "ModalWindows")
            {
                ShowCommandBar = true,
                Instance =
                {
                    EditMode = true,
                    ContactGroupId = (short)c.Id
                }
            }.Show("Cập nhật nhóm đối tượng");
            this.CommandReload.Run(null, null);
        }

        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            // Deleting is allowed only outside edit mode, and it needs a focused row and a
            // confirmed prompt.
            if (!this.EditMode)
            {
                var c = this.dradelixGridView1.GetRow(this.dradelixGridView1.FocusedRowHandle) as GroupItemInfo;
                if (c != null)
                {
                    if (MessageHelper.ShowQuestion("Bạn có muốn xóa nhóm đang chọn không?"))
                        this._presenter.DeleteItem(c.Id);
                }
            }
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            var list = this.dradelixGridControl1.DataSource as List<GroupItemInfo>;
            // Only rows with Id zero or below are treated as unsaved. They are sent through the
            // same SaveImportFile call that the Excel import uses.
            list = list.Where(c => c.Id <= 0).ToList();
            if (list.Count > 0)
            {
                this._presenter.SaveImportFile(list);
            }
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // Cancelling drops unsaved grid changes by loading the data again.
            this.CommandReload.Run(sender, null);
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            this._presenter.GetData();
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // The Inactive column is hidden while exporting so the file leaves it out, then shown
            // again.
            this.colInactive.Visible = false;
            this.dradelixGridControl1.ExportToExcel("nhomdonvi.xls");
            this.colInactive.Visible = true;
        }
        #endregion
    }
}
