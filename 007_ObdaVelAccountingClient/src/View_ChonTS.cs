/*
 * Lets the user pick one asset or tool from a grid and keeps the choice in asset for the caller to
 * read after the view closes. The caller sets AssetType and phieunhap before the view loads,
 * because OnLoad passes them to the presenter, which then fills the grid through ShowTSByCenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Chọn một tài sản/công cụ cho dòng phiếu (F1 trên lưới phiếu); asset giữ cái đã chọn, null
    /// khi đóng mà không chọn.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_ChonTS : IXSATORUserControl, IView_ChonTS
    {
        #region Khởi tạo

        private View_ChonTSPresenter _presenter;

        [CreateNew]
        public View_ChonTSPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // Links the presenter back to this view so that its View calls reach
                // ShowTSByCenter.
                this._presenter.View = this;
            }
        }

        public View_ChonTS()
        {
            InitializeComponent();
            btnChon.Click += btnChon_Click;
            // Closing clears asset, so the caller sees null even if a row was picked earlier.
            btnDong.Click += delegate { asset = null; _presenter.OnCloseView(); };
            gridView1.DoubleClick += btnChon_Click;
        }

        #endregion

        #region Properties

        /// <summary>
        /// 1 tài sản, 2 công cụ.
        /// </summary>
        public int AssetType { get; set; }
        public bool phieunhap { get; set; }
        public AssetSelectedInfo asset { get; set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetTSByCenter(AssetType, phieunhap);
        }

        void btnChon_Click(object sender, EventArgs e)
        {
            // With no focused row, as in an empty list, asset is null and the view stays open.
            asset = gridView1.GetFocusedRow() as AssetSelectedInfo;
            if (asset != null)
                _presenter.OnCloseView();
        }

        #endregion

        #region IView_ChonTS

        public void ShowTSByCenter(List<AssetSelectedInfo> list)
        {
            gridControl1.DataSource = list;
        }

        #endregion
    }
}
