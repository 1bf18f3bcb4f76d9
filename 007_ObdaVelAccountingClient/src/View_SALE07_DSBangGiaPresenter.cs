/*
 * Loads price lists for the current center and deletes a price list together with its detail rows.
 * Each public method wraps its database work in an ActionItem that is started with Run. Results go
 * back to the view through ActionItem.UIThreadCall. GetData filters by optional effect-date and
 * updated-date ranges before projecting rows into PriceListInfo for Show_Data.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Shared;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client
{
    public class View_SALE07_DSBangGiaPresenter : Presenter<IView_SALE07_DSBangGia>
    {
        public override void OnViewReady()
        { base.OnViewReady(); }
        public override void OnCloseView()
        { base.CloseView(); }

        internal void GetData(DateTime? fromEffectDate, DateTime? toEffectDate, DateTime? fromUpdatedDate, DateTime? toUpdatedDate)
        {
            new ActionItem(View, delegate()
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // The predicate starts as always-true so each bound that is given can be ANDed
                    // on; a null bound adds no filter.
                    var predicate = PredicateBuilder.True<Acc_PriceList>();

                    if (fromEffectDate != null)
                    {
                        // Comparisons use .Date on both sides, so time of day is ignored: a
                        // toEffectDate of 5 March 09:00 still keeps a row effective 5 March 18:00.
                        predicate = predicate.And(c => c.EffectDate.Date >= fromEffectDate.Value.Date);
                    }
                    if (toEffectDate != null)
                    {
                        predicate = predicate.And(c => c.EffectDate.Date <= toEffectDate.Value.Date);
                    }
                    if (fromUpdatedDate != null)
                    {
                        predicate = predicate.And(c => c.UpdatedDate.Date >= fromUpdatedDate.Value.Date);
                    }
                    if (toUpdatedDate != null)
                    {
                        predicate = predicate.And(c => c.UpdatedDate.Date <= toUpdatedDate.Value.Date);
                    }
                    // Rows are always limited to SystemConfig.CenterId, even when no date bound is
                    // given.
                    predicate = predicate.And(c => c.CenterId == SystemConfig.CenterId);
                    // Results are sorted by UpdatedDate ascending, and UpdatedByName is read
                    // through the employee's person record.
                    var priceLists = db.Acc_PriceLists.Where(predicate).OrderBy(c => c.UpdatedDate).Select(c => new PriceListInfo()
                    {
                        Id = c.Id,
                        Code = c.Code,
                        Name = c.Name,
                        EffectDate = c.EffectDate,
                        UpdatedDate = c.UpdatedDate,
                        IsUsing = c.IsUsing,
                        UpdatedByName = c.ERP_Employee.Shared_Person.FullName
                    }).ToList();
                    ActionItem.UIThreadCall(() => View.Show_Data(priceLists));
                }
            }).Run();
        }
        internal void Delete(int id)
        {
            new ActionItem(View, delegate()
            {
                try
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        using (var scope = new TransactionScope())
                        {
                            var item = db.Acc_PriceLists.FirstOrDefault(c => c.Id == id);
                            // A missing row raises this message, which is handled by the catch
                            // below rather than reaching the caller.
                            if (item == null)
                            {
                                throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
                            }
                            //Xóa các hạng mục bảng giá
                            db.Acc_PriceListDetails.DeleteAllOnSubmit(db.Acc_PriceListDetails.Where(c => c.PriceListId == id).ToList());
                            //Xóa chính bản giá
                            db.Acc_PriceLists.DeleteOnSubmit(item);
                            // The scope is completed only after SubmitChanges succeeds; if any
                            // step throws, disposing the scope rolls back both deletes.
                            db.SubmitChanges();
                            scope.Complete();
                        }
                    }
                    // Show_Delete runs only when the whole transaction has succeeded.
                    ActionItem.UIThreadCall(() => View.Show_Delete());
                }
                catch (Exception ex)
                {
                    // Every failure, including the missing-row case, is logged on the UI thread,
                    // and the view gets no Show_Delete call.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }
    }
}
