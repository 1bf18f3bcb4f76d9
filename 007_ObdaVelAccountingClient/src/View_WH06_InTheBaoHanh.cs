/*
 * Lists the warranty-card rows of a bill and exports them to a DBF file. AutoCode and BillDetailId
 * must be set before load. On load the bill code is shown and the presenter is asked for the rows.
 * DisplayImei keeps the rows for export, shows the start date and binds the grid. Export passes
 * the kept rows to the presenter, and ShowMessage reports the result.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// In thẻ bảo hành: lists the warranty card rows of an issue bill (one per IMEI) and writes them
    /// to the card printer's FoxPro table.
    /// </summary>
    [SmartPart]
    public partial class View_WH06_InTheBaoHanh : IXSATORUserControl, IView_WH06_InTheBaoHanh
    {
        #region Declaration

        private View_WH06_InTheBaoHanhPresenter _presenter = null;
        public string AutoCode; public int BillDetailId;
        private List<ImeiList> imeiList = new List<ImeiList>();

        #endregion

        #region Constructor

        public View_WH06_InTheBaoHanh()
        {
            InitializeComponent();
            btnExport.Click += (s, e) =>
            {
                // With an empty list nothing is exported and no message appears. The file path is
                // the C: drive root plus the table name, so a name X gives C:\X.dbf.
                if (imeiList.Count > 0)
                    _presenter.ExportToDBF("C:\\" + DbFoxPro_InThe.TableName + ".dbf", imeiList);
            };
        }

        [CreateNew]
        public View_WH06_InTheBaoHanhPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            lblBill.Text = AutoCode;
            _presenter.GetImeiListByIdBill(AutoCode, BillDetailId);
        }

        #endregion

        #region IView_WH06_InTheBaoHanh Members

        public void DisplayImei(List<ImeiList> imeiList, DateTime? BeginDate)
        {
            // Replaces the kept list, so export always uses the last rows displayed.
            this.imeiList = imeiList;
            // A null start date shows as blank; otherwise the date is shown as day/month/year.
            lblBeginDate.Text = BeginDate.HasValue ? BeginDate.Value.ToString("dd/MM/yyyy") : "";
            dradelixGridControlImei.DataSource = imeiList;
        }

        public void ShowMessage(bool b)
        {
            MessageHelper.ShowMessage(b ? "Xuất dữ liệu in thẻ thành công." : "Xuất dữ liệu in thẻ thất bại.");
        }

        #endregion
    }
}
