/*
 * Computes, saves and posts monthly average prices for a chosen term, month and store. Tính giá
 * runs CommandReload, which sends term, store and month to the presenter's Get_Price; the
 * presenter answers through Show_PriceList. Show_PriceList binds the list to the grid and also
 * keeps it in priceList. Kết chuyển sends that kept list to Get_Movement, so it posts whatever the
 * last calculation showed. Lưu sends only term and month. Show_Save and Show_KetChuyen report the
 * outcome in a message.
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
    /// Kết chuyển giá vốn: computes the average cost of the month, saves it and posts the cost of
    /// goods sold.
    /// </summary>
    [SmartPart]
    public partial class View_TinhTrungBinhGia : IXSATORUserControl, IView_TinhTrungBinhGia
    {
        #region Field

        private View_TinhTrungBinhGiaPresenter _presenter = null;
        /// <summary>
        /// Starts empty, so Kết chuyển pressed before any calculation sends an empty list rather
        /// than null.
        /// </summary>
        private List<PriceInfo> priceList = new List<PriceInfo>();

        #endregion

        #region Constructor

        public View_TinhTrungBinhGia()
        {
            InitializeComponent();
            // nudMonth allows 1 to 12, so the current month always fits its range.
            nudMonth.Value = DateTime.Today.Month;
            this.CommandReload.Click += CommandReload_Click;
            btnTinh.Click += (s, e) => this.CommandReload.Run();
            btnLuu.Click += (s, e) => _presenter.Get_SavePriceList(TermId, (int)nudMonth.Value);
            btnKetChuyen.Click += (s, e) => _presenter.Get_Movement(TermId, priceList);
        }

        #endregion

        #region Event

        private short TermId
        {
            // SelectedValue is an object, so the boxed value is type-checked first. When nothing
            // is selected, or before the combo is bound, the current term is used instead.
            get { return cboTermId.SelectedValue is short ? (short)cboTermId.SelectedValue : SharedData.CurrentTermId; }
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // 0 is the "Tất cả" entry added in OnLoad and is also used when no store is selected.
            short storeId = cboStoreId.SelectedValue is short ? (short)cboStoreId.SelectedValue : (short)0;
            _presenter.Get_Price(TermId, storeId, (int)nudMonth.Value);
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            cboTermId.DisplayMember = "Name";
            cboTermId.ValueMember = "Id";
            // DisplayMember and ValueMember are set before DataSource, so the binding picks them
            // up; the current term is then preselected.
            cboTermId.DataSource = SharedData.AccountTermList(null);
            cboTermId.SelectedValue = SharedData.CurrentTermId;
            // A leading entry with Id 0 lets the user pick all stores.
            var stores = new List<ERP_Store> { new ERP_Store { Id = 0, Name = "Tất cả" } };
            stores.AddRange(SharedData.StoreList(null, true));
            cboStoreId.DisplayMember = "Name";
            cboStoreId.ValueMember = "Id";
            cboStoreId.DataSource = stores;
        }

        #endregion

        #region IView_TinhTrungBinhGia Members

        public void Show_PriceList(List<PriceInfo> result, decimal? dachuyen)
        {
            priceList = result;
            tqcGridControl1.DataSource = result;
            // A null amount clears the label. N0 rounds to whole units with group separators, so
            // 1234567.8 shows as 1,234,568 under a culture that uses commas.
            lblDaChuyen.Text = dachuyen.HasValue ? "Đã kết chuyển: " + dachuyen.Value.ToString("N0") : "";
        }

        public void Show_Save(bool ok)
        {
            MessageHelper.ShowMessage(ok ? "Đã lưu giá vốn." : "Lưu giá vốn không thành công.");
        }

        public void Show_KetChuyen(bool result)
        {
            MessageHelper.ShowMessage(result ? "Đã kết chuyển giá vốn." : "Kết chuyển giá vốn không thành công.");
        }

        #endregion

        #region Presenter

        [CreateNew]
        public View_TinhTrungBinhGiaPresenter Presenter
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
