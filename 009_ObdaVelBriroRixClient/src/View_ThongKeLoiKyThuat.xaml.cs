/*
 * A WPF smart part that lets the user pick a center, a set of its sub-branches and a statistic
 * target, then asks the presenter for the data and shows the returned table in a grid. The
 * constructor wires the events. On Loaded, the presenter is told the view is ready and the center
 * and target combos are filled. Picking a center rebuilds the sub-branch checklist, and Search
 * gathers the choices plus the period settings of tonghopControl1 for the presenter. Show_Data is
 * the view-interface entry that binds a DataTable, and Dispose releases the presenter once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.BriroRix.Client.Controls;
using Microsoft.Practices.CompositeUI.WPF;
using Microsoft.Practices.ObjectBuilder;
using System.Data;

namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    public partial class View_ThongKeLoiKyThuat : WUserControl, IView_ThongKeLoiKyThuat, IDisposable
    {
        /// <summary>
        /// Set through the injected Presenter setter, which also points the presenter back at this
        /// view so it can call Show_Data.
        /// </summary>
        private View_ThongKeLoiKyThuatPresenter _presenter;
        private IWPFUIElementAdapter _WPFUIElementAdapter;
        private bool _isDisposing = false;

        [CreateNew]
        public View_ThongKeLoiKyThuatPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        [ServiceDependency]
        public IWPFUIElementAdapter WPFUIElementAdapter
        {
            get { return _WPFUIElementAdapter; }
            set { _WPFUIElementAdapter = value; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~View_ThongKeLoiKyThuat()
        {
            Dispose(false);
        }

        /// <summary>
        /// Reports true once both references are null, which is also the case before injection has
        /// set them.
        /// </summary>
        public bool Disposed
        {
            get { return _presenter == null && _WPFUIElementAdapter == null; }
        }

        public bool Disposing
        {
            get { return _isDisposing; }
        }

        /// <summary>
        /// The _isDisposing flag is never cleared, so only the first call does any work. The
        /// finalizer path (disposing false) only sets that flag and leaves managed objects alone.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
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

        public View_ThongKeLoiKyThuat()
        {
            InitializeComponent();
            Loaded += OnLoad;
            btnSearch.Click += btnSearch_Click;
            cboCenter.SelectionChanged += cboCenter_SelectionChanged;            
        }
        /// <summary>
        /// Rebuilt from scratch on every center change and then bound to cbo_branch.
        /// </summary>
        private MutiCheckList multichecklist_subbranch = null;
        private List<ERP_SubBranch> subbranch_src = null;
        void cboCenter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cboCenter.SelectedValue != null)
            {
                subbranch_src = CenterHelper.GetBranchByList(Convert.ToInt32(cboCenter.SelectedValue), BranchPermission.Full);
                multichecklist_subbranch = new MutiCheckList(subbranch_src.Select(c => new MutiCheckInfo(c, c.Name)).ToList());
                cbo_branch.ItemsSource = multichecklist_subbranch;
                // Preselects the sub-branch from SystemConfig. If it is not in this center's list,
                // an empty list is passed and nothing is selected.
                if (subbranch_src.Count > 0)
                    multichecklist_subbranch.SetSelected(subbranch_src.Where(c => c.Id == SystemConfig.SubBranchId).ToList());
            }
        }
        void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<short> search_SubbranchIds = new List<short>();
            search_SubbranchIds = multichecklist_subbranch.GetSelected<ERP_SubBranch>().Select(c => c.Id).ToList();
            // An empty selection means every sub-branch of the chosen center is searched.
            if (search_SubbranchIds.Count <= 0)
                search_SubbranchIds = subbranch_src.Select(c => c.Id).ToList();
            TargetType type = (TargetType)cboTarget.SelectedValue;
            // The statistic mode, current term and term count come from the embedded
            // tonghopControl1. The completion callback passed to RunWithFinaly is empty.
            _presenter.GetData(Convert.ToInt32(cboCenter.SelectedValue), type, tonghopControl1._Statistic, tonghopControl1._CurrentTerm, tonghopControl1._CountTerm,
                               search_SubbranchIds).RunWithFinaly(() =>
                                {
                                });
        }

        public void OnLoad(object sender, RoutedEventArgs e)
        {
            // The presenter is readied before the combos are filled.
            _presenter.OnViewReady();
            InitData();
        }
        private void InitData()
        {
            // Ids of the child centers of the configured center, with duplicates removed.
            var listCenterId = ObdaVel.Infrastructure.Module.Utilities.CenterHelper.GetChildList(SystemConfig.CenterId).Select(c => c.Id).Distinct().ToList();
            List<ObdaVel.Accounting.Shared.ERP_Center> ctList;
            ctList = SharedData.CenterList(null).Where(c => listCenterId.Contains(c.Id)).ToList();
            // LINQ OrderBy is a stable sort, so this second sort groups centers by parent id while
            // keeping name order within each group. A null ParentId sorts as 0, for example ahead
            // of a center whose ParentId is 5.
            ctList = ctList.OrderBy(c => c.Name).OrderBy(c => c.ParentId.GetValueOrDefault(0)).ToList();
            cboCenter.ItemsSource = ctList;
            
            List<ChiTieuThongKeInfo> list = new List<ChiTieuThongKeInfo>();
            // The three statistic targets offered, with their display names.
            list.Add(new ChiTieuThongKeInfo(){Code = TargetType.LoiKT, Name = "Lỗi kỹ thuật"});
            list.Add(new ChiTieuThongKeInfo() { Code = TargetType.GiaiPhap, Name = "Giải pháp" });
            list.Add(new ChiTieuThongKeInfo() { Code = TargetType.LinKienThayThe, Name = "Linh kiện thay thế" });
            cboTarget.ItemsSource = list;
            
        }

        #region Implementation of IView_ThongKeLoiKyThuat

        public void Show_Data(DataTable result)
        {
          // The DataTable is wrapped in a DataView so the grid can bind to it.
          DataView dv = new DataView(result);
          dgSource.ItemsSource = dv;
        }

        #endregion

        /// <summary>
        /// An item for the target combo, pairing a TargetType with its display name.
        /// </summary>
        public class ChiTieuThongKeInfo
        {
            public TargetType Code { get; set; }
            public string Name { get; set; }
        }
    }
}
