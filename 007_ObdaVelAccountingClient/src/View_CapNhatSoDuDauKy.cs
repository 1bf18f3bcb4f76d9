/*
 * Lets the user view, import from Excel and save per-account debit and credit balances for a
 * chosen accounting term and branch, working through an injected presenter. Reload checks the
 * branch and term combos, stores the term id in termId and asks the presenter for rows, which
 * return through ShowLedgerByTermId into _bdlLedger and the grid. Import reads the first sheet of
 * a workbook into LedgerInfo rows for termId, replaces the grid contents and turns on edit mode.
 * Save reads the rows back from the grid and passes them with the reason text to the presenter.
 * The presenter must be set before OnLoad, which calls it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using System.ComponentModel;
using System.Diagnostics;
using CrystalDecisions.Windows.Forms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using System.IO;
using C1.Win.C1FlexGrid;
using System.Data.OleDb;
using System.Data;
using System.Text;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    [ToolboxItem(false)]
    public class View_CapNhatSoDuDauKy : IXSATORUserControl, IView_CapNhatSoDuDauKy
    {
        /// <summary>
        /// Copied from the term combo just before each reload or import; import stamps it on every
        /// new row and uses it to fetch the term's existing ledger rows.
        /// </summary>
        private short termId;
        /// <summary>
        /// Rows bound to the grid; replaced whole on load or import and re-read from the grid on
        /// save. It starts empty, so Update's count check works before any load.
        /// </summary>
        BindingList<LedgerInfo> _bdlLedger = new BindingList<LedgerInfo>();
        /// <summary>
        /// Stays null until the Presenter setter runs.
        /// </summary>
        View_CapNhatSoDuDauKyPresenter _presenter = null;
        public View_CapNhatSoDuDauKy()
        {
            InitializeComponent();
            // With auto-generation off, only the columns defined by the designer's ColumnInfo are
            // shown, and the code below looks them up by name.
            _flex.AutoGenerateColumns = false;
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            CommandCancel.Click += new CancelEventHandler(CommandCancel_Click);
            btnImportFile.Click += new EventHandler(btnImportFile_Click);
            _flex.AfterEdit += new RowColEventHandler(_flex_AfterEdit);
            cboTerm.SelectedValueChanged += new EventHandler(cboTerm_SelectedValueChanged);
        }

        /// <summary>
        /// Refills the branch combo with the branches of the selected term's center that the user
        /// may view; the grid is not reloaded here.
        /// </summary>
        void cboTerm_SelectedValueChanged(object sender, EventArgs e)
        {
            ERP_AccountTerm term = cboTerm.SelectedItem as ERP_AccountTerm;
            if (term != null)
            {
                cboBranch.DataSource = CenterHelper.GetBranchByList(term.CenterId, BranchPermission.View);
            }
        }

        /// <summary>
        /// The branch is checked before the term, so with both empty only the branch message shows.
        /// Leaving edit mode afterwards locks the amount columns and re-enables the term combo.
        /// </summary>
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var branch = cboBranch.SelectedItem as ERP_SubBranch;
            if (branch == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblBranch.Text);
                cboBranch.Focus();
                return;
            }

            var term = cboTerm.SelectedItem as ERP_AccountTerm;
            if (term == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblTerm.Text);
                cboTerm.Focus();
                return;
            }
            termId = term.Id;
            _presenter.GetLedgerByTermId(termId, branch.Id);
            EditMode = false;
        }
        /// <summary>
        /// Only a term is required here, unlike reload, which also needs a branch.
        /// </summary>
        void btnImportFile_Click(object sender, EventArgs e)
        {
            ERP_AccountTerm term = cboTerm.SelectedItem as ERP_AccountTerm;
            if (term == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblTerm.Text);
                cboTerm.Focus();
                return;
            }
            termId = term.Id;
            ImportFile();
        }
        /// <summary>
        /// The workbook is opened through OLE DB. Rows are validated against the account list and
        /// the term's existing ledger, and rejected rows are written to a text log instead of the
        /// grid.
        /// </summary>
        private void ImportFile()
        {
            var set = new DataSet();
            OleDbConnection connection = null;
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel 2003 (.xls)|*.xls|Excel 2007 (.xlsx)|*.xlsx|All Files (*.*)|*.*" };
            if (dialog.ShowDialog() == DialogResult.OK && File.Exists(dialog.FileName))
            {
                try
                {

                    string pathConn = dialog.FileName;
                    string con = "";

                    // The extension is the text after the last dot and is compared
                    // case-sensitively, so "Book.XLSX" matches neither branch.
                    string[] suffix = pathConn.Split(new[] { '.' });
                    if (suffix[suffix.Length - 1] == "xls")
                        con = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathConn + ";Extended Properties=Excel 8.0;";
                    else if (suffix[suffix.Length - 1] == "xlsx")
                        con = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathConn + ";Extended Properties=\"Excel 12.0 Xml;HDR=YES;\"";
                    // An unmatched extension leaves con empty and the method returns without any
                    // message.
                    if (con == "")
                        return;

                    connection = new OleDbConnection(con);
                    connection.Open();

                    var schemaTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    string[] excelSheets = new string[schemaTable.Rows.Count];
                    int i = 0;
                    foreach (DataRow row in schemaTable.Rows)
                    {
                        // Trim('$') removes dollar signs from both ends of the schema name. Only
                        // excelSheets[0] is queried, with any ']' doubled and '$' added back
                        // inside the brackets.
                        excelSheets[i] = row["TABLE_NAME"].ToString().Trim('$');
                        i++;
                    }
                    if (excelSheets.Length > 0)
                    {
                        OleDbDataAdapter adapter = new OleDbDataAdapter("select * from [" + excelSheets[0].Replace("]", "]]") + "$]", connection);
                        adapter.Fill(set);
                    }

                    // The connection is closed once the data is filled, before validation starts;
                    // the catch block closes it only if an exception happens while it is still
                    // open.
                    if (connection != null && connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                        connection.Dispose();
                    }
                    if (schemaTable != null)
                        schemaTable.Dispose();

                    if (set.Tables.Count <= 0)
                    {
                        MessageHelper.ShowMessage("File nhập vào không đúng định dạng.");
                        return;
                    }
                    var table = set.Tables[0];
                    // The sheet must have exactly three columns, read by position as account code,
                    // debit and credit.
                    if (table.Columns.Count != 3)
                    {
                        MessageHelper.ShowMessage("File nhập vào không đúng định dạng.\nSố cột không đúng mẫu.");
                        return;
                    }
                    var lstAccount = SharedData.AccountList();
                    var lstLedger = _presenter.GetLedger(termId);
                    var ledgerImport = new List<LedgerInfo>();

                    var log = new List<string>();
                    var noAccount = new List<string>();
                    var duplicate = new List<string>();
                    var invalid = new List<string>();
                    var empty = new List<string>();
                    foreach (DataRow dr in table.Rows)
                    {
                        // A fully blank row is skipped without being logged. A partly blank row is
                        // logged under the empty heading by the check below.
                        if (dr.IsNull(0) && dr.IsNull(1) && dr.IsNull(2))
                            continue;

                        var isError = false;
                        var ledgerInfo = new LedgerInfo();
                        var accountCode = dr[0].ToString().Trim();
                        var debit = dr[1].ToString().Trim();
                        var credit = dr[2].ToString().Trim();
                        // Codes are trimmed and compared case-insensitively, so " 111a" in the
                        // file matches a stored "111A".
                        var account = lstAccount.FirstOrDefault(c => c.Code.Trim().ToUpper() == accountCode.ToUpper());

                        var errorStr = string.Format("{0}\t{1}\t{2}\t", accountCode, debit, credit);

                        if (dr.IsNull(0) || dr.IsNull(1) || dr.IsNull(2))
                        {
                            empty.Add(errorStr); continue;
                        }
                        // A row can land in several error lists at once, for example an unknown
                        // code with a bad amount. It reaches ledgerImport only when no check
                        // fails.
                        if (account == null) { noAccount.Add(errorStr); isError = true; }
                        // Duplicates are checked only against rows already accepted, so the first
                        // valid occurrence of a code is kept and later ones are logged.
                        if (ledgerImport.Any(c => c.AccountCode.ToUpper() == accountCode.ToUpper()))
                        {
                            duplicate.Add(errorStr); isError = true;
                        }

                        var d = decimal.Zero;
                        var creditAmount = decimal.Zero;
                        // The || chain short-circuits, so credit is not parsed once debit fails.
                        // Negative amounts are rejected, while zero is accepted.
                        if (!decimal.TryParse(debit, out d) || d < 0 || !decimal.TryParse(credit, out creditAmount) || creditAmount < 0)
                        {
                            invalid.Add(errorStr); isError = true;
                        }

                        if (isError) continue;

                        // When the term already has a row for this account, its Id is copied;
                        // otherwise Id keeps its default.
                        var ledger = lstLedger.FirstOrDefault(c1 => c1.AccountId == account.Id);
                        if (ledger != null)
                            ledgerInfo.Id = ledger.Id;
                        ledgerInfo.AccountId = account.Id;
                        ledgerInfo.AccountCode = account.Code;
                        ledgerInfo.AccountName = account.Name;
                        ledgerInfo.DebitBalance = d;
                        ledgerInfo.CreditBalance = creditAmount;
                        ledgerInfo.CurrencyId = 1;
                        ledgerInfo.TermId = termId;

                        ledgerImport.Add(ledgerInfo);
                    }

                    // Accepted rows replace the grid contents rather than merging with them, so
                    // accounts missing from the file disappear from view. If no row is accepted,
                    // the grid is left unchanged.
                    if (ledgerImport.Count > 0)
                    {
                        EditMode = true;
                        _bdlLedger = new BindingList<LedgerInfo>(ledgerImport);
                        _flex.DataSource = _bdlLedger;
                    }

                    // Log sections are written in a fixed order, each under its own heading line.
                    if (empty.Count > 0) { empty.Insert(0, "=====Danh sách đơn vị chưa nhập đủ thông tin====="); log.AddRange(empty); }
                    if (noAccount.Count > 0) { noAccount.Insert(0, "=====Danh sách đơn vị chưa có trong hệ thống====="); log.AddRange(noAccount); }
                    if (duplicate.Count > 0) { duplicate.Insert(0, "=====Danh sách đơn vị có mã nhập trùng nhau====="); log.AddRange(duplicate); }
                    if (invalid.Count > 0) { invalid.Insert(0, "=====Danh sách số tiền không đúng định dạng====="); log.AddRange(invalid); }
                    if (log.Count > 0)
                    {
                        var strLog = new StringBuilder();
                        foreach (string item in log)
                        {
                            strLog.AppendLine(item);
                        }

                        // The relative path puts the log in the process's current directory, and
                        // each import overwrites it.
                        var sw = new StreamWriter("ImportLog.txt");
                        sw.Write(strLog);
                        sw.Close();
                        sw.Dispose();

                        if (MessageHelper.ShowQuestion("Có một số đơn vị không hợp lệ\nBạn có muốn mở tập tin để xem không?"))
                        {
                            new Process { StartInfo = { FileName = "ImportLog.txt" } }.Start();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are only written to the exception log, and the user sees no message.
                    if (connection != null && connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                        connection.Dispose();
                    }
                    ExceptionHelper.WriteLog(ex);
                }
            }
        }
        /// <summary>
        /// Reloading discards unsaved edits and leaves edit mode through CommandReload_Click.
        /// </summary>
        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            CommandReload.Run(null, null);
        }
        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Commits a cell still being edited so its value is in the bound list before the sums
            // are taken.
            _flex.FinishEditing();
            _bdlLedger = _flex.DataSource as BindingList<LedgerInfo>; 


            var sumDebitBalance = _bdlLedger.Sum(c => c.DebitBalance);
            var sumCreditBalance = _bdlLedger.Sum(c => c.CreditBalance);
            // Totals such as debit 100 and credit 90 trigger a confirmation, and declining cancels
            // the save. Equal totals save without asking.
            if (sumDebitBalance != sumCreditBalance)
            {
                if (!MessageHelper.ShowQuestion("Tổng nợ và tổng có không bằng nhau. \n Bạn có muốn cập nhật không?")) return;
            }
            _presenter.UpdateLedger(_bdlLedger, txtReason.Text);
        }
        /// <summary>
        /// Cancels the command when no rows are loaded; otherwise the command continues unchanged.
        /// </summary>
        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            if (_bdlLedger.Count <= 0)
            {
                e.Cancel = true;
                MessageHelper.ShowMessage("Chưa có dữ liệu để sửa.");
                return;
            }
        }
        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            ExportExcel.Export(_flex, "SoduTK.xls");

        }
        /// <summary>
        /// Re-applies the formats and recalculates the grand-total rows for columns 3 and 4 after
        /// each edit, so the totals follow the edited values. With "#,###", a zero shows as an
        /// empty cell.
        /// </summary>
        private void _flex_AfterEdit(object sender, RowColEventArgs e)
        {
            _flex.Cols["DebitBalance"].Format = "#,###";
            _flex.Cols["CreditBalance"].Format = "#,###";
            _flex.Cols["ForeignDebitBalance"].Format = "#,###";
            _flex.Cols["ForeignCreditBalance"].Format = "#,###";
            CellStyle csDetail = _flex.Styles[CellStyleEnum.Subtotal0];
            csDetail.BackColor = System.Drawing.Color.White;
            csDetail.ForeColor = System.Drawing.Color.Black;
            csDetail.Font = new System.Drawing.Font(_flex.Font.FontFamily, 10, System.Drawing.FontStyle.Bold);
            csDetail.Format = "#,###";
            _flex.SubtotalPosition = SubtotalPositionEnum.BelowData;
            // Group level 0 with group-on column 0 produces one overall sum row below the data.
            _flex.Subtotal(AggregateEnum.Sum, 0, 0, _flex.Cols[3].Index);
            _flex.Subtotal(AggregateEnum.Sum, 0, 0, _flex.Cols[4].Index);
        }
        private void cboTerm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTerm.SelectedValue != null)
            {
                CommandReload.Run(null, null);
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before the base load and before the combos are filled.
            _presenter.OnViewReady();
            base.OnLoad(e);
            AutoTabIndex.Register(this);
            cboTerm.DisplayMember = "Name";
            cboTerm.ValueMember = "Id";
            // DisplayMember and ValueMember are set before the data source, so SelectedValue can
            // be matched by Id.
            cboTerm.DataSource = SharedData.AccountTermList();
            if (cboTerm.Items.Count > 0)
                cboTerm.SelectedValue = SharedData.CurrentTermId; 
            CommandReload.Run(null, null);
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            // Only the four amount columns follow EditMode; code and name stay read-only. The term
            // combo is disabled while editing, so termId cannot change under unsaved rows, while
            // the branch combo stays enabled.
            _flex.AllowEditing = EditMode;
            _flex.Cols["DebitBalance"].AllowEditing = EditMode;
            _flex.Cols["CreditBalance"].AllowEditing = EditMode;
            _flex.Cols["ForeignCreditBalance"].AllowEditing = EditMode;
            _flex.Cols["ForeignDebitBalance"].AllowEditing = EditMode;
            _flex.Cols["AccountCode"].AllowEditing = false;
            _flex.Cols["AccountName"].AllowEditing = false;
            cboTerm.Enabled = !EditMode;
        }

        #region IView_CapNhatSoDuDauKy Member

        /// <summary>
        /// A null list is ignored and the previous rows stay shown. The body formats only, with
        /// "###,###,###" for the amount columns and "#,###" for the total row, then fits columns 1
        /// and 2 to their contents.
        /// </summary>
        public void ShowLedgerByTermId(List<LedgerInfo> ledger)
        {
            if (ledger != null)
            {
                _bdlLedger = new BindingList<LedgerInfo>(ledger);
                _flex.DataSource = _bdlLedger;
                _flex.Cols["DebitBalance"].Format = "###,###,###";
                _flex.Cols["CreditBalance"].Format = "###,###,###";
                _flex.Cols["ForeignCreditBalance"].Format = "###,###,###";
                _flex.Cols["ForeignDebitBalance"].Format = "###,###,###";
                CellStyle csDetail = _flex.Styles[CellStyleEnum.Subtotal0];
                csDetail.BackColor = System.Drawing.Color.White;
                csDetail.ForeColor = System.Drawing.Color.Black;
                csDetail.Font = new System.Drawing.Font(_flex.Font.FontFamily, 10, System.Drawing.FontStyle.Bold);
                csDetail.Format = "#,###";
                _flex.SubtotalPosition = SubtotalPositionEnum.BelowData;
                _flex.Subtotal(AggregateEnum.Sum, 0, 0, _flex.Cols[3].Index);
                _flex.Subtotal(AggregateEnum.Sum, 0, 0, _flex.Cols[4].Index);
                _flex.AutoSizeCol(1);
                _flex.AutoSizeCol(2);
            }
        }

        /// <summary>
        /// Shows the message for key "0001", then reloads so the grid shows what was stored.
        /// </summary>
        public void ShowMessage()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            CommandReload.Run(null, null);
        }

        #endregion

        /// <summary>
        /// ObjectBuilder creates a new presenter for each view through [CreateNew]. The setter
        /// links the presenter back to this view before OnLoad uses it.
        /// </summary>
        [CreateNew]
        public View_CapNhatSoDuDauKyPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// The view owns its presenter and disposes it along with the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_CapNhatSoDuDauKy));
            this.lblTerm = new System.Windows.Forms.Label();
            this.cboTerm = new System.Windows.Forms.ComboBox();
            this._flex = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnImportFile = new System.Windows.Forms.Button();
            this.lblBranch = new System.Windows.Forms.Label();
            this.cboBranch = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTerm
            // 
            this.lblTerm.AutoSize = true;
            this.lblTerm.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTerm.Location = new System.Drawing.Point(3, 0);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Size = new System.Drawing.Size(51, 28);
            this.lblTerm.TabIndex = 0;
            this.lblTerm.Text = "Chọn kỳ";
            this.lblTerm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTerm
            // 
            this.cboTerm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTerm.FormattingEnabled = true;
            this.cboTerm.Location = new System.Drawing.Point(60, 3);
            this.cboTerm.Name = "cboTerm";
            this.cboTerm.Size = new System.Drawing.Size(339, 22);
            this.cboTerm.TabIndex = 1;
            // 
            // _flex
            // 
            this._flex.AllowEditing = false;
            this._flex.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this._flex.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this._flex.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.MultiColumn;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this.tableLayoutPanel1.SetColumnSpan(this._flex, 6);
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this._flex.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this._flex.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex.Location = new System.Drawing.Point(3, 31);
            this._flex.Name = "_flex";
            this._flex.Rows.Count = 1;
            this._flex.Rows.DefaultSize = 19;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(994, 357);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 3;
            this._flex.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.System;
            // 
            // txtReason
            // 
            this.txtReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReason.Location = new System.Drawing.Point(657, 3);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(340, 22);
            this.txtReason.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(603, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "Ghi chú";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblTerm, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._flex, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtReason, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboTerm, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnImportFile, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblBranch, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboBranch, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 426);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnImportFile
            // 
            this.btnImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportFile.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Excel;
            this.btnImportFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportFile.Location = new System.Drawing.Point(880, 394);
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.Size = new System.Drawing.Size(117, 29);
            this.btnImportFile.TabIndex = 6;
            this.btnImportFile.Text = "Nhập File";
            this.btnImportFile.UseVisualStyleBackColor = true;
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new System.Drawing.Point(405, 5);
            this.lblBranch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(65, 14);
            this.lblBranch.TabIndex = 7;
            this.lblBranch.Text = "Cửa hàng";
            // 
            // cboBranch
            // 
            this.cboBranch.DisplayMember = "Name";
            this.cboBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.Location = new System.Drawing.Point(476, 3);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.Size = new System.Drawing.Size(121, 22);
            this.cboBranch.TabIndex = 8;
            this.cboBranch.ValueMember = "Id";
            // 
            // View_CapNhatSoDuDauKy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_CapNhatSoDuDauKy";
            this.Size = new System.Drawing.Size(1000, 426);
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Label lblTerm;
        private ComboBox cboTerm;
        private ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx _flex;
        private TextBox txtReason;
        private Label label2;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnImportFile;
        private Label lblBranch;
        private ComboBox cboBranch;
    }
}
