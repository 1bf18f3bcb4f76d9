/*
 * Lists open sessions in a grid. On load and on each click of the inherited reload command, it
 * asks the presenter for sessions, and the presenter hands the list back through Show_Session.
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
    /// Ai có truy cập: những phiên làm việc đang mở.
    /// </summary>
    [SmartPart]
    public partial class View_AiDangDangNhap : IXSATORUserControl, IView_AiDangDangNhap
    {
        #region Declare

        private View_AiDangDangNhapPresenter _presenter;

        #endregion

        [CreateNew]
        public View_AiDangDangNhapPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_AiDangDangNhap()
        {
            this.InitializeComponent();
            // Hooked in the constructor so reload works as soon as the control exists; the handler
            // takes CancelEventArgs but never cancels.
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            // The first query runs after base.OnLoad and after the presenter has been told the
            // view is ready.
            this._presenter.Get_Session();
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.Get_Session();
        }

        #endregion

        #region IView_AiDangDangNhap Members

        public void Show_Session(List<SessionItem> sessions)
        {
            // Each call replaces the whole data source with the new list, so rows from an earlier
            // load are not kept.
            dradelixGridControl1.DataSource = sessions;
        }

        #endregion
    }
}
