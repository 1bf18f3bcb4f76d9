using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Khấu hao tài sản (AssetTypeId 1) hoặc phân bổ công cụ (2) theo tháng của kỳ kế toán hiện
    /// tại: tính số tiền từng cái, lưu thành phiếu, hoặc hủy phiếu đã lưu của tháng.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_PhanBoKhauHao : IXSATORUserControl, IView_PhanBoKhauHao
    {
        #region Khởi tạo

        private View_PhanBoKhauHaoPresenter _presenter;
        private int _generalId;
        private List<AssetDepreciationInfo> _list;

        [CreateNew]
        public View_PhanBoKhauHaoPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_PhanBoKhauHao()
        {
            InitializeComponent();
            numThang.Value = DateTime.Today.Month;
            CommandSave.Click += CommandSave_Click;
            CommandDelete.Click += CommandDelete_Click;
            CommandReload.Click += delegate { _presenter.getInfoByMonth(SharedData.CurrentTermId, (int)numThang.Value, AssetTypeId); };
            btnTinh.Click += delegate { CommandReload.Run(null, null); };
            CommandSave.CustomEnable = CommandDelete.CustomEnable = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// 1 khấu hao tài sản cố định, 2 phân bổ công cụ dụng cụ.
        /// </summary>
        public int AssetTypeId { get; set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            if (_generalId == 0 && _list != null && _list.Count > 0)
                _presenter.luu(SharedData.CurrentTermId, _list, (int)numThang.Value, AssetTypeId);
        }

        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            if (_generalId == 0 || !MessageHelper.ShowQuestion("Hủy phiếu " + txtSoPhieu.Text + "?"))
                return;
            var viewer = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
            viewer.ShowCommandBar = false;
            viewer.Show("Lý do");
            if (!string.IsNullOrWhiteSpace(viewer.Instance.Reason))
                _presenter.HuyPhieu(_generalId, viewer.Instance.Reason);
        }

        #endregion

        #region IView_PhanBoKhauHao

        public void showDetail(int generalId, List<AssetDepreciationInfo> result, int month, string AutoCode)
        {
            _generalId = generalId;
            _list = result;
            numThang.Value = month;
            txtSoPhieu.Text = AutoCode;
            gridControl1.DataSource = result;
            // Phiếu đã lưu chỉ xem và hủy; bảng vừa tính thì lưu được.
            CommandSave.CustomEnable = generalId == 0 && result.Count > 0;
            CommandDelete.CustomEnable = generalId != 0;
            // Lưu cần chế độ sửa, hủy phiếu thì không (thanh lệnh).
            EditMode = generalId == 0;
        }

        public void affterDelete()
        {
            showDetail(0, new List<AssetDepreciationInfo>(), (int)numThang.Value, "");
        }

        public void affterSave(int generalId)
        {
            _generalId = generalId;
            CommandReload.Run(null, null);
        }

        #endregion
    }
}
