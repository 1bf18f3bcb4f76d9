/*
 * Loads online orders for a date range and approval flag, and deletes unapproved orders. Each
 * operation opens its own LinkWebHelper context inside an ActionItem delegate and passes results
 * back to the view on the UI thread through ActionItem.UIThreadCall. GetData only builds its
 * action and returns it, while Delete builds and runs its action itself. The only state shared
 * between them is the notifyMe field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using System.Data.Linq.SqlClient;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using System.Transactions;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client
{
    public class View_SALE08_DonHangOnlinePresenter : Presenter<IView_SALE08_DonHangOnline>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Nạp dữ liệu
        /// </summary>
        internal ActionItem GetData(DateTime fromDate, DateTime toDate, bool isCheck, bool thongbao, bool refresh)
        {

            // The delegate does not run here, so no data loads until the caller runs the returned
            // item.
            ActionItem item = new ObdaVel.Infrastructure.Library.ActionItem(this.View, delegate()
            {

                using (var ctx = LinkWebHelper.CreateInstance())
                {
                    //nạp dữ liệu từ linkweb
                    var query = PredicateBuilder.True<LnkOrder>();

                    // Comparing .Date on both sides makes the range inclusive by whole days: from
                    // 1 May to 3 May keeps an order created 3 May 23:59 and drops one from 4 May
                    // 00:00. Only orders whose IsCheck equals the given flag are kept.
                    query = query.And(c => c.CreatedDate.Date >= fromDate.Date && c.CreatedDate.Date <= toDate.Date && c.IsCheck == isCheck);
               
                    // Quantity is the sum of the order's detail quantities, so detail lines of 2
                    // and 3 give 5.
                    List<LnkOrderInfo> list = ctx.LnkOrders.Where(query).Select(c => new LnkOrderInfo()
                    {
                        Id = c.Id,
                        Amount = c.TotalAmount,
                        ContactAddress = c.CustomerAddress,
                        ContactName = c.CustomerName,
                        ContactEmail = c.CustomerEmail,
                        ContactPhone = c.CustomerPhone,
                        CreatedDate = c.CreatedDate,
                        Description = c.Description,
                        IsCheck = c.IsCheck,
                        Quantity = c.LnkOrderDetails.Sum((d) => d.Quanity),
                        UserName = c.UserName,
                    }).ToList();

                    // The notice shows only when notifyMe is set, the caller asked for it, and the
                    // loaded list holds at least one unapproved order.
                    if (notifyMe)
                    {
                        if (thongbao && list.Any((c) => c.IsCheck == false))
                        {
                            ActionItem.UIThreadCall(() =>
                            {
                                this.ShowNotify("Có đơn hàng mới.");
                            });
                        }
                    }

                    // The list goes to the view whether or not the notice was shown, and refresh
                    // is passed through unchanged.
                    ActionItem.UIThreadCall(() =>
                    {
                        this.View.Show_Data(list, refresh);
                    });
                }
            });

            return item;


        }

        /// <summary>
        /// Xóa đơn hàng
        /// </summary>
        /// <param name="id"></param>
        internal void Delete(long id)
        {
            // This action is run at the end of the method.
            ActionItem deleteCompanyDetailtAction = new ActionItem(this.View, delegate()
            {
                try
                {
                    // The context and scope are disposed together, and the scope rolls back when
                    // an exception prevents Complete from being reached.
                    using (var ctx = LinkWebHelper.CreateInstance())
                    using (TransactionScope scope = new TransactionScope())
                    {

                        var dlo = new DataLoadOptions();
                        dlo.LoadWith<SO_Order>(c => c.SO_OrderDetails);
                        ctx.LoadOptions = dlo;

                        LnkOrder item = ctx.LnkOrders.FirstOrDefault(c => c.Id == id);


                        // A missing order means the row is gone since the view was loaded, and the
                        // thrown message ends up in the catch below.
                        if (item == null)
                            throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");

                        // Approved orders are refused, so only unchecked orders can be deleted.
                        if (item.IsCheck == true)
                            throw new Exception("Đơn hàng đã được duyệt.\nBạn không thể xóa.");

                        //xóa đơn hàng
                        ctx.LnkOrderDetails.DeleteAllOnSubmit(item.LnkOrderDetails.ToList());
                        // The detail rows and the order are queued together and sent in one
                        // SubmitChanges inside the transaction.
                        ctx.LnkOrders.DeleteOnSubmit(item);

                        //submit
                        ctx.SubmitChanges();

                        //hoàn thành
                        scope.Complete();
                    }

                    // Show_Delete is reached only after the transaction completes without error.
                    ActionItem.UIThreadCall(() =>
                        {
                            this.View.Show_Delete();
                        });


                }
                catch (Exception ex)
                {

                    // Every failure, including both checks above, is passed to
                    // ExceptionHelper.WriteLog on the UI thread, and Show_Delete is not called.
                    ActionItem.UIThreadCall(() =>
                        {
                            ExceptionHelper.WriteLog(ex);
                        });
                }
            });

            deleteCompanyDetailtAction.Run();
        }

        /// <summary>
        /// Gates the new-order notice in GetData and starts as true.
        /// </summary>
        protected bool notifyMe = true;
    }
}
