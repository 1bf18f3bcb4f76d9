/*
 * Lets the user pick a receive-date range, two three-state filters and branches, asks the
 * presenter for the report rows, and binds whatever comes back through show_result to the grid.
 * The Presenter setter, filled by the [CreateNew] injection, links the presenter back to this
 * view, so it has to run before OnLoad, which calls the presenter first and then sets the
 * defaults. The reload command and the Xem button share one handler, and the Excel command exports
 * the grid as it currently stands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Báo cáo số lượng máy gửi trung tâm ngoài hỗ trợ bảo hành (đã trả), theo ngày tiếp nhận.
    /// </summary>
    [SmartPart]
    public partial class View_BaoCaoSLHoTroBH : IXSATORUserControl, IView_BaoCaoSLHoTroBH
    {
        private View_BaoCaoSLHoTroBHPresenter _presenter = null;
        /// <summary>
        /// Branches the user may view, filled in OnLoad and used as the fallback when no branch is
        /// ticked.
        /// </summary>
        private List<ERP_SubBranch> subbranch_src = new List<ERP_SubBranch>();
        [CreateNew]
        public View_BaoCaoSLHoTroBHPresenter Presenter { set { _presenter = value; _presenter.View = this; } }

        public View_BaoCaoSLHoTroBH()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            btn_xem.Click += new EventHandler(CommandReload_Click);
        }

        /// <summary>
        /// Ô ba trạng thái: chọn là true, bỏ chọn là false, không xác định là không lọc.
        /// </summary>
        static bool? ToFilter(CheckState state)
        {
            // Indeterminate is the state the designer starts both boxes in, and it maps to null,
            // so by default the presenter applies no filter for either field.
            if (state == CheckState.Checked)
                return true;
            if (state == CheckState.Unchecked)
                return false;
            return null;
        }

        void CommandReload_Click(object sender, EventArgs e)
        {
            var branchIds = cbo_branch.GetSelectedItems<ERP_SubBranch>().Select(c => c.Id).ToList();
            // An empty selection means every listed branch: with three branches listed and none
            // ticked, all three ids are sent.
            if (branchIds.Count <= 0)
                branchIds = subbranch_src.Select(c => c.Id).ToList();
            _presenter.get_list(dtp_tungay.Value, dtp_denngay.Value, ToFilter(chk_baohanh.CheckState), ToFilter(chk_thanmay.CheckState), branchIds);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            _flex.ExportToExcel("BaoCaoSLHoTroBH.xls");
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // The default range runs from the first day of the current month to now.
            dtp_tungay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtp_denngay.Value = DateTime.Now;
            subbranch_src = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ViewList);
            cbo_branch.Setup<ERP_SubBranch>(subbranch_src, c => c.Name);
            // Only the user's own sub-branch is preselected; if it is not in the list, nothing is
            // ticked and reload falls back to all branches.
            if (subbranch_src.Count > 0)
                cbo_branch.SetSelectedItems<ERP_SubBranch>(subbranch_src.Where(c => c.Id == SystemConfig.SubBranchId).ToList());
        }

        #region Implement members of IView_BaoCaoSLHoTroBH
        public void show_result(List<BaoCaoSLHoTroBHInfo> list_result)
        {
            _flex.DataSource = list_result;
        }
        #endregion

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
    }
}
