/*
 * Lets the user pick a new year, from 2000 to 2100 and defaulting to next year, and passes it to
 * the presenter when the button is clicked. The presenter answers through Show_Save, which shows
 * message 0001. The presenter arrives through the [CreateNew] setter, which also points it back at
 * this view, so it must be set before OnLoad calls OnViewReady.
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
    /// Khóa sổ năm hiện tại và mở kỳ kế toán năm mới, chuyển số dư cuối kỳ sang kỳ mới.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_ChuyenKy : IXSATORUserControl, IView_ChuyenKy
    {
        #region Khởi tạo

        private View_ChuyenKyPresenter _presenter;

        /// <summary>
        /// ObjectBuilder injects a new presenter here, and the setter sets its View so presenter
        /// calls reach this control; Dispose in the designer part disposes it.
        /// </summary>
        [CreateNew]
        public View_ChuyenKyPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_ChuyenKy()
        {
            InitializeComponent();
            // Minimum and Maximum are set before Value because NumericUpDown rejects a Value
            // outside its range, and its default maximum of 100 would reject any year.
            numNam.Minimum = 2000;
            numNam.Maximum = 2100;
            numNam.Value = DateTime.Today.Year + 1;
            btnChuyenKy.Click += btnChuyenKy_Click;
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        void btnChuyenKy_Click(object sender, EventArgs e)
        {
            // The decimal value is cast to int; the control's range keeps it a four-digit year.
            _presenter.GetChuyenKy((int)numNam.Value);
        }

        #endregion

        #region IView_ChuyenKy Members

        public void Show_Save()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        #endregion
    }
}
