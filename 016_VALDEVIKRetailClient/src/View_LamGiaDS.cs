using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace VALDEVIK.Retail.Client
{
    /// <summary>
    /// Danh sách bảng giá; cùng màn hình cho giá bán lẻ và giá bán sỉ (IsDistribution).
    /// Thêm, sửa mở View_LamGia trong cửa sổ riêng.
    /// </summary>
    [SmartPart]
    public partial class View_LamGiaDS : IXSATORUserControl, IView_LamGiaDS
    {
        private View_LamGiaDSPresenter _presenter = null;

        [CreateNew]
        public View_LamGiaDSPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// true: bảng giá bán sỉ, false: bảng giá bán lẻ.
        /// </summary>
        public bool IsDistribution { get; set; }

        #region [ CREATE, DISPOSE ]

        public View_LamGiaDS()
        {
            InitializeComponent();

            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
            this.CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            this.CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
            this.dradelixGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            CommandReload.Run(null, null);
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData(IsDistribution);
        }

        private void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            ShowPrice(0);
        }

        private void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            var g = this.dradelixGridView1.GetRow(this.dradelixGridView1.FocusedRowHandle) as PriceInfo;
            if (g != null) ShowPrice(g.Id);
        }

        private void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            CommandUpdate.Run(null, null);
        }

        private void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            var g = this.dradelixGridView1.GetRow(this.dradelixGridView1.FocusedRowHandle) as PriceInfo;
            if (g != null && MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
                _presenter.GetDelete(g.Id);
        }

        /// <summary>
        /// Mở bảng giá PriceId (0: bảng giá mới); danh sách chỉ nạp lại khi bảng giá đã được lưu.
        /// </summary>
        private void ShowPrice(int PriceId)
        {
            var f = new Viewer<View_LamGia>("View_LamGia", "ModalWindows");
            f.Instance.IsDistribution = IsDistribution;
            f.Instance.PriceId = PriceId;
            f.Instance.EditMode = true;
            f.ShowCommandBar = true;
            f.IsMaximum = true;
            f.Show(IsDistribution ? "Bảng giá bán sỉ" : "Bảng giá bán lẻ");
            if (f.Instance.IsSave) CommandReload.Run(null, null);
        }

        #region IView_LamGiaDS Members

        public void ShowData(List<PriceInfo> source)
        {
            dradelixGridControl1.DataSource = source;
            this.dradelixGridView1.BestFitColumns();
        }

        public void ShowDelete()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0011"));
            this.CommandReload.Run(null, null);
        }

        #endregion
    }
}
