/*
 * Lists and deletes discounts for the discount view: GetData loads the discounts of the current
 * center's child centers, turns each into a display-ready DiscountInfo and hands the sorted list
 * to the view through ActionItem.UIThreadCall; GetDelete removes one discount by id, then calls
 * ShowDelete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
namespace VALDEVIK.Retail.Client
{
    public class View_DSGiamGiaPresenter : Presenter<IView_DSGiamGia>
    {
        #region IViewPresenter Members

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        #endregion
        internal void GetData()
        {
            var ai = new ActionItem(View, LoadData);
            ai.Run();
        }
        private void LoadData()
        {
            // Only discounts whose ApplyCenterId is among these ids are listed; LINQ to SQL turns
            // the Contains call into an IN filter.
            var centerids = CenterHelper.GetChildList(SystemConfig.CenterId).Select(c => c.Id).ToList();
            var result = new List<DiscountInfo>();
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                var rel = db.SO_Discounts.Where(c => centerids.Contains(c.ApplyCenterId)).ToList();
                foreach (var r in rel)
                {
                    var inf = new DiscountInfo();
                    inf.CenterName = r.ERP_Center.Name;
                    // A discount without a sub-branch gets a fixed label instead of a branch name.
                    if (r.ERP_SubBranch != null)
                        inf.BranchName = r.ERP_SubBranch.Name;
                    else inf.BranchName = "Toàn cửa hàng thuộc chi nhánh";

                    inf.Description = string.Format("{0}", r.Name);
                    // TakeType 0 shows TakeValue as an amount in đ, 1 as a percent, and any other
                    // value as a gift; for example, TakeType 1 with TakeValue 10 appends " (Giảm
                    // 10 %)".
                    if (r.TakeType == 0)
                        inf.Description += " (Giảm " + r.TakeValue.ToString("N0") + " đ)";
                    else if (r.TakeType == 1)
                        inf.Description += " (Giảm " + r.TakeValue.ToString("N0") + " %)";
                    else inf.Description += " (Quà tặng)";
                    // A null CurrentUseTime counts as 0, and the max is appended only when
                    // UseMaxTime is positive, so 3 uses of 10 gives "3/10" and no limit gives "3".
                    inf.Used = string.Format("{0}", r.CurrentUseTime.GetValueOrDefault());
                    if (r.UseMaxTime > 0 && r.UseMaxTime.HasValue)
                        inf.Used += string.Format("/{0}", r.UseMaxTime);
                    inf.DateTime = string.Format("Từ {0}", r.FromDate.ToString("dd/MM/yyyy"));
                    if (r.ToDate.HasValue) inf.DateTime += string.Format(" đến {0}", r.ToDate.Value.ToString("dd/MM/yyyy"));
                    inf.Inactive = r.Inactive;
                    inf.DiscountId = r.Id;
                    // Time of day is dropped, so discounts starting on the same day tie on this
                    // sort key.
                    inf.FromDate = r.FromDate.Date;
                    result.Add(inf);
                }
            }
            // OrderBy is stable, so each later sort keeps the earlier order among ties: the list
            // ends up ordered by CenterName, then newest FromDate, then highest DiscountId.
            ActionItem.UIThreadCall(() => View.ShowData(result.OrderByDescending(c => c.DiscountId).OrderByDescending(c => c.FromDate).OrderBy(c => c.CenterName).ToList()));
        }
        internal void GetDelete(int DiscountId)
        {
            var ai = new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // If no row has this id, rel is null and DeleteOnSubmit throws, so ShowDelete
                    // is not reached.
                    var rel = db.SO_Discounts.FirstOrDefault(c => c.Id == DiscountId);
                    db.SO_Discounts.DeleteOnSubmit(rel);
                    db.SubmitChanges();
                }
                ActionItem.UIThreadCall(() => View.ShowDelete());
            });
            ai.Run();
        }
    }
    /// <summary>
    /// Row for the discount list: Used and DateTime hold preformatted text, while DiscountId and
    /// FromDate stay typed for sorting.
    /// </summary>
    public class DiscountInfo
    {
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        private string _used;
        public string Used
        {
            get { return _used; }
            set { _used = value; }
        }
        private string _datetime;
        public string DateTime
        {
            get { return _datetime; }
            set { _datetime = value; }
        }
        private bool _inactive;
        public bool Inactive
        {
            get { return _inactive; }
            set { _inactive = value; }
        }

        public int DiscountId { get; set; }
        public string CenterName { get; set; }
        public string BranchName { get; set; }
        public DateTime FromDate { get; set; }
        

    }
}
