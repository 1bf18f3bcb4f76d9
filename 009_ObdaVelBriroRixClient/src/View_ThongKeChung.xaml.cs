/*
 * Builds a WPF statistics screen that counts received units per period, grouped by the target
 * picked in cboTarget. On load the presenter is told the view is ready, then the center combo gets
 * the configured center's child centers and the target combo gets four choices. Choosing a center
 * reloads its branches into a multi-check list. The search button sends the center, the target,
 * the term settings of tonghopControl1 and the chosen branch ids to the presenter's GetData, which
 * hands back a DataTable through Show_Data. The branch fields stay null until a center has been
 * chosen, so a center must be picked before searching.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WPF;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Thống kê chung số máy tiếp nhận theo kỳ: theo model, mức độ lỗi, khách hàng hoặc kỹ thuật viên.
    /// </summary>
    [SmartPart]
    public partial class View_ThongKeChung : WUserControl, IView_ThongKeChung, IDisposable
    {
        /// <summary>
        /// Set through the injected Presenter property and released in Dispose.
        /// </summary>
        private View_ThongKeChungPresenter _presenter;
        private IWPFUIElementAdapter _WPFUIElementAdapter;
        /// <summary>
        /// Rebuilt on every center change; the search reads the checked branches from it, and
        /// subbranch_src keeps the full list for the no-selection fallback.
        /// </summary>
        private MutiCheckList multichecklist_subbranch = null;
        private List<ERP_SubBranch> subbranch_src = null;

        /// <summary>
        /// The setter gives the presenter a back reference so it can call Show_Data.
        /// </summary>
        [CreateNew]
        public View_ThongKeChungPresenter Presenter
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

        /// <summary>
        /// Nulls the presenter after disposing it, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (_presenter != null)
            {
                _presenter.Dispose();
                _presenter = null;
            }
            _WPFUIElementAdapter = null;
        }

        public View_ThongKeChung()
        {
            InitializeComponent();
            Loaded += OnLoad;
            btnSearch.Click += btnSearch_Click;
            cboCenter.SelectionChanged += cboCenter_SelectionChanged;
        }

        void cboCenter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cboCenter.SelectedValue != null)
            {
                subbranch_src = CenterHelper.GetBranchByList(Convert.ToInt32(cboCenter.SelectedValue), BranchPermission.Full);
                multichecklist_subbranch = new MutiCheckList(subbranch_src.Select(c => new MutiCheckInfo(c, c.Name)).ToList());
                cbo_branch.ItemsSource = multichecklist_subbranch;
                // Pre-checks only the branch whose Id equals SystemConfig.SubBranchId; if none
                // matches, an empty list is passed and nothing is checked.
                if (subbranch_src.Count > 0)
                    multichecklist_subbranch.SetSelected(subbranch_src.Where(c => c.Id == SystemConfig.SubBranchId).ToList());
            }
        }

        void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Không chọn chi nhánh nào thì lấy tất cả chi nhánh của trung tâm.
            List<short> branchIds = multichecklist_subbranch.GetSelected<ERP_SubBranch>().Select(c => c.Id).ToList();
            // Example: with nothing checked and a center whose branches have ids 3 and 5,
            // branchIds becomes [3, 5].
            if (branchIds.Count <= 0)
                branchIds = subbranch_src.Select(c => c.Id).ToList();
            _presenter.GetData(Convert.ToInt32(cboCenter.SelectedValue), (TargetType)cboTarget.SelectedValue, tonghopControl1._Statistic,
                tonghopControl1._CurrentTerm, tonghopControl1._CountTerm, branchIds).Run();
        }

        public void OnLoad(object sender, RoutedEventArgs e)
        {
            _presenter.OnViewReady();
            // Distinct drops repeated center ids before the shared center list is filtered by
            // them.
            var listCenterId = CenterHelper.GetChildList(SystemConfig.CenterId).Select(c => c.Id).Distinct().ToList();
            cboCenter.ItemsSource = SharedData.CenterList(null).Where(c => listCenterId.Contains(c.Id)).OrderBy(c => c.Name).ToList();
            cboTarget.ItemsSource = new List<View_ThongKeLoiKyThuat.ChiTieuThongKeInfo>
            {
                new View_ThongKeLoiKyThuat.ChiTieuThongKeInfo { Code = TargetType.LinhKien, Name = "Model" },
                new View_ThongKeLoiKyThuat.ChiTieuThongKeInfo { Code = TargetType.MucDoLoi, Name = "Mức độ lỗi" },
                new View_ThongKeLoiKyThuat.ChiTieuThongKeInfo { Code = TargetType.KhachHang, Name = "Khách hàng" },
                new View_ThongKeLoiKyThuat.ChiTieuThongKeInfo { Code = TargetType.NhanVienKT, Name = "Kỹ thuật viên" }
            };
        }

        #region Implementation of IView_ThongKeChung
        /// <summary>
        /// Wraps the table in a DataView so the grid can bind to its rows.
        /// </summary>
        public void Show_Data(DataTable result)
        {
            dgSource.ItemsSource = new DataView(result);
        }
        #endregion
    }
}
