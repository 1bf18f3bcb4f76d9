/*
 * Shows a business results report for an accounting term up to a chosen month. The injected
 * presenter is linked back to the view. OnLoad fills the term list and preselects the current
 * term. The reload button builds rows with BusinessResultCustom.Build inside an ActionItem and
 * binds them to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Báo cáo kết quả hoạt động kinh doanh của một kỳ đến hết tháng chọn (doanh thu, giá vốn, lãi gộp theo hãng).
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_BaoCaoKetQuaKinhDoanh : IXSATORUserControl, IView_BaoCaoKetQuaKinhDoanh
    {
        #region Khởi tạo

        private View_BaoCaoKetQuaKinhDoanhPresenter _presenter;

        [CreateNew]
        public View_BaoCaoKetQuaKinhDoanhPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_BaoCaoKetQuaKinhDoanh()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // The range is set before Value because NumericUpDown rejects a Value outside Minimum
            // to Maximum.
            numThang.Minimum = 1;
            numThang.Maximum = 12;
            numThang.Value = DateTime.Today.Month;
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            // DisplayMember is set before DataSource so items show their Name from the first bind.
            cboTerm.DisplayMember = "Name";
            cboTerm.DataSource = SharedData.AccountTermList(null);
            // The cast needs AccountTermList to return a List<ERP_AccountTerm>. When no term has
            // IsCurrent, FirstOrDefault yields null.
            cboTerm.SelectedItem = ((List<ERP_AccountTerm>)cboTerm.DataSource).FirstOrDefault(c => c.IsCurrent);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var term = cboTerm.SelectedItem as ERP_AccountTerm;
            if (term == null)
            {
                // Shows message 0004 followed by the term label's text, then returns without
                // loading.
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + label_Term.Text);
                cboTerm.Focus();
                return;
            }
            // Term and month are read into locals here, so the ActionItem work uses these values
            // and does not read the controls.
            short termId = term.Id;
            int month = (int)numThang.Value;
            new ActionItem(this, () =>
            {
                List<BusinessResultInfo> result = BusinessResultCustom.Build(termId, month, null);
                // The grid is bound only through UIThreadCall.
                ActionItem.UIThreadCall(() => gridControl1.DataSource = result);
            }).Run();
        }

        #endregion

        #region IView_BaoCaoKetQuaKinhDoanh Members

        #endregion
    }
}
