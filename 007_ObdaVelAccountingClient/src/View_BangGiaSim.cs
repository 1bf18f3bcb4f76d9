/*
 * Serves a grid of per-IMEI sale prices that the presenter loads, fills and saves. The presenter
 * is injected through the Presenter setter and linked back to this view. OnLoad then marks the
 * presenter ready, turns on editing, attaches the save and IMEI handlers and asks for data. The
 * presenter answers through ShowData, which replaces the bound list. Save and the IMEI box both
 * work on that same list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Bảng giá IMEI: giá bán của từng IMEI còn trong kho của trung tâm; sửa giá trên lưới, nhập IMEI để thêm dòng, rồi lưu.
    /// </summary>
    [SmartPart]
    public partial class View_BangGiaSim : IXSATORUserControl, IView_BangGiaSim
    {
        private View_BangGiaSimPresenter _presenter;

        /// <summary>
        /// ShowData replaces this list, so handlers must read the field each time rather than keep
        /// an earlier copy.
        /// </summary>
        private BindingList<SimPriceInfo> sources = new BindingList<SimPriceInfo>();

        /// <summary>
        /// Lưu cả bảng giá trên lưới: giá của IMEI không còn trong bảng bị xóa.
        /// </summary>
        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            _presenter.SaveData(null, sources.ToList());
        }

        /// <summary>
        /// Enter trên ô IMEI thêm IMEI đó vào lưới (nếu chưa có) để nhập giá.
        /// </summary>
        private void txtIMEI_KeyDown(object sender, KeyEventArgs e)
        {
            long imei;
            // Any key other than Enter, text that is not a whole number, or an IMEI already in the
            // list returns early and leaves the text in the box. For example, " 123 " is trimmed
            // and parsed as 123.
            if (e.KeyCode != Keys.Enter || !long.TryParse(txtIMEI.Text.Trim(), out imei) || sources.Any(c => c.SIM == imei)) return;
            var info = _presenter.GetDataByIMEI(imei);
            // The new row goes to the top of the grid. An IMEI the presenter returns null for adds
            // no row, but the box is still cleared.
            if (info != null) sources.Insert(0, info);
            txtIMEI.Text = "";
        }

        [CreateNew]
        public View_BangGiaSimPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_BangGiaSim()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            EditMode = true;
            dradelixGridView1.OptionsBehavior.Editable = true;
            // These handlers are attached only once the view has loaded, after the presenter is
            // ready and editing is on.
            CommandSave.Click += CommandSave_Click;
            txtIMEI.KeyDown += txtIMEI_KeyDown;
            _presenter.GetData();
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("BangGiaIMEI.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData();
        }

        #region IView_BangGiaSim Members

        public void ShowData(List<SimPriceInfo> simPrices)
        {
            // Wrapping the list in a new binding list and rebinding the grid means edits on the
            // grid change the entries that save later sends.
            sources = new BindingList<SimPriceInfo>(simPrices);
            dradelixGridControl1.DataSource = sources;
            dradelixGridView1.BestFitColumns();
        }

        public void ShowSave()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
