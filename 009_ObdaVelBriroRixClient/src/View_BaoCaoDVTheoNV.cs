/*
 * Builds a WinForms report screen that lists service records per technician, grouped by centre and
 * branch and coloured by how many times each item was received. OnLoad fills the centre picker
 * from the current centre's child centres. Ticking centres refills the branch picker, and changing
 * branches refills the technician picker. The Xem button or the reload command gathers these
 * choices into a call to the presenter's search. show_result stores the returned list, and
 * ShowData rebuilds the grid from it through the reception-count checkboxes, with setStyle
 * binding, colouring and subtotalling the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Drawing;
using System.Transactions;
using C1.Win.C1FlexGrid;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using ERP_Center = ObdaVel.Accounting.Shared.ERP_Center;
namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    [ToolboxItem(false)]
    public class View_BaoCaoDVTheoNV : IXSATORUserControl, IView_BaoCaoDVTheoNV
    {
       /// <summary>
       /// Distinct ids of the child centres of SystemConfig.CenterId, filled in OnLoad. Used as the
       /// centre set when no centre is ticked, and always passed to search.
       /// </summary>
       private List<int> allchildCenter;
        /// <summary>
        /// Five row colours for reception counts 2, 3, 4, 5 and above 5. The same colours back the
        /// legend checkboxes, so each checkbox matches the rows it shows or hides.
        /// </summary>
        readonly Color Color1 = Color.FromArgb(100, 191, 124);
        readonly Color Color2 = Color.FromArgb(177, 211, 126);
        readonly Color Color3 = Color.FromArgb(254, 235, 132);
        readonly Color Color4 = Color.FromArgb(249, 169, 120);
        readonly Color Color5 = Color.FromArgb(242, 105, 108);
        /// <summary>
        /// Thresholds compared with ReceptionCount in ShowData: level5 is used both for the exact-5
        /// bucket and for the "above 5" bucket.
        /// </summary>
        private int level5 = 5;
        private int level4 = 4;
        private int level3 = 3;
        private int level2 = 2;
        private int level1 = 1;
        /// <summary>
        /// Branches of the ticked centres, or of every child centre when none is ticked. Stays null
        /// until the centre picker first raises its change event.
        /// </summary>
        private List<ERP_SubBranch> subbranch_src = null;
        /// <summary>
        /// Persons of every employee, loaded in OnLoad; LoadContact_KTV leaves the technician
        /// picker untouched while this is null.
        /// </summary>
        private List<Shared_Person> src_person;
        /// <summary>
        /// Last result handed to show_result. ShowData filters a copy of it and draws only headers
        /// while it is null.
        /// </summary>
        private List<BaoCaoDVTheoNVInfo> list_src = null;

        public View_BaoCaoDVTheoNV()
        {
            InitializeComponent();
            // Both the toolbar reload command and the Xem button run the same search handler.
            CommandReload.Click += CommandReload_Click;
            btn_xem.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
            
            cbo_chinhanh.CheckBoxCheckedChanged +=new EventHandler(cbo_chinhanh_CheckBoxCheckedChanged);
            chk_mora.CheckedChanged+=new EventHandler(chk_mora_CheckedChanged);
            cbo_branch.CheckBoxCheckedChanged +=new EventHandler(cbo_branch_CheckBoxCheckedChanged);
            // Each count checkbox doubles as a colour legend; setStyle paints row backgrounds with
            // the same colour.
            checkBox_30.BackColor = Color1;
            checkBox_60.BackColor = Color2;
            checkBox_90.BackColor = Color3;
            checkBox_180.BackColor = Color4;
            checkBox_360.BackColor = Color5;
            checkBox_BinhThuong.CheckedChanged+= new EventHandler(checkBox_Day_CheckedChanged);
            checkBox_30.CheckedChanged += new EventHandler(checkBox_Day_CheckedChanged);
            checkBox_60.CheckedChanged += new EventHandler(checkBox_Day_CheckedChanged);
            checkBox_90.CheckedChanged += new EventHandler(checkBox_Day_CheckedChanged);
            checkBox_180.CheckedChanged += new EventHandler(checkBox_Day_CheckedChanged);
            checkBox_360.CheckedChanged += new EventHandler(checkBox_Day_CheckedChanged);
            todate_return.ValueChanged += new EventHandler(todate_return_ValueChanged);
        }
        /// <summary>
        /// Keeps the receive-from date 45 days before the return to-date whenever the latter is
        /// set. Clearing the to-date leaves beginDate as it was.
        /// </summary>
        void todate_return_ValueChanged(object sender, EventArgs e)
        {
            if (todate_return.Value.HasValue)
                beginDate.Value = todate_return.Value.Value.AddDays(-45);
        }
        void cbo_branch_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            LoadContact_KTV();
        }
        void chk_mora_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the outline down to level 4, unchecked down to level 3: one level
            // deeper than the branch subtotals created in setStyle at level 3.
            if(chk_mora.Checked)
                _flex.Tree.Show(4);
            else
                _flex.Tree.Show(3);
        }
        /// <summary>
        /// Rebuilds subbranch_src from the ticked centres, falling back to allchildCenter when none
        /// is ticked. Branches are appended in the order CenterHelper returns them, centre by
        /// centre. The technician list is then refiltered against the new branch set.
        /// </summary>
        void cbo_chinhanh_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            List<int> centerid = new List<int>();
            centerid = cbo_chinhanh.GetSelectedItems<ERP_Center>().Select(c => c.Id).ToList();
            subbranch_src = new List<ERP_SubBranch>();
            if (centerid.Count > 0)
                foreach (int ce in centerid)
                {
                    int current = ce;
                    subbranch_src.AddRange(CenterHelper.GetBranchByList(current, BranchPermission.View));
                }
            else
                foreach (int ce in allchildCenter)
                {
                    int current = ce;
                    subbranch_src.AddRange(CenterHelper.GetBranchByList(current, BranchPermission.View));
                }

            cbo_branch.Setup<ERP_SubBranch>(subbranch_src, c => c.Name);
            LoadContact_KTV();
        }
        /// <summary>
        /// Rebuilds the grid's column layout from scratch; AutoGenerateColumns is off, so each
        /// column binds to the BaoCaoDVTheoNVInfo property named in Cols[i].Name.
        /// </summary>
        private void setgrid()
        {
        _flex.AutoGenerateColumns = false;
        _flex.DataSource = null;
        _flex.Cols.Fixed = 1;
        // Dropping to a single column first discards earlier column settings, so columns 1–16 are
        // recreated with defaults before being configured.
        _flex.Cols.Count = 1;
        _flex.Cols.Count = 17;

        _flex[0, 0] = "STT";
        // Column 1 has no header or binding; setStyle uses it as the tree column that shows the
        // subtotal captions.
        _flex[0, 1] = "";
        _flex[0, 2] = "Chi nhánh";
        // Columns 2 and 3 are the grouping keys for setStyle's two subtotal levels and are hidden
        // once grouped.
        _flex.Cols[2].Name = "CenterName";
        _flex.Cols[2].DataType = typeof(string);

        
        _flex[0, 3] = "ĐV phụ thuộc";
        _flex.Cols[3].Name = "BranchName";
        _flex.Cols[3].DataType = typeof(string);

        _flex[0, 4] = "Số S.O";
        _flex.Cols[4].Name = "AutoCode";
        _flex.Cols[4].DataType = typeof(string);
        _flex[0, 5] = "Mã máy";
        _flex.Cols[5].Name = "Code";
        _flex.Cols[5].DataType = typeof(string);
        _flex[0, 6] = "Tên máy";
        _flex.Cols[6].Name = "Name";
        _flex.Cols[6].DataType = typeof(string);
        _flex[0, 7] = "Imei";
        _flex.Cols[7].Name = "Imei";
        _flex.Cols[7].DataType = typeof(string);
        _flex[0, 8] = "BH";
        _flex.Cols[8].Name = "IsCare";
        _flex.Cols[8].DataType = typeof(bool);
        _flex[0, 9] = "Ngày nhận";
        _flex.Cols[9].Name = "CreatedDate";
        _flex.Cols[9].DataType = typeof(DateTime);
        _flex.Cols[9].Format = "d";
        _flex[0, 10] = "Ngày hoàn thành";
        _flex.Cols[10].Name = "DFinishDate";
        _flex.Cols[10].DataType = typeof(DateTime);
        _flex.Cols[10].Format = "d";
        _flex[0, 11] = "Ngày trả";
        _flex.Cols[11].Name = "ReturnDate";
        _flex.Cols[11].DataType = typeof(DateTime);
        _flex.Cols[11].Format = "d";
        _flex[0, 12] = "Kỹ thuật";
        _flex.Cols[12].Name = "TechnicalName";
        _flex.Cols[12].DataType = typeof(string);
        _flex[0, 13] = "Trạng thái";
        _flex.Cols[13].Name = "StateName";
        _flex.Cols[13].DataType = typeof(string);
        _flex[0, 14] = "Số lần";
        _flex.Cols[14].Name = "ReceptionCount";
        _flex.Cols[14].DataType = typeof(int);
        _flex.Cols[14].Format = "N0";
        _flex[0, 15] = "Lỗi đã sửa";
        _flex.Cols[15].Name = "LoiDaSua";
        _flex.Cols[15].DataType = typeof(string);

        _flex[0, 16] = "Lỗi đầu vào";
        _flex.Cols[16].Name = "LoiDauVao";
        _flex.Cols[16].DataType = typeof(string);
    }
        /// <summary>
        /// Filters src_person by the ticked centres and branches and loads the result into the
        /// technician picker. With nothing ticked in either picker, every person is listed.
        /// </summary>
        private void LoadContact_KTV()
        {
            List<Shared_Person> arn_person = new List<Shared_Person>();
            
            List<int> centerid = new List<int>();
            centerid = cbo_chinhanh.GetSelectedItems<ERP_Center>().Select(c => c.Id).ToList();
            
            List<int> branchid = new List<int>();
            branchid = cbo_branch.GetSelectedItems<ERP_SubBranch>().Select<ERP_SubBranch, int>(c => c.Id).ToList();
            if (src_person != null)
            {
                var predicate = PredicateBuilder.True<Shared_Person>();
                // An empty centre or branch selection adds no condition. Both conditions test the
                // person's BranchId; the centre condition uses the branches of the ticked centres.
                if (centerid.Count > 0)
                    predicate = PredicateBuilder.And<Shared_Person>(predicate, c => subbranch_src.Any(b => b.Id == c.BranchId));
                if (branchid.Count > 0)
                    predicate = PredicateBuilder.And<Shared_Person>(predicate, c => branchid.Contains(c.BranchId));
                arn_person = src_person.Where(predicate.Compile()).ToList();
                cbo_ktv.Setup<Shared_Person>(arn_person, c => c.FullName);
            }

        }
        /// <summary>
        /// Exports the grid as currently shown, including subtotal rows and the count filter, under
        /// a fixed file name.
        /// </summary>
        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            _flex.ExportToExcel("BaoDVTheoNhanVien.xls");
        }
        /// <summary>
        /// Collects the filter choices and starts a search; nothing happens unless beginDate has a
        /// value.
        /// </summary>
        void CommandReload_Click(object sender, EventArgs e)
        {
            List<short> subbranch_id = new List<short>();
            subbranch_id = cbo_branch.GetSelectedItems<ERP_SubBranch>().Select(c => c.Id).ToList();
            // No ticked branch means every branch in subbranch_src is searched.
            if (subbranch_id.Count <= 0)
                subbranch_id = subbranch_src.Select(c => c.Id).ToList();

            List<int> center_id = new List<int>();
            center_id = cbo_chinhanh.GetSelectedItems<ERP_Center>().Select(c => c.Id).ToList();
            // The three-state checkboxes map Checked to true, Unchecked to false, and
            // Indeterminate to null. Indeterminate is their initial state, so by default null is
            // sent for both filters.
            bool? baohanh = null;
            if (chk_baohanh.CheckState == CheckState.Checked) baohanh = true;
            else if (chk_baohanh.CheckState == CheckState.Unchecked) baohanh = false;
            bool? phukien = null;
            if (chk_phukien.CheckState == CheckState.Checked) phukien = true;
            else if (chk_phukien.CheckState == CheckState.Unchecked) phukien = false;

            List<int> technicalUserIds = new List<int>();
            List<Shared_Person> selectedPersons = cbo_ktv.GetSelectedItems<Shared_Person>().ToList();
            // The picker holds persons, while search takes employee ids, so each ticked person is
            // matched back to its employee record. With no technician ticked, the list is empty.
            technicalUserIds = SharedData.EmployeeList(null).Where(c => selectedPersons.Any(p => p.Id == c.Shared_Person.Id)).Select(c => c.Id).ToList();
            
            if (beginDate.Value.HasValue)
                _presenter.search(beginDate.Value.Value
                    , fromdate_return.Value
                    ,todate_return.Value
                    , center_id
                    , baohanh
                    , phukien
                    , technicalUserIds
                    , allchildCenter
                    , subbranch_id);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before base.OnLoad and before the pickers
            // are filled.
            _presenter.OnViewReady();
            base.OnLoad(e);
            src_person = SharedData.EmployeeList(null).Select(c => c.Shared_Person).ToList();
            allchildCenter = CenterHelper.GetChildList(SystemConfig.CenterId).Select(c => c.Id).Distinct().ToList();
            List<ERP_Center> arn = SharedData.CenterList(null).Where(c => allchildCenter.Contains(c.Id)).ToList();
            // Preselects the user's own centre when the list is not empty.
            cbo_chinhanh.Setup<Accounting.Shared.ERP_Center>(arn, c => c.Name);
            if (cbo_chinhanh.Items.Count > 0)
                cbo_chinhanh.SetSelectedItems<Accounting.Shared.ERP_Center>(arn.Where(c => c.Id == SystemConfig.CenterId).ToList());

            fromdate_return.Value = DateTime.Now;
            // Setting the to-date fires todate_return_ValueChanged, so beginDate also becomes 45
            // days before now.
            todate_return.Value = DateTime.Now;
            // list_src is still null here, so this only lays out the empty grid with its headers.
            ShowData();
        }
       
        private void checkBox_Day_CheckedChanged(object sender, EventArgs e)
        {
            changeColor();
        }
        /// <summary>
        /// At least one count box always stays ticked: if the last one is cleared, "1 lần" is
        /// ticked again. That assignment raises CheckedChanged, which re-enters this method, so
        /// ShowData runs twice in that case.
        /// </summary>
        void changeColor()
        {
            if(!(checkBox_30.Checked || checkBox_60.Checked || checkBox_90.Checked || checkBox_180.Checked || checkBox_360.Checked || checkBox_BinhThuong.Checked))
                checkBox_BinhThuong.Checked = true;
            ShowData();
        }
        /// <summary>
        /// Clears and rebuilds the grid, then binds list_src minus the count buckets whose checkbox
        /// is unticked.
        /// </summary>
        void ShowData()
        {
            _flex.DataSource = null;
            _flex.Clear();
            setgrid();
            if (list_src == null)
                return;
            // Works on a copy so RemoveAll never shrinks list_src; re-ticking a box brings its
            // rows back.
            List<BaoCaoDVTheoNVInfo> datasource = list_src.ToList();
           
            // Example: with ">5 lần" unticked, a record with ReceptionCount 7 is removed, while
            // one with 5 stays unless "5 lần" is also unticked. Counts of 0 or below match no
            // bucket and are never removed.
            if(!checkBox_360.Checked)
                datasource.RemoveAll(c=>c.ReceptionCount>level5);
            if (!checkBox_180.Checked)
                datasource.RemoveAll(c => c.ReceptionCount == level5);
            if (!checkBox_90.Checked)
                datasource.RemoveAll(c => c.ReceptionCount == level4);
            if (!checkBox_60.Checked)
                datasource.RemoveAll(c => c.ReceptionCount == level3);
            if (!checkBox_30.Checked)
                datasource.RemoveAll(c => c.ReceptionCount == level2);
            if (!checkBox_BinhThuong.Checked)
                datasource.RemoveAll(c => c.ReceptionCount == level1);
            
            setStyle(datasource);
        }
        public void show_result(List<BaoCaoDVTheoNVInfo> list_result)
        {
            list_src = list_result;
            // The search bar's callback ignores the list it receives and redraws through ShowData,
            // so the count checkboxes are applied again after every search-bar change.
            searchBar1.Setup<BaoCaoDVTheoNVInfo>(_flex, list_result, source => ShowData()
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("Mã S.O"), c => c.AutoCode)
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("Mã máy"), c => c.Code)
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("Tên máy"), c => c.Name)
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("Imei"), c => c.Imei)
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("BH"), c => c.IsCare.ToString())
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("Ngày nhận"), c => c.CreatedDate.ToString("d"))
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("Kỹ thuật"), c => c.TechnicalName)
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("Trạng thái"), c => c.StateName)
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("Số lần"), c => c.ReceptionCount.ToString())
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("Lỗi đầu vào"), c => c.LoiDauVao)
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("Lỗi đã sửa"), c => c.LoiDaSua)
                   , new FieldMapping<BaoCaoDVTheoNVInfo>(Translator.Translate("ĐV phụ thuộc"), c => c.BranchName)
                   );
        }
        /// <summary>
        /// Binds the filtered list, colours each data row by ReceptionCount, then inserts centre
        /// and branch subtotal rows above their data.
        /// </summary>
        void setStyle(List<BaoCaoDVTheoNVInfo> source)
        {

            _flex.Cols[3].AllowMerging = true;
            _flex.Tree.Column = 1;
            _flex.SubtotalPosition = SubtotalPositionEnum.AboveData;
            _flex.DataSource = source;
            _flex.AllowMerging = AllowMergingEnum.Nodes;
            // The row count is taken before Subtotal adds rows, so only bound data rows are
            // coloured here. Rows without a BaoCaoDVTheoNVInfo item are skipped.
            int end = _flex.Rows.Count;
            for (int i = 1; i < end; i++)
            {
                var data = _flex.Rows[i].DataSource as BaoCaoDVTheoNVInfo;
                if (data != null)
                {

                    // Example: ReceptionCount 4 gives Color3, the colour of the "4 lần" box. Any
                    // count outside 1–5, including 0, falls to default and gets Color5.
                    switch (data.ReceptionCount)
                    {
                        case 1:
                            _flex.Rows[i].StyleNew.BackColor = Color.White;
                            break;
                        case 2:
                            _flex.Rows[i].StyleNew.BackColor = Color1;
                            break;
                        case 3:
                            _flex.Rows[i].StyleNew.BackColor = Color2;
                            break;
                        case 4:
                            _flex.Rows[i].StyleNew.BackColor = Color3;
                            break;
                        case 5:
                            _flex.Rows[i].StyleNew.BackColor = Color4;
                            break;
                        default:
                            _flex.Rows[i].StyleNew.BackColor = Color5;
                            break;
                    }
                }
            }

            CellStyle cs = _flex.Styles[CellStyleEnum.Subtotal2];
            cs.BackColor = Color.LightGray;
            cs.ForeColor = Color.Black;
            cs.Font = new Font(_flex.Font.FontFamily, 10f, FontStyle.Bold);

            CellStyle cs1 = _flex.Styles[CellStyleEnum.Subtotal3];
            cs1.BackColor = Color.LightGray;
            cs1.ForeColor = Color.Black;
            cs1.Font = new Font(_flex.Font.FontFamily, 10f, FontStyle.Bold);

            // Level-2 groups break on column 2 (centre) and level-3 groups on column 3 (branch).
            // The "{0}" caption places the group's value in the tree column, so those two columns
            // can then be hidden.
            _flex.Subtotal(AggregateEnum.Sum
                           , 2
                           , 2
                           , 2, "{0}");
            _flex.Subtotal(AggregateEnum.Sum
                           , 3
                           , 3
                           , 2, "{0}");
            _flex.Cols[1].TextAlign = TextAlignEnum.LeftTop;
            _flex.Cols[2].Visible = false;
            _flex.Cols[3].Visible = false;

            _flex.AutoSizeCol(1);
            _flex.AutoSizeCol(10);
        }
        #region DesignUI
        private View_BaoCaoDVTheoNVPresenter _presenter = null;
        private IContainer components = null;

        private C1FlexGridEx _flex;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private Label label2;
        private CheckBox chk_baohanh;
        private CheckBox chk_phukien;
        private HDateTimePicker fromdate_return;
        private HDateTimePicker todate_return;
        private Label label9;
        private MultiCheckBox cbo_ktv;
        private Button btn_xem;
        private SearchBar searchBar1;
        private MultiCheckBox cbo_chinhanh;
        private CheckBox chk_mora;
        private Label label7;
        private MultiCheckBox cbo_branch;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox checkBox_BinhThuong;
        private CheckBox checkBox_30;
        private CheckBox checkBox_60;
        private CheckBox checkBox_90;
        private CheckBox checkBox_180;
        private CheckBox checkBox_360;
        private Label label6;
        private Label label5;
        private HDateTimePicker beginDate;

        /// <summary>
        /// The CreateNew attribute has ObjectBuilder supply a fresh presenter. The setter links it
        /// back to this view so the presenter can reach the view through its View property.
        /// </summary>
        [CreateNew]
        public View_BaoCaoDVTheoNVPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }
        /// <summary>
        /// The presenter is disposed together with the view, since the view holds the only
        /// reference shown here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The five count checkboxes and chk_mora start ticked, and the warranty
        /// and body checkboxes start Indeterminate. The grid's ColumnInfo from resources is
        /// replaced by setgrid on the first ShowData.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(View_BaoCaoDVTheoNV));
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
            this._flex = new C1FlexGridEx();
            this.label1 = new Label();
            this.label2 = new Label();
            this.chk_baohanh = new CheckBox();
            this.chk_phukien = new CheckBox();
            this.fromdate_return = new HDateTimePicker();
            this.todate_return = new HDateTimePicker();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.cbo_chinhanh = new MultiCheckBox();
            this.label7 = new Label();
            this.cbo_branch = new MultiCheckBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.beginDate = new HDateTimePicker();
            this.label9 = new Label();
            this.cbo_ktv = new MultiCheckBox();
            this.btn_xem = new Button();
            this.searchBar1 = new SearchBar();
            this.panel1 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.checkBox_BinhThuong = new CheckBox();
            this.checkBox_30 = new CheckBox();
            this.checkBox_60 = new CheckBox();
            this.checkBox_90 = new CheckBox();
            this.checkBox_180 = new CheckBox();
            this.checkBox_360 = new CheckBox();
            this.chk_mora = new CheckBox();
            ((ISupportInitialize)(this._flex)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _flex
            // 
            this._flex.AllowDragging = AllowDraggingEnum.None;
            this._flex.AllowEditing = false;
            this._flex.AllowMerging = AllowMergingEnum.Free;
            this._flex.AllowMergingFixed = AllowMergingEnum.Free;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this._flex.Dock = DockStyle.Fill;
            this._flex.DrawMode = DrawModeEnum.OwnerDraw;
            this._flex.FocusRect = FocusRectEnum.Solid;
            this._flex.Location = new Point(3, 127);
            this._flex.Name = "_flex";
            this._flex.Rows.Count = 1;
            this._flex.Rows.DefaultSize = 19;
            this._flex.SelectionMode = SelectionModeEnum.Row;
            this._flex.ShowCursor = true;
            this._flex.Size = new Size(901, 305);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 1;
            this._flex.VisualStyle = VisualStyle.Office2007Blue;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chi nhánh";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(217, 28);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "Đến (trả)";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chk_baohanh
            // 
            this.chk_baohanh.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.chk_baohanh.AutoSize = true;
            this.chk_baohanh.Checked = true;
            this.chk_baohanh.CheckState = CheckState.Indeterminate;
            this.chk_baohanh.Location = new Point(575, 59);
            this.chk_baohanh.Name = "chk_baohanh";
            this.chk_baohanh.Size = new Size(95, 28);
            this.chk_baohanh.TabIndex = 5;
            this.chk_baohanh.Text = "Có bảo hành";
            this.chk_baohanh.ThreeState = true;
            this.chk_baohanh.UseVisualStyleBackColor = true;
            // 
            // chk_phukien
            // 
            this.chk_phukien.AutoSize = true;
            this.chk_phukien.Checked = true;
            this.chk_phukien.CheckState = CheckState.Indeterminate;
            this.chk_phukien.Dock = DockStyle.Fill;
            this.chk_phukien.Location = new Point(676, 59);
            this.chk_phukien.Name = "chk_phukien";
            this.chk_phukien.Padding = new Padding(0, 2, 0, 0);
            this.chk_phukien.Size = new Size(80, 28);
            this.chk_phukien.TabIndex = 7;
            this.chk_phukien.Text = "Thân máy";
            this.chk_phukien.ThreeState = true;
            this.chk_phukien.UseVisualStyleBackColor = true;
            // 
            // fromdate_return
            // 
            this.fromdate_return.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.fromdate_return.CustomFormat = "dd/MM/yyyy";
            this.fromdate_return.Format = DateTimePickerFormat.Custom;
            this.fromdate_return.Location = new Point(77, 31);
            this.fromdate_return.Name = "fromdate_return";
            this.fromdate_return.Size = new Size(134, 22);
            this.fromdate_return.TabIndex = 1;
            this.fromdate_return.Value = new DateTime(2011, 5, 26, 12, 25, 43, 725);
            // 
            // todate_return
            // 
            this.todate_return.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.todate_return.CustomFormat = "dd/MM/yyyy";
            this.todate_return.Format = DateTimePickerFormat.Custom;
            this.todate_return.Location = new Point(281, 31);
            this.todate_return.Name = "todate_return";
            this.todate_return.Size = new Size(134, 22);
            this.todate_return.TabIndex = 2;
            this.todate_return.Value = new DateTime(2011, 5, 26, 12, 25, 43, 725);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this._flex, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchBar1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(907, 474);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbo_chinhanh, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label7, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbo_branch, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.fromdate_return, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.todate_return, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label5, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.beginDate, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.label9, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbo_ktv, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.chk_baohanh, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.chk_phukien, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.btn_xem, 7, 2);
            this.tableLayoutPanel2.Dock = DockStyle.Top;
            this.tableLayoutPanel2.Location = new Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(901, 90);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cbo_chinhanh
            // 
            this.cbo_chinhanh.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxProperties1.ForeColor = SystemColors.ControlText;
            this.cbo_chinhanh.CheckBoxProperties = checkBoxProperties1;
            this.tableLayoutPanel2.SetColumnSpan(this.cbo_chinhanh, 3);
            this.cbo_chinhanh.DisplayMemberSingleItem = "";
            this.cbo_chinhanh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_chinhanh.FormattingEnabled = true;
            this.cbo_chinhanh.Location = new Point(77, 3);
            this.cbo_chinhanh.Name = "cbo_chinhanh";
            this.cbo_chinhanh.Size = new Size(338, 22);
            this.cbo_chinhanh.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(421, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(109, 28);
            this.label7.TabIndex = 0;
            this.label7.Text = "ĐV phụ thuộc";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbo_branch
            // 
            this.cbo_branch.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxProperties2.ForeColor = SystemColors.ControlText;
            this.cbo_branch.CheckBoxProperties = checkBoxProperties2;
            this.tableLayoutPanel2.SetColumnSpan(this.cbo_branch, 3);
            this.cbo_branch.DisplayMemberSingleItem = "";
            this.cbo_branch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_branch.FormattingEnabled = true;
            this.cbo_branch.Location = new Point(536, 3);
            this.cbo_branch.Name = "cbo_branch";
            this.cbo_branch.Size = new Size(362, 22);
            this.cbo_branch.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(3, 28);
            this.label6.Name = "label6";
            this.label6.Size = new Size(68, 28);
            this.label6.TabIndex = 0;
            this.label6.Text = "Trả máy từ";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(421, 28);
            this.label5.Name = "label5";
            this.label5.Padding = new Padding(0, 6, 0, 0);
            this.label5.Size = new Size(109, 20);
            this.label5.TabIndex = 11;
            this.label5.Text = "Tiếp nhận từ ngày";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // beginDate
            // 
            this.beginDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.beginDate.CustomFormat = "dd/MM/yyyy";
            this.beginDate.Format = DateTimePickerFormat.Custom;
            this.beginDate.Location = new Point(536, 31);
            this.beginDate.Name = "beginDate";
            this.beginDate.Size = new Size(134, 22);
            this.beginDate.TabIndex = 2;
            this.beginDate.Value = new DateTime(2011, 5, 26, 12, 25, 43, 725);
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(676, 28);
            this.label9.Name = "label9";
            this.label9.Padding = new Padding(0, 5, 0, 0);
            this.label9.Size = new Size(80, 28);
            this.label9.TabIndex = 0;
            this.label9.Text = "Kỹ thuật viên";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbo_ktv
            // 
            this.cbo_ktv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxProperties3.ForeColor = SystemColors.ControlText;
            this.cbo_ktv.CheckBoxProperties = checkBoxProperties3;
            this.cbo_ktv.DisplayMemberSingleItem = "";
            this.cbo_ktv.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_ktv.FormattingEnabled = true;
            this.cbo_ktv.Location = new Point(762, 31);
            this.cbo_ktv.Name = "cbo_ktv";
            this.cbo_ktv.Size = new Size(136, 22);
            this.cbo_ktv.TabIndex = 3;
            // 
            // btn_xem
            // 
            this.btn_xem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_xem.Location = new Point(811, 59);
            this.btn_xem.Name = "btn_xem";
            this.btn_xem.Size = new Size(87, 28);
            this.btn_xem.TabIndex = 1;
            this.btn_xem.Text = "&Xem";
            this.btn_xem.UseVisualStyleBackColor = true;
            // 
            // searchBar1
            // 
            this.searchBar1.Dock = DockStyle.Fill;
            this.searchBar1.Location = new Point(3, 99);
            this.searchBar1.Name = "searchBar1";
            this.searchBar1.Size = new Size(901, 22);
            this.searchBar1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.chk_mora);
            this.panel1.Location = new Point(3, 438);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(901, 33);
            this.panel1.TabIndex = 12;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.flowLayoutPanel1.BorderStyle = BorderStyle.Fixed3D;
            this.flowLayoutPanel1.Controls.Add(this.checkBox_BinhThuong);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_30);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_60);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_90);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_180);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_360);
            this.flowLayoutPanel1.Location = new Point(94, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(492, 28);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // checkBox_BinhThuong
            // 
            this.checkBox_BinhThuong.AutoSize = true;
            this.checkBox_BinhThuong.Checked = true;
            this.checkBox_BinhThuong.CheckState = CheckState.Checked;
            this.checkBox_BinhThuong.Location = new Point(3, 3);
            this.checkBox_BinhThuong.Margin = new Padding(3, 3, 0, 3);
            this.checkBox_BinhThuong.Name = "checkBox_BinhThuong";
            this.checkBox_BinhThuong.Size = new Size(52, 18);
            this.checkBox_BinhThuong.TabIndex = 0;
            this.checkBox_BinhThuong.Text = "1 lần";
            this.checkBox_BinhThuong.UseVisualStyleBackColor = true;
            // 
            // checkBox_30
            // 
            this.checkBox_30.AutoSize = true;
            this.checkBox_30.Checked = true;
            this.checkBox_30.CheckState = CheckState.Checked;
            this.checkBox_30.Location = new Point(58, 3);
            this.checkBox_30.Margin = new Padding(3, 3, 0, 3);
            this.checkBox_30.Name = "checkBox_30";
            this.checkBox_30.Size = new Size(52, 18);
            this.checkBox_30.TabIndex = 0;
            this.checkBox_30.Text = "2 lần";
            this.checkBox_30.UseVisualStyleBackColor = true;
            // 
            // checkBox_60
            // 
            this.checkBox_60.AutoSize = true;
            this.checkBox_60.Checked = true;
            this.checkBox_60.CheckState = CheckState.Checked;
            this.checkBox_60.Location = new Point(113, 3);
            this.checkBox_60.Margin = new Padding(3, 3, 0, 3);
            this.checkBox_60.Name = "checkBox_60";
            this.checkBox_60.Size = new Size(52, 18);
            this.checkBox_60.TabIndex = 0;
            this.checkBox_60.Text = "3 lần";
            this.checkBox_60.UseVisualStyleBackColor = true;
            // 
            // checkBox_90
            // 
            this.checkBox_90.AutoSize = true;
            this.checkBox_90.Checked = true;
            this.checkBox_90.CheckState = CheckState.Checked;
            this.checkBox_90.Location = new Point(168, 3);
            this.checkBox_90.Margin = new Padding(3, 3, 0, 3);
            this.checkBox_90.Name = "checkBox_90";
            this.checkBox_90.Size = new Size(52, 18);
            this.checkBox_90.TabIndex = 0;
            this.checkBox_90.Text = "4 lần";
            this.checkBox_90.UseVisualStyleBackColor = true;
            // 
            // checkBox_180
            // 
            this.checkBox_180.AutoSize = true;
            this.checkBox_180.Checked = true;
            this.checkBox_180.CheckState = CheckState.Checked;
            this.checkBox_180.Location = new Point(223, 3);
            this.checkBox_180.Margin = new Padding(3, 3, 0, 3);
            this.checkBox_180.Name = "checkBox_180";
            this.checkBox_180.Size = new Size(52, 18);
            this.checkBox_180.TabIndex = 0;
            this.checkBox_180.Text = "5 lần";
            this.checkBox_180.UseVisualStyleBackColor = true;
            // 
            // checkBox_360
            // 
            this.checkBox_360.AutoSize = true;
            this.checkBox_360.Checked = true;
            this.checkBox_360.CheckState = CheckState.Checked;
            this.checkBox_360.Location = new Point(278, 3);
            this.checkBox_360.Margin = new Padding(3, 3, 0, 3);
            this.checkBox_360.Name = "checkBox_360";
            this.checkBox_360.Size = new Size(61, 18);
            this.checkBox_360.TabIndex = 0;
            this.checkBox_360.Text = ">5 lần";
            this.checkBox_360.UseVisualStyleBackColor = true;
            // 
            // chk_mora
            // 
            this.chk_mora.AutoSize = true;
            this.chk_mora.Checked = true;
            this.chk_mora.CheckState = CheckState.Checked;
            this.chk_mora.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chk_mora.Location = new Point(3, 7);
            this.chk_mora.Name = "chk_mora";
            this.chk_mora.Size = new Size(61, 18);
            this.chk_mora.TabIndex = 3;
            this.chk_mora.Text = "Mở ra";
            this.chk_mora.UseVisualStyleBackColor = true;
            // 
            // View_BaoCaoDVTheoNV
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BaoCaoDVTheoNV";
            this.Size = new Size(907, 474);
            ((ISupportInitialize)(this._flex)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
