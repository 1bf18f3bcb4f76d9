/*
 * Purchase menu whose buttons each carry a command key in their Tag. On load, each button is
 * enabled only when the root module grants View permission on its key. A click passes that key to
 * View_RetailMenu.Fire, the same dispatcher the retail menu uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Sơ đồ mua hàng: mỗi nút mở một nghiệp vụ mua hàng, như sơ đồ bán hàng.
    /// </summary>
    [SmartPart]
    public partial class View_ImportMenu : IXSATORUserControl, IView_ImportMenu
    {
        private View_ImportMenuPresenter _presenter;

        [CreateNew]
        public View_ImportMenuPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_ImportMenu()
        {
            InitializeComponent();
            // These tags serve both as the permission lookup key and as the argument to Fire, so
            // changing one changes both.
            btnDonDatMua.Tag = "PO.Order";
            btnNhapKho.Tag = "Acc.Import";
            btnDSNhap.Tag = "Acc.ImportList";
            btnPhieuChi.Tag = "Acc.PaymentCash";
            btnDoanhSoMua.Tag = "Acc.ketoan_DoanhSoMua";
            btnHangHoa.Tag = "Index.Product";
        }

        protected override void OnLoad(EventArgs e)
        {
            if (_presenter != null) _presenter.OnViewReady();
            base.OnLoad(e);
            // The cast to Button requires that the panel hold only buttons. A denied button stays
            // visible but is disabled with red text.
            foreach (Button item in flowLayoutPanel1.Controls)
            {
                item.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission((string)item.Tag), Permission.View);
                if (!item.Enabled) item.ForeColor = Color.Red;
                // The key is read from the clicked button's Tag when the click happens.
                item.Click += (s, a) => View_RetailMenu.Fire((string)((Button)s).Tag);
            }
        }

        /// <summary>
        /// The presenter and designer components are released only on an explicit dispose, before
        /// the base control disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
