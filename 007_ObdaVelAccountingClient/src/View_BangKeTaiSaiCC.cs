/*
 * Lets the user pick a date range and shows one grid row per item returned by the presenter.
 * IsAsset selects between asset and tool data and picks the Excel file name. The presenter is
 * injected through the Presenter setter, which links it back to this view. OnLoad then readies it
 * and runs the reload command once, so the grid fills on first show.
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
    /// Bảng tính khấu hao (IsAsset true, tài sản) hoặc bảng tính phân bổ (false, công cụ) trong
    /// khoảng ngày: nguyên giá, hao mòn đầu kỳ, trong kỳ và lũy kế từng cái.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_BangKeTaiSaiCC : IXSATORUserControl, IView_BangKeTaiSaiCC
    {
        #region Khởi tạo

        private View_BangKeTaiSaiCCPresenter _presenter;

        [CreateNew]
        public View_BangKeTaiSaiCCPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_BangKeTaiSaiCC()
        {
            InitializeComponent();
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpToDate.Value = DateTime.Today;
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += delegate { gridControl1.ExportToExcel(IsAsset ? "BangTinhKhauHao" : "BangTinhPhanBo"); };
            // The Xem button reuses the reload command, so both paths call GetData with the same
            // inputs.
            btnXem.Click += delegate { CommandReload.Run(null, null); };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Must be set before the view loads, because the first reload in OnLoad already reads it;
        /// if it is never set it stays false.
        /// </summary>
        public bool IsAsset { get; set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            CommandReload.Run(null, null);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData(IsAsset, dtpFromDate.Value, dtpToDate.Value);
        }

        #endregion

        #region IView_BangKeTaiSaiCC

        public void ShowData(List<AssetElementInfo> result)
        {
            gridControl1.DataSource = result;
        }

        #endregion
    }
}
