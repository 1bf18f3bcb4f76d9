/*
 * Exports IMEIs typed by hand to a DBF file in a chosen folder. The browse button fills the folder
 * box, and the export button turns the text box into a list of serials. That list and the folder
 * text go to the presenter's ExportToDBF, which reports back through ShowMessage with a success or
 * failure text.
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
    /// Gia hạn bảo hành: writes the listed IMEIs into the warranty-card DBF file of a folder.
    /// </summary>
    [SmartPart]
    public partial class View_WH07_GiaHanBaoHanh : IXSATORUserControl, IView_WH07_GiaHanBaoHanh
    {
        #region Field

        private View_WH07_GiaHanBaoHanhPresenter _presenter = null;

        #endregion

        #region Constructor

        public View_WH07_GiaHanBaoHanh()
        {
            InitializeComponent();
            btnBrowse.Click += btnBrowse_Click;
            btnExport.Click += btnExport_Click;
        }

        #endregion

        #region Event

        void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                // Cancelling the dialog keeps whatever path was already typed.
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtPath.Text = dialog.SelectedPath;
            }
        }

        void btnExport_Click(object sender, EventArgs e)
        {
            // Lines are trimmed and blank ones dropped; nothing checks that a line is numeric or
            // unique. For example, " 123 ", "", "123" gives two entries, "123" and "123".
            List<ImeiList> imeiList = txtImei.Lines.Select(c => c.Trim()).Where(c => c.Length > 0)
                .Select(c => new ImeiList { ImeiNo = c }).ToList();
            // The folder text is passed as typed, even when it is empty.
            _presenter.ExportToDBF(txtPath.Text, imeiList);
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        #region IView_WH07_GiaHanBaoHanh Members

        public void ShowMessage(bool result)
        {
            MessageHelper.ShowMessage(result ? "Xuất dữ liệu thành công." : "Xuất dữ liệu không thành công.");
        }

        #endregion

        #region Presenter

        [CreateNew]
        public View_WH07_GiaHanBaoHanhPresenter Presenter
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
