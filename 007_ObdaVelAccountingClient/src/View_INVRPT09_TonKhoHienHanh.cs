/*
 * Shows current stock per product and per store in a read-only grid, filtered by center, branch,
 * store, product group, product type and product. On load the presenter is told the view is ready,
 * the lookup lists are filled, the default branch is checked and a reload runs. Reload gathers the
 * checked filter values, falling back to every branch of the center and every loaded store of
 * those branches, and passes them to the presenter's GetData. ShowData turns inventory, product
 * and store lists into a DataTable with one quantity column per store, a total, a price and, when
 * IsDistribution is false, a staff column. Changing the center refills the branch list, changing
 * branches refills the store list, and double-clicking a row opens an IMEI window for that
 * product.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
  [Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
  public partial class View_INVRPT09_TonKhoHienHanh : IXSATORUserControl, IView_INVRPT09_TonKhoHienHanh
  {
    View_INVRPT09_TonKhoHienHanhPresenter _presenter = null;
    public View_INVRPT09_TonKhoHienHanh()
    {
      InitializeComponent();
      CommandReload.Click += CommandReload_Click;
      CommandExcel.Click += CommandExcel_Click;
      dradelixGridView1.DoubleClick += dradelixGridView1_DoubleClick;
      cboCenterId.SelectedValueChanged += cboCenterId_SelectedValueChanged;
      cboBranchId.EditValueChanged += cboBranchId_EditValueChanged;
      dradelixGridView1.RowStyle += dradelixGridView1_RowStyle;
    }

    /// <summary>
    /// Paints the whole row red when any cell from index 4 onward formats to text starting with a
    /// minus sign. In practice that covers the per-store quantities, the total and the price, since
    /// columns 0 to 3 are type, group, code and sub code.
    /// </summary>
    void dradelixGridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
      DataRowView row = dradelixGridView1.GetRow(e.RowHandle) as DataRowView;
      if (row != null && stores != null)
      {
        bool isNegative = false; 
        for (int i = 4; i < dradelixGridView1.Columns.Count; i++)
        {
          string value = string.Format("{0}", row[i]);
          if (value.StartsWith("-")){
            isNegative = true;
            break;
          }
        }
        if (isNegative)
        {
          e.Appearance.ForeColor = System.Drawing.Color.Red;
        }
      }
    }

    void dradelixGridView1_DoubleClick(object sender, EventArgs e)
    {
      // Column 2 holds the product code. The IMEI window opens only when that code matches a
      // product in the shared list and a center is selected.
      DataRowView detail = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as DataRowView;
      if (detail == null) return;
      var code = detail[2].ToString();
      var productList = SharedData.ERP_ProductList();

      var productInfo = productList.FirstOrDefault(c => c.Shared_Product.Code == code);
      if (productInfo != null && cboCenterId.SelectedValue != null)
      {
        var instance = new Viewer<View_INVRPT10_ImeiHienHanh>("View_INVRPT10_ImeiHienHanh", "ModalWindows"){
          Instance = { ProductId = productInfo.Id,productName = productInfo.Shared_Product.Name,CenterId = (int)cboCenterId.SelectedValue }
        };
        instance.Show("Imei hiện hành");
      }
    }

    void CommandExcel_Click(object sender, CancelEventArgs e)
    {
      ERPExcelSource.QuickExport(dradelixGridControl1, "TonKhoHienHanh.xls", "TỒN KHO HIỆN HÀNH", String.Format("Tính đến ngày {0}", DateTime.Today.ToString("dd/MM/yyyy")));
    }

    void CommandReload_Click(object sender, CancelEventArgs e)
    {
      // Convert.ToInt32 turns a null SelectedValue into 0, so no selection falls back to
      // SystemConfig.CenterId.
      int centerId = Convert.ToInt32(cboCenterId.SelectedValue);
      if (centerId <= 0)
        centerId = SystemConfig.CenterId;
      // Checked values are unboxed straight to short, so the bound Id values must be shorts.
      // Nothing checked means every branch of the center.
      var branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
      if (branchIds.Count <= 0)
        branchIds = CenterHelper.GetBranchByList(centerId).Select(c=> c.Id).ToList();

      var storeIds = cboInputStoreId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
      // Nothing checked means every store of the chosen branches, taken from the stores field
      // filled in InitData.
      if (storeIds.Count <= 0)
        storeIds = stores.Where(c => branchIds.Contains(c.BranchId)).Select(c => c.Id).ToList();

      // Group and type lists stay empty when nothing is checked and are passed on as they are. A
      // missing product id is sent as 0.
      var productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues().Select(c => (int)c).ToList();
      var productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
      _presenter.GetData(storeIds, productGroupIds, productTypeIds,cboProductId.ProductId ?? 0,IsDistribution);
    }

    void cboCenterId_SelectedValueChanged(object sender, EventArgs e)
    {
      // Rebinds the branch list for the newly chosen center and re-checks the configured
      // sub-branch.
      ERP_Center center = cboCenterId.SelectedItem as ERP_Center;
      if (center == null) return;

      List<Infrastructure.Shared.ERP_SubBranch> subBranches = new List<Infrastructure.Shared.ERP_SubBranch>();
      subBranches = CenterHelper.GetBranchByList(center.Id);
      cboBranchId.Properties.DisplayMember = "Name";
      cboBranchId.Properties.ValueMember = "Id";
      cboBranchId.Properties.DataSource = subBranches;
      cboBranchId.SetEditValue(SystemConfig.SubBranchId);
    }

    void cboBranchId_EditValueChanged(object sender, EventArgs e)
    {
      ERP_Center center = cboCenterId.SelectedItem as ERP_Center;
      if (center == null) return;
      if (cboBranchId.EditValue != null)
      {
        var branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
        if (branchIds.Count <= 0)
          branchIds = CenterHelper.GetBranchByList(center.Id).Select(c => c.Id).ToList();

        // Stores are filtered from the stores field. If no branch is checked, all branches of the
        // center are used instead.
        var storeInfo = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
        cboInputStoreId.Properties.DisplayMember = "Name";
        cboInputStoreId.Properties.ValueMember = "Id";
        cboInputStoreId.Properties.DataSource = storeInfo;
      }
    }
    protected override void OnLoad(EventArgs e)
    {
      // The order matters: the lists must be bound and the default branch checked before the first
      // reload reads the filters.
      _presenter.OnViewReady();
      base.OnLoad(e); 
      InitData();
      DataDefault();
      CommandReload.Run(null, null);
    }

    private void InitData()
    {
      // Stores are loaded before the center list is bound. Any branch or store refresh triggered
      // by that binding therefore filters a filled list.
      stores = SharedData.StoreListAll(null, IsAdmin);
      List<Shared_ProductGroup> groupList = SharedData.ProductGroupList();
      List<Shared_ProductType> typeList = SharedData.ProductTypeList();
      var productList = SharedData.ERP_ProductList();
      var productSearchList = productList.Select(c => new ProductSearchInfo
      {
        ProductId = c.Id,
        ProductCode = c.Shared_Product.Code,
        ProductName = c.Shared_Product.Name,
        UnitId = c.Shared_Product.UnitId,
        UnitName = c.Shared_Product.ERP_Unit.Name,
        ProductTypeId = c.Shared_Product.ProductTypeId,
        ProductGroupId = c.Shared_Product.ProductGroupId,
        ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
        ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
        IsStock = c.IsStock
      }).ToList();
      var centers = AccountUtility.GetCenterList();
      cboCenterId.DisplayMember = "Name";
      cboCenterId.ValueMember = "Id";
      cboCenterId.DataSource = centers;
      cboCenterId.SelectedValue = SystemConfig.CenterId;
      cboProductGroupId.Properties.DisplayMember = "Name";
      cboProductGroupId.Properties.ValueMember = "Id";
      cboProductGroupId.Properties.DataSource = groupList;
      cboProductTypeId.Properties.DisplayMember = "Name";
      cboProductTypeId.Properties.ValueMember = "Id";
      cboProductTypeId.Properties.DataSource = typeList;
      cboProductId.Properties.DataSource = productSearchList;
    }

    private void DataDefault()
    {
      cboBranchId.SetEditValue(SystemConfig.SubBranchId);
    }

    List<ERP_Store> stores = new List<ERP_Store>();
    /// <summary>
    /// Public switch, true by default. When false, CreateData adds a staff name column after the
    /// price.
    /// </summary>
    public bool IsDistribution = true;
    public void ShowData(List<Store_CurrentInventoryInfo> currentInventoryList, List<Products> productList, List<ERP_Store> storeList)
    {
      var dt = CreateData(currentInventoryList, productList, storeList);
      // Columns are cleared and auto-populated because the table layout changes with the number of
      // stores. Example with 3 stores: columns 5 to 7 are stores, 8 is the total and 9 is the
      // price. The loop formats 5 to 8 with N0 and a sum footer. Column 9 gets N0 without a sum.
      dradelixGridView1.Columns.Clear();
      dradelixGridView1.OptionsBehavior.AutoPopulateColumns = true;
      dradelixGridControl1.DataSource = dt;
      if (dradelixGridView1.Columns.Count > 0)
      {
        dradelixGridView1.Columns[0].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
        for (int i = 5; i <= (storeList.Count+5); i++)
        {
          dradelixGridView1.Columns[i].DisplayFormat.FormatString = "N0";
          dradelixGridView1.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
          dradelixGridView1.Columns[i].SummaryItem.DisplayFormat = "{0:N0}";
          dradelixGridView1.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }
        dradelixGridView1.Columns[storeList.Count + 6].DisplayFormat.FormatString = "N0";
        dradelixGridView1.Columns[storeList.Count + 6].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      }
      dradelixGridView1.BestFitColumns();
    }

    private DataTable CreateData(List<Store_CurrentInventoryInfo> currentInventoryList, List<Products> productList, List<ERP_Store> storeList)
    {
      #region [Table Column]
      // Layout: 0 type, 1 group, 2 code, 3 sub code, 4 name, then one int column per store named
      // by its code, then total, price and, optionally, staff. Two stores sharing a code, or a
      // code equal to a fixed heading, make Columns.Add throw.
      DataTable dt;
      dt = new DataTable();
      dt.Columns.Add("Loại hàng", typeof(string));
      dt.Columns.Add("Nhóm hàng", typeof(string));
      dt.Columns.Add("Mã hàng", typeof(string));
      dt.Columns.Add("Mã phụ", typeof(string));
      dt.Columns.Add("Tên hàng", typeof(string));
      for (int i = 0, l = storeList.Count; i < l; i++)
        dt.Columns.Add(storeList[i].Code, typeof(int));
      dt.Columns.Add("Tổng", typeof(int));
      dt.Columns.Add("Giá bán", typeof(decimal));
      if (!IsDistribution)
        dt.Columns.Add("Chuyên doanh", typeof(string));
      #endregion

      // Empty inventory or product lists return a table with headings only, so the grid still
      // shows its columns.
      if (currentInventoryList.Count == 0 || productList.Count == 0)
        return dt;

      foreach (var product in productList)
      {
        var row = dt.NewRow();
        row[0] = product.ProductTypeName;
        row[1] = product.ProductGroupName;
        row[2] = product.Code;
        row[3] = product.SubCode;
        row[4] = product.Name;

        // Each store cell sums every inventory record for this product and store, giving 0 when
        // there is none. The total sums all of the product's records. Example: 5 at store A and -2
        // at store B give cells 5 and -2, a total of 3, and a red row.
        var productInventory = currentInventoryList.Where(c => c.ProductId == product.Id).ToList();
        for (int i = 0, l = storeList.Count; i < l; i++)
          row[5 + i] = productInventory.Where(s => s.StoreId == storeList[i].Id).Sum(c => c.Quantity);

        row[5 + storeList.Count] = productInventory.Sum(c => c.Quantity);
        // A null price is stored as 0.
        row[6 + storeList.Count] = product.Price ?? 0;
        if (!IsDistribution)
          row[7 + storeList.Count] = product.StaffName;
        dt.Rows.Add(row);
      }
      return dt;
    }

  }
}
