/*
 * Shows the balance sheet of an accounting term up to a chosen month. On load, the term picker
 * lists the terms and selects the current one. Reload checks that a term is chosen, then asks the
 * presenter for the report with the term id, the month and the cost option. Show_BaoCao binds the
 * returned BalanceTagetList to the grid.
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
    /// Bảng cân đối kế toán của một kỳ đến hết tháng chọn (số cuối kỳ và số đầu năm của từng chỉ tiêu).
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_BanCanDoiKeToan : IXSATORUserControl, IView_BanCanDoiKeToan
    {
        #region Khởi tạo

        private View_BanCanDoiKeToanPresenter _presenter;

        [CreateNew]
        public View_BanCanDoiKeToanPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_BanCanDoiKeToan()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // The range is set before Value so that the current month always falls within 1 to 12.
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
            // If no term is flagged as current, the selection stays null, and reload shows a
            // message instead of loading.
            cboTerm.SelectedItem = ((List<ERP_AccountTerm>)cboTerm.DataSource).FirstOrDefault(c => c.IsCurrent);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var term = cboTerm.SelectedItem as ERP_AccountTerm;
            if (term == null)
            {
                // The message text is followed by the label text to name the missing field, and
                // focus returns to the picker.
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + label_Term.Text);
                cboTerm.Focus();
                return;
            }
            // The picker's decimal value is cast to int, and its 1 to 12 range keeps it a whole
            // month.
            _presenter.Get_BaoCao(term.Id, (int)numThang.Value, chkAutoCal632.Checked);
        }

        #endregion

        #region IView_BanCanDoiKeToan Members

        public void Show_BaoCao(BalanceSheet balanceSheet)
        {
            gridControl1.DataSource = balanceSheet.BalanceTagetList;
        }

        #endregion
    }
}
