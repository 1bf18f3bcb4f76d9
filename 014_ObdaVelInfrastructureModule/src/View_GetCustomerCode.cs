/*
 * Looks up the customer code for the email the user types in and stores it in
 * SystemConfig.CustomerCode. The presenter is linked back to this view, told when the view is
 * ready, and asked to close the view once a code is found. An empty result only updates the status
 * label, so the user can correct the email and try again.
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
    /// Lấy mã khách hàng theo email.
    /// </summary>
    [SmartPart]
    public partial class View_GetCustomerCode : IXSATORUserControl, IView_GetCustomerCode
    {
        #region Declare

        private View_GetCustomerCodePresenter _presenter;

        #endregion

        /// <summary>
        /// The presenter gets this view as its View here, so OnLoad and the OK handler rely on this
        /// setter having run first.
        /// </summary>
        [CreateNew]
        public View_GetCustomerCodePresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_GetCustomerCode()
        {
            this.InitializeComponent();
            button_OK.Click += button_OK_Click;
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            textBox_Email.Focus();
        }

        /// <summary>Hỏi máy chủ bản quyền mã khách hàng của email; không có mã thì báo và giữ màn hình.</summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Both callbacks capture this variable. The first fills it and the second reads it, so
            // it stays null if the lookup gives nothing.
            string code = null;
            new ActionItem(this, () =>
            {
                code = ERPClient.Proxy.GetCustomerCode(textBox_Email.Text);
            }).RunWithFinaly(() =>
            {
                if (string.IsNullOrEmpty(code))
                {
                    label_Status.Text = "Không tìm thấy mã khách hàng của email này.";
                    return;
                }
                SystemConfig.CustomerCode = code;
                _presenter.OnCloseView();
            });
        }

        #endregion
    }
}
