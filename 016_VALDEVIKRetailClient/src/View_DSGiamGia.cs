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
    /// Danh sách chương trình giảm giá, quà tặng; xóa chương trình đang chọn.
    /// </summary>
    [SmartPart]
    public partial class View_DSGiamGia : IXSATORUserControl, IView_DSGiamGia
    {
        private View_DSGiamGiaPresenter _presenter = null;

        [CreateNew]
        public View_DSGiamGiaPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #region [ CREATE, DISPOSE ]

        public View_DSGiamGia()
        {
            InitializeComponent();

            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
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
            _presenter.GetData();
        }

        private void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            var g = this.dradelixGridView1.GetRow(this.dradelixGridView1.FocusedRowHandle) as DiscountInfo;
            if (g != null && MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
                _presenter.GetDelete(g.DiscountId);
        }

        #region IView_DSGiamGia Members

        public void ShowData(List<DiscountInfo> source)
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
