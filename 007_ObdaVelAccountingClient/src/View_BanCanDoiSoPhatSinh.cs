/*
 * Shows the trial balance of accounts over a date range within an accounting term, at a chosen
 * account level. On load, the current term is selected and its begin and end dates fill the
 * pickers. Reload checks that a term is chosen and sends the term id, both dates and the level to
 * the presenter. The result comes back through Show_BaoCao into the grid.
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

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Bảng cân đối số phát sinh: số dư đầu kỳ, phát sinh và số dư cuối kỳ của từng tài khoản trong khoảng ngày.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_BanCanDoiSoPhatSinh : IXSATORUserControl, IView_BanCanDoiSoPhatSinh
    {
        #region Khởi tạo

        private View_BanCanDoiSoPhatSinhPresenter _presenter;

        [CreateNew]
        public View_BanCanDoiSoPhatSinhPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_BanCanDoiSoPhatSinh()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // The level picker allows levels 1 to 5 and starts at 1.
            numCapTK.Minimum = 1;
            numCapTK.Maximum = 5;
            numCapTK.Value = 1;
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            cboTerm.DisplayMember = "Name";
            cboTerm.DataSource = SharedData.AccountTermList(null);
            cboTerm.SelectedItem = ((List<ERP_AccountTerm>)cboTerm.DataSource).FirstOrDefault(c => c.IsCurrent);
            var term = cboTerm.SelectedItem as ERP_AccountTerm;
            // Without a current term, the date pickers keep their defaults. This file sets them
            // only here, so choosing another term later leaves the range unchanged.
            if (term != null)
            {
                dateTu.Value = term.BeginDate;
                dateDen.Value = term.EndDate;
            }
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var term = cboTerm.SelectedItem as ERP_AccountTerm;
            if (term == null)
            {
                // The message text is followed by the label text to name the field left empty, and
                // focus returns to the picker.
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + label_Term.Text);
                cboTerm.Focus();
                return;
            }
            // Both dates are cut to midnight with Date so the pickers' time part does not shift
            // the range. The level is passed as the picker's decimal value.
            _presenter.Get_BaoCao(term.Id, dateTu.Value.Date, dateDen.Value.Date, numCapTK.Value);
        }

        #endregion

        #region IView_BanCanDoiSoPhatSinh Members

        public void Show_BaoCao(List<AccountBalanceInfo> result)
        {
            gridControl1.DataSource = result;
        }

        #endregion
    }
}
