/*
 * Builds a daily report screen: the user narrows ServiceBaoCaoNgayInfo rows by centre, sub-branch,
 * customer, technician, status, two date ranges and two three-state check boxes, and the presenter
 * returns the matching rows. Ticking centres rebuilds the sub-branch, customer and technician
 * lists from the data show_combo stored, and ticking sub-branches narrows the technicians again.
 * CommandReload_Click turns the selections into id lists and nullable flags for the presenter's
 * get_list. show_result passes the rows to the search bar together with setStyle, which binds
 * them, adds subtotals by centre, sub-branch and date, and updates the count labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using C1.Win.C1FlexGrid;
using System.ComponentModel;
using System.Drawing;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Accounting.Shared;
using ERP_Center = ObdaVel.Accounting.Shared.ERP_Center;
using Shared_Contact = ObdaVel.Infrastructure.Shared.Shared_Contact;
namespace ObdaVel.BriroRix.Client
{

    [ToolboxItem(false)]
    [Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
    public partial class View_BaoCaoNgay : IXSATORUserControl, IView_BaoCaoNgay
    {
        //Private fields.
        View_BaoCaoNgayPresenter _presenter = null;
        /// <summary>
        /// Disposed in Dispose together with the presenter.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sub-branches of the ticked centres, or of every child centre when none is ticked. It
        /// filters the technician list and is the fallback sub-branch list when a reload has no
        /// sub-branch ticked.
        /// </summary>
        private List<ERP_SubBranch> subbranch_src = null;
        /// <summary>
        /// Full contact list kept by show_combo; the customer combo only ever shows a filtered copy
        /// of it with a blank entry in front.
        /// </summary>
        private List<Shared_Contact> src_contact;
        /// <summary>
        /// The person behind each employee, kept unfiltered so the technician list can be rebuilt
        /// on each centre or sub-branch change.
        /// </summary>
        private List<Shared_Person> src_person;
        /// <summary>
        /// Distinct ids of the child centres of SystemConfig.CenterId, filled by show_combo; the
        /// centre handler walks it when no centre is ticked, so show_combo has to run first.
        /// </summary>
        private List<int> allchildCenter;
        /// <summary>
        /// ObjectBuilder's CreateNew attribute makes the container build a new presenter and inject
        /// it through this setter.
        /// </summary>
        [Microsoft.Practices.ObjectBuilder.CreateNewAttribute]
        public View_BaoCaoNgayPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // The presenter reaches the view through View, so this must run before OnLoad
                // calls into _presenter.
                this._presenter.View = this;
            }
        }
        /// <summary>
        /// The presenter is disposed here along with the control, so it must not be shared with
        /// another view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null)
                    this._presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        public View_BaoCaoNgay()
        {
            InitializeComponent();
            // Display and value members are set before any DataSource, so SelectedValue yields the
            // contact Id that CommandReload_Click casts to int.
            cbo_khachhang.DisplayMember = "Name";
            cbo_khachhang.ValueMember = "Id";
            // The toolbar command and the Xem button share one handler; the method binds to both
            // delegate types because CancelEventArgs derives from EventArgs.
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            this.btn_xem.Click += new EventHandler(CommandReload_Click);
            chk_mora.CheckedChanged += new EventHandler(chk_mora_CheckedChanged);
            cbo_khachhang.KeyDown += new KeyEventHandler(cbo_khachhang_KeyDown);
            _flex.MouseDoubleClick += new MouseEventHandler(_flex_MouseDoubleClick);
            cbo_chinhanh.CheckBoxCheckedChanged += new EventHandler(cbo_chinhanh_CheckBoxCheckedChanged);
            cbo_branch.CheckBoxCheckedChanged += new EventHandler(cbo_branch_CheckBoxCheckedChanged);
        }

        /// <summary>
        /// A sub-branch change only narrows technicians; the customer list depends on centres
        /// alone.
        /// </summary>
        void cbo_branch_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            LoadContact_KTV();
        }

        /// <summary>
        /// Rebuilds the sub-branch, customer and technician lists for the ticked centres, in that
        /// order, because LoadContact_KTV reads the subbranch_src built here.
        /// </summary>
        void cbo_chinhanh_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            var centerids = cbo_chinhanh.GetSelectedItems<ERP_Center>().Select(c => c.Id).ToList();
            subbranch_src = new List<ERP_SubBranch>();
            // Example: with centres 5 and 7 ticked only their sub-branches are gathered; with none
            // ticked every id in allchildCenter is used instead.
            if (centerids.Count > 0)
            {
                foreach (var item in centerids)
                {
                    subbranch_src.AddRange(CenterHelper.GetBranchByList(item, BranchPermission.Creator));
                }
            }
            else
            {
                foreach (var item in allchildCenter)
                {
                    subbranch_src.AddRange(CenterHelper.GetBranchByList(item, BranchPermission.Creator));
                }
            }
          
            cbo_branch.Setup<ERP_SubBranch>(subbranch_src, c => c.Name);
            var contact = new List<Shared_Contact>();
            if (src_contact != null)
            {
                if (centerids.Count>0)
                {
                    // Example: with centres 5 and 7 ticked, a contact with CenterId 7 or no
                    // CenterId stays, and one with CenterId 9 is dropped.
                    contact = src_contact.Where(c => (c.CenterId != null && centerids.Contains((int)c.CenterId)) ||c.CenterId==null).ToList();
                }
                else
                    contact = src_contact.ToList();
                // This blank entry keeps its default Id; it is what index 0 selects and what the
                // F1 finder strips out again.
                contact.Insert(0, new Shared_Contact { Code = "", Name = "", Address = "" });
                cbo_khachhang.DataSource = contact;
                cbo_khachhang.SelectedIndex = 0;
            }
            // Called after subbranch_src is replaced so the technician filter sees the new
            // sub-branches.
            LoadContact_KTV();
        }
        private void LoadContact_KTV()
        {
            var src_ktv = new List<Shared_Person>();
            //Lấy danh sách ktv
            var centerids = cbo_chinhanh.GetSelectedItems<ERP_Center>().Select(c => c.Id).ToList();
            var branchids = cbo_branch.GetSelectedItems<ERP_SubBranch>().Select(c => (int)c.Id).ToList();
            if (src_person != null)
            {
                // Starting from True means that with no centre and no sub-branch ticked every
                // person passes.
                var predicate = PredicateBuilder.True<Shared_Person>();
                // The center filter keeps people of the ticked centers' sub-branches and the
                // sub-branch filter the ticked sub-branches, so when both are chosen a person must
                // match both lists. The (int) cast fails on a person with no BranchId.
                if (centerids.Count > 0)
                    predicate = predicate.And(c => subbranch_src.Any(b => b.Id == c.BranchId));
                if (branchids.Count > 0)
                    predicate = predicate.And(c => branchids.Contains((int)c.BranchId));
                // The expression is compiled to a delegate because the filter runs in memory over
                // a list.
                src_ktv = src_person.Where(predicate.Compile()).ToList();
                cbo_ktv.Setup<Shared_Person>(src_ktv, c => c.FullName);
            }
        }
        private void _flex_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // No current row, so there is nothing to open.
            if (_flex.Row < 0)
                return;
            // Rows with no bound item are skipped.
            if (_flex.Rows[_flex.Row].DataSource != null)
            {
                var rect = _flex.GetCellRect(_flex.Row, _flex.Col);
                // The double-click has to land inside the current cell, so a click on empty grid
                // space after a row was selected opens nothing.
                if (rect.Contains(new Point(e.X, e.Y)))
                {
                    var selected = (ServiceBaoCaoNgayInfo)_flex.Rows[_flex.Row].DataSource;
                    if (selected == null) return;
                   
                    // The check uses the row's own BranchId, so the user may list a row yet still
                    // be refused opening it.
                    if (!CenterHelper.CanShow(selected.BranchId, BranchPermission.Creator))
                    {
                        MessageHelper.ShowMessage("Bạn không có quyền xem phiếu của trung tâm khác");
                        return;
                    }
                    // The form opens in BillState.View with the row's Id, so it is read-only.
                    new Viewer<View_PhieuSuaDichVu>("View_PhieuSuaDichVu_view", "ModalWindows")
                    {
                        Instance = { state = Utilities.BillState.View, Id = selected.Id }
                    }.Show("Phiếu sửa dịch vụ");

                }
            }
        }
        /// <summary>
        /// Columns 2 to 4 hold centre, sub-branch and intake date, which the grid hides because
        /// they drive grouping; they are shown only while the file is written.
        /// </summary>
        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            _flex.Cols[2].Visible = true;
            _flex.Cols[3].Visible = true;
            _flex.Cols[4].Visible = true;
            _flex.ExportToExcel("BaoCaoNgay_Service.xls");
            // Hidden again right after export so the on-screen layout matches Init_FlexGrid.
            _flex.Cols[2].Visible = false;
            _flex.Cols[3].Visible = false;//ẩn branch
            _flex.Cols[4].Visible = false;
        }
        /// <summary>
        /// F1 opens a customer finder on the combo's current entries and selects whatever the user
        /// picks there.
        /// </summary>
        private void cbo_khachhang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                var viewcustomer = new Viewer<View_FindCustomer>("View_FindCustomer", "ModalWindows");
                var list_contact_combo = cbo_khachhang.DataSource as List<Shared_Contact>;
                List<ObdaVel.Infrastructure.Shared.Shared_Contact> list_contact = null;
                // When the combo has no list or no items, the finder gets a null list.
                if (list_contact_combo != null && list_contact_combo.Count > 0)
                {
                    list_contact = new List<ObdaVel.Infrastructure.Shared.Shared_Contact>();
                    // The finder receives new objects with only Id, Code, Name and Address, not
                    // the combo's own items.
                    list_contact_combo.ForEach(c => list_contact.Add(new ObdaVel.Infrastructure.Shared.Shared_Contact { Id = c.Id, Code = c.Code, Name = c.Name, Address = c.Address }));
                    // Drops the blank first entry, whose Id is 0.
                    list_contact.RemoveAll(c => c.Id == 0);

                }
                viewcustomer.Instance.ListCustomer = list_contact;
                viewcustomer.Show("Danh sách khách hàng");
                // A pick with Id above zero selects that contact; a cancelled or empty pick resets
                // the combo to the blank entry.
                if (viewcustomer.Instance.Contact != null && viewcustomer.Instance.Contact.Id > 0)
                {
                    cbo_khachhang.SelectedValue = viewcustomer.Instance.Contact.Id;
                }
                else
                    cbo_khachhang.SelectedIndex = 0;
                cbo_khachhang.Focus();
            }
        }
        /// <summary>
        /// Level 4 is the deepest subtotal level set in setStyle, so Show(4) collapses the grid to
        /// the per-date groups while Show(5) also reveals the data rows.
        /// </summary>
        private void chk_mora_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_mora.Checked)
                _flex.Tree.Show(5);
            else
                _flex.Tree.Show(4);
        }
        void CommandReload_Click(object sender, EventArgs e)
        {
            // With no sub-branch ticked the reload asks for every sub-branch in subbranch_src,
            // never an empty list.
            var subBranchIds = new List<short>();
            //lấy branch đang chọn
            subBranchIds = cbo_branch.GetSelectedItems<ERP_SubBranch>().Select(c => c.Id).ToList();
            //nếu trường hợp k có sẽ lấy all
            if (!(subBranchIds.Count > 0))
                subBranchIds = subbranch_src.Select(c => c.Id).ToList();
            // The check box starts Indeterminate: Checked sends true, Unchecked false, and the
            // middle state leaves null.
            bool? isCare = null;
            if (chk_baohanh.CheckState == CheckState.Checked)
                isCare = true;
            else if (chk_baohanh.CheckState == CheckState.Unchecked)
                isCare = false;
            // Same three-way mapping as isCare, for the Thân máy check box.
            bool? have = null;
            if (chk_phukien.CheckState == CheckState.Checked)
                have = true;
            else if (chk_phukien.CheckState == CheckState.Unchecked)
                have = false;
            var ktv_ids = new List<int>();
            //Lấy ids ktv
            var ktv_persons = cbo_ktv.GetSelectedItems<Shared_Person>().ToList();
            // The combo holds people, but get_list takes employee ids, so each ticked person is
            // mapped to the employee whose Shared_Person has the same Id. Example: person 12
            // ticked, employee 40 links to person 12, so 40 is sent.
            ktv_ids = SharedData.EmployeeAllList().Where(c => c.Shared_Person != null && ktv_persons.Any(p => p.Id == c.Shared_Person.Id)).Select(c => c.Id).ToList();
            var statids = new List<int>();
            //Lấy ids trạng thái
            statids = cbo_trangthai.GetSelectedItems<Care_State>().Select(c => c.Id).ToList();
            // The blank customer entry sends its default Id here, and both return-date pickers may
            // still be null from OnLoad.
            _presenter.get_list(dtp_tungay.Value, dtp_denngay.Value, dtp_returnfrom.Value, dtp_returnto.Value, null, ktv_ids, (int)cbo_khachhang.SelectedValue, isCare, statids, have, subBranchIds);
        }
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load and before any data is
            // requested from it.
            _presenter.OnViewReady();
            base.OnLoad(e);         
            // Columns are built before get_combo so the grid layout exists before any data can
            // arrive.
            Init_FlexGrid();
            _presenter.get_combo();
            dtp_tungay.Value = DateTime.Now;
            dtp_denngay.Value = DateTime.Now;
            dtp_returnfrom.Value = DateTime.Now;
            dtp_returnto.Value = DateTime.Now;
            // Each return-date picker is first given today and then set to null, so a reload sends
            // no completion dates until the user picks them.
            dtp_returnfrom.Value = null;
            dtp_returnto.Value = null;
            
        }
        void Init_FlexGrid()
        {
            _flex.AutoGenerateColumns = false;
            _flex.DataSource = null;
            _flex.Cols.Fixed = 1;
            // Shrinking to the fixed column first drops any columns from an earlier build before
            // the 26 are created.
            _flex.Cols.Count = 1;
            // Two fixed rows: row 0 holds group captions and row 1 column captions.
            _flex.Rows.Fixed = 2;
            _flex.Rows.Count = 2;
            _flex.Cols.Count = 26;
            // RestrictCols, together with the flags below, limits merging to the listed columns
            // and the two header rows.
            _flex.AllowMerging = AllowMergingEnum.RestrictCols;
            var c0 = _flex.Cols[0] as Column;
            var c1 = _flex.Cols[1] as Column;
            var c2 = _flex.Cols[2] as Column;
            var c3 = _flex.Cols[3] as Column;
            var c23 = _flex.Cols[23] as Column;
            var c24 = _flex.Cols[24] as Column;
            // These columns carry the same caption in both header rows, so they merge vertically
            // into one tall header.
            c0.AllowMerging = c1.AllowMerging = c2.AllowMerging = c3.AllowMerging = c23.AllowMerging = c24.AllowMerging = true;
            var c0_ = _flex.Rows[0] as Row;
            _flex.Rows[1].AllowMerging = c0_.AllowMerging = true;
            // The same text across adjacent row-0 cells lets them merge into one group caption
            // spanning columns 4 to 14; 15 to 19 and 20 to 22 are grouped the same way.
            _flex[0, 4] = _flex[0, 5] = _flex[0, 6] = _flex[0, 7] = _flex[0, 8] = _flex[0, 9] = _flex[0, 10] = _flex[0, 11] = _flex[0, 12] = _flex[0, 13] = _flex[0, 14] = "Thông tin đầu vào";
            _flex[0, 15] = _flex[0, 16] = _flex[0, 17] = _flex[0, 18] = _flex[0, 19] = "Thông tin sửa chữa";
            _flex[0, 20] = _flex[0, 21] = _flex[0, 22] = "Kết quả hiện tại";
            //merge name colums
            _flex[0, 0] = _flex[1, 0] = "STT";
            _flex[0, 1] = _flex[1, 1] = "Ngày máy vào";
            _flex[0, 2] = _flex[1, 2] = "Chi nhánh";
            // Column names equal ServiceBaoCaoNgayInfo property names because AutoGenerateColumns
            // is off and binding matches by name.
            _flex.Cols[2].Name = "CenterName";
            _flex[0, 3] = _flex[1, 3] = "ĐV phụ thuộc";
            _flex.Cols[3].Name = "BranchName";
            _flex.Cols[3].DataType = typeof(string);
            _flex[1, 4] = "Ngày máy vào";
            _flex.Cols[4].Width = 112;
            _flex.Cols[4].Name = "CreatedDate";
            _flex.Cols[4].DataType = typeof(DateTime);
            _flex.Cols[4].Format = "d";
            _flex[1, 5] = "Mã S.O";
            _flex.Cols[5].Width = 108;
            _flex.Cols[5].Name = "ServiceCode";
            _flex.Cols[5].DataType = typeof(string);
            _flex[1, 6] = "Dòng máy";
            _flex.Cols[6].Name = "FactoryName";
            _flex.Cols[6].DataType = typeof(string);
            _flex[1, 7] = "Mã máy";
            _flex.Cols[7].Name = "Code";
            _flex.Cols[7].DataType = typeof(string);
            _flex[1, 8] = "Tên máy";
            _flex.Cols[8].Name = "Name";
            _flex.Cols[8].DataType = typeof(string);
            _flex[1, 9] = "IMEI";
            _flex.Cols[9].Name = "Imei";
            _flex.Cols[9].DataType = typeof(string);
            _flex[1, 10] = "Số seri";
            _flex.Cols[10].Name = "SN";
            _flex.Cols[10].DataType = typeof(string);
            _flex[1, 11] = "Software version";
            _flex.Cols[11].Name = "SoftwareVersion";
            _flex.Cols[11].DataType = typeof(string);
            _flex[1, 12] = "Số lần";
            _flex.Cols[12].Name = "ReceptionCount";
            _flex.Cols[12].DataType = typeof(int);
            _flex[1, 13] = "Mã lỗi đầu vào";
            _flex.Cols[13].Name = "LoiDauVao_Code";
            _flex.Cols[13].DataType = typeof(string);
            _flex[1, 14] = "Lỗi đầu vào";
            _flex.Cols[14].Name = "LoiDauVao";
            _flex.Cols[14].DataType = typeof(string);
            _flex[1, 15] = "Lỗi đã sửa";
            _flex.Cols[15].Name = "LoiDaSua";
            _flex.Cols[15].DataType = typeof(string);
            _flex[1, 16] = "Mã lỗi đã sửa";
            _flex.Cols[16].Name = "LoiDaSua_Code";
            _flex.Cols[16].DataType = typeof(string);
            // Code of the fixed fault stays hidden; it is neither exported nor searchable.
            _flex.Cols[16].Visible = false;
            _flex[1, 17] = "Kỹ thuật";
            _flex.Cols[17].Name = "TechnicalName";
            _flex.Cols[17].DataType = typeof(string);
            _flex[1, 18] = "Level";
            _flex.Cols[18].Name = "LevelName";
            _flex.Cols[18].DataType = typeof(string);
            _flex[1, 19] = "BH";
            _flex.Cols[19].Name = "IsCare";
            _flex.Cols[19].DataType = typeof(bool);
            _flex[1, 20] = "Hoàn thành TN";
            _flex.Cols[20].Name = "HoanThanhTrongNgay";
            _flex.Cols[20].DataType = typeof(bool);
            _flex[1, 21] = "Ngày hoàn thành";
            _flex.Cols[21].Name = "FinishDate";
            _flex.Cols[21].DataType = typeof(DateTime);
            _flex.Cols[21].Format = "d";
            _flex[1, 22] = "Máy tồn CS";
            _flex.Cols[22].Name = "MayTonChuaSua";
            _flex.Cols[22].DataType = typeof(bool);
            _flex[0, 23] = _flex[1, 23] = "Khách hàng";
            _flex.Cols[23].Name = "ContactName";
            _flex.Cols[23].DataType = typeof(string);
            _flex[0, 24] = _flex[1, 24] = "Khu vực";
            _flex.Cols[24].Name = "RegionName";
            _flex.Cols[24].DataType = typeof(string);
            _flex[0, 25] = _flex[1, 25] = "Ghi chú";
            _flex.Cols[25].Name = "Description";
            _flex.Cols[25].DataType = typeof(string);
            _flex.Rows[0].StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;
            _flex.Rows[0].StyleDisplay.WordWrap = true;
            _flex.Rows[1].StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;
            _flex.Rows[1].StyleDisplay.WordWrap = true;
            // Centre, sub-branch and intake date are the grouping keys and show through the
            // subtotal rows, so their own columns stay hidden.
            _flex.Cols[2].Visible = false;
            _flex.Cols[3].Visible = false;
            _flex.Cols[4].Visible = false;
            // Translation runs last so it sees every caption set above.
            Translator.Translate(_flex);
        }
        public void show_result(List<ServiceBaoCaoNgayInfo> list_service)
        {
            // setStyle is handed over as the callback that binds a list to the grid; each
            // FieldMapping pairs a translated caption with a text selector for one row.
            searchBar1.Setup<ServiceBaoCaoNgayInfo>(_flex, list_service, source => setStyle(source)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Ngày máy vào"), c => c.CreatedDate.ToString("d"))
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Mã S.O"), c => c.ServiceCode)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Mã máy"), c => c.Code)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Tên máy"), c => c.Name)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Imei"), c => c.Imei)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Số Seri"), c => c.SN)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Software version"), c => c.SoftwareVersion)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Số lần"), c => c.ReceptionCount.ToString())
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Lỗi đầu vào"), c => c.LoiDauVao)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Lỗi đã sửa"), c => c.LoiDaSua)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Kỹ thuật"), c => c.TechnicalName)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Level"), c => c.LevelName)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("BH"), c => c.IsCare.ToString())
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Hoàn thành TN"), c => c.HoanThanhTrongNgay.ToString())
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Ngày hoàn thành"), c => c.FinishDate.ToString())
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Máy tồn CS"), c => c.ReceptionCount.ToString())
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Khách hàng"), c => c.ContactName)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Khu vực"), c => c.RegionName)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("Ghi chú"), c => c.Description)
                , new FieldMapping<ServiceBaoCaoNgayInfo>(Translator.Translate("ĐV phụ thuộc"), c => c.BranchName)
            );
        }
        void setStyle(List<ServiceBaoCaoNgayInfo> source)
        {
            // Tree column 1 is where the subtotal captions and the expand and collapse nodes are
            // drawn.
            _flex.Tree.Column = 1;
            _flex.SubtotalPosition = SubtotalPositionEnum.AboveData;
            // Binding comes before Subtotal because subtotal rows are inserted among the rows
            // already bound.
            _flex.DataSource = source;
            var sumStyle = _flex.Styles[CellStyleEnum.Subtotal2];
            sumStyle.BackColor = Color.LightGray;
            sumStyle.ForeColor = Color.Black;
            sumStyle.Font = new Font(_flex.Font.FontFamily, 10, FontStyle.Bold);
            sumStyle.Format = "#,###";
            var sumStyle2 = _flex.Styles[CellStyleEnum.Subtotal3];
            sumStyle2.BackColor = Color.LightGray;
            sumStyle2.ForeColor = Color.Black;
            sumStyle2.Font = new Font(_flex.Font.FontFamily, 10, FontStyle.Bold);
            sumStyle2.Format = "#,###";
            var sumStyle3 = _flex.Styles[CellStyleEnum.Subtotal4];
            sumStyle3.BackColor = Color.LightGray;
            sumStyle3.ForeColor = Color.Black;
            sumStyle3.Font = new Font(_flex.Font.FontFamily, 10, FontStyle.Bold);
            sumStyle3.Format = "#,###";
            // Levels 2, 3 and 4 group on columns 2, 3 and 4, so the grid nests centre, sub-branch
            // and date. Groups are runs of equal adjacent values, so rows must arrive ordered by
            // those columns or one group splits in two.
            _flex.Subtotal(AggregateEnum.Sum, 2, 2, 2, "{0}");
            _flex.Subtotal(AggregateEnum.Sum, 3, 3, 2, "{0}");
            _flex.Subtotal(AggregateEnum.Sum, 4, 4, 2, "{0}");
            _flex.Cols[1].TextAlign = TextAlignEnum.LeftTop;
            _flex.AutoSizeCol(1);
            // The counts come from the list passed in, not from the grid, so subtotal rows never
            // count.
            lbl_mayra.Text = "SL máy hoàn thành: " + source.Where(c => c.FinishDate != "").Count();
            lbl_tonchuasua.Text = "SL máy tồn chưa sửa: " + source.Where(c => c.MayTonChuaSua).Count();
            lbl_tongcong.Text = "Tổng cộng: " + source.Count;
            // Every grid row is scanned; header and subtotal rows have no bound item and are
            // skipped.
            for (int i = 0; i < _flex.Rows.Count; i++)
            {
                var item = _flex.Rows[i].DataSource as ServiceBaoCaoNgayInfo;
                if (item != null && item.MayTonChuaSua)
                    _flex.Rows[i].StyleNew.BackColor = Color.Yellow;
            }
        }
        public void show_combo(List<Shared_Contact> list_contact)
        {
            // Stored for the centre handler, which filters customers from this list.
            src_contact = list_contact;
            //lấy danh sách nhân viên
            src_person = SharedData.EmployeeAllList().Select(c => c.Shared_Person).ToList();
            //Lấy tất cả các trung tâm con của trung tâm hiện tại 
            allchildCenter = CenterHelper.GetChildList(SystemConfig.CenterId).Select(c => c.Id).Distinct().ToList();
            //Lấy danh sách trung tâm
            var center_readonly = SharedData.CenterList();
            //Lấy danh sách những trung tâm con
            var center_list = center_readonly.Where(c => allchildCenter.Contains(c.Id)).ToList();
            // The centre combo offers only child centres of the current centre; the current centre
            // is then pre-ticked if it is among them.
            cbo_chinhanh.Setup<ERP_Center>(center_list, c => c.Name);
            //Chọn trung tâm hiện tại
           
            if (cbo_chinhanh.Items.Count > 0)
                cbo_chinhanh.SetSelectedItems<ERP_Center>(center_list.Where(c => c.Id == SystemConfig.CenterId).ToList());
            //Lấy danh sách trạng thái services
            var list_state = SharedData.StateList();
            // Status choices come from SharedData.StateList; their Ids go to get_list as the
            // status filter.
            cbo_trangthai.Setup<Care_State>(list_state, c => c.Name);
        }
    }
}
