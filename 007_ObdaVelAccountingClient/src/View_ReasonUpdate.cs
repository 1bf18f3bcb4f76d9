using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Hỏi lý do sửa/xóa chứng từ. Reason chỉ có giá trị khi người dùng bấm "Đồng ý";
    /// đóng cửa sổ thì Reason rỗng và người gọi hủy thao tác.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_ReasonUpdate : IXSATORUserControl, IView_ReasonUpdate
    {
        #region Khởi tạo

        private View_ReasonUpdatePresenter _presenter;

        [CreateNew]
        public View_ReasonUpdatePresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_ReasonUpdate()
        {
            InitializeComponent();
            button_DongY.Click += button_DongY_Click;
            button_Huy.Click += button_Huy_Click;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Lý do người dùng nhập (rỗng khi chưa xác nhận).
        /// </summary>
        public string Reason { get; private set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            textBox_LyDo.Focus();
        }

        void button_DongY_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textBox_LyDo.Text))
            {
                textBox_LyDo.Focus();
                return;
            }
            Reason = textBox_LyDo.Text.Trim();
            _presenter.OnCloseView();
        }

        void button_Huy_Click(object sender, EventArgs e)
        {
            Reason = null;
            _presenter.OnCloseView();
        }

        #endregion
    }
}
