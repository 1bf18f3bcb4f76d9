/*
 * Lets the user pick an accounting term and a month, then shows the cash-flow report the presenter
 * returns for them. OnLoad fills the term list and preselects the current term. The reload command
 * checks that a term is selected before asking the presenter, which replies through Show_BaoCao.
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
    /// Báo cáo lưu chuyển tiền tệ của một kỳ đến hết tháng chọn.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_LuuChuyenTienTe : IXSATORUserControl, IView_LuuChuyenTienTe
    {
        #region Khởi tạo

        private View_LuuChuyenTienTePresenter _presenter;

        [CreateNew]
        public View_LuuChuyenTienTePresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_LuuChuyenTienTe()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // The month box is limited to 1–12 and starts at the current month, so the value
            // passed on reload is always a valid month number.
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
            cboTerm.DisplayMember = "Name";
            cboTerm.DataSource = SharedData.AccountTermList(null);
            // FirstOrDefault returns null when no term is marked IsCurrent. In that case no term
            // is preselected, and the reload check below stops the request.
            cboTerm.SelectedItem = ((List<ERP_AccountTerm>)cboTerm.DataSource).FirstOrDefault(c => c.IsCurrent);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var term = cboTerm.SelectedItem as ERP_AccountTerm;
            // If no term is selected, the user gets a message followed by the label's text and
            // focus moves to the combo box. No request is sent.
            if (term == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + label_Term.Text);
                cboTerm.Focus();
                return;
            }
            _presenter.Get_BaoCao(term.Id, (int)numThang.Value);
        }

        #endregion

        #region IView_LuuChuyenTienTe Members

        public void Show_BaoCao(List<CashFlowItem> result)
        {
            // The returned list is bound directly to the grid, so its columns follow
            // CashFlowItem's properties.
            gridControl1.DataSource = result;
        }

        #endregion
    }
}
