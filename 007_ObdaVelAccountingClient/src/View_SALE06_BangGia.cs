/*
 * Provides the price-list editing screen: a header of code, name, effect date, currency and an
 * in-use flag, plus a grid of per-product wholesale, promotion wholesale and retail prices.
 * Toolbar commands move the form between the BillState values Waiting, AddNew, Edit and View.
 * SetData and LockControl apply the clearing and locking that each state calls for. Records are
 * loaded and saved through the presenter, which is linked back to this view, and Show_DataById,
 * Show_Save and Show_Error are the view methods that take loaded data or save outcomes. Grid rows
 * live in bdlPriceListDetail, which is filled by hand entry, by loading a record, or by importing
 * the first sheet of an Excel file.
 */
#region "Using namespace..."
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using System.Collections.Generic;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared.ClientClass;
using System.IO;
using System.Data;
#endregion

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_SALE06_BangGia : Infrastructure.Library.IXSATORUserControl, IView_SALE06_BangGia
    {
        #region Variable        
        /// <summary>
        /// Set to true by Show_Save once a save has gone through; nothing in this class resets it.
        /// </summary>
        public bool IsSave;
        /// <summary>
        /// Backing field for IdCurrent; CommandInsert writes it directly to zero so that SetData is
        /// not triggered.
        /// </summary>
        private int idCurrent;
        /// <summary>
        /// Gets or sets the id current.
        /// </summary>
        /// <value>The id current.</value>
        public int IdCurrent
        {
            get { return idCurrent; }
            // After OnLoad has finished, assigning an id re-runs SetData, which acts on whatever
            // State holds at that moment. Show_Save therefore sets State to Waiting before
            // assigning, so the assignment only locks the form. Before load the value is just
            // stored, and OnLoad's own SetData call uses it.
            set
            {
                idCurrent = value;
                if (isLoad) SetData();
            }
        }
        public List<int> Ids = new List<int>();

        /// <summary>
        /// Current form mode; it starts as Waiting, in which SetData locks every input.
        /// </summary>
        public BillState State = BillState.Waiting;

        /// <summary>
        /// Becomes true only at the end of OnLoad, after InitData and the first SetData, so earlier
        /// IdCurrent assignments do not touch controls that have no data sources yet.
        /// </summary>
        private bool isLoad;
        /// <summary>
        /// Product cache built by InitData. It is the data source of the grid's product lookup and
        /// supplies the names, units and codes used by CellValueChanged and ImportFile.
        /// </summary>
        private List<ProductSearchInfo> products = new List<ProductSearchInfo>();

        /// <summary>
        /// Record last passed to Show_DataById. CommandSave reads its Timestamp and UpdatedDate in
        /// Edit mode, so a record must have been loaded before an edit is saved.
        /// </summary>
        Acc_PriceList priceListOld;
        /// <summary>
        /// Rows bound to the grid. ClearControl, ImportFile and Show_DataById replace the list
        /// rather than clearing it, and each then assigns the new list to the grid's DataSource.
        /// Any new replacement must do the same, or the grid keeps showing the old list.
        /// </summary>
        BindingList<PriceListDetailInfo> bdlPriceListDetail = new BindingList<PriceListDetailInfo>();

        private View_SALE06_BangGiaPresenter _presenter = null;
        #endregion

        #region View contructor

        public View_SALE06_BangGia()
        {
            // The toolbar commands and the grid checks are wired after InitializeComponent has
            // created the grid view and button they attach to.
            InitializeComponent();
            this.CommandInsert.Click += new System.ComponentModel.CancelEventHandler(this.CommandInsert_Click);
            this.CommandSave.Click += new System.ComponentModel.CancelEventHandler(this.CommandSave_Click);
            this.CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(this.CommandUpdate_Click);
            this.CommandCancel.Click += new System.ComponentModel.CancelEventHandler(this.CommandCancel_Click);
            this.CommandExcel.Click += new System.ComponentModel.CancelEventHandler(this.CommandExcel_Click);
            btnImportFile.Click += new EventHandler(btnImportFile_Click);
            dradelixGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(dradelixGridView1_CellValueChanged);
            dradelixGridView1.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(dradelixGridView1_InvalidValueException);
            dradelixGridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(dradelixGridView1_InvalidRowException);
            dradelixGridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(dradelixGridView1_ValidateRow);
            dradelixGridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(dradelixGridView1_ValidatingEditor);
        }
        #endregion

        #region Events

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Writes the grid's current rows to a file name with no folder, so the file lands in
            // the process's current working directory.
            dradelixGridControl1.ExportToExcel("BangGia.xls");
        }

        private void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // AddNew has no stored record to return to, so cancel just empties and locks the form.
            // Edit and View reload the record for IdCurrent and lock once the load finishes. In
            // Waiting nothing happens.
            if (State == BillState.AddNew)
            {
                State = BillState.Waiting;
                ClearControl();
                LockControl(true);
            }
            else
            {
                if (State == BillState.Edit || State == BillState.View)
                    _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                    {
                        LockControl(true);
                    });
            }
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Checks run in order and stop at the first failure: code, then name, then at least
            // one row with a product id above zero. Each failure sets e.Cancel so the command is
            // reported as cancelled and the form stays as it is.
            if (string.IsNullOrWhiteSpace(txtPriceCode.Text))
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblPriceCode.Text);
                txtPriceCode.Focus();
                e.Cancel = true;
            }
            else if (string.IsNullOrWhiteSpace(txtPriceName.Text))
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblPriceName.Text);
                txtPriceName.Focus();
                e.Cancel = true;
            }
            else if (bdlPriceListDetail.Count(c => c.ProductId > 0) <= 0)
            {
                MessageHelper.ShowMessage("Vật tư cần được nhập vào.");
                e.Cancel = true;
            }
            else
            {
                // Header fields are copied from the controls. UpdatedDate and the updating user
                // are stamped with the current time and login, and the center comes from
                // SystemConfig.
                Acc_PriceList priceList = new Acc_PriceList();
                priceList.Code = txtPriceCode.Text;
                priceList.Name = txtPriceName.Text;
                priceList.IsUsing = ckbIsUsing.Checked;
                priceList.CenterId = SystemConfig.CenterId;
                priceList.UpdatedDate = DateTime.Now;
                priceList.UpdatedById = SystemConfig.UserLoginId;
                priceList.EffectDate = dtpEffectDate.Value;
                // Convert.ToByte turns a null SelectedValue into 0, so with no currency selected
                // the list is saved with currency id 0 rather than failing here.
                priceList.CurrencyId = Convert.ToByte(cboForeignCurrency.SelectedValue);

                // In Edit the record keeps its Id and the Timestamp loaded with it, and
                // UpdatedDate is put back to the loaded value, replacing the DateTime.Now set
                // above. In AddNew, Id keeps its default.
                if (State == BillState.Edit)
                {
                    priceList.Id = IdCurrent;
                    priceList.Timestamp = priceListOld.Timestamp;
                    priceList.UpdatedDate = priceListOld.UpdatedDate;
                }

                // The whole bound list is passed, not only the rows that carry a product.
                _presenter.Save(priceList, bdlPriceListDetail.ToList());
            }
        }

        private void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            // An IdCurrent of 0 means no record is selected, so editing is refused and the command
            // is cancelled.
            if (IdCurrent == 0)
            {
                MessageHelper.ShowMessage("Chưa có phiếu để sửa");
                e.Cancel = true;
                return;
            }
            // The form is emptied and unlocked first, then the record for IdCurrent is requested
            // again, so edits start from the stored values rather than from what was on screen.
            // The empty callback means nothing extra runs after the load.
            State = BillState.Edit;
            ClearControl();
            LockControl(false);
            _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
            {
            });

        }

        private void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            // A zero id also makes a later CommandUpdate refuse until Show_Save assigns a real id.
            idCurrent = 0;
            State = BillState.AddNew;
            ClearControl();
            LockControl(false);
        }

        #region Excel
        private void btnImportFile_Click(object sender, EventArgs e)
        {
            ImportFile();
        }

        /// <summary>
        /// Reads the first sheet of a chosen Excel file through OLE DB and turns each complete,
        /// valid row into a PriceListDetailInfo. When there is at least one such row, the result
        /// replaces the grid rows. Rows that are incomplete, name an unknown product code or carry
        /// a bad price are skipped, sorted by kind and offered for saving as a text report. Any
        /// exception is caught and logged.
        /// </summary>
        private void ImportFile()
        {
            DataSet ds = new DataSet();
            System.Data.OleDb.OleDbConnection excelConnection = null;
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = "Excel 2003 (.xls)|*.xls|Excel 2007 (.xlsx)|*.xlsx|All Files (*.*)|*.*";
            // The dialog must be confirmed and the file must exist; otherwise nothing happens.
            if (fdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK && System.IO.File.Exists(fdlg.FileName))
            {
                try
                {
                    #region Open file
                    string filepath = fdlg.FileName;
                    string connStr = "";

                    // The provider is chosen from the text after the last dot, compared
                    // case-sensitively: 'xls' uses the Jet provider, and 'xlsx' uses the ACE
                    // provider with the first row read as headers. Any other ending, such as
                    // 'XLSX' or 'csv', leaves connStr empty, and the method returns without a
                    // message.
                    string[] temp = filepath.Split('.');
                    if (temp[temp.Length - 1] == "xls")
                    {
                        connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filepath + ";Extended Properties=Excel 8.0;";
                    }
                    else if (temp[temp.Length - 1] == "xlsx")
                    {
                        connStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filepath + ";Extended Properties=\"Excel 12.0 Xml;HDR=YES;\"";
                    }

                    if (connStr == "") return;

                    excelConnection = new System.Data.OleDb.OleDbConnection(connStr);
                    excelConnection.Open();

                    // The schema table lists the workbook's sheets; only the first entry is read
                    // below.
                    System.Data.DataTable tableSchema = excelConnection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);

                    string[] sheetname = new string[tableSchema.Rows.Count];
                    int count = 0;
                    foreach (DataRow schemaRow in tableSchema.Rows)
                    {
                        // Sheet names come back with a trailing '$', which is trimmed here and
                        // added again inside the brackets of the query.
                        sheetname[count] = (schemaRow["TABLE_NAME"].ToString().Trim(new char[] { '$' }));
                        count++;
                    }

                    if (sheetname.Length > 0)
                    {
                        System.Data.OleDb.OleDbDataAdapter excelAdapter = new System.Data.OleDb.OleDbDataAdapter("select * from [" + sheetname[0] + "$]", excelConnection);
                        excelAdapter.Fill(ds);
                    }

                    // The connection is closed as soon as the data is in the DataSet, since the
                    // remaining work uses only ds.
                    if (excelConnection != null && excelConnection.State == ConnectionState.Open)
                    {
                        excelConnection.Close();
                        excelConnection.Dispose();
                    }

                    if (tableSchema != null) tableSchema.Dispose();

                    #endregion

                    if (ds.Tables.Count <= 0)
                    {
                        MessageHelper.ShowMessage("File nhập vào không đúng định dạng.");
                        return;
                    }

                    DataTable dtb = ds.Tables[0];

                    // The sheet must have exactly five columns, read by position: product code,
                    // wholesale price, promotion wholesale price, retail price and detail text.
                    if (dtb.Columns.Count != 5)
                    {
                        MessageHelper.ShowMessage("File nhập vào không đúng định dạng.\nSố cột không đúng mẫu.");
                        return;
                    }
                    Dictionary<string, ProductSearchInfo> lookupProductCode = new Dictionary<string, ProductSearchInfo>();

                    // Codes are keyed trimmed and upper-cased so that the file's codes match
                    // regardless of case. Two products whose codes become equal this way make Add
                    // throw, which the catch below logs, and the import ends before any row is
                    // read.
                    products.ForEach(c => lookupProductCode.Add(c.ProductCode.Trim().ToUpper(), c));

                    List<PriceListDetailInfo> lst = new List<PriceListDetailInfo>();
                    List<string> error = new List<string>();
                    List<string> productError = new List<string>();
                    List<string> priceError = new List<string>();
                    List<string> emptyError = new List<string>();


                    foreach (DataRow row in dtb.Rows)
                    {
                        // A row whose first four cells are all empty is treated as a blank line
                        // and skipped without being reported.
                        if (row.IsNull(0) && (row.IsNull(1) && row.IsNull(2) & row.IsNull(3)))
                        {
                            continue;
                        }
                        bool hasError = false;
                        ProductSearchInfo po = new ProductSearchInfo();
                        PriceListDetailInfo model = new PriceListDetailInfo();
                        string pCode = row[0].ToString().Trim();
                        string s1 = row[1].ToString().Trim();
                        string s2 = row[2].ToString().Trim();
                        string s3 = row[3].ToString().Trim();
                        string detail = row[4].ToString().Trim();
                        // The tab-joined cell texts form the line written to the error report for
                        // this row.
                        string sError = string.Format("{0}\t{1}\t{2}\t{3}\t{4}", pCode, s1, s2, s3,detail);
                        #region check empty

                        // A row with any of its first four cells empty goes only to the incomplete
                        // list and is not checked further. For example, code SP01 with wholesale
                        // and retail prices but no promotion price is reported here.
                        if (row.IsNull(0) || row.IsNull(1) || row.IsNull(2) || row.IsNull(3))
                        {
                            emptyError.Add(sError);
                            continue;
                        }
                        #endregion
                        // An unknown code and a bad price are both checked, so one row can appear
                        // in both the product list and the price list.
                        if (!lookupProductCode.ContainsKey(pCode.ToUpper()))
                        {
                            productError.Add(sError);
                            hasError = true;
                        }
                        else
                            po = lookupProductCode[pCode.ToUpper()];

                        decimal n1 = 0;
                        decimal n2 = 0;
                        decimal n3 = 0;

                        // Each of the three prices must parse as a decimal and be zero or more.
                        // With cells 10000, 9000 and 12000 the row passes; with -5 or 'abc' in any
                        // of them the row goes to the price list. Parsing uses the current
                        // culture, so the decimal and group separators follow the machine's
                        // settings.
                        if (!decimal.TryParse(s1, out n1) || n1 < 0 || !decimal.TryParse(s2, out n2) || n2 < 0 || !decimal.TryParse(s3, out n3) || n3 < 0)
                        {
                            priceError.Add(sError);
                            hasError = true;
                        }

                        if (hasError)
                        {
                            continue;
                        }

                        // Product id, code, name and unit come from the cached product, not from
                        // the file, so only the code has to match.
                        model.ProductId = po.ProductId;
                        model.ProductCode = po.ProductCode;
                        model.ProductName = po.ProductName;
                        model.UnitName = po.UnitName;
                        model.WholesalePrice = n1;
                        model.PromotionPrice = n2;
                        model.RetailPrice = n3;
                        model.PromotionDetail = detail;

                        lst.Add(model);
                    }
                    // The grid is replaced only when at least one row was valid; if none were, the
                    // rows already on screen stay as they are. A successful import replaces all
                    // existing rows rather than adding to them.
                    if (lst.Count > 0)
                    {
                        bdlPriceListDetail = new BindingList<PriceListDetailInfo>(lst);
                        dradelixGridControl1.DataSource = bdlPriceListDetail;
                    }

                    // Error groups are written in a fixed order, incomplete first, then unknown
                    // product, then bad price, each headed by its own banner line.
                    if (emptyError.Count > 0)
                    {
                        emptyError.Insert(0, "=====Danh sách vật tư chưa nhập đủ thông tin=====");
                        error.AddRange(emptyError);
                    }
                    if (productError.Count > 0)
                    {
                        productError.Insert(0, "=====Danh sách vật tư chưa có trong hệ thống=====");
                        error.AddRange(productError);
                    }
                    if (priceError.Count > 0)
                    {
                        priceError.Insert(0, "=====Danh sách vật tư có giá sỉ, giá sỉ (có km), giá lẻ không đúng định dạng=====");
                        error.AddRange(priceError);
                    }


                    // The report is written only if the user picks a file in the save dialog;
                    // cancelling the dialog drops the list.
                    if (error.Count > 0)
                    {
                        MessageHelper.ShowMessage("Có một số vật tư không hợp lệ\nĐể xem được vui lòng lưu file.");
                        SaveFileDialog sdlg = new SaveFileDialog();
                        sdlg.Filter = "Text Files (.txt)|*.txt";
                        if (sdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            StringBuilder sb = new StringBuilder();
                            foreach (string err in error)
                            {
                                sb.AppendLine(err);
                            }
                            System.IO.StreamWriter sw = new StreamWriter(sdlg.FileName);
                            sw.Write(sb);
                            sw.Close();
                            sw.Dispose();
                            MessageHelper.ShowMessage("Xuất file thành công.");
                        }
                    }



                }
                catch (Exception ex)
                {
                    // If the failure came before the normal close, the connection is closed here
                    // so it is not left open.
                    if (excelConnection != null && excelConnection.State == ConnectionState.Open)
                    {
                        excelConnection.Close();
                        excelConnection.Dispose();
                    }
                    ExceptionHelper.WriteLog(ex);
                }
            }
        }


        #endregion

        #region Events

        void dradelixGridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a change in the product column matters: the chosen product's name and unit are
            // copied from the cache into the bound row. e.Value is cast straight to int, matching
            // the lookup's ProductId value member.
            if (e.Column == colProductId)
            {
                if (e.Value != null)
                {
                    var pro = products.FirstOrDefault(c => c.ProductId == (int)e.Value);
                    if (pro != null)
                    {
                        var row = dradelixGridView1.GetRow(e.RowHandle) as PriceListDetailInfo;
                        if (row != null)
                        {
                            row.ProductName = pro.ProductName;
                            row.UnitName = pro.UnitName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Setting the mode to Ignore stops the grid from raising a message of its own for a row
        /// that ValidateRow rejected.
        /// </summary>
        void dradelixGridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// Replaces the grid's default text and caption in the message shown when ValidatingEditor
        /// marks a value invalid.
        /// </summary>
        void dradelixGridView1_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ErrorText = "Dữ liệu không hợp lệ.";
            e.WindowCaption = "Lỗi dữ liệu";
        }

        /// <summary>
        /// Rejects a negative value in any of the three price columns. Text that does not parse
        /// leaves d at 0 and passes this check: '-3' is rejected, but 'abc' is not rejected here.
        /// Other columns, and a null value, are not checked.
        /// </summary>
        void dradelixGridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            object value = e.Value;
            if (value != null)
            {
                var colName = dradelixGridView1.FocusedColumn;
                if (colName == colWholesalePrice)
                {
                    decimal d = 0;
                    decimal.TryParse(value.ToString(), out d);
                    if (d < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
                else if (colName == colPromotionPrice)
                {
                    decimal d = 0;
                    decimal.TryParse(value.ToString(), out d);
                    if (d < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
                else if (colName == colRetailPrice)
                {
                    decimal d = 0;
                    decimal.TryParse(value.ToString(), out d);
                    if (d < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }

            }
        }

        /// <summary>
        /// A row with ProductId 0 is refused, so a grid row cannot be committed until a product is
        /// picked.
        /// </summary>
        void dradelixGridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var model = e.Row as PriceListDetailInfo;
            if (model != null)
            {
                if (model.ProductId == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Bạn phải nhập vật tư.\n";
                }
            }
        }
        #endregion

        #endregion

        #region Load control

        /// <summary>
        /// Order matters. The presenter is told the view is ready, then InitData gives the lookup
        /// and the currency combo their data. Only then does SetData run, because its ClearControl
        /// selects the first currency. isLoad is set last, so IdCurrent assignments from this point
        /// re-run SetData.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            SetData();
            isLoad = true;
        }

        private void InitData()
        {
            // Products and currencies come from SharedData. Each product is flattened into a
            // ProductSearchInfo, with its code, name, unit, type and group names read through its
            // Shared_Product.
            var lstProd = SharedData.ERP_ProductList();
            var lstCurrency = SharedData.ForeignCurrencyList();
            products = lstProd
                .Select(c => new ProductSearchInfo
                {
                    ProductId = c.Id,
                    ProductCode = c.Shared_Product.Code,
                    ProductName = c.Shared_Product.Name,
                    UnitId = c.Shared_Product.UnitId,
                    UnitName = c.Shared_Product.ERP_Unit.Name,
                    ProductTypeId = c.Shared_Product.ProductTypeId,
                    ProductGroupId = c.Shared_Product.ProductGroupId,
                    ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                    ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                    IsStock = c.IsStock
                })
                .ToList();

            // The lookup stores ProductId in the row and shows ProductCode in the cell.
            cboProductId.DisplayMember = "ProductCode";
            cboProductId.ValueMember = "ProductId";
            cboProductId.DataSource = products;

            cboForeignCurrency.DisplayMember = "Name";
            cboForeignCurrency.ValueMember = "Id";
            cboForeignCurrency.DataSource = lstCurrency;

            // A fresh empty list is bound so that the grid starts with no rows.
            bdlPriceListDetail = new BindingList<PriceListDetailInfo>();
            dradelixGridControl1.DataSource = bdlPriceListDetail;

        }

        private void SetData()
        {
            // Waiting locks the form, and AddNew empties and unlocks it. Edit empties, unlocks and
            // reloads idCurrent. View empties the form, disables the insert command and locks
            // after the reload. The base EditMode is true only in AddNew and Edit.
            if (this.State == BillState.Waiting)
            {
                base.EditMode = false;
                LockControl(true);

            }
            else if (this.State == BillState.AddNew)
            {
                base.EditMode = true;
                ClearControl();
                LockControl(false);

            }
            else if (this.State == BillState.Edit)
            {
                base.EditMode = true;
                ClearControl();
                LockControl(false);
                _presenter.GetDataById(idCurrent).RunWithFinaly(() =>
                {
                });
            }
            else if (this.State == BillState.View)
            {
                base.EditMode = false;
                base.CommandInsert.CustomEnable = false;
                ClearControl();
                _presenter.GetDataById(idCurrent).RunWithFinaly(() =>
                {
                    LockControl(true);
                });
            }

        }

        private void LockControl(bool locked)
        {
            // Only the inputs inside the header panel are affected; labels and the import button
            // are not. Text boxes turn read-only, while the other inputs are disabled.
            foreach (Control ctr in tableLayoutPanel2.Controls)
            {
                if (ctr is TextBox)
                {
                    TextBox txt = ctr as TextBox;
                    txt.ReadOnly = locked;
                }
                else if (ctr is CheckBox)
                {
                    CheckBox chk = ctr as CheckBox;
                    chk.Enabled = !locked;
                }
                else if (ctr is ComboBox)
                {
                    ComboBox cbo = ctr as ComboBox;
                    cbo.Enabled = !locked;
                }
                else if (ctr is DateTimePicker)
                {
                    DateTimePicker dtp = ctr as DateTimePicker;
                    dtp.Enabled = !locked;
                }
            }
            dradelixGridView1.OptionsBehavior.Editable = !locked;
            dradelixGridView1.OptionsBehavior.ReadOnly = locked;
            // Unlocking also allows new grid rows and shows the new-item row at the bottom;
            // locking removes both.
            if (locked)
            {
                dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                dradelixGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            }
            else
            {
                dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
                dradelixGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            }
        }

        private void ClearControl()
        {

            // The row list is replaced and rebound, which drops every grid row.
            bdlPriceListDetail = new BindingList<PriceListDetailInfo>();
            dradelixGridControl1.DataSource = bdlPriceListDetail;
            foreach (Control ctr in tableLayoutPanel2.Controls)
            {
                if (ctr is TextBox)
                {
                    TextBox txt = ctr as TextBox;
                    txt.Clear();
                }
                else if (ctr is ComboBox)
                {
                    ComboBox cbo = ctr as ComboBox;
                    // Setting index 0 selects the first currency, so the combo needs at least one
                    // item; with an empty currency list this throws. This is why InitData must run
                    // before the first call.
                    cbo.SelectedIndex = 0;
                }
                else if (ctr is CheckBox)
                {
                    CheckBox chk = ctr as CheckBox;
                    chk.Checked = false;
                }
                else if (ctr is DateTimePicker)
                {
                    DateTimePicker dtp = ctr as DateTimePicker;
                    // The date resets to the current time, including its time part, which the
                    // dd/MM/yyyy format hides.
                    dtp.Value = DateTime.Now;
                }
            }
        }


        public void Show_Error()
        {
            // Keeps the form in edit mode so the user can correct the input and save again.
            base.EditMode = true;
        }

        public void Show_Save(int id)
        {
            this.IsSave = true;
            // State is set to Waiting before IdCurrent, so after load the SetData triggered by the
            // setter locks the form instead of reloading. The explicit LockControl also covers the
            // case before load.
            State = BillState.Waiting;
            this.IdCurrent = id;
            LockControl(true);
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        public void Show_DataById(Acc_PriceList priceList)
        {
            if (priceList != null)
            {
                // Kept for CommandSave, which reads its Timestamp and UpdatedDate when saving an
                // edit.
                priceListOld = priceList;
                txtPriceCode.Text = priceList.Code;
                txtPriceName.Text = priceList.Name;
                dtpEffectDate.Value = priceList.EffectDate;
                ckbIsUsing.Checked = priceList.IsUsing;
                cboForeignCurrency.SelectedValue = priceList.CurrencyId;

                // Each stored detail becomes a grid row, with code, name and unit read through its
                // ERP_Product and Shared_Product.
                var lst = priceList.Acc_PriceListDetails
                    .Select(c => new PriceListDetailInfo
                    {
                        Id = c.Id,
                        ProductCode = c.ERP_Product.Shared_Product.Code,
                        ProductId = c.ProductId,
                        ProductName = c.ERP_Product.Shared_Product.Name,
                        UnitName = c.ERP_Product.Shared_Product.ERP_Unit.Name,
                        PromotionDetail = c.PromotionDetail,
                        PromotionPrice = c.PromotionPrice,
                        RetailPrice = c.RetailPrice,
                        WholesalePrice = c.WholesalePrice,
                    })
                    .ToList();

                bdlPriceListDetail = new BindingList<PriceListDetailInfo>(lst);
                dradelixGridControl1.DataSource = bdlPriceListDetail;

            }
            else
            {
                // A null record leaves the fields as they were and only shows a message.
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
            }
        }

        #endregion

        /// <summary>
        /// ObjectBuilder creates a new presenter for this view and sets it here; the setter points
        /// the presenter's View back at this instance.
        /// </summary>
        [CreateNew]
        public View_SALE06_BangGiaPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed together with the view, along with any designer
                // components.
                if (_presenter != null) _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
