/*
 * Fetches report rows for a date range, optional contact and IMEI, orders them and hands the list
 * to the view. The query runs inside an ActionItem tied to the view, and the view gets data only
 * when at least one row comes back.
 */
namespace ObdaVel.Accounting.Client
{
    using System;

    using System.Linq;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Infrastructure.Interface;
    using System.Windows;

    public class View_ChonPhieuXuatTraPresenter : Presenter<IView_ChonPhieuXuatTra>
    {
        #region - Override Methods -

        public override void OnViewReady()
        {
            base.OnViewReady();
        }


        public override void OnCloseView()
        {
            base.CloseView();
        }


        #endregion

        public void GetData(int? contactId, DateTime fromDate, DateTime toDate,string IMEI) 
        {
            new ActionItem(this.View, () =>
                {
                    using (ReportService reportService = new ReportService())
                    {
                        var storeBillDetails = reportService.GetListDataFor_View_ChonPhieuXuatTra(fromDate, toDate, contactId, IMEI).AsEnumerable().AsQueryable();

                        // With no rows, a message is shown and Show_Data is skipped.
                        if (storeBillDetails.Count() <= 0)
                        {
                            Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Không tồn tại dữ liệu trong khoảng thời gian này!");

                            return;
                        }

                        var pages = from sbd in storeBillDetails
                                    orderby sbd.ProductName ascending
                                    select sbd;

                        storeBillDetails = pages.AsQueryable();

                        // Re-sorting by ContactName keeps the earlier ProductName order among
                        // equal names, since the in-memory LINQ sort is stable.
                        var pages1 = from sbd in pages
                                    orderby sbd.ContactName ascending
                                    select sbd;

                            storeBillDetails = pages1.AsQueryable();
                        

                        // The list is built here, so the view gets rows in contact-then-product
                        // order.
                        View.Show_Data(storeBillDetails.ToList());
                        
                    }
                }).Run();

            
        
        }
    }
}
