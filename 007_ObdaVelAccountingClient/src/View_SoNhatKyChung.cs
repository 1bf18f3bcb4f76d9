/*
 * Shows the general journal for the current center between two dates. OnLoad asks the presenter
 * for the term list, which arrives through Show_InitialData. Choosing a term copies its begin and
 * end dates into the pickers. The reload command sends the center id and dates to GetSearchData,
 * whose rows come back through Show_SearchData.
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
    /// Sổ nhật ký chung: mọi bút toán của đơn vị trong khoảng ngày, theo thứ tự ghi sổ.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_SoNhatKyChung : IXSATORUserControl, IView_SoNhatKyChung
    {
        #region Khởi tạo

        private View_SoNhatKyChungPresenter _presenter;

        [CreateNew]
        public View_SoNhatKyChungPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_SoNhatKyChung()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // Subscribed in the constructor, before OnLoad, so the selection made in
            // Show_InitialData already updates the date pickers.
            cboTerm.SelectedIndexChanged += cboTerm_SelectedIndexChanged;
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetInitialData();
        }

        void cboTerm_SelectedIndexChanged(object sender, EventArgs e)
        {
            var term = cboTerm.SelectedItem as ERP_AccountTerm;
            // When no term is selected, the dates are left as they are.
            if (term == null)
                return;
            dateTu.Value = term.BeginDate;
            dateDen.Value = term.EndDate;
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // The dates are sent as they stand, so edits made after choosing a term can widen or
            // narrow the term's range.
            _presenter.GetSearchData(SystemConfig.CenterId, dateTu.Value.Date, dateDen.Value.Date);
        }

        #endregion

        #region IView_SoNhatKyChung Members

        public void Show_SearchData(int centerId, List<GeneralDetailInfo> listGeneralInfo)
        {
            gridControl1.DataSource = listGeneralInfo;
        }

        public void Show_InitialData(List<ERP_AccountTerm> term)
        {
            cboTerm.DisplayMember = "Name";
            cboTerm.DataSource = term;
            // Changing the selection to the term flagged IsCurrent fires
            // cboTerm_SelectedIndexChanged, which fills the dates from that term.
            cboTerm.SelectedItem = term.FirstOrDefault(c => c.IsCurrent);
        }

        #endregion
    }
}
