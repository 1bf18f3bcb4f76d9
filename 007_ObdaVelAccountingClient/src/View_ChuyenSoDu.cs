/*
 * Lets the user pick a previous and a current accounting term, then drives a presenter that
 * computes, compares and saves the balances carried from one term into the next. The compare and
 * save actions first check that the two terms start in consecutive years. If they pass, the two
 * years are stored and both term ids go to the presenter. The presenter calls back Show_Compare
 * with three comparison lists, which rebuilds the ledger, debt and inventory grids using those
 * stored years in their captions and then binds the lists. The presenter arrives through the
 * Presenter setter and must be set before OnLoad, which calls it without a null check.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using DevComponents.DotNetBar;
using System.Data.Linq;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module.Controls;


namespace ObdaVel.Accounting.Client
{
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_ChuyenSoDu : IXSATORUserControl, IView_ChuyenSoDu
    {
        #region Khởi tạo
        /// <summary>
        /// Assigned only by the Presenter setter; every handler and OnLoad dereference it directly.
        /// </summary>
        private View_ChuyenSoDuPresenter _presenter = null;

        /// <summary>
        /// Begin-date years of the previous and current terms, written by the compare and save
        /// handlers before they call the presenter and read by the grid setup methods for captions;
        /// both stay 0 until one of those checks has passed.
        /// </summary>
        int lastYear;
        int currentYear;

        public View_ChuyenSoDu()
        {
            InitializeComponent();

            button_KiemTra.Click += new EventHandler(button_KiemTra_Click);
            CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            button_TinhSoDu.Click += new EventHandler(button_TinhSoDu_Click);
            // Only the selected index of this list reaches the presenter through Get_Save, so
            // reordering the entries changes the scope value sent without any other code changing.
            comboBox_noidung.DataSource = new List<string>() { "Tất cả", "Số tồn kho", "Số công nợ", "Số cái" };
            comboBox_noidung.SelectedIndex = 0;
        }

        void button_TinhSoDu_Click(object sender, EventArgs e)
        {
            // ValueMember is "Id", so SelectedValue is the previous term's Id unboxed as Int16;
            // the cast throws if nothing is selected or the Id is boxed as another type, and the
            // current-term combo is not used here.
            _presenter.Get_TinhSoDu((Int16)comboBox_KyTruoc.SelectedValue);
        }

        void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passes only when both terms are selected and the previous term begins exactly one
            // year before the current one: terms starting in years Y and Y+1 pass, while the same
            // year or a two-year gap shows the warning and sends nothing.
            if (comboBox_KyNay.SelectedItem != null && comboBox_KyTruoc.SelectedItem != null && ((ERP_AccountTerm)comboBox_KyTruoc.SelectedItem).BeginDate.Year + 1 == ((ERP_AccountTerm)comboBox_KyNay.SelectedItem).BeginDate.Year)
            {
                // The years are stored before the presenter call so that grids rebuilt during the
                // callback already show them in their captions.
                this.lastYear = ((ERP_AccountTerm)comboBox_KyTruoc.SelectedItem).BeginDate.Year;
                this.currentYear = ((ERP_AccountTerm)comboBox_KyNay.SelectedItem).BeginDate.Year;
                _presenter.Get_Save(((ERP_AccountTerm)comboBox_KyTruoc.SelectedItem).Id, ((ERP_AccountTerm)comboBox_KyNay.SelectedItem).Id, comboBox_noidung.SelectedIndex);
            }
            else
                MessageHelper.ShowWarning("Chỉ đối chiếu số dư của 2 kỳ liên tiếp.");  
        }

        void button_KiemTra_Click(object sender, EventArgs e)
        {
            // Same consecutive-year rule as the save command; only the call made differs, and no
            // content scope is passed here.
            if (comboBox_KyNay.SelectedItem != null && comboBox_KyTruoc.SelectedItem != null && ((ERP_AccountTerm)comboBox_KyTruoc.SelectedItem).BeginDate.Year + 1 == ((ERP_AccountTerm)comboBox_KyNay.SelectedItem).BeginDate.Year)
            {
                this.lastYear = ((ERP_AccountTerm)comboBox_KyTruoc.SelectedItem).BeginDate.Year;
                this.currentYear = ((ERP_AccountTerm)comboBox_KyNay.SelectedItem).BeginDate.Year;
                _presenter.Get_CompareBalace(((ERP_AccountTerm)comboBox_KyTruoc.SelectedItem).Id, ((ERP_AccountTerm)comboBox_KyNay.SelectedItem).Id);
            }
            else
                MessageHelper.ShowWarning("Chỉ đối chiếu số dư của 2 kỳ liên tiếp."); ;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before base.OnLoad, so it runs ahead of any Load event
            // subscribers.
            _presenter.OnViewReady();
            base.OnLoad(e);

            // Display and value members are set before DataSource so binding shows Name and yields
            // Id as SelectedValue from the start.
            comboBox_KyTruoc.DisplayMember = comboBox_KyNay.DisplayMember = "Name";
            comboBox_KyTruoc.ValueMember = comboBox_KyNay.ValueMember = "Id";

            var list = SharedData.AccountTermList();
            var listKyKeToan = list.Where(c => c.CenterId == SystemConfig.CenterId).ToList();
            // Each combo gets its own list from a separate ToList; one shared list would share a
            // single currency manager in the form's binding context, so both combos would always
            // show the same term.
            comboBox_KyNay.DataSource = list.Where(c => c.CenterId == SystemConfig.CenterId).ToList();
            comboBox_KyTruoc.DataSource = list.Where(c => c.CenterId == SystemConfig.CenterId).ToList();
            comboBox_KyNay.SelectedValue = SharedData.CurrentTermId;

            // The local lastYear hides the field of the same name, and First throws if the current
            // term is not among this center's terms.
            int lastYear = listKyKeToan.First(c => c.Id == SharedData.CurrentTermId).BeginDate.Year - 1;
            // Defaults the previous term to the first one beginning a year earlier: a current term
            // starting in Y selects the first term starting in Y-1, and if none exists the combo
            // keeps its initial selection.
            var lastTermId = listKyKeToan.FirstOrDefault(c => c.BeginDate.Year == lastYear);
            if (lastTermId != null)
            {
                comboBox_KyTruoc.SelectedValue = lastTermId.Id;
            }


           EditMode = true;
        }
        #endregion
        #region IView_ChuyenSoDu Members

        /// <summary>
        /// Show Compare
        /// </summary>
        /// <param name="LedgerCompare"></param>
        /// <param name="InventoryBookCompare"></param>
        /// <param name="DebtBookCompare"></param>
        public void Show_Compare(List<View_ChuyenSoDuPresenter.LedgerComparingTerm> LedgerCompare, List<View_ChuyenSoDuPresenter.InventoryBookComparingTerm> InventoryBookCompare, List<View_ChuyenSoDuPresenter.DebtBookComparingTerm> DebtBookCompare)
        {
            // Setup Grids
            SetupGrid_Ledger(grid_socai);
            // The setup calls clear DataSource and rebuild the columns, so they must come before
            // binding; with AutoGenerateColumns off, each column's Name is matched to a property
            // of the comparison type to pick what it shows.
            SetupGrid_Debt(grid_socongno);
            SetupGridTonKho(grid_sotonkho);

            // Bind Data to Grids
            grid_socai.DataSource = LedgerCompare.ToBindingList();
            // AutoSizeCols runs after all three bindings so column widths fit the loaded data
            // rather than the empty grids.
            grid_socongno.DataSource = DebtBookCompare.ToBindingList();
            grid_sotonkho.DataSource = InventoryBookCompare.ToBindingList();
            grid_socai.AutoSizeCols();
            grid_socongno.AutoSizeCols();
            grid_sotonkho.AutoSizeCols();
        }

        private void SetupGridTonKho(C1FlexGridEx gridEx_BaoCao)
        {
            // Cols.Count = 1 then Add(7) leaves the fixed column 0 plus data columns 1 to 7, and
            // Rows.Count = 1 keeps only the header row, discarding any earlier results.
            gridEx_BaoCao.DataSource = null;
            gridEx_BaoCao.AutoGenerateColumns = false;
            gridEx_BaoCao.AllowMerging = AllowMergingEnum.RestrictCols;
            gridEx_BaoCao.Cols.Fixed = 1;
            gridEx_BaoCao.Cols.Count = 1;
            gridEx_BaoCao.Rows.Fixed = 1;
            gridEx_BaoCao.Rows.Count = 1;
            gridEx_BaoCao.Cols.Add(7);
            gridEx_BaoCao.Cols[1].TextAlign = TextAlignEnum.LeftTop;

            gridEx_BaoCao.Cols[0].Caption = "";
            gridEx_BaoCao.Cols[1].Caption = "Mã VT";
            gridEx_BaoCao.Cols[1].Name = "ProductCode";
            gridEx_BaoCao.Cols[2].Caption = "Tên VT";
            gridEx_BaoCao.Cols[2].Name = "ProductName";
            gridEx_BaoCao.Cols[3].Caption = "Tên kho";
            gridEx_BaoCao.Cols[3].Name = "StoreName";
            gridEx_BaoCao.Cols[4].Caption = string.Format("SL {0}", lastYear);
            gridEx_BaoCao.Cols[4].Name = "TotalQuantity_New";
            gridEx_BaoCao.Cols[5].Caption = string.Format("TG {0}", lastYear);
            gridEx_BaoCao.Cols[5].Name = "TotalAmount_New";
            gridEx_BaoCao.Cols[6].Caption = string.Format("SL đã chuyển {0}", currentYear);
            gridEx_BaoCao.Cols[6].Name = "TotalQuantity_Current";
            gridEx_BaoCao.Cols[7].Caption = string.Format("TG đã chuyển {0}", currentYear);
            gridEx_BaoCao.Cols[7].Name = "TotalAmount_Current";

            // With "#,###" a value like 1234567 shows as 1,234,567 in the current culture's
            // grouping, and a zero amount shows as an empty cell.
            gridEx_BaoCao.Cols[4].Format = gridEx_BaoCao.Cols[5].Format = gridEx_BaoCao.Cols[6].Format = gridEx_BaoCao.Cols[7].Format = "#,###";
            gridEx_BaoCao.Cols[4].TextAlign = gridEx_BaoCao.Cols[5].TextAlign = gridEx_BaoCao.Cols[6].TextAlign = gridEx_BaoCao.Cols[7].TextAlign = TextAlignEnum.RightCenter;

            Translator.Translate(gridEx_BaoCao);
        }

        /// <summary>
        /// Thiết lập hiển thị của Lưới Sổ công nợ
        /// </summary>
        /// <param name="gridEx_BaoCao">Lưới báo cáo</param>
        private void SetupGrid_Debt(C1FlexGridEx gridEx_BaoCao)
        {
            gridEx_BaoCao.DataSource = null;
            gridEx_BaoCao.AutoGenerateColumns = false;
            gridEx_BaoCao.AllowMerging = AllowMergingEnum.RestrictCols;
            gridEx_BaoCao.Cols.Fixed = 1;
            gridEx_BaoCao.Cols.Count = 1;
            gridEx_BaoCao.Rows.Fixed = 1;
            gridEx_BaoCao.Rows.Count = 1;
            // Count 1 plus eight added columns gives indexes 0 to 8, with the four amount columns
            // at 5 to 8.
            gridEx_BaoCao.Cols.Add(8);
            gridEx_BaoCao.Cols[1].TextAlign = TextAlignEnum.LeftTop;

            gridEx_BaoCao.Cols[0].Caption = "";
            gridEx_BaoCao.Cols[1].Caption = "Mã KH";
            gridEx_BaoCao.Cols[1].Name = "ContactCode";
            gridEx_BaoCao.Cols[2].Caption = "Tên KH";
            gridEx_BaoCao.Cols[2].Name = "ContactName";
            gridEx_BaoCao.Cols[3].Caption = "Ngành hàng";
            gridEx_BaoCao.Cols[3].Name = "FactoryName";
            gridEx_BaoCao.Cols[4].Caption = "Mã TK";
            gridEx_BaoCao.Cols[4].Name = "AccountCode";
            gridEx_BaoCao.Cols[5].Caption = string.Format("Nợ {0}", lastYear);
            gridEx_BaoCao.Cols[5].Name = "DebitBalance_New";
            gridEx_BaoCao.Cols[6].Caption = string.Format("Có {0}", lastYear);
            gridEx_BaoCao.Cols[6].Name = "CreditBalance_New";
            gridEx_BaoCao.Cols[7].Caption = string.Format("Nợ đã chuyển {0}", currentYear);
            gridEx_BaoCao.Cols[7].Name = "DebitBalance_Current";
            gridEx_BaoCao.Cols[8].Caption = string.Format("Có đã chuyển {0}", currentYear);
            gridEx_BaoCao.Cols[8].Name = "CreditBalance_Current";

            gridEx_BaoCao.Cols[5].Format = gridEx_BaoCao.Cols[6].Format = gridEx_BaoCao.Cols[7].Format = gridEx_BaoCao.Cols[8].Format = "#,###";
            gridEx_BaoCao.Cols[5].TextAlign = gridEx_BaoCao.Cols[6].TextAlign = gridEx_BaoCao.Cols[7].TextAlign = gridEx_BaoCao.Cols[8].TextAlign = TextAlignEnum.RightCenter;

            Translator.Translate(gridEx_BaoCao);
        }

        /// <summary>
        /// Thiết lập hiển thị của Lưới Sổ cái
        /// </summary>
        /// <param name="gridEx_BaoCao">Lưới báo cáo</param>
        private void SetupGrid_Ledger(C1FlexGridEx gridEx_BaoCao)
        {
            gridEx_BaoCao.DataSource = null;
            gridEx_BaoCao.AutoGenerateColumns = false;
            gridEx_BaoCao.AllowMerging = AllowMergingEnum.RestrictCols;
            gridEx_BaoCao.Cols.Fixed = 1;
            gridEx_BaoCao.Cols.Count = 1;
            gridEx_BaoCao.Rows.Fixed = 1;
            gridEx_BaoCao.Rows.Count = 1;
            // Count 1 plus five added columns gives indexes 0 to 5: the account code, then debit
            // and credit for the previous year, then the amounts already carried into the current
            // year.
            gridEx_BaoCao.Cols.Add(5);
            gridEx_BaoCao.Cols[1].TextAlign = TextAlignEnum.LeftTop;

            gridEx_BaoCao.Cols[0].Caption = "";
            gridEx_BaoCao.Cols[1].Caption = "Mã TK";
            gridEx_BaoCao.Cols[1].Name = "AccountCode";
            gridEx_BaoCao.Cols[2].Caption = string.Format("Nợ {0}", lastYear);
            gridEx_BaoCao.Cols[2].Name = "DebitBalance_New";
            gridEx_BaoCao.Cols[3].Caption = string.Format("Có {0}", lastYear);
            gridEx_BaoCao.Cols[3].Name = "CreditBalance_New";
            gridEx_BaoCao.Cols[4].Caption = string.Format("Nợ đã chuyển {0}", currentYear);
            gridEx_BaoCao.Cols[4].Name = "DebitBalance_Current";
            gridEx_BaoCao.Cols[5].Caption = string.Format("Có đã chuyển {0}", currentYear);
            gridEx_BaoCao.Cols[5].Name = "CreditBalance_Current";

            gridEx_BaoCao.Cols[2].Format = gridEx_BaoCao.Cols[3].Format = gridEx_BaoCao.Cols[4].Format = gridEx_BaoCao.Cols[5].Format = "#,###";
            gridEx_BaoCao.Cols[2].TextAlign = gridEx_BaoCao.Cols[3].TextAlign = gridEx_BaoCao.Cols[4].TextAlign = gridEx_BaoCao.Cols[5].TextAlign = TextAlignEnum.RightCenter;

            Translator.Translate(gridEx_BaoCao);
        }
        #endregion

        #region Override

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter and designer components are released only on an explicit dispose;
                // the base class is called in both cases.
                if (_presenter != null) _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// CreateNew makes the object builder construct a fresh presenter for this view and inject
        /// it here; the setter links the presenter back to this view so its callbacks such as
        /// Show_Compare reach it.
        /// </summary>
        [CreateNew]
        public View_ChuyenSoDuPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
