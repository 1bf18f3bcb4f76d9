/*
 * Shows a monthly allocation table for the current term, filtered by month and an optional
 * department. The reload command sends the term, month and department to the presenter. The
 * presenter answers with either ready rows or posting bills. Bills are folded into rows by the
 * second Show_SearchData overload, which hands them to the first to bind the grid. Printing and
 * Excel export read back whatever list is bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Client.ReportDocuments;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Bảng phân bổ công cụ dụng cụ của một tháng trong kỳ hiện tại: mỗi tài khoản ghi Nợ của
    /// phiếu phân bổ một dòng, số tiền ghi Có vào cột của tài khoản đối ứng (152, 153, 142, 242).
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_BangPhanBoDCDC : IXSATORUserControl, IView_BangPhanBoDCDC
    {
        #region Khởi tạo

        private View_BangPhanBoDCDCPresenter _presenter;

        [CreateNew]
        public View_BangPhanBoDCDCPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_BangPhanBoDCDC()
        {
            InitializeComponent();
            numThang.Value = DateTime.Today.Month;
            CommandReload.Click += CommandReload_Click;
            CommandPrint.Click += CommandPrint_Click;
            CommandExcel.Click += delegate { gridControl1.ExportToExcel("BangPhanBoCCDC"); };
            btnXem.Click += delegate { CommandReload.Run(null, null); };
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            var departments = SharedData.DepartmentList().ToList();
            // A blank entry with Id 0 is put first so that no department can be chosen, and the
            // reload then sends 0.
            departments.Insert(0, new Shared_Department { Id = 0, Name = "" });
            cboBoPhan.DisplayMember = "Name";
            cboBoPhan.ValueMember = "Id";
            cboBoPhan.DataSource = departments;
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // SelectedValue is tested with is int before the casts; anything else, such as null
            // before the list is bound, becomes department 0.
            short department = cboBoPhan.SelectedValue is int ? (short)(int)cboBoPhan.SelectedValue : (short)0;
            _presenter.Get_SearchData(SharedData.CurrentTermId, (int)numThang.Value, department);
        }

        /// <summary>
        /// In bảng phân bổ của tháng đang xem.
        /// </summary>
        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            var rows = gridControl1.DataSource as List<BangPhanBoCCDCInfo>;
            // Nothing is printed until a reload has bound a list of rows.
            if (rows == null) return;
            // The four names pair in order with the four values after them: the month and
            // working-year caption, today's date, the company name and the center address.
            SmartPrint.ShowReport(new RPT_PhanBoChiPhi(), rows, new[] { "CreatedDate", "CurrentDate", "CenterName", "CenterAddress" },
                string.Format("Tháng {0} năm {1}", numThang.Value, SystemConfig.WorkingDate.Year),
                string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", DateTime.Today), SystemConfig.CompanyName, SystemConfig.CenterAddress);
        }

        #endregion

        #region IView_BangPhanBoDCDC

        public void Show_SearchData(List<BangPhanBoCCDCInfo> bangPhanBo)
        {
            gridControl1.DataSource = bangPhanBo;
        }

        /// <summary>
        /// Dòng Nợ của phiếu đi cặp với dòng Có ngay sau nó (như phiếu phân bổ ghi); cộng theo phiếu
        /// và tài khoản Nợ.
        /// </summary>
        public void Show_SearchData(List<Acc_AccountBill> bangPhanBo)
        {
            var rows = new List<BangPhanBoCCDCInfo>();
            foreach (var bill in bangPhanBo)
            {
                // Only detail lines that have a general detail are kept, sorted by Id so that each
                // debit line sits just before its credit line.
                var lines = bill.Acc_AccountBillDetails.Select(c => c.Acc_GeneralDetail).Where(c => c != null).OrderBy(c => c.Id).ToList();
                for (int i = 0; i + 1 < lines.Count; i++)
                {
                    var debit = lines[i];
                    var credit = lines[i + 1];
                    // A pair with a zero or missing debit or credit is skipped, and the loop moves
                    // on by one line only, so the credit line can still start the next pair.
                    if (debit.Debit.GetValueOrDefault() == 0 || credit.Credit.GetValueOrDefault() == 0)
                        continue;
                    string code = debit.Acc_Account.Code;
                    // Rows are keyed by bill and debit account code, so several pairs with the
                    // same debit account in one bill add into one row.
                    var row = rows.FirstOrDefault(c => c.GeneralId == bill.Id && c.AccountCode == code);
                    if (row == null)
                        rows.Add(row = new BangPhanBoCCDCInfo { GeneralId = bill.Id, AccountCode = code, CreatedDate = bill.Acc_General.CreateDate.ToString("dd/MM/yyyy") });
                    decimal amount = credit.Credit.Value;
                    string creditCode = credit.Acc_Account.Code;
                    // The credit account prefix picks the column. For 152 and 153 the same amount
                    // goes to both price columns; 142 and 242 each use their own column. Any other
                    // prefix adds nothing, though the row has already been created.
                    if (creditCode.StartsWith("152"))
                    {
                        row.Priceht152 += amount;
                        row.Pricett152 += amount;
                    }
                    else if (creditCode.StartsWith("153"))
                    {
                        row.Priceht153 += amount;
                        row.Pricett153 += amount;
                    }
                    else if (creditCode.StartsWith("142"))
                        row.Account142Amount += amount;
                    else if (creditCode.StartsWith("242"))
                        row.Account242Amount += amount;
                    // Steps over the credit line just used, so lines D1, C1, D2, C2 form the pairs
                    // (D1, C1) and (D2, C2), never (C1, D2).
                    i++;
                }
            }
            Show_SearchData(rows);
        }

        #endregion
    }
}
