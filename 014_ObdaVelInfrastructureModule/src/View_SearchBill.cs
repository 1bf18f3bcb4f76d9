/*
 * Shows a list of selectable items in a DevExpress grid and returns the ones the user marks. The
 * presenter arrives through the Presenter setter and is told when the view is ready and when it
 * should close. OnLoad rebuilds the grid columns from Columns, with an IsSelected column first,
 * and binds Source. Clicking a row or pressing Space toggles IsSelected on BaseSelectItem rows,
 * and button_chon copies the marked items into Result before asking the presenter to close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using DevExpress.XtraGrid.Columns;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Module.Controls;


namespace ObdaVel.Infrastructure.Module
{
    [SmartPart]
    public class View_SearchBill : IXSATORUserControl,IView_SearchBill
    {
        #region Local Private
        /// <summary>
        /// Presenter điều khiển view
        /// </summary>
        private View_SearchBillPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
        private System.Windows.Forms.Button button_chon;
        #region Constructor
        /// <summary>
        /// Disposes the presenter together with the designer components.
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
        #endregion
        #region Properties
        /// <summary>
        /// CreateNew has the object builder supply a new presenter for this view, and the setter
        /// links it back so each side can reach the other.
        /// </summary>
        [CreateNew]
        public View_SearchBillPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion
        #region Contructors

        /// <summary>
        /// Editing is turned off, so row clicks and Space are the only ways to flip IsSelected;
        /// handlers are wired after InitializeComponent because the grid objects exist only from
        /// then on.
        /// </summary>
        public View_SearchBill()
        {
            _presenter = null;
            components = null;
            InitializeComponent();
            gridView1.RowClick += new RowClickEventHandler(gridView1_RowClick);
            gridView1.OptionsBehavior.Editable = false;

            dradelixGridControl1.KeyDown += new KeyEventHandler(dradelixGridControl1_KeyDown);
            button_chon.Click += new EventHandler(button_chon_Click);

        }
        #endregion
        #region Sự kiện


        void button_chon_Click(object sender, EventArgs e)
        {
            // Result holds only the marked items, in Source order, and is set before OnCloseView
            // so the presenter can read it; a null Source makes Where throw ArgumentNullException.
            Result = Source.Where(c => c.IsSelected).ToList();
            _presenter.OnCloseView();
        }

        /// <summary>
        /// Chọn grid data bằng phím space
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dradelixGridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Space counts; with Shift or Ctrl held, KeyData differs and nothing
            // toggles.
            if (e.KeyData == Keys.Space)
            {
                var rows = this.gridView1.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    bool? isSeected = null;
                    foreach (int row in rows)
                    {

                        var rowData = this.gridView1.GetRow(row) as BaseSelectItem;
                        if (rowData != null)
                        {
                            // The first BaseSelectItem row decides the new state, the inverse of
                            // its own, and every selected row gets it; e.g. one marked and one
                            // unmarked row both end up unmarked.
                            if (isSeected == null)
                                isSeected = !rowData.IsSelected;
                            rowData.IsSelected = isSeected.Value;
                        }


                    }
                }

            }
        }
        /// <summary>
        /// Chọn row dữ liệu grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // Rows that are not BaseSelectItem are ignored.
            var row = this.gridView1.GetRow(e.RowHandle) as BaseSelectItem;
            if (row != null)
            {
                row.IsSelected = !row.IsSelected;
            }
        }

        #endregion
        protected override void OnLoad(EventArgs e)
        {
            // The presenter runs before Columns and Source are read below, so values it assigns to
            // them are the ones shown.
            _presenter.OnViewReady();
            base.OnLoad(e);

            // Clearing first leaves only the columns built here; when Columns is null, no columns
            // are added before binding.
            this.gridView1.Columns.Clear();

            if (Columns != null)
            {
                // The IsSelected column comes first and has no caption; the loop skips any
                // SearchColumn also named IsSelected so it is not added twice.
                this.gridView1.Columns.Add(new GridColumn()
                {
                    FieldName = "IsSelected",
                    Visible = true,
                });

                foreach (var item in Columns)
                {
                    if (item.FieldName != "IsSelected")
                    {
                        this.gridView1.Columns.Add(new GridColumn()
                        {
                            Caption = item.Header,
                            FieldName = item.FieldName,
                            Visible = true,
                        });
                    }
                }
            }

            // Source is bound last, after the columns are in place.
            this.dradelixGridControl1.DataSource = Source;

        }
        /// <summary>
        /// Khoi tao component
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.button_chon = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_chon, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(807, 397);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(0, 36);
            this.dradelixGridControl1.MainView = this.gridView1;
            this.dradelixGridControl1.Margin = new System.Windows.Forms.Padding(0);
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(807, 361);
            this.dradelixGridControl1.TabIndex = 1;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dradelixGridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // button_chon
            // 
            this.button_chon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_chon.Location = new System.Drawing.Point(725, 3);
            this.button_chon.Name = "button_chon";
            this.button_chon.Size = new System.Drawing.Size(79, 30);
            this.button_chon.TabIndex = 2;
            this.button_chon.Text = "Chọn";
            this.button_chon.UseVisualStyleBackColor = true;
            // 
            // View_SearchBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "View_SearchBill";
            this.Size = new System.Drawing.Size(807, 397);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Danh sách các cột hiển thị
        /// </summary>
        public List<SearchColumn> Columns;
        /// <summary>
        /// Danh sách nguồn hiển thị
        /// </summary>
        public IList<BaseSelectItem> Source;
        /// <summary>
        /// Kết quả mảng trả về
        /// </summary>
        public IList<BaseSelectItem> Result;
    }
}
