/*
 * Presenter for the column-chooser view that adds nothing beyond the base presenter's ready and
 * close handling.
 */
using System.Reflection;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    public class View_ChoseColumnToShowPresenter : Presenter<IView_ChoseColumnToShow>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Calls base CloseView rather than base OnCloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }
    }
}
