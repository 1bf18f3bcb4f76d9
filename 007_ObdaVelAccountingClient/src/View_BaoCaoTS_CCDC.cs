/*
 * Shows a report of assets in a grid with subtotal rows, and can print it as a Crystal report or
 * export it to Excel. On load the presenter is told the view is ready, the group and department
 * pickers are filled, and one reload runs. A reload, from the toolbar or from the Xem button,
 * sends the selected department ids and group id to the presenter's search. show_result binds a
 * result list into the grid and builds the subtotals, and the print command later reads that same
 * list back from the grid's data source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using CrystalDecisions.CrystalReports.Engine;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using C1.Win.C1FlexGrid;

namespace ObdaVel.Accounting.Client
{
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_BaoCaoTS_CCDC : IXSATORUserControl, IView_BaoCaoTS_CCDC
    {
        /// <summary>
        /// Set by the injected Presenter setter and disposed in Dispose; OnLoad and reload use it
        /// without a null check.
        /// </summary>
        private View_BaoCaoTS_CCDCPresenter _presenter = null;

        public View_BaoCaoTS_CCDC()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandPrint.Click += CommandPrint_Click;
            CommandExcel.Click += CommandExcel_Click;
            btn_xem.Click += new EventHandler(btn_xem_Click);
            chk_mora.CheckedChanged += new EventHandler(chk_mora_CheckedChanged);
        }

        /// <summary>
        /// Injected as a new instance; the setter also links the presenter back to this view.
        /// </summary>
        [CreateNew]
        public View_BaoCaoTS_CCDCPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        void btn_xem_Click(object sender, EventArgs e)
        {
            // Goes through the reload command so the button and the toolbar share one search path.
            CommandReload.Run(null, null);
        }

        void chk_mora_CheckedChanged(object sender, EventArgs e)
        {
            // Checked expands the outline to level 2 so rows under each group subtotal show;
            // unchecked collapses it to the level 0 and level 1 subtotal rows.
            if (chk_mora.Checked)
                _flex.Tree.Show(2);
            else
                _flex.Tree.Show(1);
        }

        void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _flex.ExportToExcel("BaoCaoTSCD_TaiNoiSuDung");
        }

        void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // More than one row means there is data beyond the single fixed header row.
            if (_flex.Rows.Count > 1)
            {
                // Only a list of BaoCaoTSCDInfo is printed; any other data source skips printing.
                var list = _flex.DataSource as List<BaoCaoTSCDInfo>;
                if (list != null)
                {
                    var view = new Viewer<View_ShowReport>("view_showreport_baocaotscd", "ModalWindows");
                    string day = "Ngày " + DateTime.Now.ToString("d");
                    // The report's show flag is true only when the rows span several departments,
                    // e.g. ids {3,3,5} give two distinct ids, so true.
                    List<int> check_list = list.Select(c => c.DepartmentId).Distinct().ToList();
                    bool show = false;
                    if (check_list.Count > 1)
                        show = true;
                    var paramnames = new List<string> {"CenterName", "CenterAddress", "MST", "TuDen", "show"};
                    var listparams = new List<object>
                    {
                        SystemConfig.CompanyName,
                        SystemConfig.CenterAddress,
                        SystemConfig.TaxCode,
                        day,
                        show
                    };
                    var doc = view.Instance.SetupReport(@"ReportDocuments\rpt_TSCDTaiNoiSD.rpt", list, paramnames,
                                                        listparams);
                    view.IsMaximum = true;
                    view.Show("Xem báo cáo");
                    // The report document is closed and disposed once Show returns.
                    if (doc != null)
                    {
                        doc.Close();
                        doc.Dispose();
                    }
                }
            }
        }

        void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            List<int> list = new List<int>();
            list = cbo_phongban.GetSelectedItems<Shared_Department>().Select(c => c.Id).ToList();
            // The group id comes from the picker; the blank entry added in OnLoad sends 0.
            _presenter.search(list, (short)cbo_nhom.SelectedValue);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // The presenter is told the view is ready before base loading and the first reload.
            _presenter.OnViewReady();
            base.OnLoad(e);
            var list_group = SharedData.AssetGroupList();
            // Puts a blank group with Id 0 at the top as the default choice.
            list_group.Insert(0, new Acc_AssetGroup() { Id = (short)0, Name = "" });
            cbo_nhom.DisplayMember = "Name";
            cbo_nhom.ValueMember = "Id";
            cbo_nhom.DataSource = list_group;


            var list_department = SharedData.DepartmentList();
            cbo_phongban.Setup(list_department, c => c.Name);

            CommandReload.Run(null, null);
        }

        public void show_result(List<BaoCaoTSCDInfo> list_tscd)
        {
            // Column 1 is the tree column, so subtotal captions and the outline sit there.
            this._flex.AllowMerging = AllowMergingEnum.Free;
            _flex.SubtotalPosition = SubtotalPositionEnum.AboveData;
            this._flex.AllowMergingFixed = AllowMergingEnum.Free;
            this._flex.Cols[1].AllowMerging = true;
            this._flex.Tree.Column = 1;
            this._flex.DataSource = list_tscd;
            var style = _flex.Styles[CellStyleEnum.Subtotal0];
            style.BackColor = Color.LightGray;
            style.ForeColor = Color.Black;
            style.Font = new Font(_flex.Font.FontFamily, 10, FontStyle.Bold);
            style.Format = "#,###";

            var style2 = _flex.Styles[CellStyleEnum.Subtotal1];
            style2.BackColor = Color.LightGray;
            style2.ForeColor = Color.Black;
            style2.Font = new Font(_flex.Font.FontFamily, 10, FontStyle.Bold);
            style2.Format = "#,###";

            // Columns from index 10 on are summed: a level 0 grand total labelled Tổng cộng and a
            // level 1 subtotal grouped on column 1 whose caption is that group's value.
            for (int i = 10; i < _flex.Cols.Count; i++)
            {
                _flex.Subtotal(AggregateEnum.Sum, 0, 0, i, "Tổng cộng");
                _flex.Subtotal(AggregateEnum.Sum, 1, 1, i, "{0}");
                _flex.AutoSizeCol(i);
            }
            // Column 1 is sized after the subtotals are added, so it fits their captions too.
            this._flex.Cols[1].TextAlign = TextAlignEnum.LeftTop;
            this._flex.AutoSizeCol(1);
        }
    }
}
