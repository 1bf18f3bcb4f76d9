/*
 * Shows product groups in a read-only grid and lets the user add, edit, delete, save, export and
 * import them from Excel, while the presenter does the data access. The presenter arrives through
 * the Presenter setter, which links it back to this view. OnLoad then asks the presenter for data,
 * and the presenter answers by calling ShowData, ShowSave, Show_Error or Show_SaveImportFile.
 * Adding and editing happen in a modal View_NhomHang window, and insert, update and import all
 * finish with CommandReload, which runs GetData again. Excel import checks each row against the
 * file itself and against the groups already loaded, and saves nothing unless every row passes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using Utilities = ObdaVel.Infrastructure.Module.Utilities;
using C1.Win.C1FlexGrid;
using Microsoft.Practices.ObjectBuilder;
using System.Diagnostics;
using System.ComponentModel;
using ObdaVel.Accounting.Shared;
using System.Data;
using System.Drawing;

namespace ObdaVel.IndexManager.Client
{
    [SmartPart]
    public class IDX02_NhomVatTu : IXSATORUserControl, IIDX02_NhomVatTu
    {
        /// <summary>
        /// Set only through the Presenter setter below; OnLoad, the command handlers and Dispose
        /// all use it.
        /// </summary>
        private IDX02_NhomVatTuPresenter _presenter = null;

        public IDX02_NhomVatTu()
        {
            InitializeComponent();
            #region section Belongs to IXSATORUserControl

            CommandInsert.Click += CommandInsert_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            CommandSave.Click += CommandSave_Click;
            CommandExcel.Click += CommandExcel_Click;
            CommandDelete.Click += CommandDelete_Click;
            CommandCancel.Click += CommandCancel_Click;
            CommandReload.Click += CommandReload_Click;
            btnImportFile.Click += btnImportFile_Click;

            #endregion
        }

        #region Org IXSATORUserControl
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }

        /// <summary>
        /// Order: OnViewReady runs before the base load, and GetData runs last, so the grid is
        /// filled once the control is ready.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            AutoTabIndex.Register(this);
            this._presenter.GetData();
        }
        #endregion

        #region event Button
        /// <summary>
        /// The import window gets ImportFile as its callback. Closing that modal window triggers a
        /// reload, so any saved groups appear in the grid.
        /// </summary>
        private void btnImportFile_Click(object sender, EventArgs e)
        {
            Viewer<View_ImportFile> viewer = new Viewer<View_ImportFile>("View_ImportFile", "ModalWindows");
            viewer.ShowCommandBar = false;
            viewer.Instance.TemplateFileName = "ExcelTemplate\\nhom_vat_tu.xls";
            viewer.Instance.ImportData = (table) => ImportFile(table);
            viewer.Show("Nhập liệu từ Excel");
            CommandReload.Run();
        }

        /// <summary>
        /// Returns true when the import failed. A header-only check of fewer than two columns fails
        /// at once. Each row gets a "Lỗi" flag and, on failure, a "Mã lỗi" message, so the table
        /// must already have both columns. When a row fails several checks, the later check
        /// overwrites the message. For example, a row with an empty code and an unknown type ends
        /// up showing "Không tìm thấy loại vật tư".
        /// </summary>
        private bool ImportFile(DataTable data)
        {
            bool co_loi = false;
            // The groups last loaded by the presenter, used to reject codes and names that already
            // exist.
            List<Shared_ProductGroup> _Last = _presenter.GetLastSource();
            if (data.Columns.Count < 2)
            {
                Utilities.MessageHelper.ShowMessage("File nhập vào không đúng định dạng.\nSố cột không đúng mẫu.");
                return true;
            }
            List<Shared_ProductType> lstProductType = SharedData.ProductTypeList();
            List<GroupItemInfo> listNhomVT = new List<GroupItemInfo>();
            foreach (DataRow row in data.Rows)
            {
                bool b_error = false;
                GroupItemInfo addItem = new GroupItemInfo();
                string productTypeName, code, name;
                productTypeName = code = name = "";
                if (data.Columns.Count > 0) productTypeName = String.Format("{0}", row[0]).Trim();
                if (data.Columns.Count > 1) code = String.Format("{0}", row[1]).Trim();
                if (data.Columns.Count > 2) name = String.Format("{0}", row[2]).Trim();
                addItem.Code = code;
                addItem.Name = name;
                addItem.Level = 1;
                // Type names match after trimming and upper-casing both sides, so " vat tu "
                // matches "VAT TU".
                Shared_ProductType product = lstProductType.FirstOrDefault(c => c.Name.Trim().ToUpper() == productTypeName.ToUpper());
                if (product != null)
                {
                    addItem.ProductTypeId = product.Id;
                }

                if (string.IsNullOrWhiteSpace(addItem.Code))
                {
                    b_error = true;
                    row["Mã lỗi"] = "Mã số không thể để trống";
                }
                if (string.IsNullOrWhiteSpace(addItem.Name))
                {
                    b_error = true;
                    row["Mã lỗi"] = "Tên nhóm không thể để trống";
                }
                if (addItem.ProductTypeId == null)
                {
                    b_error = true;
                    row["Mã lỗi"] = "Không tìm thấy loại vật tư";
                }
                // Duplicate checks only compare against rows already accepted, because failed rows
                // are never added. With codes A01, A01 the second row is flagged "Trùng mã".
                if (listNhomVT.Any(c => c.Code == addItem.Code))
                {
                    b_error = true;
                    row["Mã lỗi"] = "Trùng mã";
                }
                if (listNhomVT.Any(c => c.Name == addItem.Name))
                {
                    b_error = true;
                    row["Mã lỗi"] = "Trùng tên";
                }
                if (_Last.Any(c => c.Code == addItem.Code))
                {
                    b_error = true;
                    row["Mã lỗi"] = "Mã này đã có trong hệ thống";
                }
                if (_Last.Any(c => c.Name == addItem.Name))
                {
                    b_error = true;
                    row["Mã lỗi"] = "Tên này đã có trong hệ thống";
                }
                if (b_error) co_loi = true;
                row["Lỗi"] = b_error;
                if (!b_error) listNhomVT.Add(addItem);
            }
            // All or nothing: one bad row blocks the whole file, and a file with no rows saves
            // nothing and returns false.
            if (!co_loi && listNhomVT.Count > 0)
            {
                try
                {
                    _presenter.SaveImportFile(listNhomVT);
                    Utilities.MessageHelper.ShowMessage(String.Format("Đã import {0} dòng", listNhomVT.Count));
                }
                catch (Exception ex)
                {
                    // A save failure is logged, shown to the user and reported as failed through the
                    // return value.
                    co_loi = true;
                    ExceptionHelper.WriteLog(ex);
                }
            }
            return co_loi;
        }
        #endregion

        #region Event button Common
        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            Viewer<View_NhomHang> viewer = new Viewer<View_NhomHang>("View_NhomHang", "ModalWindows");
            viewer.ShowCommandBar = true;
            viewer.Instance.EditMode = true;
            viewer.Show("Cập nhật nhóm hàng hóa");
            CommandReload.Run();
        }

        /// <summary>
        /// The focused grid row supplies the Id. Insert opens the same window without an Id.
        /// </summary>
        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            var gItem = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as GroupItemInfo;
            if (gItem == null)
            {
                Utilities.MessageHelper.ShowMessage("Bạn chưa chọn nhóm vật tư.");
            }
            else
            {
                Viewer<View_NhomHang> viewer = new Viewer<View_NhomHang>("View_NhomHang", "ModalWindows");
                viewer.ShowCommandBar = true;
                viewer.Instance.EditMode = true;
                viewer.Instance.ProductGroupId = gItem.Id;
                viewer.Show("Cập nhật nhóm hàng hóa");
                CommandReload.Run();
            }
        }
        /// <summary>
        /// Deletion works only outside edit mode and after the user confirms the prompt.
        /// </summary>
        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            if (!this.EditMode)
            {
                GroupItemInfo gItem = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as GroupItemInfo;
                if (gItem != null)
                {
                    if (ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowQuestion("Bạn có muốn xóa nhóm đang chọn không?"))
                        _presenter.DeleteItem(gItem.Id);
                }
            }
        }

        /// <summary>
        /// Only rows with Id 0 or less are sent to the presenter, so groups that already exist are
        /// never re-saved. An empty result returns without calling it.
        /// </summary>
        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            List<GroupItemInfo> _listSource = dradelixGridControl1.DataSource as List<GroupItemInfo>;

            _listSource = _listSource.Where(c => c.Id <= 0).ToList();
            if (_listSource.Count <= 0) return;
            _presenter.SaveImportFile(_listSource);
        }

        /// <summary>
        /// Cancel simply reloads, which throws away any unsaved rows in the grid.
        /// </summary>
        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            CommandReload.Run(sender);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData();
        }

        /// <summary>
        /// The Inactive column is hidden only for the export, then shown again.
        /// </summary>
        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            colInactive.Visible = false;
            dradelixGridControl1.ExportToExcel("nhomvattu.xls");
            colInactive.Visible = true;
        }

        #endregion

        #region Interface IDX02_NhomVatTu

        /// <summary>
        /// Flattens each entity into a GroupItemInfo for the grid, copying the product type's name.
        /// Each group must therefore have its Shared_ProductType loaded.
        /// </summary>
        public void ShowData(List<Shared_ProductGroup> sourceProductGroups)
        {
            var byProductGroup = sourceProductGroups.Select(c => new GroupItemInfo()
            {
                Code = c.Code,
                Id = c.Id,
                Inactive = c.Inactive,
                Level = c.Level,
                Name = c.Name,
                ParentProductId = c.ParentId,
                ProductTypeId = c.ProductTypeId,
                ProductTypeName = c.Shared_ProductType.Name
            }).ToList();
            dradelixGridControl1.DataSource = byProductGroup;
        }

        public void ShowSave()
        {
            Utilities.MessageHelper.ShowMessage(Utilities.MessageHelper.GetMess("0001"));
            CommandReload.Run();
        }

        /// <summary>
        /// Puts the view back into edit mode after a failed save, so the user's edits stay in
        /// place.
        /// </summary>
        public void Show_Error()
        {
            EditMode = true;
        }

        /// <summary>
        /// The success message and reload run first. Any rejected groups are then written one per
        /// line to ImportLog.txt in the working directory, replacing earlier contents, and the file
        /// is opened only if the user agrees.
        /// </summary>
        public void Show_SaveImportFile(List<string> listWrong)
        {

            Utilities.MessageHelper.ShowMessage(Utilities.MessageHelper.GetMess("0001"));
            CommandReload.Run();
            if (listWrong.Count > 0)
            {
                StringBuilder str = new StringBuilder();
                foreach (var wrong in listWrong)
                {
                    str.AppendLine(wrong);
                }
                StreamWriter writer = new StreamWriter("ImportLog.txt");
                writer.Write(str);
                writer.Close();
                writer.Dispose();
                if (Utilities.MessageHelper.ShowQuestion("Có một số nhóm vật tư không lưu được\nBạn có muốn mở tập tin để xem không?"))
                {
                    // Starts a process for the text file itself, leaving it to the system to open
                    // it with its associated program.
                    Process prc = new Process();
                    prc.StartInfo.FileName = "ImportLog.txt";
                    prc.Start();
                }
            }
        }

        #endregion

        /// <summary>
        /// The presenter is disposed together with the designer components.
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

        #region Khởi tạo giao diện
        ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        DevExpress.XtraGrid.Columns.GridColumn colCode;
        DevExpress.XtraGrid.Columns.GridColumn colInactive;
        DevExpress.XtraGrid.Columns.GridColumn colName;
        System.Windows.Forms.Button btnImportFile;
        DevExpress.XtraGrid.Columns.GridColumn colProductType;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The grid fills the top row of the layout, and the import button sits in the 35-pixel row
        /// below it. Visible order is TT, name, code, product type, inactive. The grid is
        /// read-only, so all editing goes through the modal window.
        /// </summary>
        private void InitializeComponent()
        {
            dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            btnImportFile = new System.Windows.Forms.Button();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)dradelixGridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dradelixGridView1).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // dradelixGridControl1
            // 
            dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dradelixGridControl1.Location = new System.Drawing.Point(3, 3);
            dradelixGridControl1.MainView = dradelixGridView1;
            dradelixGridControl1.Name = "dradelixGridControl1";
            dradelixGridControl1.Size = new System.Drawing.Size(956, 319);
            dradelixGridControl1.TabIndex = 0;
            dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dradelixGridView1 });
            // 
            // dradelixGridView1
            // 
            dradelixGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            dradelixGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dradelixGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            dradelixGridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            dradelixGridView1.Appearance.Row.Options.UseFont = true;
            dradelixGridView1.BestFitMaxRowCount = 24;
            dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            colCode,
            colName,
            colInactive,
            colProductType});
            dradelixGridView1.FixedLineWidth = 1;
            dradelixGridView1.GridControl = dradelixGridControl1;
            dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            dradelixGridView1.Name = "dradelixGridView1";
            dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            dradelixGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            dradelixGridView1.OptionsBehavior.Editable = false;
            dradelixGridView1.OptionsBehavior.ReadOnly = true;
            dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            dradelixGridView1.OptionsPrint.AutoWidth = false;
            dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            dradelixGridView1.OptionsPrint.PrintDetails = true;
            dradelixGridView1.OptionsSelection.MultiSelect = true;
            dradelixGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
            dradelixGridView1.OptionsView.ShowGroupedColumns = true;
            dradelixGridView1.OptionsView.ShowGroupPanel = false;
            dradelixGridView1.RowHeight = 25;
            // 
            // colCode
            // 
            colCode.Caption = "Mã nhóm";
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            colCode.Visible = true;
            colCode.VisibleIndex = 2;
            colCode.Width = 110;
            // 
            // colName
            // 
            colName.Caption = "Tên nhóm hàng hóa";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 353;
            // 
            // colInactive
            // 
            colInactive.Caption = "Ngưng dùng";
            colInactive.FieldName = "Inactive";
            colInactive.Name = "colInactive";
            colInactive.Visible = true;
            colInactive.VisibleIndex = 4;
            colInactive.Width = 112;
            // 
            // colProductType
            // 
            colProductType.Caption = "Loại hàng hóa";
            colProductType.FieldName = "ProductTypeName";
            colProductType.Name = "colProductType";
            colProductType.OptionsColumn.AllowEdit = false;
            colProductType.Visible = true;
            colProductType.VisibleIndex = 3;
            colProductType.Width = 179;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(btnImportFile, 0, 1);
            tableLayoutPanel1.Controls.Add(dradelixGridControl1, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(962, 360);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // btnImportFile
            // 
            btnImportFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnImportFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnImportFile.Image = Properties.Resources.Excel;
            btnImportFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnImportFile.Location = new System.Drawing.Point(831, 328);
            btnImportFile.Name = "btnImportFile";
            btnImportFile.Size = new System.Drawing.Size(128, 29);
            btnImportFile.TabIndex = 8;
            btnImportFile.Text = "Nhập File";
            btnImportFile.UseVisualStyleBackColor = true;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "TT";
            gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.AllowFocus = false;
            gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gridColumn1.OptionsColumn.AllowMove = false;
            gridColumn1.OptionsColumn.AllowShowHide = false;
            gridColumn1.OptionsColumn.AllowSize = false;
            gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            gridColumn1.OptionsFilter.AllowAutoFilter = false;
            gridColumn1.OptionsFilter.AllowFilter = false;
            gridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 40;
            // 
            // IDX02_NhomVatTu
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "IDX02_NhomVatTu";
            Size = new System.Drawing.Size(962, 360);
            ((System.ComponentModel.ISupportInitialize)dradelixGridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dradelixGridView1).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// ObjectBuilder creates a new presenter for this view. The setter gives the presenter its
        /// View before OnLoad uses it.
        /// </summary>
        [CreateNew]
        public IDX02_NhomVatTuPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
