/*
 * Asks the server to recompute end-of-term cost for one chosen term. OnLoad fills the term combo
 * from SharedData and preselects the current term. The button and the save command both end in
 * CommandSave_Click, which calls the presenter. Show_Save reports success.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Cập nhật giá vốn cuối kỳ: has the server work out the stock and its cost for a term again.
    /// </summary>
    [SmartPart]
    public partial class View_CapNhatGiaVonCuoiKy : IXSATORUserControl, IView_CapNhatGiaVonCuoiKy
    {
        #region Field

        private View_CapNhatGiaVonCuoiKyPresenter _presenter = null;

        #endregion

        #region Constructor

        public View_CapNhatGiaVonCuoiKy()
        {
            InitializeComponent();
            this.CommandSave.Click += CommandSave_Click;
            // The button goes through CommandSave.Run, so both paths share one handler.
            btnCapNhat.Click += (s, e) => this.CommandSave.Run();
        }

        #endregion

        #region Event

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // If SelectedValue is not a boxed short, for example null when no term is selected,
            // the current term id is used instead.
            _presenter.Update(cboTermId.SelectedValue is short ? (short)cboTermId.SelectedValue : SharedData.CurrentTermId);
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // DisplayMember and ValueMember are set before DataSource so the binding picks up Name
            // and Id at once. SelectedValue can only be set after the items exist.
            cboTermId.DisplayMember = "Name";
            cboTermId.ValueMember = "Id";
            cboTermId.DataSource = SharedData.AccountTermList(null);
            cboTermId.SelectedValue = SharedData.CurrentTermId;
        }

        #endregion

        #region IView_CapNhatGiaVonCuoiKy Members

        public void Show_Save()
        {
            MessageHelper.ShowMessage("Đã cập nhật giá vốn cuối kỳ.");
        }

        #endregion

        #region Presenter

        [CreateNew]
        public View_CapNhatGiaVonCuoiKyPresenter Presenter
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
