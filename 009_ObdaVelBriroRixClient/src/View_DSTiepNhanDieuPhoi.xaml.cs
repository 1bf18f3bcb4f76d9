/*
 * Lists service reception and dispatch records in a WPF grid, shows the details of one record and
 * lets the user act on it. The constructor wires the controls to handlers. OnLoad fills the
 * branch, customer and state filters and then runs the first reload. Reload collects the filter
 * values and passes them to the presenter's get_data; show_data, show_object and show_finish take
 * results back into the controls. A double-clicked row is kept in obj and shared by the detail
 * display and the btn_tramay handler, and Dispose releases the injected presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using ObdaVel.BriroRix.Client.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WPF;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.Commands;
using ObdaVel.BriroRix.Client.Controls;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    public partial class View_DSTiepNhanDieuPhoi : WUserControl, IView_DSTiepNhanDieuPhoi, IDisposable
    {
        /// <summary>
        /// Row last picked by double-click; null until the first double-click. It is read by
        /// btn_tramay_Click and show_object, and a later reload of the grid does not clear it.
        /// </summary>
        private DSTiepNhanDieuPhoiInfo obj;

        public View_DSTiepNhanDieuPhoi()
        {
            InitializeComponent();
            this.Loaded += OnLoad;
            this.CommandReload.Click += CommandReload_Click;
            // The search button and CommandReload share one handler, so both run the same filtered
            // query.
            btn_search.Click += CommandReload_Click;
            this.txt_soimei.PreviewTextInput += new TextCompositionEventHandler(txt_soimei_PreviewTextInput);
            this.grid.MouseDoubleClick += new MouseButtonEventHandler(grid_MouseDoubleClick);
            this.btn_tramay.Click += new RoutedEventHandler(btn_tramay_Click);
            this.CommandInsert.Click += CommandInsert_Click;
            this.CommandUpdate.Click += CommandUpdate_Click;
            cbo_khachhang.KeyDown += new KeyEventHandler(cbo_khachhang_KeyDown);
        }

        void cbo_khachhang_KeyDown(object sender, KeyEventArgs e)
        {            
            // F1 on the customer combo opens a modal finder and writes the chosen customer back
            // into the combo.
            if (e.Key == Key.F1)
            {
                Viewer<View_FindCustomer> form = new Viewer<View_FindCustomer>("View_FindCustomer", "ModalWindows");
                // The cast gives null if ItemsSource is not a List of Shared_Contact, and the
                // finder then gets a null list.
                List<Infrastructure.Shared.Shared_Contact> list1 = cbo_khachhang.ItemsSource as List<Infrastructure.Shared.Shared_Contact>;
                List<Infrastructure.Shared.Shared_Contact> list_contact = null;
                if (list1 != null && list1.Count > 0)
                {
                    list_contact = new List<Infrastructure.Shared.Shared_Contact>();
                    // The finder gets copies holding only Id, Code, Name and Address, so it never
                    // works on the combo's own items.
                    list1.ForEach(c =>
                    {
                        Infrastructure.Shared.Shared_Contact o = new Infrastructure.Shared.Shared_Contact();
                        o.Id = c.Id;
                        o.Code = c.Code;
                        o.Name = c.Name;
                        o.Address = c.Address;
                        list_contact.Add(o);
                    });
                    // Drops entries with Id 0, such as the blank entry OnLoad puts first in the
                    // combo.
                    list_contact.RemoveAll(c => c.Id == 0);
                }

                form.Instance.ListCustomer = list_contact;
                form.Show("Danh sách khách hàng");
                // The result is read right after Show returns. With no contact, or an Id of 0 or
                // less, the combo goes back to the blank first entry.
                if (form.Instance.Contact != null && form.Instance.Contact.Id > 0)
                {
                    cbo_khachhang.SelectedValue = form.Instance.Contact.Id;
                }
                else
                    cbo_khachhang.SelectedIndex = 0;

                cbo_khachhang.Focus();
            }
        }

        void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Needs both a selection and a current item. The edit tab opens only if the row's
            // branch may be updated and the row is not in state 7.
            if (grid.SelectedItems.Count > 0 && grid.CurrentItem != null)
            {
                DSTiepNhanDieuPhoiInfo objs = grid.CurrentItem as DSTiepNhanDieuPhoiInfo;

                if (objs == null)
                {
                    e.Cancel = true;
                    return;
                }

                if (!CenterHelper.CanUpdate(objs.BranchId))
                {
                    MessageHelper.ShowMessage("Bạn không có quyền sửa phiếu của trung tâm khác");
                    e.Cancel = true;
                    return;
                }

                if (objs.LastStateId == 7)
                {
                    MessageHelper.ShowMessage("Phiếu này đã được trả");
                    e.Cancel = true;
                    return;
                }

                Viewer<View_PhieuSuaDichVu> form = new Viewer<View_PhieuSuaDichVu>("View_PhieuSuaDichVu", "TabWorkspace");
                form.Instance.state = BillState.Update;
                form.Instance.Id = objs.Id;
                form.IsMaximum = true;
                form.ShowCommandBar = true;
                form.Show("Phiếu sửa dịch vụ");
            }
            // Cancel is set on every path, including when nothing is selected.
            e.Cancel = true;
        }

        void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens a new reception form in add mode with Id 0 in the tab workspace.
            Viewer<View_PhieuTiepNhan> form = new Viewer<View_PhieuTiepNhan>("Care_PhieuTiepNhan", "TabWorkspace");
            form.Instance.state = BillState.Add;
            form.Instance.Id = 0;
            form.IsMaximum = true;
            form.Show("Phiếu tiếp nhận");
            e.Cancel = true;
        }

        void btn_tramay_Click(object sender, RoutedEventArgs e)
        {
            // Runs only when a row has been picked, its Id is positive and the code box still
            // shows that row's ServiceCode, so the action applies to the record whose details are
            // on screen.
            if (obj != null && obj.Id > 0 && obj.ServiceCode == txt_maphieu.Text)
            {
                if (!CenterHelper.CanUpdate(obj.BranchId))
                {
                    MessageHelper.ShowMessage("Bạn không có quyền sửa phiếu của trung tâm khác");
                    return;
                }
                decimal sotien = new decimal(0);
                // An empty amount counts as 0. decimal.Parse uses the current culture and allows
                // group separators, so the "N02" text that show_object writes, such as "1,500.00"
                // in en-US, reads back as 1500. Text that is not a number throws FormatException.
                if (string.IsNullOrEmpty(txt_sotien.Text))
                    sotien = 0;
                else
                    sotien = decimal.Parse(txt_sotien.Text);
                // The row's Timestamp goes to the presenter with the Id and the amount.
                _presenter.tramay(obj.Id, obj.Timestamp, sotien);

            }
        }

        void grid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (grid.SelectedItems.Count > 0)
            {
                // obj is replaced before the permission check, so a row refused here still becomes
                // the current obj.
                obj = grid.CurrentItem as DSTiepNhanDieuPhoiInfo;
                if (obj == null)
                    return;

                if (!CenterHelper.CanShow(obj.BranchId, ObdaVel.Infrastructure.Interface.BranchPermission.Show))
                {
                    MessageHelper.ShowMessage("Bạn không có quyền xem phiếu của trung tâm khác");
                    return;
                }                

                // State 7 only adds a status message; the details are still loaded.
                if (obj.LastStateId == 7)
                    _presenter.ShowStatus("Phiếu này đã được trả");

                _presenter.show_detail(obj.Id);

            }            
        }

        void txt_soimei_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Marking the event handled stops the typed text from reaching the box whenever
            // Common.NotNumber returns true for it.
            e.Handled = Common.NotNumber(e.Text);
        }

        void CommandReload_Click(object sender, EventArgs e)
        {
            List<short> list_subbranchid = new List<short>();
            list_subbranchid = multichecklist_subbranch.GetSelected<ERP_SubBranch>().Select(c => c.Id).ToList();
            // With no sub-branch checked, the query falls back to every sub-branch the user may
            // inquire on. If that list is empty too, an empty list is sent.
            if (!(list_subbranchid.Count > 0))
                list_subbranchid = subbranch_src.Select(c => c.Id).ToList();

            List<int> list_state = new List<int>();
            // Unlike the sub-branches, the state filter has no fallback, so an empty selection is
            // passed as an empty list.
            list_state = mcbo_trangthai.ItemsSource.GetSelected<Care_State>().Select(c => c.Id).ToList();
            // The cast requires SelectedValue to hold an int and throws if it is null. The blank
            // first customer entry supplies its own Id.
            _presenter.get_data(txt_soimei.Text, dtp_tungay.SelectedDate, dtp_denngay.SelectedDate, chk_cobaohanh.IsChecked, txt_madv.Text, (int)cbo_khachhang.SelectedValue, list_state, list_subbranchid);
        }

        /// <summary>
        /// The order matters: the filters and subbranch_src must be set before CommandReload.Run.
        /// The reload handler reads them and would fail on null before they are built.
        /// </summary>
        public void OnLoad(object sender, RoutedEventArgs e)
        {
            _presenter.OnViewReady();
            DataGridHelper.IgnoreEnterKey(grid, true);
            // The first query's date range starts and ends today.
            dtp_tungay.SelectedDate = DateTime.Now;
            dtp_denngay.SelectedDate = DateTime.Now;
            // Both check boxes are display-only; show_object fills them.
            chk_baohanh.IsEnabled = false;
            chk_thanmay.IsEnabled = false;
            subbranch_src = CenterHelper.GetBranchByList(SystemConfig.CenterId, ObdaVel.Infrastructure.Interface.BranchPermission.Inquiry);
            multichecklist_subbranch = new MutiCheckList(subbranch_src.Select(c => new MutiCheckInfo(c, c.Name)).ToList());
            cbo_branch.ItemsSource = multichecklist_subbranch;
            // Checks only the user's own sub-branch. If it is not in the permitted list, nothing
            // is checked and the reload falls back to all permitted sub-branches.
            if (subbranch_src.Count > 0)
                multichecklist_subbranch.SetSelected(subbranch_src.Where(c => c.Id == SystemConfig.SubBranchId).ToList());
            if (subbranch_src.Count == 1)
            {
                // With only one sub-branch there is nothing to choose, so the picker and its label
                // are hidden.
                cbo_branch.Visibility = lbl_phuthuoc.Visibility = Visibility.Collapsed;
            }
            
            List<Infrastructure.Shared.Shared_Contact> list_contact = SharedData.ContactList(null, true).ToList();
            // A blank contact is placed first and selected, so the combo starts with no customer
            // chosen.
            list_contact.Insert(0, new Infrastructure.Shared.Shared_Contact());
            cbo_khachhang.ItemsSource = list_contact;
            cbo_khachhang.SelectedIndex = 0;
            
            List<Care_State> mlist = SharedData.StateList(null);
            mcbo_trangthai.ItemsSource = new MutiCheckList(mlist.Select(c => new MutiCheckInfo(c, c.Name)).ToList());
            CommandReload.Run(null, null);            
        }

        public void show_data(List<DSTiepNhanDieuPhoiInfo> servicelist)
        {
            // The grid and the search box share one collection view, so the search box acts on the
            // rows the grid shows.
            ListCollectionView myView = new ListCollectionView(servicelist);
            grid.ItemsSource = myView;
            searchBox1.View = myView;
            List<string> searchcol_list = new List<string>();
            // Each column with a non-blank SortMemberPath becomes a search path. For example,
            // columns bound to "Code" and "Name" give the search paths Code and Name.
            foreach (DataGridColumn col in grid.Columns)
            {
                if (col.SortMemberPath != null && !string.IsNullOrWhiteSpace(col.SortMemberPath))
                    searchcol_list.Add(col.SortMemberPath);
            }
            searchBox1.Paths = searchcol_list;
        }


        public void show_finish()
        {
            // Disables the button so it cannot run twice for the same record, then reloads with
            // the current filters. obj keeps the row it had before the reload.
            btn_tramay.IsEnabled = false;
            CommandReload.Run(CommandReload, null);
        }

        public void show_object(Care_Service service, List<LinhKienThayTheInfo> list_linhkienthaythe)
        {
            Dictionary<int, Shared_Person> emp_list = SharedData.LookupEmployee(null);
            if (obj != null)
            {
                if (obj.LastStateId == 7)
                    btn_tramay.IsEnabled = false;
                else if (obj.ReturnById != null)
                    btn_tramay.IsEnabled = false;
                else if (list_linhkienthaythe.Any(c => c.IsBorrow == true))
                    btn_tramay.IsEnabled = false;
                else
                    btn_tramay.IsEnabled = true;

                txt_maphieu.Text = service.AutoCode;
                chk_baohanh.IsChecked = service.IsCare;
                chk_thanmay.IsChecked = service.IsMainboardCare;
                if (service.IMEI != null)
                    txt_imei.Text = service.IMEI.ToString();
                txt_mota.Text = service.Description;
                txt_khachhang.Text = service.Shared_Contact.Name;
                txt_makhachhang.Text = service.Shared_Contact.Code;
                txt_diachi.Text = service.Shared_Contact.Address;
                txt_dienthoai.Text = service.Telepphone;
                txt_nguoilienlac.Text = service.ContactPerson;
                txt_lantiepnhan.Text = service.ReceptionCount.ToString();
                txt_vattu.Text = service.ERP_Product.Shared_Product.Name;
                txt_mavattu.Text = service.ERP_Product.Shared_Product.Code;
                txt_trangthai.Text = service.Care_State.Name;

                // The employee lookup uses the dictionary indexer, which throws
                // KeyNotFoundException if the Id is missing. The technician shows FirstName, while
                // the others show FullName.
                txt_tiepnhan.Text = emp_list[service.ReceptionId].FullName;
                txt_timetiepnhan.Text = service.CreatedDate.ToString();

                if (obj.TechnicalId != null)
                    txt_kythuat.Text = emp_list[service.TechnicalId.Value].FirstName;
                else
                    txt_kythuat.Text = "";

                if (obj.ReturnById != null)
                {
                    txt_tramay.Text = emp_list[service.ReturnById.Value].FullName;
                    txt_timetramay.Text = service.ReturnDate.Value.ToString();
                }
                else
                {
                    txt_tramay.Text = "";
                    txt_timetramay.Text = "";
                }
                List<object> list_select_att = new List<object>();
                                
                List<Care_AttachDevice> list_att = SharedData.AttachDeviceList(null);
                // Each attached-device link is matched to the master device list by Id. Find
                // returns null when no match exists, and that null is still added to the
                // selection.
                foreach (Care_ServiceAttachDevice c in service.Care_ServiceAttachDevices.ToList())
                {
                    var item = list_att.Find(s => s.Id == c.AttachDeviceId);
                    list_select_att.Add(item);
                }                
                chkl_kemtheo.SelectedItems = list_select_att;
                
                // Only non-borrowed parts are summed. For example, Totals of 1000 and 500 with one
                // borrowed part of 200 give "1,500.00" in en-US.
                txt_sotien.Text = list_linhkienthaythe.Where(c => c.IsBorrow == false).Sum(c => c.Total).ToString("N02");
            }
        }




        #region IView_DSTiepNhanDieuPhoi Members
        View_DSTiepNhanDieuPhoiPresenter _presenter;

        [CreateNew]
        public View_DSTiepNhanDieuPhoiPresenter Presenter
        {
            set
            {
                // The setter also points the presenter back at this view, so the presenter can
                // call the show methods.
                _presenter = value;
                _presenter.View = this;
            }
        }



        #endregion

        #region IView Members
        IWPFUIElementAdapter _WPFUIElementAdapter;

        [ServiceDependency]
        public IWPFUIElementAdapter WPFUIElementAdapter
        {
            get
            {
                return _WPFUIElementAdapter;
            }
            set
            {
                _WPFUIElementAdapter = value;
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~View_DSTiepNhanDieuPhoi()
        {
            Dispose(false);
        }

        public bool Disposed
        {
            // Both references are null before injection as well, so a view that never received
            // them counts as disposed.
            get { return _presenter == null && _WPFUIElementAdapter == null; }
        }


        private bool _isDisposing = false;
        public bool Disposing
        {
            get { return _isDisposing; }
        }

        protected virtual void Dispose(bool disposing)
        {
            // _isDisposing is never reset, so a second call does nothing. The finalizer path
            // (disposing false) only sets the flag and touches no managed objects.
            if (!Disposed && !_isDisposing)
            {
                _isDisposing = true;
                if (disposing)
                {
                    if (_presenter != null)
                    {
                        _presenter.Dispose();
                        _presenter = null;
                    }
                    if (_WPFUIElementAdapter != null)
                    {
                        _WPFUIElementAdapter = null;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Built in OnLoad from subbranch_src; both fields stay null until the view has loaded.
        /// </summary>
        MutiCheckList multichecklist_subbranch = null;
        List<ERP_SubBranch> subbranch_src = null;

    }


}
