/*
 * Shows special IMEI rows in a read-only grid, filtered by the maker picked in the combo and by
 * the exported check box. The Search button, the reload command and every successful presenter
 * action all end in CommandReload_Click, which hands that filter to the presenter. The presenter
 * answers through ShowCombo, ShowList and Show_Message. Delete sends only the focused row's
 * ImeiId. The presenter must be injected through the Presenter setter before the control loads,
 * because every handler uses it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// IMEI đặc biệt: serials added by hand, by maker, exported or not; a chosen one can be deleted.
    /// </summary>
    [SmartPart]
    public partial class View_WH09_DSImeiDacBiet : IXSATORUserControl, IView_WH09_DSImeiDacBiet
    {
        #region Field

        private View_WH09_DSImeiDacBietPresenter _presenter = null;

        #endregion

        #region Constructor

        public View_WH09_DSImeiDacBiet()
        {
            InitializeComponent();
            this.CommandReload.Click += CommandReload_Click;
            btnSearch.Click += (s, e) => this.CommandReload.Run();
            btnDelete.Click += btnDelete_Click;
        }

        #endregion

        #region Event

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // A SelectedValue that is not a boxed int, such as null before the list is bound, is
            // sent as factory 0.
            int factory = cboFactory.SelectedValue is int ? (int)cboFactory.SelectedValue : 0;
            _presenter.Search(factory, chkDaXuat.Checked);
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            // With no focused row, or a row of another type, the cast gives null and nothing is
            // deleted.
            var row = gridView1.GetRow(gridView1.FocusedRowHandle) as DanhSachImeiDacBietInfo;
            if (row != null)
                _presenter.Delete(row.ImeiId);
        }

        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before base.OnLoad raises Load, and the combo is filled only after
            // that.
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.Init_Combo();
        }

        #endregion

        #region IView_WH09_DSImeiDacBiet Members

        public void ShowCombo(List<Shared_ProductGroup> list_factory, List<Shared_Person> list_person)
        {
            cboFactory.DisplayMember = "Name";
            cboFactory.ValueMember = "Id";
            cboFactory.DataSource = list_factory;
        }

        public void ShowList(List<DanhSachImeiDacBietInfo> list)
        {
            tqcGridControl1.DataSource = list;
        }

        public void Show_Message()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            // The reload reuses the current combo and check box, so the grid refreshes under the
            // same filter.
            this.CommandReload.Run();
        }

        #endregion

        #region Presenter

        [CreateNew]
        public View_WH09_DSImeiDacBietPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
    }
}
