/*
 * Collects a title and a body for feedback and hands them to the presenter to send. Saving stops
 * with a warning when the title is blank, and the body may be empty. The presenter's callback
 * Show_Send confirms the send and closes the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Gửi phản hồi: gửi báo lỗi / góp ý cho nhà cung cấp.
    /// </summary>
    [SmartPart]
    public partial class View_GuiPhanHoi : IXSATORUserControl, IView_GuiPhanHoi
    {
        #region Declare

        private View_GuiPhanHoiPresenter _presenter;

        #endregion

        [CreateNew]
        public View_GuiPhanHoiPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_GuiPhanHoi()
        {
            this.InitializeComponent();
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this.EditMode = true;
            textBox_Title.Focus();
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // A title made only of whitespace counts as empty. Setting e.Cancel marks the Save
            // command's click as cancelled, and nothing is sent.
            if (string.IsNullOrWhiteSpace(textBox_Title.Text))
            {
                // The warning joins a stored message text with the title label's caption.
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + label_Title.Text);
                e.Cancel = true;
                return;
            }
            _presenter.Get_Send(textBox_Title.Text, textBox_Body.Text);
        }

        #endregion

        #region IView_GuiPhanHoi Members

        public void Show_Send()
        {
            // The form closes only through this callback, not in the Save handler itself.
            MessageHelper.ShowMessage("Đã gửi phản hồi.");
            this.CloseView();
        }

        #endregion
    }
}
