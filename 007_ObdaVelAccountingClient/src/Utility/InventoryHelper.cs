using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Stock ledger helpers working on a caller's data context; each method submits its own
    /// changes.
    /// </summary>
    public static class InventoryHelper
    {
        /// <summary>
        /// Giảm số lượng tồn kho theo tổng hiện hành
        /// </summary>
        public static void DecreaseInventory(ERPSystemDataContext data, Acc_General generalOld, Acc_StoreBill storeBillOld, 
            List<Acc_StoreBillDetail> detailsOld,  byte BillType, ref List<object> result)
        {
            // Details of all calls accumulate in the caller's list; a null list is replaced here.
            if (result == null) result = new List<object>();

            foreach (var d in detailsOld)
            {
                // Reverses summaries only when IsCommit has any value, true or false; a null flag
                // skips the ledger reversal for every detail.
                if (storeBillOld.IsCommit.HasValue)
                {
                    Decrease(data, storeBillOld, d, ref result);
                }
            }

            // The stored procedure runs even when IsCommit is null; it recomputes quantities for
            // the bill, with the bool telling input-store from output-store handling.
            if (detailsOld.Count > 0)
            {
                if (detailsOld.Any(c => c.InputStoreId != null)) data.sp_UpdateQuantity(storeBillOld.Id, (int)CompareType.InputStore, false, SharedData.AllowNegativeInventory);
                if (detailsOld.Any(c => c.OutputStoreId != null)) data.sp_UpdateQuantity(storeBillOld.Id, (int)CompareType.OutputStore, true, SharedData.AllowNegativeInventory);
            }
        }

        /// <summary>
        /// Every branch subtracts, so this only reverses a slip already posted to the month's
        /// summary row. Unlisted method ids fall to the default branch and hit the inside/buy
        /// columns, so a new slip type posts there unless a case is added.
        /// </summary>
        private static Store_InventoryBookSummary SwitchByMethod(Store_InventoryBookSummary summary, byte MethodId, bool isInput, int Quantity, decimal Amount)
        {
            if (isInput)
            {
                switch (MethodId)
                {
                    case 1:     //Phiếu nhập mua
                    case 21:    //Phiếu nhập thanh lý về nhập
                    case 22:    //Phiếu nhập kiểm kê tăng
                    case 23:    //Phiếu nhập bù hàng theo nhận chuyển hàng
                        summary.Import_Inside -= Quantity;
                        summary.Import_Amount -= Amount;
                        break;
                    case 2:     //Phiếu nhập sx
                    case 7:     //Phiếu nhập lắp ráp
                    case 24:    //Phiếu nhập điều chỉnh hàng thừa
                    case 25:    //Phiếu nhập điều chỉnh hàng thừa do chuyển hàng
                    case 26:    //Phiếu nhập điều chỉnh hàng thừa từ hàng không rõ nguồn gốc
                    case 36:    //Phiếu giữ vật tư tạm
                    case 37:    //Phiếu nhập yêu cầu điều chỉnh hàng thừa
                    case 38:    //phieu nhap yeu cau dieu chinh hang thua từ hàng không rõ nguồn gốc
                        summary.Import_Inside -= Quantity;
                        summary.Import_Amount -= Amount;
                        break;
                    case 3:     //Phiếu nhập trả
                    case 27:    //Phiếu nhập điều chỉnh hàng thừa
                    case 28:    //Phiếu nhập điều chỉnh hàng thừa do chuyển hàng
                    case 29:    //Phiếu nhập điều chỉnh hàng thừa từ hàng không rõ nguồn gốc
                        summary.Import_Return -= Quantity;
                        summary.Import_ReturnAmount -= Amount;
                        break;
                    case 5:     //Phiếu nhập hàng biếu tặng
                    case 6:     //Phiếu nhập hàng quảng cáo
                    case 20:    //Phiếu nhập hàng bán
                    case 30:    //Phiếu nhập giá 0
                    case 31:    //Phiếu nhập khuyến mãi
                    case 32:    //phieu nhap khuyen mai ma tm
                    case 33:    //phieu nhap khuyen mai cho ngoai
                    case 34:    //phieu nhap khuyen mai ym
                    case 35:    //phieu nhap khuyen mai dai ly
                    case 76:    //phieu nhap buu dien
                    case 77:    //phieu nhap buu dien
                    case 78:    //phieu nhap buu dien nhan vien
                    case 90:    //Phiếu nhập bù hàng theo xuất hàng
                        // Goods-for-sale slips track quantity only; no amount column is reduced
                        // for them.
                        summary.Import_Goods4Sale -= Quantity;
                        break;
                    case 8:     //Phiếu nhập hàng kiểm nghiệm bị hỏng
                    case 39:    //Phiếu nhập điều chỉnh hàng phế liệu
                    case 40:    //Phiếu nhập điều chỉnh hàng phế liệu do chuyển hàng
                    case 41:    //Phiếu nhập điều chỉnh hàng phế liệu ko rõ nguồn gốc
                        summary.Import_Scnap -= Quantity;
                        summary.Import_ScnapAmount -= Amount;
                        break;
                    default:
                        summary.Import_Inside -= Quantity;
                        summary.Import_Amount -= Amount;
                        break;
                }
            }
            else
            {
                switch (MethodId)
                {
                    case 10:    //xuat ban
                    case 16:    //phieu xuat dieu chuye vat tu
                    case 18:    //Phiếu xuất yêu cầu sxxl
                    case 19:    //Phiếu xuất hàng yêu cầu
                    case 42:    //Phiếu xuất điều chỉnh giảm hàng kiểm kê
                    case 43:    //Phiếu xuất điều chỉnh giảm hàng kiểm kê do chuyển hàng
                    case 44:    //Phiếu xuất điều chỉnh giảm hàng kiểm kê ko rõ nguồn gốc
                    case 45:    //Phiếu xuất điều chỉnh hàng thiếu
                    case 46:    //Phiếu xuất giải trình thiếu
                    case 64:    //phieu xuat xu ly tieu hao
                    case 65:    //phieu xuat xu ly hetj han
                    case 66:    //Phiếu xuất hàng yêu cầu dự trù
                    case 70:    //Phiếu xuất giải trình thiếu do chuyển hàng
                    case 71:    //Phiếu xuất giải trình thiếu do ko rõ nguồn gốc
                    case 72:    //Phieu xuat yeu cau dieu chinh hang thua
                    case 73:    //Phiếu xuất yêu cầu điều chỉnh hàng thừa do chuyển hàng
                    case 74:    //phieu xuat yeu cau dieu chinh hand thua ko ro nguon goc
                    case 75:
                        summary.Export_Buy -= Quantity;
                        summary.Export_Amount -= Amount;
                        break;
                    case 11:    //xuat giai chap
                    case 47:    //phieu xuat dieu chinh giai chap
                    case 48:    //Phiếu xuất điều chỉnh giải chấp do chuyển hàng
                    case 49:    //Phiếu xuất điều chỉnh giải chấp ko rõ nguồn gốc
                        summary.Export_Buy -= Quantity;
                        summary.Export_Amount -= Amount;
                        break;
                    case 12:    //xuat tra
                    case 50:    //phieu xuat dieu chinh xuat tra
                    case 51:    //phieu xuat dieu chinh xuat tra tu tai san
                    case 52:    //phieu xuat dieu chinh xuat tra phieu xuat den pho
                        summary.Export_Return -= Quantity;
                        summary.ExportReturn_Amount -= Amount;
                        break;
                    case 13:    //phieu xuat qua man
                    case 15:    //phieu xuat tai tro cac khoan giau ta
                    // Ids 20, 76, 77 and 78 are also listed on the input side; which column is
                    // reduced depends on isInput, not on the id alone.
                    case 20:    //xuat ban
                    case 53:    //phieu xuat dieu chinh giua chua ke toan
                    case 54:    //Phiếu xuất điều chỉnh hàng thiếu
                    case 55:    //Phiếu xuất giải trình thiếu
                    case 61:    //phieu xuat khuyen mai
                    case 62:    //phieu xuat khuyen mai
                    case 63:    //phieu xuat khuyen mai
                    case 76:    //phieu xuat buu dien
                    case 77:    //phieu xuat buu dien
                    case 78:    //phieu xuat buu dien
                    case 100:   //phieu xuat thuc di du an
                        // Quantity only, matching the input goods-for-sale branch.
                        summary.Export_Goods4Sale -= Quantity;
                        break;
                    case 17:    //xuat phe lieu thanh ly
                    case 67:    //Phiếu xuất hàng phế liệu
                    case 68:    //phieu xuat hang phe lieu huy
                    case 69:    //phieu xuat hang phe lieu huy ko ro nguon goc
                        summary.Export_Scnap -= Quantity;
                        summary.Export_ScnapAmount -= Amount;
                        break;
                    default:
                        summary.Export_Buy -= Quantity;
                        summary.Export_Amount -= Amount;
                        break;
                }
            }
            return summary;
        }

        private static void Decrease(ERPSystemDataContext data, Acc_StoreBill storeBill, Acc_StoreBillDetail detail, ref List<object> result)
        {
            // Month and term come from the general record's create date, which must match the
            // period the slip was posted to.
            int month = storeBill.Acc_General.CreateDate.Month;
            short TermId = AccSecurity.GetTermId(data,storeBill.Acc_General.CreateDate);
                
            var quantity = detail.Quantity;
            // Net amount reversed, e.g. product 1000 + fee 50 + import tax 100 - discount 30 -
            // unpaid 20 = 1100. Missing optional parts count as zero.
            var Amount = detail.ProductAmount + detail.FeeAmount.GetValueOrDefault(0) +
                         detail.ImportTaxAmount.GetValueOrDefault(0) -
                         detail.DiscountAmount.GetValueOrDefault(0) - detail.UnpaidAmount.GetValueOrDefault(0);

            if (detail.InputStoreId != null)
            {
                // First throws if no summary row exists for this month, term, store and product,
                // so the slip must have been posted before it can be reversed.
                var summary =
                    data.Store_InventoryBookSummaries.First(
                        c =>
                        c.Month == month && c.Store_InventoryBook.TermId == TermId &&
                        c.Store_InventoryBook.StoreId == detail.InputStoreId.Value &&
                        detail.ProductId == c.Store_InventoryBook.ProductId);
                // The switch mutates the tracked entity in place and hands it back, so the pending
                // change is the decrement on the tracked entity; SubmitChanges below persists it.
                summary = SwitchByMethod(summary, storeBill.MethodId, true, quantity, Amount);
            }
            // A detail with both stores set is reversed twice: once as input to the input store
            // and once as output from the output store.
            if (detail.OutputStoreId != null)
            {
                var summary =
                    data.Store_InventoryBookSummaries.First(
                        c =>
                        c.Month == month && c.Store_InventoryBook.TermId == TermId &&
                        c.Store_InventoryBook.StoreId ==
                        detail.OutputStoreId.Value && detail.ProductId == c.Store_InventoryBook.ProductId);
                summary = SwitchByMethod(summary, storeBill.MethodId, false, quantity, Amount);
            }

            // Submitted once per detail, so each reversed detail is saved before the next is read.
            data.SubmitChanges();
            result.Add(data);
        }

        public static void IncQuantity(ERPSystemDataContext data, short StoreId, Acc_StoreBillDetail billDetail)
        {
            UpdateQuantity(data, StoreId, billDetail, true);
        }
        public static void DesQuantity(ERPSystemDataContext data, short StoreId, Acc_StoreBillDetail billDetail)
        {
            UpdateQuantity(data, StoreId, billDetail, false);
        }

        /// <summary>
        /// Cập nhật Inventory phiếu xuất hàng
        /// </summary>
        private static void UpdateQuantity(ERPSystemDataContext data, short StoreId, Acc_StoreBillDetail billDetail, bool IsAdd)
        {
            var current = data.Store_CurrentInventories.FirstOrDefault(c => c.ProductId == billDetail.ProductId && 
                                                                            c.StoreId == StoreId);

            // No row for this product and store means zero stock, so a decrease of any positive
            // quantity is refused and an increase creates the row.
            if (current == null) current = new Store_CurrentInventory(){ProductId = billDetail.ProductId, StoreId = StoreId, Quantity = 0};

            if (IsAdd)
            {
                // Increase has no upper bound check; the sum relies on the column type not
                // overflowing.
                current.Quantity += billDetail.Quantity;
            }
            else
            {
                // Decrease is refused when stock would drop below zero; equal stock is allowed and
                // leaves zero.
                if (current.Quantity >= billDetail.Quantity)
                {
                    current.Quantity -= billDetail.Quantity;
                }
                else
                {
                    // First throws if the product row is missing, replacing the stock message with
                    // a lookup error.
                    var product = data.Shared_Products.First(c => c.Id == current.ProductId).Name;
                    // Nothing is submitted before the throw, but a new unsaved row built above is
                    // simply dropped.
                    throw new Exception(string.Format("Không thể giảm quá số lượng tồn kho hiện hành.\nVật tư {0}, hiện tại tồn {1}, cần xuất {2}.", product, current.Quantity, billDetail.Quantity));
                }
            }

            // Id 0 or below marks a row not yet stored, so it is queued for insert; existing rows
            // are already tracked and only updated.
            if (current.Id <= 0) data.Store_CurrentInventories.InsertOnSubmit(current);
            data.SubmitChanges();
        }

        public static List<QuantityInfo> GetCurrentQuantity(ERPSystemDataContext data, int StoreId, List<int> ProductList)
        {
            // Products with no current stock row are left out of the result rather than returned
            // with zero.
            return data.Store_CurrentInventories
                .Where(c => c.StoreId == StoreId && ProductList.Contains(c.ProductId))
                .Select(c => new QuantityInfo { ProductId = c.ProductId, Quantity = (long)c.Quantity })
                .ToList();
        }
    }

    class FIFOImportDetal
    {
        public int ProductId { get; set; }
        public int Quantity { get; set; }
    }
}
