/*
 * Presenter for the IView_ChietKhauPhanPhoi view that adds no behaviour of its own: the ready
 * notification goes straight to the base Presenter, and a close request is handed to the base
 * class's CloseView.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Accounting.Shared;
using DevExpress.XtraEditors;
using Microsoft.Practices.ObjectBuilder;
using System.Data.Linq.SqlClient;
using System.Transactions;

namespace ObdaVel.Accounting.Client
{
    #region Accounting

    public class View_ChietKhauPhanPhoiPresenter : Presenter<IView_ChietKhauPhanPhoi>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Overrides the base close handling and delegates entirely to CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }
    }

    #endregion Accounting
}
