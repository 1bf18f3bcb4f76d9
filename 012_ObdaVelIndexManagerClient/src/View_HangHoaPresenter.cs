using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_HangHoaPresenter : Presenter<IView_HangHoa>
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
        /// Hàng hóa đang sửa, kèm phần dùng chung (Shared_Product); productId bằng 0 gửi null (thêm mới).
        /// </summary>
        internal void GetData(int productId)
        {
            new ActionItem(View, () =>
            {
                ERP_Product product = null;
                if (productId > 0)
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        DataLoadOptions options = new DataLoadOptions();
                        options.LoadWith<ERP_Product>(c => c.Shared_Product);
                        db.LoadOptions = options;
                        product = db.ERP_Products.FirstOrDefault(c => c.Id == productId);
                    }
                }
                ActionItem.UIThreadCall(() => View.ShowData(product));
            }).Run();
        }

        /// <summary>
        /// Mã kế tiếp của nhóm: mã nhóm rồi số thứ tự lớn nhất đang có cộng một.
        /// </summary>
        internal string GetCode(string productGroupCode)
        {
            string prefix = productGroupCode ?? "";
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                return NextCode(prefix, db.Shared_Products.Where(c => c.Code.StartsWith(prefix)).Select(c => c.Code).ToList(), 4);
            }
        }

        /// <summary>
        /// Mã kế tiếp sau các mã đã có dạng prefix + số: số lớn nhất cộng một, đủ ít nhất digits chữ số
        /// (hoặc độ dài phần số dài nhất đang dùng). Mã có phần sau prefix không phải số bị bỏ qua.
        /// </summary>
        internal static string NextCode(string prefix, IEnumerable<string> codes, int digits)
        {
            long max = 0;
            int width = digits;
            foreach (string code in codes)
            {
                if (code == null || !code.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) continue;
                string number = code.Substring(prefix.Length);
                long value;
                if (number.Length == 0 || !number.All(char.IsDigit) || !long.TryParse(number, out value)) continue;
                if (value > max) max = value;
                if (number.Length > width) width = number.Length;
            }
            return prefix + (max + 1).ToString().PadLeft(width, '0');
        }

        /// <summary>
        /// 1 khi mã đã có ở hàng hóa khác, 2 khi tên đã có, 0 khi dùng được.
        /// </summary>
        internal int CheckNameCode(int id, string code, string name)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                if (db.Shared_Products.Any(c => c.Id != id && c.Code == code)) return 1;
                if (db.Shared_Products.Any(c => c.Id != id && c.Name == name)) return 2;
                return 0;
            }
        }

        /// <summary>
        /// Lưu hàng hóa; unitName khác rỗng là đơn vị tính gõ mới: dùng đơn vị cùng tên nếu đã có,
        /// không thì thêm mới.
        /// </summary>
        internal void SaveData(ERP_Product product, Shared_Product shared, string unitName)
        {
            new ActionItem(View, () =>
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        if (!string.IsNullOrEmpty(unitName))
                        {
                            ERP_Unit unit = db.ERP_Units.FirstOrDefault(c => c.Name == unitName);
                            if (unit == null)
                            {
                                unit = new ERP_Unit { Code = unitName, Name = unitName };
                                db.ERP_Units.InsertOnSubmit(unit);
                                db.SubmitChanges();
                            }
                            shared.UnitId = unit.Id;
                        }
                        if (shared.Id == 0)
                        {
                            shared.UdtBy = shared.CrtBy;
                            shared.UdtDate = shared.CrtDate;
                            db.Shared_Products.InsertOnSubmit(shared);
                            db.SubmitChanges();
                            product.Id = shared.Id;
                            db.ERP_Products.InsertOnSubmit(product);
                        }
                        else
                        {
                            Shared_Product currentShared = db.Shared_Products.First(c => c.Id == shared.Id);
                            currentShared.Code = shared.Code;
                            currentShared.Name = shared.Name;
                            currentShared.ProductGroupId = shared.ProductGroupId;
                            currentShared.ProductTypeId = shared.ProductTypeId;
                            currentShared.UnitId = shared.UnitId;
                            currentShared.Inactive = shared.Inactive;
                            currentShared.AllowChangeRetailPrice = shared.AllowChangeRetailPrice;
                            currentShared.UdtBy = shared.UdtBy;
                            currentShared.UdtDate = shared.UdtDate;
                            ERP_Product current = db.ERP_Products.First(c => c.Id == shared.Id);
                            current.IsStock = product.IsStock;
                            current.Model = product.Model;
                            current.SubCode = product.SubCode;
                            current.MinInventory = product.MinInventory;
                            current.PurchasePrice = product.PurchasePrice;
                        }
                        db.SubmitChanges();
                    }
                    scope.Complete();
                }
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }
    }
}
