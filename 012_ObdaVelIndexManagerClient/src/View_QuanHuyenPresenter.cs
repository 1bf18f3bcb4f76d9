/*
 * Lists and deletes districts for the district list screen. Both methods hand their database work
 * to an ActionItem, which runs it off the UI thread, and every call to the view goes back through
 * ActionItem.UIThreadCall. Delete refreshes the grid only after its transaction has committed, so
 * the reload no longer holds the row.
 */
using System;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_QuanHuyenPresenter : Presenter<IView_QuanHuyen>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Quận huyện kèm tên tỉnh - thành phố của nó.
        /// </summary>
        internal void GetAllData()
        {
            new ActionItem(View, delegate
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // This is a left join on the province, so a district whose ProvinceId matches
                    // no province is still listed, sorted by district name.
                    var list = (from c in db.Shared_Districts
                                join p in db.Shared_Provinces on c.ProvinceId equals p.Id into ps
                                from p in ps.DefaultIfEmpty()
                                orderby c.Name
                                select new DistrictInfo
                                {
                                    Id = c.Id,
                                    Name = c.Name,
                                    ProvinceName = p.Name,
                                    Inactive = c.Inactive
                                }).ToList();
                    ActionItem.UIThreadCall(() => View.Show_DataById(list));
                }
            }).Run();
        }

        public void Delete(short Id, string Name)
        {
            new ActionItem(View, delegate
            {
                try
                {
                    using (var scope = new TransactionScope())
                    {
                        using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                        {
                            Shared_District district = db.Shared_Districts.FirstOrDefault(c => c.Id == Id);
                            // If no row has this Id, the throw skips SubmitChanges and Complete,
                            // so nothing is deleted. The catch below logs the error, and the
                            // refresh and status message are skipped.
                            if (district == null)
                                throw new Exception("Quận - Huyện " + Name + " này không tồn tại \n Bạn hãy nạp lại dữ liệu");
                            db.Shared_Districts.DeleteOnSubmit(district);
                            db.SubmitChanges();
                        }
                        // Without Complete, disposing the scope rolls the delete back. The refresh
                        // below runs only after the scope has been disposed.
                        scope.Complete();
                    }
                    ActionItem.UIThreadCall(() => View.RefreshGrid());
                    ShowStatus("Xóa dữ liệu thành công");
                }
                catch (Exception ex)
                {
                    ExceptionHelper.WriteLog(ex);
                }
            }).Run();
        }
    }
}
