using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Các ô lọc chung của màn hình báo cáo bán hàng: chi nhánh, kho, nhóm và loại vật tư.
    /// </summary>
    internal static class SaleFilters
    {
        internal static void Fill(CheckedComboBoxEdit cbo, object dataSource)
        {
            cbo.Properties.DisplayMember = "Name";
            cbo.Properties.ValueMember = "Id";
            cbo.Properties.DataSource = dataSource;
        }

        internal static void FillAll(CheckedComboBoxEdit branch, CheckedComboBoxEdit store, CheckedComboBoxEdit productGroup, CheckedComboBoxEdit productType, bool isAdmin)
        {
            Fill(branch, CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View));
            Fill(store, SharedData.StoreList(null, isAdmin));
            Fill(productGroup, SharedData.ProductGroupList(null));
            Fill(productType, SharedData.ProductTypeList(null));
        }

        internal static List<T> Checked<T>(CheckedComboBoxEdit cbo)
        {
            return cbo.Properties.Items.GetCheckedValues().Select(c => (T)c).ToList();
        }

        /// <summary>
        /// Không chọn chi nhánh nào nghĩa là mọi chi nhánh được xem.
        /// </summary>
        internal static List<short> Branches(CheckedComboBoxEdit cbo)
        {
            var result = Checked<short>(cbo);
            return result.Count > 0 ? result : CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View).Select(c => c.Id).ToList();
        }
    }
}
