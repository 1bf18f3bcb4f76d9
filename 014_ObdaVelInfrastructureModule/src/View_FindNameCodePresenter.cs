/*
 * Presenter for the IView_FindNameCode view. It passes view-ready on to the base class and closes
 * the view through the base CloseView.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using ObdaVel.Infrastructure.Interface;



namespace ObdaVel.Infrastructure.Module
{
  public class View_FindNameCodePresenter : Presenter<IView_FindNameCode>
  {
    public override void OnViewReady()
    {
      base.OnViewReady();
    }

    public override void OnCloseView()
    {
      base.CloseView();
    }
  }
}
