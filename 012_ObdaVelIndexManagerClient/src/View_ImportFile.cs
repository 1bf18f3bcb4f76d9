/*
 * Lets the user pick an Excel workbook, reads its first sheet into a DataTable over OLE DB, and
 * passes that table to the ImportData callback that the host sets. If the callback returns true,
 * the table is shown in the grid so the user can correct the file. Otherwise the presenter is
 * asked to close the view. The presenter arrives through the Presenter setter and is told when the
 * view loads. TemplateFileName has to be set before load to show in the read-only box, and the
 * button beside that box opens the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.IndexManager.Client
{
    [SmartPart]
    public class View_ImportFile : IXSATORUserControl, IView_ImportFile
    {
        View_ImportFilePresenter _presenter = null;
        private System.ComponentModel.IContainer components = null;
        public View_ImportFile()
        {
            InitializeComponent();
            // Runs only when the template path exists, so an empty or stale path does nothing. The
            // path is started as a process, and any exception from that is shown in a message box.
            btnOpenFileMau.Click += (object sender, EventArgs e) =>
            {
                if (System.IO.File.Exists(txtFileMau.Text))
                {
                    try
                    {
                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                        p.StartInfo.FileName = txtFileMau.Text;
                        p.Start();
                    }
                    catch (Exception ex)
                    { Infrastructure.Module.Utilities.MessageHelper.ShowError(ex.Message); }
                }
            };
            // After the user picks a file, the flow is: load the sheet, hand the table to
            // ImportData, then either show the rows with errors or close the view.
            btnLoadFile.Click += (object sender, EventArgs e) =>
            {
                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "Excel 2003 (.xls)|*.xls|Excel 2007 (.xlsx)|*.xlsx|All Files (*.*)|*.*";
                if (op.ShowDialog() == DialogResult.OK)
                {
                    if (System.IO.File.Exists(op.FileName))
                    {
                        btnLoadFile.Text = op.FileName;
                        // Without a callback, the chosen path is displayed but nothing is read.
                        if (ImportData != null)
                        {
                            DataTable dt = null;
                            try
                            {
                                dt = LoadData(op.FileName);
                            }
                            catch (Exception ex)
                            { Infrastructure.Module.Utilities.MessageHelper.ShowError(ex.Message); }
                            // The callback is skipped when the table is null or empty. That
                            // happens for an unsupported extension, a workbook with no sheets, or
                            // a sheet whose rows are all blank.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                bool hasError = ImportData(dt);
                                if (hasError)
                                {
                                    // The designer turns off AutoPopulateColumns and leaves one
                                    // placeholder column. It is switched on here and the source is
                                    // rebound so the grid shows the sheet's own columns.
                                    tqgridview.OptionsBehavior.AutoPopulateColumns = true;
                                    tqgrid.DataSource = null;
                                    tqgrid.DataSource = dt;
                                    tqgridview.PopulateColumns();
                                    tqgridview.BestFitColumns();
                                    Infrastructure.Module.Utilities.MessageHelper.ShowError("Có một số dữ liệu không đúng.\nVui lòng sửa lại dữ liệu hoặc bỏ các dòng bị lỗi, rồi làm lại");
                                    // Clears the displayed path so the user has to choose the
                                    // corrected file again.
                                    btnLoadFile.Text = "";
                                }
                                else
                                    _presenter.OnCloseView();
                            }
                        }
                    }
                }
                op.Dispose();
            };
        }
        /// <summary>
        /// Returns null for a missing file or an unsupported extension. A message is shown, and
        /// null returned, when no table was filled. Otherwise it returns a copy of the first sheet
        /// with two extra columns and without blank rows.
        /// </summary>
        private DataTable LoadData(string fileName)
        {
            if (System.IO.File.Exists(fileName))
            {
                DataSet ds = new DataSet();
                System.Data.OleDb.OleDbConnection conn = null;
                string ConnectionString = "";
                // The extension is the text after the last dot and is compared case-sensitively.
                // For example, "data.XLS" yields "XLS", which matches neither branch, so null is
                // returned.
                string[] nameParts = fileName.Split('.');
                if (nameParts[nameParts.Length - 1] == "xls")
                    ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=Excel 8.0;";
                else if (nameParts[nameParts.Length - 1] == "xlsx")
                    ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties=\"Excel 12.0 Xml;HDR=YES;\"";
                if (ConnectionString == "") return null;
                conn = new System.Data.OleDb.OleDbConnection(ConnectionString);
                conn.Open();
                // The provider's table schema lists the workbook's sheets. A name such as 'Sheet
                // 1$' loses its quotes and then its dollar sign, which leaves "Sheet 1". The
                // dollar sign is added back in the query below.
                DataTable dt = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                string[] sheetName = new string[dt.Rows.Count];
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    sheetName[i] = dr["TABLE_NAME"].ToString().Trim('\'').Trim('$');
                    i++;
                }
                // Only the first entry, in the order the provider returns, is read.
                if (sheetName.Length > 0)
                {
                    var adapter = new System.Data.OleDb.OleDbDataAdapter("select * from [" + sheetName[0] + "$]", conn);
                    adapter.Fill(ds);
                }
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                }
                if (dt != null)
                    dt.Dispose();
                // When there is no sheet to query, Fill never runs and the DataSet has no tables.
                if (ds.Tables.Count <= 0)
                {
                    ds.Dispose();
                    Infrastructure.Module.Utilities.MessageHelper.ShowMessage("File nhập vào không đúng định dạng.");
                    return null;
                }
                else
                {
                    var sheetTable = new DataTable();
                    sheetTable = ds.Tables[0].Copy();
                    // The two columns are appended after the sheet's own columns. They are named
                    // by IS_ERROR and ERROR_CODE and start as DBNull.
                    sheetTable.Columns.Add(IS_ERROR, typeof(bool));
                    sheetTable.Columns.Add(ERROR_CODE, typeof(string));
                    // Walks backwards so that RemoveAt does not shift rows that have not been
                    // visited yet. The flag becomes true as soon as any cell formats to non-empty
                    // text. A row whose cells are all DBNull or "" is dropped, and the new error
                    // columns never count because they are DBNull.
                    for (var i1 = sheetTable.Rows.Count - 1; i1 >= 0; i1--)
                    {
                        bool isNull = false;
                        for (var i2 = sheetTable.Columns.Count - 1; i2 >= 0; i2--)
                        {
                            if (sheetTable.Rows[i1][i2] != DBNull.Value && !string.IsNullOrEmpty(string.Format("{0}", sheetTable.Rows[i1][i2])))
                                isNull = true;
                        }
                        if (!isNull)
                            sheetTable.Rows.RemoveAt(i1);
                    }
                    ds.Dispose();
                    return sheetTable;
                }
            }
            return null;
        }
        public const string IS_ERROR = "Lỗi";
        public const string ERROR_CODE = "Mã lỗi";
        /// <summary>
        /// Receives the loaded table. A return of true keeps the view open with the data shown, and
        /// false closes it.
        /// </summary>
        public Func<DataTable, bool> ImportData;
        private string templateFileName = "";
        public string TemplateFileName
        {
            get { return templateFileName; }
            set { templateFileName = value; }
        }
        #region CORE
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before base.OnLoad runs and before the template path is
            // copied into the text box.
            _presenter.OnViewReady();
            base.OnLoad(e);
            txtFileMau.Text = TemplateFileName;
        }
        [CreateNew]
        public View_ImportFilePresenter Presenter
        {
            // ObjectBuilder's CreateNew supplies a fresh presenter, and the back-reference lets
            // the presenter drive this view.
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        /// <summary>
        /// Also disposes the injected presenter, so it must not be reused after this control is
        /// disposed.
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
        #endregion

        #region Component Designer generated code
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Label label1;
        private Panel panel2;
        private Button btnOpenFileMau;
        private TextBox txtFileMau;
        private Label lblFileMau;
        private GroupBox groupBox1;
        private TQButtonEdit btnLoadFile;
        private TQCGridControl tqgrid;
        private TQCGridView tqgridview;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit cboProductId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName2;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity2;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        /// <summary>
        /// Sets up three rows: the file picker, the grid in the stretching row, and the template
        /// path. The grid is read-only, starts with one placeholder column, and does not
        /// auto-generate columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.btnLoadFile = new TQButtonEdit();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.btnOpenFileMau = new Button();
            this.txtFileMau = new TextBox();
            this.lblFileMau = new Label();
            this.groupBox1 = new GroupBox();
            this.tqgrid = new TQCGridControl();
            this.tqgridview = new TQCGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProductId = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSO = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.btnLoadFile.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.tqgrid)).BeginInit();
            ((ISupportInitialize)(this.tqgridview)).BeginInit();
            ((ISupportInitialize)(this.cboProductId)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.btnSO)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(830, 386);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLoadFile);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(830, 35);
            this.panel1.TabIndex = 0;
            // 
            // btnLoadFile
            // 
            this.btnLoadFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnLoadFile.EditValue = "Click vào ... để chọn file mẫu";
            this.btnLoadFile.Location = new Point(136, 3);
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.btnLoadFile.Properties.Appearance.Options.UseFont = true;
            this.btnLoadFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnLoadFile.Size = new Size(691, 23);
            this.btnLoadFile.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(126, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chọn file chứa dữ liệu";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOpenFileMau);
            this.panel2.Controls.Add(this.txtFileMau);
            this.panel2.Controls.Add(this.lblFileMau);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 351);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(830, 35);
            this.panel2.TabIndex = 1;
            // 
            // btnOpenFileMau
            // 
            this.btnOpenFileMau.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOpenFileMau.Image = Properties.Resources.Excel;
            this.btnOpenFileMau.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOpenFileMau.Location = new Point(672, 3);
            this.btnOpenFileMau.Name = "btnOpenFileMau";
            this.btnOpenFileMau.Size = new Size(152, 27);
            this.btnOpenFileMau.TabIndex = 1;
            this.btnOpenFileMau.Text = "Xem bằng Excel";
            this.btnOpenFileMau.UseVisualStyleBackColor = true;
            // 
            // txtFileMau
            // 
            this.txtFileMau.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFileMau.Location = new Point(85, 4);
            this.txtFileMau.Name = "txtFileMau";
            this.txtFileMau.ReadOnly = true;
            this.txtFileMau.Size = new Size(581, 22);
            this.txtFileMau.TabIndex = 0;
            // 
            // lblFileMau
            // 
            this.lblFileMau.AutoSize = true;
            this.lblFileMau.Location = new Point(9, 10);
            this.lblFileMau.Name = "lblFileMau";
            this.lblFileMau.Size = new Size(51, 14);
            this.lblFileMau.TabIndex = 0;
            this.lblFileMau.Text = "File mẫu";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tqgrid);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(824, 310);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dữ liệu từ file mẫu";
            // 
            // tqgrid
            // 
            this.tqgrid.Dock = DockStyle.Fill;
            this.tqgrid.Location = new Point(3, 18);
            this.tqgrid.MainView = this.tqgridview;
            this.tqgrid.Name = "tqgrid";
            this.tqgrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.cboProductId,
                this.btnSO});
            this.tqgrid.Size = new Size(818, 289);
            this.tqgrid.TabIndex = 0;
            this.tqgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.tqgridview});
            // 
            // tqgridview
            // 
            this.tqgridview.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqgridview.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqgridview.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqgridview.BestFitMaxRowCount = 24;
            this.tqgridview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn1});
            this.tqgridview.FixedLineWidth = 1;
            this.tqgridview.GridControl = this.tqgrid;
            this.tqgridview.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqgridview.Name = "tqgridview";
            this.tqgridview.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqgridview.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqgridview.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqgridview.OptionsBehavior.AutoExpandAllGroups = true;
            this.tqgridview.OptionsBehavior.AutoPopulateColumns = false;
            this.tqgridview.OptionsBehavior.Editable = false;
            this.tqgridview.OptionsBehavior.ReadOnly = true;
            this.tqgridview.OptionsDetail.EnableMasterViewMode = false;
            this.tqgridview.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqgridview.OptionsNavigation.UseTabKey = false;
            this.tqgridview.OptionsPrint.AutoWidth = false;
            this.tqgridview.OptionsPrint.ExpandAllDetails = true;
            this.tqgridview.OptionsPrint.PrintDetails = true;
            this.tqgridview.OptionsView.ColumnAutoWidth = false;
            this.tqgridview.OptionsView.ShowAutoFilterRow = true;
            this.tqgridview.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Chưa có";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 124;
            // 
            // cboProductId
            // 
            this.cboProductId.AutoHeight = false;
            this.cboProductId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.NullText = "";
            this.cboProductId.PopupFormSize = new Size(600, 0);
            this.cboProductId.View = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colProductCode2,
                this.colProductName2,
                this.colUnitName2,
                this.colQuantity2,
                this.colPrice,
                this.colProductGroupName,
                this.colProductTypeName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colProductCode2
            // 
            this.colProductCode2.Caption = "Mã vật tư";
            this.colProductCode2.FieldName = "ProductCode";
            this.colProductCode2.Name = "colProductCode2";
            this.colProductCode2.OptionsColumn.FixedWidth = true;
            this.colProductCode2.Visible = true;
            this.colProductCode2.VisibleIndex = 0;
            this.colProductCode2.Width = 90;
            // 
            // colProductName2
            // 
            this.colProductName2.Caption = "Tên vật tư";
            this.colProductName2.FieldName = "ProductName";
            this.colProductName2.Name = "colProductName2";
            this.colProductName2.Visible = true;
            this.colProductName2.VisibleIndex = 1;
            this.colProductName2.Width = 20;
            // 
            // colUnitName2
            // 
            this.colUnitName2.Caption = "ĐVT";
            this.colUnitName2.FieldName = "UnitName";
            this.colUnitName2.Name = "colUnitName2";
            this.colUnitName2.OptionsColumn.FixedWidth = true;
            this.colUnitName2.Visible = true;
            this.colUnitName2.VisibleIndex = 2;
            this.colUnitName2.Width = 50;
            // 
            // colQuantity2
            // 
            this.colQuantity2.Caption = "Sl tồn";
            this.colQuantity2.DisplayFormat.FormatString = "N0";
            this.colQuantity2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity2.FieldName = "Quantity";
            this.colQuantity2.Name = "colQuantity2";
            this.colQuantity2.OptionsColumn.FixedWidth = true;
            this.colQuantity2.Visible = true;
            this.colQuantity2.VisibleIndex = 3;
            this.colQuantity2.Width = 60;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Đơn giá";
            this.colPrice.DisplayFormat.FormatString = "N2";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            this.colPrice.Width = 90;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Nhóm vật tư";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.OptionsColumn.FixedWidth = true;
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.VisibleIndex = 5;
            this.colProductGroupName.Width = 90;
            // 
            // colProductTypeName
            // 
            this.colProductTypeName.Caption = "Loại vật tư";
            this.colProductTypeName.FieldName = "ProductTypeName";
            this.colProductTypeName.Name = "colProductTypeName";
            this.colProductTypeName.OptionsColumn.FixedWidth = true;
            this.colProductTypeName.Visible = true;
            this.colProductTypeName.VisibleIndex = 6;
            this.colProductTypeName.Width = 80;
            // 
            // btnSO
            // 
            this.btnSO.AutoHeight = false;
            this.btnSO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSO.Name = "btnSO";
            // 
            // View_ImportFile
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_ImportFile";
            this.Size = new Size(830, 386);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.btnLoadFile.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.tqgrid)).EndInit();
            ((ISupportInitialize)(this.tqgridview)).EndInit();
            ((ISupportInitialize)(this.cboProductId)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.btnSO)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
