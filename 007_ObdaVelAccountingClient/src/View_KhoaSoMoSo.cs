using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Khóa sổ, mở sổ kế toán: các khoảng ngày bị khóa (UnLock: mở lại) trong năm; chứng từ trong ngày khóa không sửa, xóa được.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_KhoaSoMoSo : IXSATORUserControl, IView_KhoaSoMoSo
    {
        #region Khởi tạo

        private View_KhoaSoMoSoPresenter _presenter;

        [CreateNew]
        public View_KhoaSoMoSoPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_KhoaSoMoSo()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandSave.Click += CommandSave_Click;
            gridView1.KeyDown += gridView1_KeyDown;
            numNam.Minimum = 2000;
            numNam.Maximum = 2100;
            numNam.Value = DateTime.Today.Year;
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetLock((int)numNam.Value);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetLock((int)numNam.Value);
        }

        /// <summary>
        /// Phím Delete xóa khoảng khóa đang chọn (khi lưu, khoảng không còn trong bảng bị xóa).
        /// </summary>
        void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?"))
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            var source = gridControl1.DataSource as BindingList<Acc_LockBill>;
            if (source == null)
                return;
            _presenter.GetSave((int)numNam.Value, source.ToList());
        }

        #endregion

        #region IView_KhoaSoMoSo Members

        public void Show_Lock(List<Acc_LockBill> source)
        {
            gridControl1.DataSource = new BindingList<Acc_LockBill>(source);
            // Bảng khóa đã nạp thì sửa và lưu được.
            EditMode = true;
        }

        public void Show_Save()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            _presenter.GetLock((int)numNam.Value);
        }

        #endregion
    }
}
