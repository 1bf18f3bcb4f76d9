/*
 * Records IMEIs for a product by hand. On load the combo is bound to the shared product list. The
 * save button runs CommandSave, whose handler turns the lines into distinct numbers and passes
 * them with the product Id to the presenter. Show_Save confirms the save and empties the text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Bổ sung IMEI: records serials of a product by hand in this center; they then show as
    /// special IMEIs.
    /// </summary>
    [SmartPart]
    public partial class View_WH08_BoSungIMEI : IXSATORUserControl, IView_WH08_BoSungIMEI
    {
        #region Field

        private View_WH08_BoSungIMEIPresenter _presenter = null;

        #endregion

        #region Constructor

        public View_WH08_BoSungIMEI()
        {
            InitializeComponent();
            this.CommandSave.Click += CommandSave_Click;
            // The button goes through CommandSave, so clicking it and running the command share
            // the one handler attached above.
            btnSave.Click += (s, e) => this.CommandSave.Run();
        }

        #endregion

        #region Event

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Nothing is saved unless a product is selected and its value is an int Id.
            if (!(cboProductId.SelectedValue is int))
                return;
            long imei;
            // Lines that do not parse are silently skipped and repeats are removed. For example,
            // "12", " abc", "12", " 34" gives [12, 34].
            List<long> imeis = txtImei.Lines.Where(c => long.TryParse(c.Trim(), out imei)).Select(c => long.Parse(c.Trim())).Distinct().ToList();
            _presenter.Save((int)cboProductId.SelectedValue, imeis);
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // Name is shown and Id is returned, which the save relies on when it casts
            // SelectedValue.
            cboProductId.DisplayMember = "Name";
            cboProductId.ValueMember = "Id";
            cboProductId.DataSource = SharedData.ProductList(null);
        }

        #endregion

        #region IView_WH08_BoSungIMEI Members

        public void Show_Save()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            // Only the IMEI box is cleared; the chosen product stays selected.
            txtImei.Clear();
        }

        #endregion

        #region Presenter

        [CreateNew]
        public View_WH08_BoSungIMEIPresenter Presenter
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
