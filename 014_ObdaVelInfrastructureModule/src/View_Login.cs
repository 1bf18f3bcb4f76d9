/*
 * Shows a login form as a user control that works with View_LoginPresenter in both directions: the
 * presenter is injected through the Presenter setter, and it reports results back through
 * Show_Login. On load, the control binds the language list, defaults it to Vietnamese, wires the
 * Exit and Login commands, and then calls GetCompany. GetCompany fetches companies, shifts and any
 * saved credentials, fills the form, and may auto-login once per process. Table rows 2 to 5 hold
 * the company, branch, shift and language pickers, and they are collapsed or shown as the
 * selections change. Static state carries across instances: IsFirst gates auto-login, Count tracks
 * failed logins, and SystemConfig.ShiftId holds the selected shift for the login action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.Drawing.Drawing2D;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// SmartPart marks the control for the CompositeUI composition framework, and
    /// ToolboxItem(false) keeps it out of the designer toolbox.
    /// </summary>
    [SmartPart, ToolboxItem(false)]
    public class View_Login : IXSATORUserControl, IView_Login
    {
        #region Private Memebers
        /// <summary>
        /// Static, so it is shared by every instance; it is set to false after the first auto-login
        /// or any manual login, so GetCompany auto-logins at most once.
        /// </summary>
        public static bool IsFirst = true;
        /// <summary>
        /// Static count of failed logins from Show_Login; a success resets it to 0, and when it
        /// reaches exactly 3 the application is forced to close.
        /// </summary>
        public static int Count=0;
        /// <summary>
        /// Stays null until the Presenter setter runs; OnLoad and GetCompany use it without a null
        /// check, so injection must happen before the control loads.
        /// </summary>
        private View_LoginPresenter _presenter = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public View_Login()
        {
            // Must run first, because every later line uses controls created here.
            InitializeComponent();
            this.label_errorStatus.Visible = true;
            // Replaces the designer's placeholder text but keeps the label visible, so that
            // messages set later in Show_Login appear.
            this.label_errorStatus.Text = string.Empty;

            // Pressing Enter in either the username or the password box triggers login, in
            // addition to the control-level KeyDown handler.
            RegisteTextBox(textBox_password, textBox_username);

            // Rows 2 to 5 (company, branch, shift, language) are AutoSize, so with their controls
            // hidden they take no space until GetCompany decides what to show.
            this.lblCenterId.Visible=this.comboBox_Center.Visible = false;
            tableLayoutPanelMain.RowStyles[2].SizeType = SizeType.AutoSize;
            tableLayoutPanelMain.RowStyles[2].Height = 1;
            tableLayoutPanelMain.RowStyles[3].SizeType = SizeType.AutoSize;
            tableLayoutPanelMain.RowStyles[3].Height = 1;
            tableLayoutPanelMain.RowStyles[4].SizeType = SizeType.AutoSize;
            tableLayoutPanelMain.RowStyles[4].Height = 1;
            tableLayoutPanelMain.RowStyles[5].SizeType = SizeType.AutoSize;
            tableLayoutPanelMain.RowStyles[5].Height = 1;

            comboBox_Center.Visible = lblCenterId.Visible = false;
            // Both events route to LanguageChanged, so one selection change may repeat the same
            // label assignments.
            this.cboLanguage.SelectedIndexChanged += new EventHandler(cboLanguage_SelectedIndexChanged);
            this.cboLanguage.SelectedValueChanged += new EventHandler(cboLanguage_SelectedValueChanged);
            // Clears the selection before OnLoad binds the language list.
            this.cboLanguage.SelectedIndex = -1;
            comboBox_Center.SelectedIndexChanged += new EventHandler(comboBox_Center_SelectedIndexChanged);
            this.KeyDown += new KeyEventHandler(View_Login_KeyDown);

            // Toggling demo mode reloads the company list through GetCompany.
            chkIsDemo.CheckedChanged += new EventHandler(chkIsDemo_CheckedChanged);
        }

        /// <summary>
        /// Leaving demo mode first reloads the ERP client configuration, so the following company
        /// and shift fetch uses it; entering demo mode only refetches, and GetCompany then skips
        /// the saved credentials.
        /// </summary>
        void chkIsDemo_CheckedChanged(object sender, EventArgs e)
        {
            var isDemo = chkIsDemo.Checked;
            if (!isDemo)
            {
                ClientConfig<IERPService>.ReloadConfig();
            }
            GetCompany();
        }

        /// <summary>
        /// Shows the branch row only when the selected company has more than one child. For
        /// example, 3 children fill cboBranh and select the first; 1 child or none collapses row 3
        /// to a 1-pixel absolute row. A null selection leaves the branch row as it was.
        /// </summary>
        void comboBox_Center_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = comboBox_Center.SelectedItem as CenterLoginInfo;
            if (item != null)
            {
                if (item.Childs != null && item.Childs.Count > 1)
                {
                    cboBranh.DataSource = item.Childs;
                    cboBranh.SelectedIndex = 0;
                    tableLayoutPanelMain.RowStyles[3].SizeType = SizeType.AutoSize;
                    label2.Visible = true;
                    cboBranh.Visible = true;
                }
                else
                {
                    tableLayoutPanelMain.RowStyles[3].SizeType = SizeType.Absolute;
                    tableLayoutPanelMain.RowStyles[3].Height = 1;
                    label2.Visible = false;
                    cboBranh.Visible = false;
                }
            }
            // The shift row is shown only when UseShift is true; a null item, or any other value,
            // collapses row 4 and hides the shift radios.
            if (item != null && item.UseShift == true)
            {
                tableLayoutPanelMain.RowStyles[4].SizeType = SizeType.AutoSize;
                panel_shift.Visible = true;
                lblShift.Visible = true;
            }
            else
            {
                tableLayoutPanelMain.RowStyles[4].SizeType = SizeType.Absolute;
                tableLayoutPanelMain.RowStyles[4].Height = 1;
                panel_shift.Visible = false;
                lblShift.Visible = false;
            }
        }



        #endregion

        /// <summary>
        /// Enter pressed while the control itself has focus runs the login button, just as it does
        /// from the text boxes.
        /// </summary>
        void View_Login_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button_Login.Run();
            }
        }

        void cboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            LanguageChanged();
        }

        /// <summary>
        /// Languages the changed.
        /// </summary>
        private void LanguageChanged()
        {
            // If the selected item is not a Language (for example, null while rebinding), the
            // current language is kept, but the labels are still refreshed for it.
            var language = cboLanguage.SelectedItem as Language;
            if (language != null)
            {
                Translator.CurrentLanguage = language;
            }

            // Each branch is compared with a Translator language instance; a current language that
            // matches none of them leaves the label texts unchanged.
            if (Translator.CurrentLanguage == Translator.Vietnamese)
            {
                lblCenterId.Text = "Công ty";
                lblUser.Text = "Tên truy cập";
                lblPass.Text = "Mật khẩu";
                lblLanguage.Text = "Ngôn ngữ";
                checkBox_SaveUserName.Text = "Lưu mật khẩu";
                button_Login.Text = "Đăng nhập";
                button_Exit.Text = "Thoát";
            }
            else if (Translator.CurrentLanguage == Translator.English)
            {
                lblCenterId.Text = "Company";
                lblUser.Text = "Username";
                lblPass.Text = "Password";
                lblLanguage.Text = "Language";
                checkBox_SaveUserName.Text = "Save password";
                button_Login.Text = "Sign In";
                button_Exit.Text = "Exit";
            }
            else if (Translator.CurrentLanguage == Translator.Chinese_Simplified)
            {
                lblCenterId.Text = "公司";
                lblUser.Text = "用户名";
                lblPass.Text = "密码";
                lblLanguage.Text = "语";
                checkBox_SaveUserName.Text = "保存密码";
                button_Login.Text = "登录";
                button_Exit.Text = "出口";
            }
            else if (Translator.CurrentLanguage == Translator.Koera)
            {
                lblCenterId.Text = "회사";
                lblUser.Text = "사용자 이름";
                lblPass.Text = "암호";
                lblLanguage.Text = "언어";
                checkBox_SaveUserName.Text = "암호를 저장";
                button_Login.Text = "로그인";
                button_Exit.Text = "출구";
            }
            else if (Translator.CurrentLanguage == Translator.Indonesian)
            {
                lblCenterId.Text = "Perusahaan";
                lblUser.Text = "Nama";
                lblPass.Text = "Kata sandi";
                lblLanguage.Text = "Bahasa";
                checkBox_SaveUserName.Text = "Simpan sandi";
                button_Login.Text = "Masuk";
                button_Exit.Text = "Keluar";
            }
            else if (Translator.CurrentLanguage == Translator.Japanese)
            {
                lblCenterId.Text = "会社";
                lblUser.Text = "ユーザー名";
                lblPass.Text = "パスワード";
                lblLanguage.Text = "言語";
                checkBox_SaveUserName.Text = "パスワードを保存";
                button_Login.Text = "サインイン";
                button_Exit.Text = "終了する";
            }
            else if (Translator.CurrentLanguage == Translator.French)
            {
                lblCenterId.Text = "Entreprise";
                lblUser.Text = "Nom d'utilisateur";
                lblPass.Text = "mot de passe";
                lblLanguage.Text = "Langue";
                checkBox_SaveUserName.Text = "Enregistrer Mot de passe";
                button_Login.Text = "Se connecter";
                button_Exit.Text = "sortie";
            }
            else if (Translator.CurrentLanguage == Translator.Lao)
            {
                lblCenterId.Text = "ບໍລິສັດ";
                lblUser.Text = "ຊື່ຜູ້ໃຊ້";
                lblPass.Text = "ລະຫັດຜ່ານ";
                lblLanguage.Text = "ພາສາ";
                checkBox_SaveUserName.Text = "ຊ່ວຍປະຢັດລະຫັດຜ່ານ";
                button_Login.Text = "ເຂົ້າໃນ";
                button_Exit.Text = "ອອກ";
            }
        }

        void cboLanguage_SelectedValueChanged(object sender, EventArgs e)
        {
            LanguageChanged();
        }

        /// <summary>
        /// Adds one anonymous Enter handler per text box; the handlers are never removed, so each
        /// call adds another one.
        /// </summary>
        private void RegisteTextBox(params TextBox[] textBoxs)
        {
            foreach (var txt in textBoxs)
            {
                txt.KeyDown += delegate(object sender, KeyEventArgs e)
                 {
                     if (e.KeyCode == Keys.Enter)
                     {
                         button_Login.Run();
                     }
                 };
            }
        }

        #region Private Methods
        /// <summary>
        /// Locals declared here are filled by the ActionItem delegate and read by the callback
        /// given to RunWithFinaly; the closure is how the fetched data reaches the UI-filling code.
        /// </summary>
        private void GetCompany()
        {
            var username = "";
            var passwordCode = "";
            var language = "";
            var centerId = 0;
            short branchId = 0;
            var centerList = new List<CenterLoginInfo>();
            var shifts = new List<ShiftInfo>();
            new ActionItem(this, delegate()
            {
                // Saved credentials come from the presenter's config path only outside demo mode.
                // In demo mode the locals keep their empty or zero defaults, so nothing is
                // prefilled and the auto-login condition cannot pass.
                if (!chkIsDemo.Checked) IXSATORSecurity.LoadUsernamePassword(View_LoginPresenter.LoginConfigFullPath, 
                    ref username, 
                    ref passwordCode, 
                    ref centerId, ref branchId,
                    ref language);
                // The company list depends on the demo flag, and shifts are fetched for
                // SystemConfig.CustomerCode.
                centerList = _presenter.GetCompanyList(chkIsDemo.Checked);
                shifts = ERPClient.Proxy.GetShifts(SystemConfig.CustomerCode);

            }).RunWithFinaly(() =>
           {
               // Clearing removes the radios from any previous call, along with the designer's
               // three placeholder radios, so repeated calls do not stack shifts.
               panel_shift.Controls.Clear();
               foreach (var shift in shifts)
               {
                   var rb = new RadioButton();
                   rb.Text = shift.Name;
                   rb.Tag = shift;
                   // Removing the handler before adding it keeps a single subscription; on a newly
                   // created radio the removal does nothing.
                   rb.CheckedChanged -= new EventHandler(shiftItem_CheckedChanged);
                   rb.CheckedChanged += new EventHandler(shiftItem_CheckedChanged);
                   rb.AutoSize = true;
                   panel_shift.Controls.Add(rb);
                   // A shift is pre-checked when From.Hours <= current hour <= To.Hours, and
                   // minutes are ignored. For example, with From 08:30 and To 12:00, hours 8 to 12
                   // match, so 10 checks it and 13 does not. A range whose From hour is later than
                   // its To hour matches no hour. Checking raises shiftItem_CheckedChanged, which
                   // sets SystemConfig.ShiftId.
                   if (!(shift.From.Hours > DateTime.Now.Hour || DateTime.Now.Hour > shift.To.Hours))
                   {
                       rb.Checked = true;
                   }
               }

               // Binding the list can change the selection, and that change goes through
               // comboBox_Center_SelectedIndexChanged to lay out the branch and shift rows.
               comboBox_Center.DataSource = centerList;
               // With zero or one company the picker stays hidden. With more, it is shown and the
               // control returns to the designer's full height of 253 from the compact 150 set in
               // OnLoad.
               if (centerList.Count <= 1)
               {
                   this.lblCenterId.Visible = this.comboBox_Center.Visible = false;
                   tableLayoutPanelMain.RowStyles[2].SizeType = SizeType.AutoSize;
                   tableLayoutPanelMain.RowStyles[2].Height = 1;
                   tableLayoutPanelMain.RowStyles[3].SizeType = SizeType.AutoSize;
                   tableLayoutPanelMain.RowStyles[3].Height = 1;
                   tableLayoutPanelMain.RowStyles[4].SizeType = SizeType.AutoSize;
                   tableLayoutPanelMain.RowStyles[4].Height = 1;
               }
               else
               {
                   this.lblCenterId.Visible = this.comboBox_Center.Visible = true;
                   tableLayoutPanelMain.RowStyles[2].SizeType = SizeType.AutoSize;
                   tableLayoutPanelMain.RowStyles[3].SizeType = SizeType.AutoSize;
                   this.Height = 253;
                   this.Refresh();
               }
               textBox_username.Text = username;
               // The password box is never prefilled; the saved password code is used only for
               // auto-login below.
               textBox_password.Text = "";
               // A saved id of 0 means nothing was saved, so the binding's default selection is
               // kept.
               if (centerId > 0) comboBox_Center.SelectedValue = centerId;
               if (branchId > 0) cboBranh.SelectedValue = branchId;
               if (!String.IsNullOrEmpty(language))
               {
                   // A saved language code overrides the Vietnamese default from OnLoad and
                   // relabels the form through the language change handlers.
                   cboLanguage.SelectedValue = language;
               }
               // Both a saved username and a saved password code are needed; checking the save box
               // here keeps saving enabled on the next login.
               if (!String.IsNullOrEmpty(passwordCode) && !String.IsNullOrEmpty(username))
               {
                   checkBox_SaveUserName.Checked = true;
                   if (View_Login.IsFirst)
                   {
                       var centerInfo = comboBox_Center.SelectedItem as CenterLoginInfo;
                       branchId = 0;
                       // A branch id is sent only when the company has more than one child, which
                       // is when cboBranh is shown and bound; otherwise it is 0.
                       if (centerInfo != null && centerInfo.Childs != null && centerInfo.Childs.Count > 1 && cboBranh.SelectedValue != null)
                       {
                           branchId = (short)cboBranh.SelectedValue;
                       }
                       // Auto-login is skipped when the company uses shifts and no shift got
                       // checked, for example when no shift range covers the current hour. In that
                       // case IsFirst stays true and a later GetCompany can try again.
                       if (centerInfo != null && (centerInfo.UseShift == false || SystemConfig.ShiftId != null))
                       {
                           // A non-null centerInfo means a company is selected, so SelectedValue
                           // holds its Id for the int cast.
                           _presenter.Get_AutoLogin(username, passwordCode, (int)comboBox_Center.SelectedValue, branchId, string.Format("{0}", cboLanguage.SelectedValue));
                           View_Login.IsFirst = false;
                       }
                   }
               }
               textBox_username.Focus();
           });
        }
        /// <summary>
        /// The order matters here. Rows are collapsed and the height is set to a compact 150 first.
        /// The presenter is readied, the language list is bound, and the commands are wired.
        /// GetCompany runs last because it reads the language combo and the buttons' state.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            tableLayoutPanelMain.RowStyles[2].SizeType = SizeType.AutoSize;
            tableLayoutPanelMain.RowStyles[2].Height = 1;
            tableLayoutPanelMain.RowStyles[3].SizeType = SizeType.AutoSize;
            tableLayoutPanelMain.RowStyles[3].Height = 1;
            tableLayoutPanelMain.RowStyles[4].SizeType = SizeType.AutoSize;
            tableLayoutPanelMain.RowStyles[4].Height = 1;
            tableLayoutPanelMain.RowStyles[5].SizeType = SizeType.AutoSize;
            tableLayoutPanelMain.RowStyles[4].Height = 1;
            this.comboBox_Center.Visible = lblCenterId.Visible = false;
            this.Height = 150;
            _presenter.OnViewReady();

            base.OnLoad(e);
            cboLanguage.ValueMember = "Code";
            // Binding and then selecting the Vietnamese code raises the language events, so the
            // labels are set to Vietnamese before GetCompany may apply a saved language.
            cboLanguage.DataSource = Translator.AvailableLanguages;
            cboLanguage.SelectedValue = Translator.Vietnamese.Code;

            // Setup controls
            this.SetupCommand();
            textBox_username.Focus();
            // Starts unchecked; GetCompany checks it again when saved credentials exist.
            checkBox_SaveUserName.Checked = false;
            GetCompany();
        }

        /// <summary>
        /// Fires for both the radio being checked and the one being unchecked. Because it clears
        /// first and sets only for a checked sender, SystemConfig.ShiftId always reflects a checked
        /// radio or null, and the login action and auto-login read that value.
        /// </summary>
        void shiftItem_CheckedChanged(object sender, EventArgs e)
        {
            SystemConfig.ShiftId = null;
            SystemConfig.ShiftName = "";
            var rb = sender as RadioButton;
            if (rb != null)
            {
                var shift = rb.Tag as ShiftInfo;
                if (shift != null && rb.Checked)
                {
                    SystemConfig.ShiftId = shift.Id;
                    SystemConfig.ShiftName = shift.Name;
                }
            }
        }

        /// <summary>
        /// Setup command
        /// </summary>
        private void SetupCommand()
        {
            // Exit button
            button_Exit.ActionClick = delegate
            {
                // The force-close flag is set before shutdown. The WPF application is shut down
                // when one is running; otherwise the WinForms message loop exits.
                SystemConfig.IsForceClose = true;
                if (System.Windows.Application.Current != null)
                {
                    System.Windows.Application.Current.Shutdown();
                }
                else
                {
                    Application.Exit();
                }

            };

            // Login button
            button_Login.CanEnable = delegate
            {
                // Login is possible only with a username of at least 4 characters and a password
                // of at least 6. For example, "anna"/"secret1" passes, while "bob" fails on
                // length.
                return (textBox_username.Text.Length >= 4 && textBox_password.Text.Length >= 6);
            };

            button_Login.ActionClick = delegate
            {
                short? status = null;
                // A branch is sent only when its combo is visible; the "as short?" cast gives null
                // for any value that is not a boxed short.
                if (cboBranh.Visible && cboBranh.SelectedValue != null)
                    status = cboBranh.SelectedValue as short?;
                // Null when no company is selected, for example with an empty list.
                var centerid = comboBox_Center.SelectedValue as int?;
                
                var centerInfo = comboBox_Center.SelectedItem as CenterLoginInfo;
                // A company that uses shifts needs a checked shift before the presenter is called;
                // otherwise only a message is shown.
                if (centerInfo != null && centerInfo.UseShift == true && SystemConfig.ShiftId == null)
                {
                    MessageHelper.ShowMessage("Bạn chưa chọn ca làm việc");
                }
                else
                {
                    // The demo flag is passed along. Afterwards, IsFirst is cleared so no later
                    // GetCompany auto-logins, and the password box is emptied whatever the result.
                    _presenter.Get_Login(textBox_username.Text, textBox_password.Text, checkBox_SaveUserName.Checked, centerid, status, string.Format("{0}", cboLanguage.SelectedValue), chkIsDemo.Checked);
                    IsFirst = false;
                    textBox_password.Text = "";
                }
            };
        }
     
        #endregion

        #region IView_Login Members

        /// <summary>
        /// Counting happens before the message switch. For example, fail, fail, success leaves
        /// Count at 0, while a third failure in a row shows the closing message and exits the
        /// application. The switch still runs after that and sets the error label.
        /// </summary>
        public void Show_Login(LoginState result)
        {
            string err;
            if (result != LoginState.Success)
            {
                Count += 1;
                if (Count == 3)
                {
                    err = "Hệ thống đã nhận được yêu cầu đóng lại.";
                    // Each if overwrites the Vietnamese default; a language with no match keeps
                    // Vietnamese.
                    if (Translator.CurrentLanguage == Translator.English)
                    {
                        err = "The system received the request closed.";
                    }
                    if (Translator.CurrentLanguage == Translator.Chinese_Simplified)
                    {
                        err = "该系统已收到请求关闭";
                    }
                    if (Translator.CurrentLanguage == Translator.Koera)
                    {
                        err = "이 시스템은받은 요청이 종료";
                    }

                    if (Translator.CurrentLanguage == Translator.Indonesian)
                    {
                        err = "Sistem ini menerima permintaan ditutup.";
                    }
                    if (Translator.CurrentLanguage == Translator.French)
                    {
                        err = "Le système a reçu la requête est fermée.";
                    }
                    if (Translator.CurrentLanguage == Translator.Japanese)
                    {
                        err = "システムは、要求が受信された閉じた。";
                    }
                    if (Translator.CurrentLanguage == Translator.Lao)
                    {
                        err = "ລະບົບທີ່ໄດ້ຮັບການຮ້ອງຂໍການປິດ.";
                    }
                    MessageHelper.ShowMessage(err);
                    SystemConfig.IsForceClose = true;
                    View_LoginPresenter.ExitApplication();
                }
            }

            switch (result)
            {
                // Only English, Chinese and Korean override this message; the other languages show
                // the Vietnamese default.
                case LoginState.ExpiredTime:
                    err = "Thời hạn sử dụng phần mềm đã hết.";

                    if (Translator.CurrentLanguage == Translator.English)
                    {
                        err = "System maintenance.Please come back later";
                    }
                    if (Translator.CurrentLanguage == Translator.Chinese_Simplified)
                    {
                        err = "系统维护。请稍后再回来";
                    }
                    if (Translator.CurrentLanguage == Translator.Koera)
                    {
                        err = "시스템 유지 보수. 잠시 후 다시 시도해주세요";
                    }

                    this.textBox_password.Focus();
                    label_errorStatus.Text = err;
                    break;
                case LoginState.AccountIsLocker:
                    err = "Tài khoản này đã bị khóa.";

                    if (Translator.CurrentLanguage == Translator.English)
                    {
                        err = "This account has been locked";
                    }
                    if (Translator.CurrentLanguage == Translator.Chinese_Simplified)
                    {
                        err = "此帐户已被锁定";
                    }
                    if (Translator.CurrentLanguage == Translator.Koera)
                    {
                        err = "이 계정은 잠겨 있습니다";
                    }
                    if (Translator.CurrentLanguage == Translator.Lao)
                    {
                        err = "ບັນຊີນີ້ໄດ້ຖືກລັອກ";
                    }
                    if (Translator.CurrentLanguage == Translator.Japanese)
                    {
                        err = "このアカウントはロックされています。";
                    }
                    if (Translator.CurrentLanguage == Translator.French)
                    {
                        err = "Ce compte a été verrouillé.";
                    }
                    if (Translator.CurrentLanguage == Translator.Indonesian)
                    {
                        err = "Akun ini telah dikunci.";
                    }
                    this.textBox_password.Focus();
                    label_errorStatus.Text = err;
                    break;
                // Success resets the failure count, clears the message, and asks the presenter to
                // close the view.
                case LoginState.Success:
                    Count = 0;
                    label_errorStatus.Text = "";
                    _presenter.OnCloseView();
                    break;
                case LoginState.MACWrong:
                    err = "Địa chỉ MAC bị sai";
                    if (Translator.CurrentLanguage == Translator.English)
                    {
                        err = "MAC address is wrong";
                    }
                    if (Translator.CurrentLanguage == Translator.Chinese_Simplified)
                    {
                        err = "MAC地址是错误的";
                    }
                    if (Translator.CurrentLanguage == Translator.Koera)
                    {
                        err = "MAC 주소가 잘못되었습니다";
                    }
                    if (Translator.CurrentLanguage == Translator.Indonesian)
                    {
                        err = "Alamat MAC yang salah";
                    }
                    if (Translator.CurrentLanguage == Translator.Lao)
                    {
                        err = "ທີ່ຢູ່ MAC ແມ່ນຜິດພາດ";
                    }
                    if (Translator.CurrentLanguage == Translator.Japanese)
                    {
                        err = "MACアドレスが間違っている";
                    }
                    if (Translator.CurrentLanguage == Translator.French)
                    {
                        err = "L'adresse MAC est erronée";
                    }
                    this.textBox_password.Focus();
                    label_errorStatus.Text = err;
                    break;
                case LoginState.AccessDenied:
                    err = "Yêu cầu bị từ chối.";

                    if (Translator.CurrentLanguage == Translator.English)
                    {
                        err = "Request denied";
                    }
                    if (Translator.CurrentLanguage == Translator.Chinese_Simplified)
                    {
                        err = "请求被拒绝";
                    }
                    if (Translator.CurrentLanguage == Translator.Koera)
                    {
                        err = "요청 거부";
                    }

                    if (Translator.CurrentLanguage == Translator.Indonesian)
                    {
                        err = "Permintaan ditolak.";
                    }
                    if (Translator.CurrentLanguage == Translator.Japanese)
                    {
                        err = "要求が拒否されました。";
                    }
                    if (Translator.CurrentLanguage == Translator.Lao)
                    {
                        err = "ການຮ້ອງຂໍປະຕິເສດ.";
                    }
                    if (Translator.CurrentLanguage == Translator.French)
                    {
                        err = "Demande refusée.";
                    }
                    this.textBox_password.Focus();
                    label_errorStatus.Text = err;
                    break;
                // Any state not listed above, including a plain credential failure, gets the
                // wrong-username-or-password message.
                default:
                    err = "Sai tên tài khoản hoặc mật khẩu.";

                    if (Translator.CurrentLanguage == Translator.English)
                    {
                        err = "Wrong username or password";
                    }
                    if (Translator.CurrentLanguage == Translator.Chinese_Simplified)
                    {
                        err = "用户名或密码错误";
                    }
                    if (Translator.CurrentLanguage == Translator.Koera)
                    {
                        err = "잘못된 사용자 이름 또는 비밀번호";
                    }

                    if (Translator.CurrentLanguage == Translator.Indonesian)
                    {
                        err = "Salah username atau password";
                    }
                    if (Translator.CurrentLanguage == Translator.Lao)
                    {
                        err = "ຊື່ຜູ້ໃຊ້ຜິດຫລືລະຫັດຜ່ານ";
                    }
                    if (Translator.CurrentLanguage == Translator.Japanese)
                    {
                        err = "間違ったユーザー名またはパスワード";
                    }
                    if (Translator.CurrentLanguage == Translator.French)
                    {
                        err = "Nom d'utilisateur ou mot de passe.";
                    }
                    this.textBox_password.Focus();
                    label_errorStatus.Text = err;
                    break;
            }

            // The error text is set in every branch before this call, so Translate receives the
            // final message.
            Translator.Translate(label_errorStatus);
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Mô tả vai trò của Presenter từ khóa [CreateNew] - View sẽ tạo ra mới Presenter
        /// </summary>
        [CreateNew]
        public View_LoginPresenter Presenter
        {
            // CreateNew has ObjectBuilder build a fresh presenter and inject it here; the setter
            // links the presenter back to this view so it can call Show_Login.
            set
            {
                this._presenter = value;
                this._presenter.View = (IView_Login)this;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container, disposed together with the presenter in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TextBox textBox_username;
        private System.Windows.Forms.Label label_errorStatus;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.CheckBox checkBox_SaveUserName;
        private System.Windows.Forms.Label lblCenterId;
        private System.Windows.Forms.ComboBox comboBox_Center;
        private System.Windows.Forms.ComboBox cboLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.FlowLayoutPanel panel_shift;
        /// <summary>
        /// Designer placeholder radios that GetCompany removes when it fills the panel with real
        /// shifts.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label lblShift;
        private System.Windows.Forms.ComboBox cboBranh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private ObdaVel.Infrastructure.Module.Controls.HButton button_Exit;
        private ObdaVel.Infrastructure.Module.Controls.HButton button_Login;
        private System.Windows.Forms.CheckBox chkIsDemo;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The view disposes its presenter too, so the presenter must not be shared with
            // another view.
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPass = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.label_errorStatus = new System.Windows.Forms.Label();
            this.textBox_username = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.cboBranh = new System.Windows.Forms.ComboBox();
            this.checkBox_SaveUserName = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkIsDemo = new System.Windows.Forms.CheckBox();
            this.button_Exit = new ObdaVel.Infrastructure.Module.Controls.HButton();
            this.button_Login = new ObdaVel.Infrastructure.Module.Controls.HButton();
            this.comboBox_Center = new System.Windows.Forms.ComboBox();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.lblCenterId = new System.Windows.Forms.Label();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.panel_shift = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.lblShift = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_shift.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPass
            // 
            this.lblPass.AutoSize = true;
            this.lblPass.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPass.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPass.Location = new System.Drawing.Point(3, 33);
            this.lblPass.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(67, 14);
            this.lblPass.TabIndex = 0;
            this.lblPass.Text = "Mật khẩu";
            this.lblPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_password
            // 
            this.textBox_password.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_password.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_password.Location = new System.Drawing.Point(76, 31);
            this.textBox_password.MaxLength = 60;
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.PasswordChar = '*';
            this.textBox_password.Size = new System.Drawing.Size(342, 22);
            this.textBox_password.TabIndex = 1;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.Location = new System.Drawing.Point(3, 5);
            this.lblUser.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(67, 14);
            this.lblUser.TabIndex = 9;
            this.lblUser.Text = "Tài khoản";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_errorStatus
            // 
            this.label_errorStatus.AutoSize = true;
            this.tableLayoutPanelMain.SetColumnSpan(this.label_errorStatus, 2);
            this.label_errorStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_errorStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_errorStatus.ForeColor = System.Drawing.Color.Red;
            this.label_errorStatus.Location = new System.Drawing.Point(10, 182);
            this.label_errorStatus.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label_errorStatus.Name = "label_errorStatus";
            this.label_errorStatus.Padding = new System.Windows.Forms.Padding(3);
            this.label_errorStatus.Size = new System.Drawing.Size(408, 25);
            this.label_errorStatus.TabIndex = 6;
            this.label_errorStatus.Text = "Tài khoản hoặc mật khẩu chưa đúng";
            // 
            // textBox_username
            // 
            this.textBox_username.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_username.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_username.Location = new System.Drawing.Point(76, 3);
            this.textBox_username.MaxLength = 50;
            this.textBox_username.Name = "textBox_username";
            this.textBox_username.Size = new System.Drawing.Size(342, 22);
            this.textBox_username.TabIndex = 0;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Controls.Add(this.cboBranh, 1, 3);
            this.tableLayoutPanelMain.Controls.Add(this.textBox_username, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.lblUser, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.textBox_password, 1, 1);
            this.tableLayoutPanelMain.Controls.Add(this.lblPass, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.checkBox_SaveUserName, 1, 6);
            this.tableLayoutPanelMain.Controls.Add(this.label_errorStatus, 0, 7);
            this.tableLayoutPanelMain.Controls.Add(this.panel1, 0, 8);
            this.tableLayoutPanelMain.Controls.Add(this.comboBox_Center, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.cboLanguage, 1, 5);
            this.tableLayoutPanelMain.Controls.Add(this.lblCenterId, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.lblLanguage, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.panel_shift, 1, 4);
            this.tableLayoutPanelMain.Controls.Add(this.lblShift, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.label2, 0, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 9;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(421, 253);
            this.tableLayoutPanelMain.TabIndex = 0;
            this.tableLayoutPanelMain.TabStop = true;
            // 
            // cboBranh
            // 
            this.cboBranh.DisplayMember = "Name";
            this.cboBranh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranh.FormattingEnabled = true;
            this.cboBranh.Location = new System.Drawing.Point(76, 87);
            this.cboBranh.Name = "cboBranh";
            this.cboBranh.Size = new System.Drawing.Size(342, 22);
            this.cboBranh.TabIndex = 3;
            this.cboBranh.ValueMember = "Id";
            // 
            // checkBox_SaveUserName
            // 
            this.checkBox_SaveUserName.AutoSize = true;
            this.checkBox_SaveUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_SaveUserName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_SaveUserName.Location = new System.Drawing.Point(73, 164);
            this.checkBox_SaveUserName.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_SaveUserName.Name = "checkBox_SaveUserName";
            this.checkBox_SaveUserName.Size = new System.Drawing.Size(348, 18);
            this.checkBox_SaveUserName.TabIndex = 5;
            this.checkBox_SaveUserName.Text = "Tự động đăng nhập";
            this.checkBox_SaveUserName.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.chkIsDemo);
            this.panel1.Controls.Add(this.button_Exit);
            this.panel1.Controls.Add(this.button_Login);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(3, 210);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(415, 40);
            this.panel1.TabIndex = 6;
            // 
            // chkIsDemo
            // 
            this.chkIsDemo.AutoSize = true;
            this.chkIsDemo.Location = new System.Drawing.Point(301, 13);
            this.chkIsDemo.Name = "chkIsDemo";
            this.chkIsDemo.Size = new System.Drawing.Size(91, 18);
            this.chkIsDemo.TabIndex = 2;
            this.chkIsDemo.Text = "Dữ liệu mẫu";
            this.chkIsDemo.UseVisualStyleBackColor = true;
            this.chkIsDemo.Visible = false;
            // 
            // button_Exit
            // 
            this.button_Exit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.button_Exit.AutoSize = true;
            this.button_Exit.CanEnable = null;
            this.button_Exit.CanVisible = null;
            this.button_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Exit.Location = new System.Drawing.Point(206, 3);
            this.button_Exit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(90, 38);
            this.button_Exit.TabIndex = 1;
            this.button_Exit.Text = "Thoát";
            this.button_Exit.UseVisualStyleBackColor = true;
            // 
            // button_Login
            // 
            this.button_Login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.button_Login.AutoSize = true;
            this.button_Login.CanEnable = null;
            this.button_Login.CanVisible = null;
            this.button_Login.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button_Login.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_Login.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Login.Location = new System.Drawing.Point(114, 3);
            this.button_Login.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.button_Login.Name = "button_Login";
            this.button_Login.Size = new System.Drawing.Size(90, 38);
            this.button_Login.TabIndex = 0;
            this.button_Login.Text = "Đăng nhập";
            this.button_Login.UseVisualStyleBackColor = true;
            // 
            // comboBox_Center
            // 
            this.comboBox_Center.DisplayMember = "Name";
            this.comboBox_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Center.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Center.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Center.FormattingEnabled = true;
            this.comboBox_Center.Location = new System.Drawing.Point(76, 59);
            this.comboBox_Center.Name = "comboBox_Center";
            this.comboBox_Center.Size = new System.Drawing.Size(342, 22);
            this.comboBox_Center.TabIndex = 2;
            this.comboBox_Center.ValueMember = "Id";
            // 
            // cboLanguage
            // 
            this.cboLanguage.DisplayMember = "Name";
            this.cboLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Location = new System.Drawing.Point(76, 139);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(342, 22);
            this.cboLanguage.TabIndex = 4;
            // 
            // lblCenterId
            // 
            this.lblCenterId.AutoSize = true;
            this.lblCenterId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCenterId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCenterId.Location = new System.Drawing.Point(3, 61);
            this.lblCenterId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblCenterId.Name = "lblCenterId";
            this.lblCenterId.Size = new System.Drawing.Size(67, 14);
            this.lblCenterId.TabIndex = 11;
            this.lblCenterId.Text = "Chi nhánh";
            this.lblCenterId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLanguage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLanguage.Location = new System.Drawing.Point(3, 141);
            this.lblLanguage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(67, 14);
            this.lblLanguage.TabIndex = 11;
            this.lblLanguage.Text = "Ngôn ngữ";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_shift
            // 
            this.panel_shift.Controls.Add(this.radioButton1);
            this.panel_shift.Controls.Add(this.radioButton2);
            this.panel_shift.Controls.Add(this.radioButton3);
            this.panel_shift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_shift.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_shift.Location = new System.Drawing.Point(73, 112);
            this.panel_shift.Margin = new System.Windows.Forms.Padding(0);
            this.panel_shift.Name = "panel_shift";
            this.panel_shift.Size = new System.Drawing.Size(348, 24);
            this.panel_shift.TabIndex = 3;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(3, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(52, 18);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Ca 1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(61, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(52, 18);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Ca 2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(119, 3);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(52, 18);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Ca 3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // lblShift
            // 
            this.lblShift.AutoSize = true;
            this.lblShift.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblShift.Location = new System.Drawing.Point(3, 117);
            this.lblShift.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblShift.Name = "lblShift";
            this.lblShift.Size = new System.Drawing.Size(67, 14);
            this.lblShift.TabIndex = 13;
            this.lblShift.Text = "Ca làm việc";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(3, 89);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "Cửa hàng";
            // 
            // View_Login
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "View_Login";
            this.Size = new System.Drawing.Size(421, 253);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_shift.ResumeLayout(false);
            this.panel_shift.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
