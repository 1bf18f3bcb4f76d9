/*
 * A Windows Forms view lists mapping entries, each pairing a tax code and name with an internal
 * code and name, in a grid under a search bar. The injected presenter fetches the entries and
 * hands them back through Show_Data. The search bar filters that list and redraws the grid through
 * ShowOnGrid, which groups rows by map type. The reload and Excel commands drive the presenter and
 * the grid's export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win.UltraWinChart;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using CompositeUI = Microsoft.Practices.CompositeUI;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using System.Reflection;
using DevExpress.Data;
using ObdaVel.Infrastructure.Library;



namespace ObdaVel.Accounting {
    [SmartPart]
    [ToolboxItem(false)]
    public class View_BangKeAnhXa : IXSATORUserControl, IView_BangKeAnhXa {

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObdaVel.Infrastructure.Module.Controls.SearchBar searchBar1;
        private ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx grid_main;

        private View_BangKeAnhXaPresenter _presenter = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the presenter along with the designer components, so the view owns the
        /// presenter's lifetime.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_BangKeAnhXa));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.searchBar1 = new ObdaVel.Infrastructure.Module.Controls.SearchBar();
            this.grid_main = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_main)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.searchBar1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grid_main, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(640, 150);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // searchBar1
            // 
            this.searchBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchBar1.Location = new System.Drawing.Point(3, 3);
            this.searchBar1.Name = "searchBar1";
            this.searchBar1.Size = new System.Drawing.Size(634, 22);
            this.searchBar1.TabIndex = 0;
            // 
            // grid_main
            // 
            this.grid_main.AllowEditing = false;
            this.grid_main.AutoGenerateColumns = false;
            this.grid_main.ColumnInfo = "6,1,0,0,0,95,Columns:0{Width:50;}\t";
            this.grid_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_main.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_main.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.grid_main.Location = new System.Drawing.Point(3, 31);
            this.grid_main.Name = "grid_main";
            this.grid_main.Rows.Count = 6;
            this.grid_main.Rows.DefaultSize = 19;
            this.grid_main.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_main.ShowCursor = true;
            this.grid_main.Size = new System.Drawing.Size(634, 116);
            this.grid_main.StyleInfo = resources.GetString("grid_main.StyleInfo");
            this.grid_main.TabIndex = 1;
            this.grid_main.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.System;
            // 
            // View_BangKeAnhXa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BangKeAnhXa";
            this.Size = new System.Drawing.Size(640, 150);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_main)).EndInit();
            this.ResumeLayout(false);
        }

        public View_BangKeAnhXa() {
            InitializeComponent();
            // Both command clicks are forwarded with EventArgs.Empty, so the handlers never rely
            // on the original event data.
            this.CommandReload.Click += (o, e) => CommandReload_Click(o, EventArgs.Empty);
            this.CommandExcel.Click += (o, e) => CommandExcel_Click(o, EventArgs.Empty);

        }

        void CommandExcel_Click(object sender, EventArgs e) {
            grid_main.ExportToExcel("AnhXaDanhMuc.xls");
        }
        void CommandReload_Click(object sender, EventArgs e) {
            _presenter.Get_Mapping();
        }
        /// <summary>
        /// The presenter must already be injected here; it is told the view is ready before the
        /// base load runs, and the reload command then fills the grid on first display.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            _presenter.OnViewReady();
            base.OnLoad(e);
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Object builder creates a new presenter and assigns it here, which also points the
        /// presenter back at this view.
        /// </summary>
        [CreateNew]
        public View_BangKeAnhXaPresenter Presenter {
            set {
                this._presenter = value;
                _presenter.View = (IView_BangKeAnhXa)this;
            }
        }

        /// <summary>
        /// Registers the five searchable fields with translated labels; the search bar calls
        /// ShowOnGrid with each filtered list.
        /// </summary>
        public void Show_Data(List<MapIndexItem> result) {
            searchBar1.Setup<MapIndexItem>(grid_main, result,
                rs => ShowOnGrid(rs),
                new ObdaVel.Infrastructure.Module.Controls.FieldMapping<MapIndexItem>(Translator.Translate("Loại ánh xạ"), c => c.MapTypeName),
                new ObdaVel.Infrastructure.Module.Controls.FieldMapping<MapIndexItem>(Translator.Translate("Mã Thuế"), c => c.TaxCode)
                , new ObdaVel.Infrastructure.Module.Controls.FieldMapping<MapIndexItem>(Translator.Translate("Tên Thuế"), c => c.TaxName)
                , new ObdaVel.Infrastructure.Module.Controls.FieldMapping<MapIndexItem>(Translator.Translate("Mã nội bộ"), c => c.AccCode)
                , new ObdaVel.Infrastructure.Module.Controls.FieldMapping<MapIndexItem>(Translator.Translate("Tên nội bộ"), c => c.AccName)
                );
        }
        private void ShowOnGrid(List<MapIndexItem> source) {
            // Unbinding first lets the column layout be rebuilt before the new list is bound.
            grid_main.DataSource = null;
            // Seven columns: 0 and 1 stay unnamed, 1 carries the group tree, and 2 to 6 are named
            // to match the bound properties.
            grid_main.Cols.Count = 7;
            grid_main.Cols[2].Caption = "Loại";
            grid_main.Cols[2].Name = "MapTypeName";
            grid_main.Cols[3].Caption = "Mã thuế";
            grid_main.Cols[3].Name = "TaxCode";
            grid_main.Cols[3].DataType = typeof(string);
            grid_main.Cols[3].StyleNew.BackColor = Color.Gold;
            grid_main.Cols[4].Caption = "Tên thuế";
            grid_main.Cols[4].Name = "TaxName";
            grid_main.Cols[4].StyleNew.BackColor = Color.Gold;
            grid_main.Cols[5].Caption = "Mã nội bộ";
            grid_main.Cols[5].Name = "AccCode";
            grid_main.Cols[5].DataType = typeof(string);
            grid_main.Cols[6].Caption = "Tên nội bộ";
            grid_main.Cols[6].Name = "AccName";

            grid_main.DataSource = source;

            // Styles the group header rows that Subtotal adds at level 0.
            var f = grid_main.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal0];
            f.BackColor = this.grid_main.BackColor;
            f.ForeColor = Color.Black;
            f.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);

            grid_main.Tree.Column = 1;
            grid_main.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.AboveData;
            // Adds a count header row above each run of equal map type values in column 2, so with
            // three entries of one type the header shows that group and its count of 3.
            grid_main.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Count, 1, 2, 2, "{0}");            
            // The map type column is hidden once it has served as the grouping key, since the
            // group headers already show it.
            grid_main.Cols[2].Visible = false;
            grid_main.Cols[0].Visible = false;           
            grid_main.Translate();
        }
    }
}
