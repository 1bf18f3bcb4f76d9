/*
 * A password-change view that works with a presenter handed in through the Presenter setter. On
 * load it asks the presenter for the user name of UserId and sets up the OK button: it is enabled
 * only when both password boxes match and hold at least six characters, and clicking it asks the
 * presenter to save. Pressing Enter in any of the three text boxes runs the OK button. The
 * presenter reports back through Show_UserName and Show_Save.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Summary description for View_ChangePassword.
    /// </summary>
    [SmartPart]
    [System.ComponentModel.ToolboxItem(false)]
    public partial class View_ChangePassword : IXSATORUserControl, IView_ChangePassword
    {
        public View_ChangePassword()
        {
            UserId = 0;
            _presenter = null;

            InitializeComponent();

            // This must come after InitializeComponent, because that call creates the text boxes
            // being hooked.
            RegisteTextBox(textBox_ConfirmPass,textBox_Pass,textBox_Username);
        }

        #region Registe Textboxs
        private void RegisteTextBox(params TextBox[] textBoxs)
        {
            foreach (TextBox tb in textBoxs)
            {
                tb.KeyDown += tb_OnEnter;
            }
        }
        #endregion

        public int UserId;//Id nguoi dung
        #region Event OnLoad
        protected override void OnLoad(EventArgs e)
        {
            // _presenter stays null until the Presenter setter runs, so the view has to be built
            // through the container before it loads.
            _presenter.OnViewReady();
            AutoTabIndex.Register(this);
            _presenter.Get_UserName(UserId);

            //button OK
            button_OK.CanEnable = () => //CanEnable
            {
                // If both boxes hold "abcdef", OK is enabled; if both hold "abc12", the boxes
                // match but OK stays disabled because the length is 5.
                return textBox_ConfirmPass.Text == textBox_Pass.Text && textBox_Pass.Text.Length >= 6;
            };
            button_OK.ActionClick = () => _presenter.Get_Save(UserId, textBox_Pass.Text);

            base.OnLoad(e);
            
            textBox_Pass.Focus();
        }

        private void tb_OnEnter(object sender, KeyEventArgs e)
        {
            // Enter in any registered box goes through the same button action as clicking OK.
            if (e.KeyCode == Keys.Return)
            {
                button_OK.Run();
            }
        }
        #endregion

        #region Hiển thị thông tin và thông báo

        public void Show_Save(bool result)
        {
            if (result)
            {
                _presenter.ShowStatus("Thay mật khẩu thành công.");
                _presenter.OnCloseView();
            }
            else
            {
                MessageHelper.ShowWarning("Thay mật khẩu thất bại.");
            }
        }

        public void Show_UserName(string UserName)
        {
            textBox_Username.Text = UserName;

            textBox_Pass.Focus();
        }
        #endregion

        #region Windows Form Designer generated code

        private View_ChangePasswordPresenter _presenter;

        [CreateNew]
        public View_ChangePasswordPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // This back-reference lets the presenter call Show_UserName and Show_Save on this
                // view.
                this._presenter.View = this;
            }
        }

        #endregion
    }
}
