/*
 * Holds this view's presenter, which the object builder creates and injects through the set-only
 * Presenter property. The presenter is disposed together with the designer's components.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    [ToolboxItem(false), SmartPart]
    public partial class View_Kho_DanhSach : IXSATORUserControl, IView_Kho_DanhSach
    {
        //Private
        View_Kho_DanhSachPresenter _presenter = null;

        //Presenter
        [CreateNew]
        public View_Kho_DanhSachPresenter Presenter
        {
            // Assigning the presenter also sets its View to this control, which lets the presenter
            // call back into methods such as Show_AllData.
            set { _presenter = value; _presenter.View = this; }
        }                        
        
        protected override void Dispose(bool disposing)
        {
            // The presenter and components are released only on an explicit Dispose, and the
            // finalizer path skips them.
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
    }
}
