/*
 * Shows a filterable list of service tickets and opens ticket forms from it. On load it fills the
 * filters (date range, branch and state check-lists, customer combo), builds a hidden C1FlexGrid
 * for Excel export and asks for the first load. loaddata collects the filter values and passes
 * them to _presenter.get_data. The presenter answers through show_result, which fills and groups
 * the grid, and through show_message after a delete. Add, edit, double-click and return open forms
 * through Viewer, and employeeType picks which form opens. A WinForms timer reloads the list every
 * 30 seconds while auto-refresh is checked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Library;
using C1.Win.C1FlexGrid;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Interface;
using Xceed.Wpf.DataGrid;
using ObdaVel.Accounting.Shared;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.BriroRix.Client.Utilities;
using Microsoft.Practices.CompositeUI.WPF;
using Microsoft.Practices.ObjectBuilder;
using System.Windows.Forms.Integration;
namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    public partial class View_DSDichVu : WUserControl, IView_DSDichVu, IDisposable
    {
        #region Declare variables
        /// <summary>
        /// Filled by the injected Presenter setter and set to null in Dispose(true); every data
        /// call in this view goes through it.
        /// </summary>
        private View_DSDichVuPresenter _presenter;
        [CreateNew]
        public View_DSDichVuPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back to this view so its replies (show_result, show_message)
                // reach this instance.
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Built in the constructor with a 30,000 ms (30 second) interval. It runs only while
        /// chk_autorefresh is checked, and OnClosing disposes it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Public field set by the caller and read in OnLoad, so it must be set before Loaded
        /// fires. Reception gets the intake form, the add and delete commands, and the return
        /// button; every other type gets the repair form.
        /// </summary>
        public EmployeeType employeeType;

        #endregion

        #region Services

        /// <summary>
        /// Set by the CAB service injection; this view only clears it during disposal.
        /// </summary>
        private IWPFUIElementAdapter _WPFUIElementAdapter;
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

        #region Implement members of IDisposable
        /// <summary>
        /// Runs the managed cleanup path, then tells the GC that the finalizer no longer needs to
        /// run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #region IDispose's finalize
        /// <summary>
        ///  This finalizer will run only if the Dispose method 
        ///  does not get called.
        /// </summary>
        ~View_DSDichVu()
        {
            // Do not re-create Dispose clean-up code here. 
            // Calling Dispose(false) is optimal in terms of 
            // readability and maintainability.
            Dispose(false);
        }
        #endregion

        /// <summary>
        /// Gets a value indicating whether the object on which the IDisposableExtensions.DisposeChildren(System.ComponentModel.IContainer)
        /// extensions method was called has been disposed.
        /// </summary>
        public bool Disposed
        {
            get
            {
                // True once both references are null. A view that never received either one
                // therefore counts as disposed, and Dispose(bool) then does nothing.
                return (_presenter == null
                    && _WPFUIElementAdapter == null);
            }
        }

        /// <summary>
        /// Set on the first pass through Dispose(bool) and never reset, so any later call,
        /// including one from the finalizer, returns at once.
        /// </summary>
        private bool _isDisposing = false;
        /// <summary>
        /// Gets a value indicating whether the object on which the IDisposableExtensions.DisposeChildren(System.ComponentModel.IContainer)
        /// extensions method was called is disposing.
        /// </summary>
        public bool Disposing
        {
            get { return _isDisposing; }
        }

        /// <summary>
        /// This method executes in two distinct scenarios.
        /// 
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// 
        /// If disposing equals false, the method has been called by the 
        /// runtime from inside the finalizer and you should not reference 
        /// other objects. Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.Disposed && !_isDisposing)
            {
                // Set the value of _isDisposing to true
                _isDisposing = true;
                // If disposing equals true, dispose all managed 
                // and unmanaged resources.
                if (disposing)
                {
                    // Only the disposing path releases the presenter. The finalizer path just sets
                    // the flag.
                    if (_presenter != null)
                    {
                        // Call the _presenter.Dispose() method to cleanup managed resources here
                        _presenter.Dispose();
                        _presenter = null;
                    }
                    if (_WPFUIElementAdapter != null)
                        _WPFUIElementAdapter = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Both stay null until OnLoad builds them, and loaddata dereferences both, so a reload
        /// before Loaded would throw.
        /// </summary>
        MutiCheckList multichecklist_subbranch = null;
        List<ERP_SubBranch> subbranch_src = null;
        public View_DSDichVu()
        {
            InitializeComponent();
            timer1 = new System.Windows.Forms.Timer();
            timer1.Interval = 30000;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // OnLoad does the setup that needs the presenter and the loaded controls, so it waits
            // for Loaded instead of running in the constructor.
            this.Loaded += new RoutedEventHandler(OnLoad);
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
            CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
            // The search button reuses the reload handler; its EventArgs parameter accepts the
            // routed event arguments.
            btn_search.Click += new RoutedEventHandler(CommandReload_Click);
            xgrid.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(xgrid_MouseDoubleClick);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            chk_autorefresh.Checked += new RoutedEventHandler(chk_autorefresh_Checked);
            chk_autorefresh.Unchecked += new RoutedEventHandler(chk_autorefresh_Unchecked);
            // Pressing F1 in the customer combo opens a customer finder window.
            cbo_khachhang.KeyDown += new System.Windows.Input.KeyEventHandler(cbo_khachhang_KeyDown);
        }

        void cbo_khachhang_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F1)
            {
                Viewer<View_FindCustomer> viewer = new Viewer<View_FindCustomer>("View_FindCustomer", "ModalWindows");
                // Copies each contact with only Id, Code, Name and Address. It then drops entries
                // with Id 0, which removes the blank placeholder that OnLoad puts at index 0.
                var _list_contact = cbo_khachhang.ItemsSource as List<ObdaVel.Infrastructure.Shared.Shared_Contact>;
                List<ObdaVel.Infrastructure.Shared.Shared_Contact> list_contact = null;
                if (_list_contact != null && _list_contact.Count > 0)
                {
                    list_contact = new List<Infrastructure.Shared.Shared_Contact>();
                    _list_contact.ForEach(c =>
                    {
                        ObdaVel.Infrastructure.Shared.Shared_Contact s = new Infrastructure.Shared.Shared_Contact();
                        s.Id = c.Id;
                        s.Code = c.Code;
                        s.Name = c.Name;
                        s.Address = c.Address;
                        list_contact.Add(s);
                    });
                    list_contact.RemoveAll(c => c.Id == 0);
                }
                // If the combo had no items, the finder receives null.
                viewer.Instance.ListCustomer = list_contact;
                viewer.Show("Danh sách khách hàng");
                // The result is read right after Show returns. A picked contact with Id > 0 is
                // selected by value; otherwise the combo goes back to index 0, the blank entry.
                if (viewer.Instance.Contact != null && viewer.Instance.Contact.Id > 0)
                {
                    cbo_khachhang.SelectedValue = viewer.Instance.Contact.Id;
                }
                else cbo_khachhang.SelectedIndex = 0;
                cbo_khachhang.Focus();
            }
        }

        void chk_autorefresh_Unchecked(object sender, RoutedEventArgs e)
        {
            timer1.Enabled = false;
        }

        void chk_autorefresh_Checked(object sender, RoutedEventArgs e)
        {
            timer1.Enabled = true;
        }

        /// <summary>
        /// Any exception from a timed reload turns the timer off, but the checkbox stays checked.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                loaddata();
            }
            catch
            {
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Stops and disposes the timer before the base closing logic, so no tick can call loaddata
        /// on a closing view.
        /// </summary>
        protected override void OnClosing(WorkspaceCancelEventArgs e)
        {
            timer1.Enabled = false;
            timer1.Dispose();
            base.OnClosing(e);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // The grid is created in OnLoad, so export does nothing before the view has loaded.
            C1FlexGridEx _flex = host.Child as C1FlexGridEx;
            if (_flex == null)
                return;
            var itemsource = xgrid.ItemsSource as DataGridCollectionView;
            if (itemsource != null)
            {
                // Exports the source list that show_result wrapped, not the view, so search-box
                // filtering and grouping don't apply. An empty list exports nothing.
                var itemsource2 = itemsource.SourceCollection as List<DSDichVuInfo>;
                if (itemsource2 != null && itemsource2.Count > 0)
                {
                    _flex.DataSource = itemsource2;
                    _flex.ExportToExcel("DS_Dich_Vu");
                    
                }
            }
        }

        /// <summary>
        /// Resets the grid to one column and a single header row, then widens it to 15 columns.
        /// Column 0 keeps no caption or name. Columns 1 to 14 get captions, types and a Name;
        /// C1FlexGrid matches that Name to a data field. Because AutoGenerateColumns is off, only
        /// these columns appear.
        /// </summary>
        void Init_FlexGrid(C1FlexGridEx _flex)
        {
            _flex.AutoGenerateColumns = false;
            _flex.DataSource = null;
            // No fixed row-header column; row 0 is the only fixed (header) row.
            _flex.Cols.Fixed = 0;
            _flex.Cols.Count = 1;
            _flex.Rows.Fixed = 1;
            _flex.Rows.Count = 1;

            _flex.Cols.Count = 15;
            _flex.Cols[1].Caption = "Ngày tiếp nhận";
            _flex.Cols[1].Width = 112;
            _flex.Cols[1].Name = "CreatedDate";
            _flex.Cols[1].DataType = typeof(DateTime);
            _flex.Cols[1].Format = "dd/MM/yyyy";

            _flex.Cols[2].Caption = "Vật tư";
            _flex.Cols[2].Width = 108;
            _flex.Cols[2].Name = "ProductName";
            _flex.Cols[2].DataType = typeof(string);

            _flex.Cols[3].Caption = "Imei";
            _flex.Cols[3].Name = "Imei";
            _flex.Cols[3].DataType = typeof(string);

            _flex.Cols[4].Caption = "Mã dịch vụ";
            _flex.Cols[4].Name = "AutoCode";
            _flex.Cols[4].DataType = typeof(string); 
            
            _flex.Cols[5].Caption = "Khách hàng";
            _flex.Cols[5].Name = "ContactName";
            _flex.Cols[5].DataType = typeof(string);        

            _flex.Cols[6].Caption = "Người liên lạc";
            _flex.Cols[6].Name = "ContactPerson";
            _flex.Cols[6].DataType = typeof(string);

            _flex.Cols[7].Caption = "Trạng thái";
            _flex.Cols[7].Name = "LastStateName";
            _flex.Cols[7].DataType = typeof(string);

            _flex.Cols[8].Caption = "Bảo hành";
            _flex.Cols[8].Name = "IsCare";
            _flex.Cols[8].DataType = typeof(bool);

            _flex.Cols[9].Caption = "Level";
            _flex.Cols[9].Name = "LevelName";
            _flex.Cols[9].DataType = typeof(string);

            _flex.Cols[10].Caption = "NV tiếp nhận";
            _flex.Cols[10].Name = "ReceptionName";
            _flex.Cols[10].DataType = typeof(string);

            _flex.Cols[11].Caption = "KT viên";
            _flex.Cols[11].Name = "TechnicalName";
            _flex.Cols[11].DataType = typeof(string);

            _flex.Cols[12].Caption = "Người sửa";
            _flex.Cols[12].Name = "LastUpdateName";
            _flex.Cols[12].DataType = typeof(string);

            _flex.Cols[13].Caption = "Lần quay lại";
            _flex.Cols[13].Name = "ReceptionCount";
            _flex.Cols[13].DataType = typeof(int);

            _flex.Cols[14].Caption = "Thời gian sửa";
            _flex.Cols[14].Name = "ThoiGianSua";
            _flex.Cols[14].DataType = typeof(string);     

            // Runs after every caption is set, so the translated text replaces the Vietnamese
            // captions above.
            Translator.Translate(_flex);
        }
  

        /// <summary>
        /// Handler for the return button, which OnLoad wires up with CommandHelper.Assign. It
        /// checks update rights on the ticket's branch, then opens the repair form in View state
        /// with the current employeeType. It reloads the list only if that form reports updated.
        /// </summary>
        void ontraMayClick(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (xgrid.SelectedItems.Count > 0 && xgrid.CurrentItem != null)
            {
                DSDichVuInfo current = xgrid.CurrentItem as DSDichVuInfo;
                if (current == null)
                    return;
                if (!CenterHelper.CanUpdate(current.BranchId))
                {
                    MessageHelper.ShowMessage("Bạn không có quyền sửa phiếu của trung tâm khác");
                    return;
                }
                Viewer<View_PhieuSuaDichVu> viewer = new Viewer<View_PhieuSuaDichVu>("View_PhieuSuaDichVu_tramay", "ModalWindows");
                viewer.Instance.state = BillState.View;
                viewer.Instance.employeeType = this.employeeType;
                viewer.Instance.Id = current.Id;
                viewer.Show("Phiếu dịch vụ (trả máy)");
                if (viewer.Instance.updated)
                    CommandReload.Run(CommandReload, null);
            }
        }

        /// <summary>
        /// Passes two conditions to CommandHelper.CanInvoke: whether the user is Reception, and
        /// whether showbutton accepts the current row.
        /// </summary>
        void canTraMay(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            CommandHelper.CanInvoke(e, employeeType == EmployeeType.Reception, showbutton());
        }

        void xgrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (xgrid.SelectedItems.Count > 0 && xgrid.CurrentItem != null)
            {
                DSDichVuInfo current = xgrid.CurrentItem as DSDichVuInfo;
                if (current == null)
                    return;
                // Viewing needs only the ViewDetail permission on the branch, while edit, delete
                // and return use CenterHelper.CanUpdate.
                if(!CenterHelper.CanShow(current.BranchId, BranchPermission.ViewDetail))
                {
                    MessageHelper.ShowMessage("Bạn không có quyền xem phiếu của trung tâm khác");
                    return;
                }
                if (employeeType == EmployeeType.Reception)
                {
                    new Viewer<View_PhieuTiepNhan>("Care_PhieuTiepNhan_view", "ModalWindows")
                    {
                        Instance = { state = BillState.View, Id = current.Id },
                        ShowCommandBar = true
                    }.Show("Phiếu tiếp nhận");
                }
                else
                    new Viewer<View_PhieuSuaDichVu>("View_PhieuSuaDichVu_view", "ModalWindows")
                    {
                        Instance = { state = BillState.View, Id = current.Id },
                        ShowCommandBar = true ,
                        IsMaximum = true
                    }.Show("Phiếu sửa dịch vụ");
            }
        }

        /// <summary>
        /// Deleting needs three checks in order: update rights on the branch, being the ticket's
        /// creator, and a yes to the confirmation. Only then does the presenter get the ticket.
        /// </summary>
        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            if (xgrid.SelectedItems.Count > 0 && xgrid.CurrentItem != null)
            {
                DSDichVuInfo current = xgrid.CurrentItem as DSDichVuInfo;
                if (current == null)
                    return;
                if (!CenterHelper.CanUpdate(current.BranchId))
                {
                    MessageHelper.ShowMessage("Bạn không có quyền xóa phiếu của trung tâm khác");
                    return;
                }
                // Only the user whose login id equals ReceptionId may delete the ticket.
                if (current.ReceptionId != SystemConfig.UserLoginId)
                {
                    MessageHelper.ShowMessage("Bạn không phải là người tạo phiếu này");
                    return;
                }
                if (MessageHelper.ShowQuestion("Bạn có muốn xóa phiếu này?"))
                    _presenter.delete(current);
            }
        }

        /// <summary>
        /// Editing checks, in order: branch update rights, then LastStateId 7 (the message says the
        /// ticket was returned). For Reception it also checks creator ownership and that no
        /// technician is assigned yet. Forms open in TabWorkspace, not as modals, so the list is
        /// not reloaded afterward.
        /// </summary>
        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            if (xgrid.SelectedItems.Count > 0 && xgrid.CurrentItem != null)
            {
                DSDichVuInfo current = xgrid.CurrentItem as DSDichVuInfo;
                if (current == null)
                    return;
                if (!CenterHelper.CanUpdate(current.BranchId))
                {
                    MessageHelper.ShowMessage("Bạn không có quyền sửa phiếu của trung tâm khác");
                    e.Cancel = true;
                    return;
                }
                // State 7 blocks editing for every employee type, before the Reception-only
                // checks.
                if (current.LastStateId == 7)
                {
                    MessageHelper.ShowMessage("Phiếu này đã được trả");
                    e.Cancel = true;
                    return;
                }
                if (employeeType == EmployeeType.Reception)
                {
                    if (current.ReceptionId != SystemConfig.UserLoginId)
                    {
                        MessageHelper.ShowMessage("Bạn không phải là người tạo phiếu này");
                        e.Cancel = true;
                        return;
                    }
                    // Once TechnicalId has a value, Reception can no longer edit the intake form.
                    if (current.TechnicalId.HasValue)
                    {
                        MessageHelper.ShowMessage("Dịch vụ này đã được phân công");
                        e.Cancel = true;
                        return;
                    }
                    new Viewer<View_PhieuTiepNhan>("Care_PhieuTiepNhan", "TabWorkspace")
                    {
                        Instance = { state = BillState.Update, Id = current.Id },
                        IsMaximum = true,
                        ShowCommandBar = true
                    }.Show("Phiếu tiếp nhận");
                }
                else {
                    new Viewer<View_PhieuSuaDichVu>("View_PhieuSuaDichVu", "TabWorkspace")
                    {
                        Instance = { state = BillState.Update, Id = current.Id },
                        IsMaximum = true,
                        ShowCommandBar = true
                    }.Show("Phiếu sửa dịch vụ");
                }
            }
            // Cancel is also set when no row is selected and after a form has opened, so every
            // path out of this handler cancels.
            e.Cancel = true;
        }

        /// <summary>
        /// Opens a blank intake form (Add state, Id 0) in a tab. OnLoad enables this command only
        /// for Reception.
        /// </summary>
        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            new Viewer<View_PhieuTiepNhan>("Care_PhieuTiepNhan", "TabWorkspace")
            {
                Instance = { state = BillState.Add, Id = 0 },
                IsMaximum = true
            }.Show("Phiếu tiếp nhận");
            e.Cancel = true;
        }
        void CommandReload_Click(object sender, EventArgs e)
        {
            loaddata();
        }

        /// <summary>
        /// Collects the filters in the view's current state. If no branch is ticked, every branch
        /// in subbranch_src is sent; for example, with branches 3 and 5 loaded and none ticked, [3,
        /// 5] is passed. The state list is passed even when empty. The customer cast needs a
        /// selected value, which OnLoad provides by selecting index 0.
        /// </summary>
        void loaddata()
        {
            List<short> subbranch_selected = new List<short>();
            subbranch_selected = multichecklist_subbranch.GetSelected<ERP_SubBranch>().Select(c => c.Id).ToList();
            if (subbranch_selected.Count <= 0)
                subbranch_selected = subbranch_src.Select(c => c.Id).ToList();
            var state = new List<int>();
            state = mcbo_trangthai.ItemsSource.GetSelected<Care_State>().Select(c => c.Id).ToList();
            _presenter.get_data(txt_soimei.Text, dtp_tungay.SelectedDate, dtp_denngay.SelectedDate,
                chk_cobaohanh.IsChecked, txt_madv.Text, (int)cbo_khachhang.SelectedValue, state, subbranch_selected);
        }

        /// <summary>
        /// Order matters here: the presenter is told first, the export grid is built, and the
        /// filters get defaults. The last step, CommandReload.Run, starts the first data fetch,
        /// after the branch lists that loaddata reads have been filled.
        /// </summary>
        public void OnLoad(object sender, System.Windows.RoutedEventArgs e)
        {
            _presenter.OnViewReady();
            var _flex = new C1FlexGridEx();
            Init_FlexGrid(_flex);
            host.Child = _flex;
            // Add and delete are enabled only for Reception.
            CommandInsert.CustomEnable = CommandDelete.CustomEnable = employeeType == EmployeeType.Reception;
            dtp_tungay.SelectedDate = DateTime.Now;
            dtp_denngay.SelectedDate = DateTime.Now;

            //chi nhanh
            subbranch_src = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ViewList);
            multichecklist_subbranch = new MutiCheckList(subbranch_src.Select(
                            c => new MutiCheckInfo(c, c.Name)).ToList());
            cbo_branch.ItemsSource = multichecklist_subbranch;
            if (subbranch_src.Count > 0)
                multichecklist_subbranch.SetSelected(subbranch_src.Where(c => c.Id == SystemConfig.SubBranchId).ToList());
            // With a single permitted branch, the picker and its label are hidden, because
            // loaddata then always sends that one branch.
            if (subbranch_src.Count == 1)
            {
                cbo_branch.Visibility = System.Windows.Visibility.Collapsed;
                lbl_phuthuoc.Visibility = System.Windows.Visibility.Collapsed;
            }
            //end
            var _vipcus = SharedData.ContactList(null, true).ToList();
            // A new, empty contact goes first in the customer list and is selected by default.
            _vipcus.Insert(0, new ObdaVel.Infrastructure.Shared.Shared_Contact());
            cbo_khachhang.ItemsSource = _vipcus;
            cbo_khachhang.SelectedIndex = 0;
            // Builds the state check-list with nothing ticked, so the first load sends an empty
            // state list.
            var _mucDo = SharedData.StateList(null);
            mcbo_trangthai.ItemsSource =
                new MutiCheckList(_mucDo.Select(
                    c => new MutiCheckInfo(c, c.Name)).ToList());
            CommandHelper.Assign(this, btn_tramay, ontraMayClick, canTraMay);
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Returns true only when the current row has no ReturnById, has a TechnicalId, the user is
        /// Reception, and LastStateId is 6, 8 or 9. For example, an assigned, unreturned ticket in
        /// state 8 gives true; the same ticket in state 7 gives false.
        /// </summary>
        bool showbutton()
        {
            if (xgrid.SelectedItems.Count > 0)
            {
                DSDichVuInfo current = xgrid.CurrentItem as DSDichVuInfo;
                if (current != null
                    && !current.ReturnById.HasValue
                    && current.TechnicalId.HasValue
                    && employeeType == EmployeeType.Reception
                    && (current.LastStateId == 9
                    || current.LastStateId == 8
                    || current.LastStateId == 6))
                    return true;
                return false;
            }
            // Returns false when no row is selected, so the return command stays disabled.
            return false;
        }
        

        #region Implement members of IView_DSDichVu

        /// <summary>
        /// Wraps the list in a DataGridCollectionView grouped by LastStateName and gives the same
        /// view to the search box. The search paths come from each grid column that has a
        /// FieldName.
        /// </summary>
        public void show_result(List<DSDichVuInfo> list)
        {
            DataGridCollectionView _dataView = new DataGridCollectionView(list);
            _dataView.GroupDescriptions.Add(new DataGridGroupDescription("LastStateName"));
            xgrid.ItemsSource = _dataView;
            searchbox1.View = _dataView;
            List<string> _paths = new List<string>();
            foreach (Xceed.Wpf.DataGrid.ColumnBase col in xgrid.Columns)
            {
                if(col.FieldName != null)
                _paths.Add(col.FieldName);
            }
            searchbox1.Paths = _paths;
            
            if (chk_autorefresh.IsChecked == true)
                _presenter.ShowStatus("Danh sách tự động được nạp lại lúc " + DateTime.Now.ToString("hh:mm:ss"));
            else _presenter.ShowStatus("");
        }

		/// <summary>
		/// Shows a delete-success message and reloads the list so the deleted ticket disappears.
		/// </summary>
		public void show_message()
		{
            MessageHelper.ShowMessage("Xóa thành công");
            CommandReload.Run(CommandReload, null);
		}

        
        #endregion

    }
}
