/*
 * Loads an inventory-by-IMEI report for one center and an optional product group on a background
 * action, and hands the finished list to the view on the UI thread. GetData runs the stored
 * procedure and copies each row into TotalInventoryByImEIWithCost so that a cost can be added.
 * Only when IsStore is false does it match rows from the cost function by product and bill detail
 * id.
 */
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using Library = ObdaVel.Infrastructure.Library;
using System.Data.SqlClient;
using System.Data;
using System.Data.Linq;
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for IView_TonKhoTheoIMEI, whose data path is GetData, ending in a ShowData call on
    /// the view.
    /// </summary>
    public class View_TonKhoTheoIMEIPresenter : Presenter<IView_TonKhoTheoIMEI>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }


        internal void GetData(bool IsStore, int CenterId, short? ProductGroupId)
        {
            // The work runs through an ActionItem bound to the view and is started at once by Run.
            // The database context is created and disposed inside it.
            new Library.ActionItem(this.View, () =>
            {
                List<TotalInventoryByImEIWithCost> result = new List<TotalInventoryByImEIWithCost>();
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // The list is materialized before sorting, so both sorts run in memory. The
                    // second, stable sort puts the oldest inventory age first, and rows of equal
                    // age keep their product-name order from the first sort.
                    List<sp_TotalInventoryByImEIResult> lst = db.sp_TotalInventoryByImEI(CenterId, ProductGroupId).ToList().OrderBy(c => c.ProductName).OrderByDescending(c => c.InventoryAge).ToList();
                    foreach (sp_TotalInventoryByImEIResult item in lst)
                        result.Add(new TotalInventoryByImEIWithCost(item));

                    // When IsStore is true, no cost is looked up and every OpportunityCost stays
                    // null.
                    if (IsStore == false)
                    {
                        List<fn_GetOpportunityCostResult> lstCost = db.fn_GetOpportunityCost(CenterId, AccSecurity.LoadRate).ToList();                                             
                        if(lstCost != null)
                        {
                            foreach(TotalInventoryByImEIWithCost itemresult in result)
                            {
                                // Each row takes the first cost row with the same ProductId and
                                // StoreBillDetailId. Rows without a match keep a null cost.
                                fn_GetOpportunityCostResult cost = lstCost.FirstOrDefault(c => c.ProductId == itemresult.ProductId && c.StoreBillDetailId == itemresult.StoreBillDetailId);
                                if (cost != null)
                                {
                                    itemresult.OpportunityCost = cost.OpportunityCost;
                                }

                            }
                        }
                    }
                }
                // The view is updated through UIThreadCall after the using block has closed the
                // context.
                Library.ActionItem.UIThreadCall(() => this.View.ShowData(result));
            }).Run();
        }
    }

    /// <summary>
    /// A copy of a stored-procedure result row with an extra nullable OpportunityCost. The
    /// constructor copies each listed field from the given row.
    /// </summary>
    public class TotalInventoryByImEIWithCost : sp_TotalInventoryByImEIResult
    {
        public TotalInventoryByImEIWithCost(sp_TotalInventoryByImEIResult parent)
        {
            this.CenterId = parent.CenterId;
            this.Description = parent.Description;
            this.ExportQuantity = parent.ExportQuantity;
            this.GeneralId = parent.GeneralId;
            this.StoreBillDetailId = parent.StoreBillDetailId;
            this.ImportCostPrice = parent.ImportCostPrice;
            this.ImportDate = parent.ImportDate;
            this.ImportNo = parent.ImportNo;
            this.Inventory = parent.Inventory;
            this.InventoryAge = parent.InventoryAge;
            this.InventoryAmount = parent.InventoryAmount;
            this.InventoryPercent = parent.InventoryPercent;
            this.LastExportDate = parent.LastExportDate;
            this.LastExportNo = parent.LastExportNo;
            this.Price = parent.Price;
            this.ProductCode = parent.ProductCode;
            this.ProductGroupId = parent.ProductGroupId;
            this.ProductGroupName = parent.ProductGroupName;
            this.ProductId = parent.ProductId;
            this.ProductName = parent.ProductName;
            this.TotalQuantity = parent.TotalQuantity;
        }
        private decimal? opportunityCost;

        public decimal? OpportunityCost
        {
            get { return opportunityCost; }
            set { opportunityCost = value; }
        }
    }
}
