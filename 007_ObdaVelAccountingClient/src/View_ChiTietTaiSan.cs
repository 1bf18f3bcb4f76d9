/*
 * Shows one fixed asset or tool: a header with its identity and values, and a grid of its recorded
 * depreciation entries. OnLoad asks the presenter for the asset by AssetId, and the presenter
 * returns the data through Show_AssetById.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Chi tiết một tài sản/công cụ: thông tin chung, giá trị và các lần khấu hao/phân bổ đã ghi.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_ChiTietTaiSan : IXSATORUserControl, IView_ChiTietTaiSan
    {
        #region Khởi tạo

        private View_ChiTietTaiSanPresenter _presenter;

        /// <summary>
        /// ObjectBuilder injects a new presenter, and the setter gives it this view to report back
        /// to.
        /// </summary>
        [CreateNew]
        public View_ChiTietTaiSanPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_ChiTietTaiSan()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Must be set before the control loads, because OnLoad reads it only once.
        /// </summary>
        public int AssetId { get; set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            // Loading runs after base.OnLoad, so the controls already exist when the data comes
            // back.
            _presenter.GetAssetById(AssetId).Run();
        }

        #endregion

        #region IView_ChiTietTaiSan

        public void Show_AssetById(Acc_Asset asset, List<DepreciationInfo> depreciation)
        {
            // A null asset leaves the header and grid as they were.
            if (asset == null)
                return;
            // Null price or quantity counts as 0. For example, a price of 10,000,000 and quantity
            // 2 give 20,000,000; with 5,000,000 depreciated, the remaining value is 15,000,000.
            decimal nguyenGia = asset.Price.GetValueOrDefault() * asset.Quantity.GetValueOrDefault();
            decimal daKhauHao = asset.DepreciationAmount.GetValueOrDefault();
            // Missing related records print as empty text, so the header still renders.
            lblTaiSan.Text = string.Format("{0} - {1} | {2} | Nhóm: {3} | Bộ phận: {4} | TK khấu hao: {5}", asset.Code, asset.Name,
                asset.ERP_Unit == null ? "" : asset.ERP_Unit.Name,
                asset.Acc_AssetGroup == null ? "" : asset.Acc_AssetGroup.Name, asset.Shared_Department == null ? "" : asset.Shared_Department.Name,
                asset.Acc_Account == null ? "" : asset.Acc_Account.Code);
            lblGiaTri.Text = string.Format("Ngày sử dụng: {0:dd/MM/yyyy} | Nguyên giá: {1:#,##0} | Đã khấu hao: {2:#,##0} ({3}/{4} tháng) | Còn lại: {5:#,##0}",
                asset.UsingDate, nguyenGia, daKhauHao, asset.CountMonth.GetValueOrDefault(), asset.DepreciationMonth, nguyenGia - daKhauHao);
            gridControl1.DataSource = depreciation;
        }

        #endregion
    }
}
