/*
 * Sales list screen: it collects a unit, a date range, a VAT rate and an invoice filter, checks
 * that a unit is chosen, and passes them to the presenter. The presenter fills the unit combo
 * through ShowCenterAndBranchList and the grid through ShowServiceSoldList. The presenter must be
 * injected through the Presenter setter before OnLoad runs, because OnLoad calls it.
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
using ObdaVel.Accounting.Client;

namespace ObdaVel.Accounting
{
    /// <summary>
    /// Bảng kê hóa đơn hàng hóa, dịch vụ bán ra theo đơn vị, khoảng ngày và thuế suất.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_BangKeHangBanRa : IXSATORUserControl, IView_BangKeHangBanRa
    {
        #region Khởi tạo

        private View_BangKeHangBanRaPresenter _presenter;

        /// <summary>
        /// ObjectBuilder creates a new presenter for this view, and the setter links the
        /// presenter's View back to this control.
        /// </summary>
        [CreateNew]
        public View_BangKeHangBanRaPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_BangKeHangBanRa()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // The range starts on the first day of the current month, and the end date keeps the
            // picker's own default.
            dateTu.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            chkCoHoaDon.ThreeState = true;
            chkCoHoaDon.CheckState = CheckState.Indeterminate;
            // -10: mọi thuế suất; null: không chịu thuế.
            cboThueSuat.DisplayMember = "Value";
            cboThueSuat.ValueMember = "Key";
            cboThueSuat.DataSource = new List<KeyValuePair<short?, string>>
            {
                new KeyValuePair<short?, string>(-10, "Tất cả"),
                new KeyValuePair<short?, string>(null, "Không chịu thuế"),
                new KeyValuePair<short?, string>(0, "0%"),
                new KeyValuePair<short?, string>(5, "5%"),
                new KeyValuePair<short?, string>(10, "10%")
            };
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetAndDisplay_CenterAndBranch();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var center = cboDonVi.SelectedItem as CenterAndBranchList;
            // When nothing is selected, for example before the unit list is bound, the search
            // stops and focus moves to the unit combo.
            if (center == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + label_DonVi.Text);
                cboDonVi.Focus();
                return;
            }
            var vat = ((KeyValuePair<short?, string>)cboThueSuat.SelectedItem).Key;
            // The indeterminate test has to come first, because a ThreeState CheckBox also reports
            // Checked as true when indeterminate. Indeterminate gives null (no filter), checked
            // gives true and unchecked gives false.
            bool? hasBill = chkCoHoaDon.CheckState == CheckState.Indeterminate ? (bool?)null : chkCoHoaDon.Checked;
            // Date drops the time part, so both ends are whole days. Choosing 5% passes vat 5, and
            // choosing Tất cả passes -10.
            _presenter.GetAndDisplay_ServiceSoldList(dateTu.Value.Date, dateDen.Value.Date, center.Id, vat, hasBill);
        }

        #endregion

        #region IView_BangKeHangBanRa Members

        public void ShowCenterAndBranchList(List<CenterAndBranchList> centerAndBranchList)
        {
            // DisplayMember is set before DataSource, so items show their Name as soon as they are
            // bound.
            cboDonVi.DisplayMember = "Name";
            cboDonVi.DataSource = centerAndBranchList;
        }

        public void ShowServiceSoldList(List<ServiceSoldList> servicesoldList)
        {
            gridControl1.DataSource = servicesoldList;
        }

        #endregion
    }
}
