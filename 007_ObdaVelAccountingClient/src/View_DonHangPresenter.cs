/*
 * Loads data for an order view and hands the results to IView_DonHang. Each loader wraps its work
 * in an ActionItem bound to the view and starts it with Run. The results reach the view through
 * ActionItem.UIThreadCall. GetDataConfig gathers filtered product, store and contact lists from
 * SharedData. GetData reads one PO_Order with its detail rows and flattens each row into a
 * POOrderDetail.
 */
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.Accounting.Shared;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.ServiceModel;

namespace ObdaVel.Accounting.Client
{
    public class View_DonHangPresenter : Presenter<IView_DonHang>
    {
        #region override function

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        #endregion
        #region override event

        public override void OnCloseView()
        {
            // Closing the view is passed to the base CloseView.
            base.CloseView();
        }

        #endregion

        #region event handler

        #endregion

        #region user function

        internal void GetDataConfig(bool IsAdmin)
        {
            ActionItem viewItems = new ActionItem(View, () =>
            {
                List<Caches_ProductFull> productList = SharedData.ProductList(null);
                // Only products flagged IsStock are offered.
                productList = productList.Where(c => c.IsStock).ToList();
                // IsAdmin is forwarded to SharedData for both the store and the contact lookups.
                List<ERP_Store> storeList = SharedData.StoreList(null, IsAdmin);
                List<Shared_Contact> contactList = SharedData.ContactList(null, IsAdmin);
                // Keeps only contacts whose ContactType is PhaMay or MayKeo.
                contactList = contactList.Where(c => c.ContactType == (int)eContactType.PhaMay || c.ContactType == (int)eContactType.MayKeo).ToList();

                ActionItem.UIThreadCall(() =>
                {
                    View.ShowDataConfig(productList, storeList, contactList);
                });
            });
            viewItems.Run();
        }

        internal void GetData(int OrderId)
        {
            ActionItem viewItems = new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    DataLoadOptions op = new DataLoadOptions();
                    // This tells LINQ to SQL to fetch the detail rows together with the order. It
                    // must be set on the context before the first query runs.
                    op.LoadWith<PO_Order>(c => c.PO_OrderDetails);
                    db.LoadOptions = op;

                    PO_Order orderItem = db.PO_Orders.FirstOrDefault(c => c.Id == OrderId);
                    // Product code, name and unit name come from the ERP_Product.Shared_Product
                    // chain. ToList runs while the data context is still open.
                    List<POOrderDetail> detail = orderItem.PO_OrderDetails.Select(c => new POOrderDetail()
                    {
                        Id = c.Id,
                        OrderId = c.OrderId,
                        Amount = c.Amount,
                        Deadline = c.Deadline,
                        DeliveryLocation = c.DeliveryLocation,
                        Description = c.Description,
                        Price = c.Price,
                        ProductCode = c.ERP_Product.Shared_Product.Code,
                        ProductId = c.ProductId,
                        ProductName = c.ERP_Product.Shared_Product.Name,
                        Quantity = c.Quantity,
                        UnitName = c.ERP_Product.Shared_Product.ERP_Unit.Name
                    }).ToList();

                    ActionItem.UIThreadCall(() =>
                    {
                        // The view receives the order entity itself and the flattened detail list.
                        View.ShowData(orderItem, detail);
                    });
                }

            });
            // Run starts the action.
            viewItems.Run();
        }

        #endregion
    }
}
