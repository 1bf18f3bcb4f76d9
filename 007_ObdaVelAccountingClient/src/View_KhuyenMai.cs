/*
 * Collects the discount programs that fit a sale and the customer, then either applies them
 * straight away or lets the user choose among them. OnLoad calls GetData for candidates. If no
 * target (OffForId) has more than one candidate, all of them go into SelectPromotions and the
 * presenter closes the view without showing it. Otherwise the candidates are bound to the checkbox
 * grid, and btnDiscount_Click checks that at most one is ticked per target before storing them.
 * GetData sends each discount to ApplyOrder (whole order, OffForId 0) or ApplyRow (one detail
 * row), and both build display text with ApplyInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_KhuyenMai : IXSATORUserControl, IView_KhuyenMai
    {
        /// <summary>
        /// The object builder creates a new presenter here, and the setter points its View back at
        /// this control so the presenter can drive it.
        /// </summary>
        [CreateNew]
        public View_KhuyenMaiPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Sale detail rows to check; GetData treats null as empty and writes ProductGroupId into
        /// each row it can match to a product.
        /// </summary>
        public List<StoreBillDetailInfo> DataSource;
        /// <summary>
        /// Stock used to offer gift products; only entries with a quantity above zero become gift
        /// candidates.
        /// </summary>
        public List<ProductSearchInfo> InventoryList;
        /// <summary>
        /// Only the date part is compared with each discount's FromDate and ToDate.
        /// </summary>
        public DateTime CreateDate;
        public short BranchId;
        /// <summary>
        /// If no contact matches, customer-group discounts (OffForType 4) are skipped.
        /// </summary>
        public int? ContactId;

        /// <summary>
        /// The caller reads this after the view closes; it holds either every candidate or the
        /// user's ticked ones.
        /// </summary>
        public List<CheckDiscountInfo> SelectPromotions = new List<CheckDiscountInfo>();
        /// <summary>   Khởi tạo. </summary>
        public View_KhuyenMai()
        {
            InitializeComponent();
            btnDiscount.Click += btnDiscount_Click;
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            var source = tqgridcontrol_tonkho.DataSource as List<CheckDiscountInfo>;

            // Counts ticked candidates per target; for example, two ticked whole-order programs
            // both have OffForId 0, giving a count of 2, so the warning is shown and nothing is
            // stored.
            var OffFors = source.Where(c => c.IsSelect).GroupBy(c => c.OffForId).Select(c => new rv<int, int>(c.Key, c.Count())).ToList();
            if (OffFors.Any(c => c.Count > 1))
            {
                var find = OffFors.FirstOrDefault(c => c.Count > 1);
                // The message names the target using the first candidate that carries the
                // conflicting id.
                var OffFor = source.FirstOrDefault(c => c.OffForId == find.Key).OffFor;
                MessageHelper.ShowMessage(string.Format("Không thể áp dụng cho {0} quá 1 lần",OffFor));
            }
            else
            {
                // Only after the user confirms are the ticked rows stored and the view closed;
                // cancelling leaves SelectPromotions unchanged.
                if (MessageHelper.ShowQuestion("Bạn có chắc muốn chọn các chương trình này"))
                {
                    SelectPromotions = source.Where(c => c.IsSelect).ToList();
                    _presenter.OnCloseView();
                }
            }
        }
        /// <summary>
        /// Gets the data.
        /// </summary>
        public List<CheckDiscountInfo> GetData()
        {
            // Null inputs become empty lists so the queries and loops below run without them.
            if (InventoryList == null)
                InventoryList = new List<ProductSearchInfo>();
            if (DataSource == null)
                DataSource = new List<StoreBillDetailInfo>();
            var result = new List<CheckDiscountInfo>();
            using (var contxt = ERPSystemHelper.CreateInstance())
            {
                var clientContact = contxt.Shared_Contacts.FirstOrDefault(c => c.Id == ContactId);
                // Keeps active discounts for this center whose branch is unset or is the current
                // sub-branch, and that have started and not yet ended on CreateDate. With a use
                // limit, e.g. UseMaxTime 5, a discount is dropped once CurrentUseTime reaches 5,
                // and a null CurrentUseTime counts as 0.
                var discounts = contxt.SO_Discounts.Where(c => c.Inactive == false &&
                c.ApplyCenterId == SystemConfig.CenterId && (!c.ApplyBranchId.HasValue || c.ApplyBranchId == SystemConfig.SubBranchId) && c.FromDate.Date <= CreateDate.Date &&
                (!c.ToDate.HasValue || c.ToDate.Value.Date >= CreateDate.Date) &&
                (!c.UseMaxTime.HasValue || c.UseMaxTime.Value > c.CurrentUseTime.GetValueOrDefault(0)))
                .ToList();
                // OffForType order decides the candidate order, so order-level programs come
                // before row-level ones in the grid.
                discounts = discounts.OrderBy(c => c.OffForType).ToList();

                // Loads all needed products in one query and then looks each row up in memory.
                var productIds = DataSource.Select(c => c.ProductId).Distinct().ToList();
                var productInfos = contxt.Shared_Products.Where(c => productIds.Contains(c.Id)).ToList();
                foreach (var item in DataSource)
                {
                    var find = productInfos.FirstOrDefault(c => c.Id == item.ProductId);
                    // A row whose product is not found keeps whatever ProductGroupId it already
                    // had.
                    if (find != null)
                        item.ProductGroupId = find.ProductGroupId;
                }

                foreach (var discount in discounts)
                {
                    // OffForType values outside 0 to 4 add no candidates.
                    switch (discount.OffForType)
                    {
                        //Apply to order
                        case 0:
                            result.AddRange(ApplyOrder(discount, DataSource));
                            break;

                        //Apply to order over amount
                        case 1:
                            // The threshold must be set and strictly below the summed
                            // ProductAmount; with a threshold of 500000, a total of exactly 500000
                            // does not qualify, but 500001 does.
                            if (discount.OffForOverAmount.GetValueOrDefault() < DataSource.Sum(c => c.ProductAmount) && discount.OffForOverAmount.HasValue)
                                result.AddRange(ApplyOrder(discount, DataSource));
                            break;
                        //Apply to goods group
                        case 2:
                            // Each matching row gets its own candidates, so one group discount can
                            // appear several times, once per row.
                            foreach (var item in DataSource.Where(c => c.ProductGroupId == discount.OffForReferId))
                            {
                                result.AddRange(ApplyRow(discount, item));
                            }
                            break;

                        //Apply to goods
                        case 3:
                            foreach (var item in DataSource.Where(c => c.ProductId == discount.OffForReferId))
                            {
                                result.AddRange(ApplyRow(discount, item));
                            }
                            break;
                        //Apply to customer
                        case 4:
                            // Applies to the whole order only when the discount's reference equals
                            // the customer's contact group.
                            if (clientContact != null && discount.OffForReferId == clientContact.ContactGroupId)
                            {
                                result.AddRange(ApplyOrder(discount, DataSource));

                            }
                            break;
                    }
                }
            }
            return result;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // Candidates are built after base.OnLoad, and the result decides whether the view
            // stays open.
            var result = GetData();
            if (result.Count == 0)
            {
                // With no candidates the caller receives an empty selection and the view closes at
                // once.
                SelectPromotions = result;
                _presenter.OnCloseView();
            }
            else
            {
                // The grid is shown only when some target has competing candidates; for example,
                // one whole-order program plus one program on a single row gives counts of 1 and
                // 1, so both are applied without asking.
                var OffFors = result.GroupBy(c => c.OffForId).Select(c => new rv<int, int>(c.Key, c.Count())).ToList();
                if (OffFors.Any(c => c.Count > 1))
                {
                    tqgridcontrol_tonkho.DataSource = result;
                    tqgridview_tonkho.BestFitColumns();
                }
                else
                {
                    SelectPromotions = result;
                    _presenter.OnCloseView();
                }
            }
        }

        /// <summary>
        /// Fills the fields every candidate shares. TakeType 0 is shown as an amount off, 1 as a
        /// percent off, and any other value as a gift. Used reads "3/10" for 3 uses out of a limit
        /// of 10, or just "3" when there is no positive limit. Dates use the dd/MM/yyyy format.
        /// </summary>
        private CheckDiscountInfo ApplyInfo(SO_Discount discount)
        {
            var result = new CheckDiscountInfo();
            result.Description = string.Format("{0}", discount.Name);
            if (discount.TakeType == 0)
                result.Description += " (Giảm " + discount.TakeValue.ToString("N0") + " đ)";
            else if (discount.TakeType == 1)
                result.Description += " (Giảm " + discount.TakeValue.ToString("N0") + " %)";
            else
                result.Description += " (Quà tặng)";
            result.Used = string.Format("{0}", discount.CurrentUseTime.GetValueOrDefault());
            if (discount.UseMaxTime.GetValueOrDefault() > 0)
                result.Used += string.Format("/{0}", discount.UseMaxTime.GetValueOrDefault());
            result.DateTime = string.Format("Từ {0}", discount.FromDate.ToString("dd/MM/yyyy"));
            if (discount.ToDate.HasValue)
                result.DateTime += string.Format(" đến {0}", discount.ToDate.Value.ToString("dd/MM/yyyy"));
            result.DiscountId = discount.Id;
            return result;
        }

        /// <summary>
        /// Candidates for one detail row are identified by the row object's GetHashCode, so two
        /// discounts that land on the same row conflict in the selection checks. Money and percent
        /// produce one candidate, and gift types produce one per qualifying stock item.
        /// </summary>
        private List<CheckDiscountInfo> ApplyRow(SO_Discount discount, StoreBillDetailInfo sourceItem)
        {
            CheckDiscountInfo itemApply;
            var result = new List<CheckDiscountInfo>();
            switch (discount.TakeType)
            {
                //Money
                case 0:
                    itemApply = ApplyInfo(discount);
                    itemApply.TakeAmount = discount.TakeValue;
                    itemApply.OffFor = sourceItem.Description;
                    itemApply.OffForId = sourceItem.GetHashCode();
                    result.Add(itemApply);
                    break;
                //Percent
                case 1:
                    itemApply = ApplyInfo(discount);
                    itemApply.TakePercent = discount.TakeValue;
                    itemApply.OffFor = sourceItem.Description;
                    itemApply.OffForId = sourceItem.GetHashCode();
                    result.Add(itemApply);
                    break;

                //Goods Group
                case 2:
                    // For example, a row with Quantity 3 and two in-stock products in the gift
                    // group gives two candidates, each offering 3 units. A group with nothing in
                    // stock gives none.
                    var inventorys = InventoryList.Where(c => c.ProductGroupId == discount.TakeReferId && c.Quantity.GetValueOrDefault() > 0 && c.Quantity.HasValue).ToList();
                    foreach (var item in inventorys)
                    {
                        itemApply = ApplyInfo(discount);
                        itemApply.TakeProductId = item.ProductId;
                        itemApply.TakeProductName = item.ProductName;
                        itemApply.TakeProductQuantity = sourceItem.Quantity;
                        itemApply.OffFor = sourceItem.Description;
                        itemApply.OffForId = sourceItem.GetHashCode();
                        result.Add(itemApply);
                    }
                    break;

                //Goods
                case 3:
                    var inventorys1 = InventoryList.Where(c => c.ProductId == discount.TakeReferId && c.Quantity.GetValueOrDefault() > 0 && c.Quantity.HasValue).ToList();
                    foreach (var item in inventorys1)
                    {
                        itemApply = ApplyInfo(discount);
                        itemApply.TakeProductId = item.ProductId;
                        itemApply.TakeProductName = item.ProductName;
                        itemApply.TakeProductQuantity = sourceItem.Quantity;
                        itemApply.OffFor = sourceItem.Description;
                        itemApply.OffForId = sourceItem.GetHashCode();
                        result.Add(itemApply);
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Every whole-order candidate gets OffForId 0, so any two order-level programs compete and
        /// send the user to the grid. Gift types offer one unit per qualifying stock item.
        /// </summary>
        private List<CheckDiscountInfo> ApplyOrder(SO_Discount discount, List<StoreBillDetailInfo> DataSource)
        {
            CheckDiscountInfo itemApply;
            var result = new List<CheckDiscountInfo>();
            switch (discount.TakeType)
            {
                //Money
                case 0:
                    itemApply = ApplyInfo(discount);
                    itemApply.TakeAmount = discount.TakeValue;
                    itemApply.OffFor = "Toàn đơn hàng";
                    itemApply.OffForId = 0;
                    result.Add(itemApply);
                    break;
                //Percent
                case 1:
                    itemApply = ApplyInfo(discount);
                    itemApply.TakePercent = discount.TakeValue;
                    itemApply.OffFor = "Toàn đơn hàng";
                    itemApply.OffForId = 0;
                    result.Add(itemApply);
                    break;

                //Goods Group
                case 2:
                    var inventorys = InventoryList.Where(c => c.ProductGroupId == discount.TakeReferId && c.Quantity.GetValueOrDefault() > 0 && c.Quantity.HasValue).ToList();
                    foreach (var item in inventorys)
                    {
                        itemApply = ApplyInfo(discount);
                        itemApply.TakeProductId = item.ProductId;
                        itemApply.TakeProductName = item.ProductName;
                        // An order-level gift is one unit, while a row-level gift matches the
                        // row's quantity.
                        itemApply.TakeProductQuantity = 1;
                        itemApply.OffFor = "Toàn đơn hàng";
                        itemApply.OffForId = 0;
                        result.Add(itemApply);
                    }
                    break;

                //Goods
                case 3:
                    var inventorys1 = InventoryList.Where(c => c.ProductId == discount.TakeReferId && c.Quantity.GetValueOrDefault() > 0 && c.Quantity.HasValue).ToList();
                    foreach (var item in inventorys1)
                    {
                        itemApply = ApplyInfo(discount);
                        itemApply.TakeProductId = item.ProductId;
                        itemApply.TakeProductName = item.ProductName;
                        itemApply.TakeProductQuantity = 1;
                        itemApply.OffFor = "Toàn đơn hàng";
                        itemApply.OffForId = 0;
                        result.Add(itemApply);
                    }
                    break;
            }
            return result;
        }
    }
}
