/*
 * Shows the assets or tools of a centre, chosen by IsAsset, filtered by name, department and
 * depreciation state. Every reload reads the three filter controls and runs the presenter's
 * GetAssetData, which returns its rows through Show_AssetData. Insert and update open a modal edit
 * window and reload only if it saved. A double click opens a maximized detail window. Delete asks
 * for confirmation, runs the presenter's Delete, and Show_DeleteResult then reloads the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Danh sách tài sản (IsAsset true) hoặc công cụ (false) của trung tâm, lọc theo tên, bộ phận
    /// và tình trạng khấu hao; thêm, sửa, xem chi tiết và xóa từng cái.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_DanhSachTaiSan : IXSATORUserControl, IView_DanhSachTaiSan
    {
        #region Khởi tạo

        private View_DanhSachTaiSanPresenter _presenter;

        [CreateNew]
        public View_DanhSachTaiSanPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_DanhSachTaiSan()
        {
            InitializeComponent();
            // Tất cả: null; còn khấu hao: true; hết khấu hao: false (tham số conkhauhao).
            cboTinhTrang.Items.AddRange(new object[] { "Tất cả", "Còn khấu hao", "Hết khấu hao" });
            // Index 0 maps to a null depreciation filter, so the first load is not filtered by
            // state.
            cboTinhTrang.SelectedIndex = 0;
            CommandReload.Click += CommandReload_Click;
            CommandDelete.Click += CommandDelete_Click;
            CommandInsert.Click += delegate { Edit(0); };
            // Update does nothing when no row is focused or the focused row is not an AssetInfo.
            CommandUpdate.Click += delegate { var asset = gridView1.GetFocusedRow() as AssetInfo; if (asset != null) Edit(asset.Id); };
            gridView1.DoubleClick += gridView1_DoubleClick;
            CommandExcel.Click += delegate { gridControl1.ExportToExcel(IsAsset ? "DanhSachTaiSan" : "DanhSachCongCu"); };
            btnXem.Click += delegate { CommandReload.Run(null, null); };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set this before OnLoad, because the first reload, the edit window and the export file
        /// name all read it.
        /// </summary>
        public bool IsAsset { get; set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            var departments = SharedData.DepartmentList().ToList();
            // ToList makes a new list, so this blank Id 0 entry is added to the copy and not to
            // the shared department list. The entry means no department and matches the 0 that a
            // reload sends when no int value is selected.
            departments.Insert(0, new Shared_Department { Id = 0, Name = "" });
            cboBoPhan.DisplayMember = "Name";
            cboBoPhan.ValueMember = "Id";
            cboBoPhan.DataSource = departments;
            // This runs after the combo is bound, so the first query already reads the department
            // selection.
            CommandReload.Run(null, null);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Example: index 1 gives true, index 2 gives false, and index 0 ("Tất cả") gives null.
            bool? conkhauhao = cboTinhTrang.SelectedIndex == 1 ? true : cboTinhTrang.SelectedIndex == 2 ? (bool?)false : null;
            // If the combo has no int value, for example before it is bound or when nothing is
            // selected, this falls back to 0.
            int department = cboBoPhan.SelectedValue is int ? (int)cboBoPhan.SelectedValue : 0;
            _presenter.GetAssetData(txtTen.Text, IsAsset, department, 0, 0, conkhauhao).Run();
        }

        /// <summary>
        /// Thêm (id 0) hoặc sửa trong cửa sổ riêng; nạp lại khi đã lưu.
        /// </summary>
        void Edit(int id)
        {
            var v = new Viewer<View_CapNhatTaiSan>("View_CapNhatTaiSan", "ModalWindows");
            v.Instance.IsAsset = IsAsset;
            v.Instance.AssetId = id;
            v.Show(IsAsset ? "Tài sản" : "Công cụ");
            // The IsSaved check comes right after Show, so a reload happens only when the edit
            // window reports a save.
            if (v.Instance.IsSaved)
                CommandReload.Run(null, null);
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var asset = gridView1.GetFocusedRow() as AssetInfo;
            if (asset == null)
                return;
            var v = new Viewer<View_ChiTietTaiSan>("View_ChiTietTaiSan", "ModalWindows") { IsMaximum = true };
            v.Instance.AssetId = asset.Id;
            v.Show(asset.Code + " - " + asset.Name);
        }

        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            var asset = gridView1.GetFocusedRow() as AssetInfo;
            // Delete runs only when the confirmation returns true; the reload follows in
            // Show_DeleteResult.
            if (asset != null && MessageHelper.ShowQuestion("Xóa " + asset.Code + " - " + asset.Name + "?"))
                _presenter.Delete(asset.Id).Run();
        }

        #endregion

        #region IView_DanhSachTaiSan

        public void Show_AssetData(List<AssetInfo> asset)
        {
            // The grid binds the list directly, and the designer columns pick their values by
            // FieldName.
            gridControl1.DataSource = asset;
        }

        public void Show_Error(string msg)
        {
            MessageHelper.ShowError(msg);
        }

        public void Show_DeleteResult()
        {
            CommandReload.Run(null, null);
        }

        #endregion
    }
}
