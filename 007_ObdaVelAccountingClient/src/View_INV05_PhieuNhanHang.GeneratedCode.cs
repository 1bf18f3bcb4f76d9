/*
 * Links the view to its presenter. The CreateNew attribute has the object builder assign a new
 * presenter through the write-only Presenter property, which points the presenter's View back
 * here. Dispose releases that presenter and the designer components before the base cleanup.
 */
using Microsoft.Practices.ObjectBuilder;

namespace ObdaVel.Accounting.Client
{
    public partial class View_INV05_PhieuNhanHang
    {
        private View_INV05_PhieuNhanHangPresenter _presenter = null;

        [CreateNew]
        public View_INV05_PhieuNhanHangPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
