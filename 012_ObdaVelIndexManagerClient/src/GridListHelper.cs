using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Transactions;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Kiểm tra và lưu cả danh sách sửa trên lưới của các màn hình danh mục nhỏ (ngân hàng, loại
    /// doanh thu, nhóm hợp đồng).
    /// </summary>
    internal static class GridListHelper
    {
        /// <summary>
        /// blankMessage khi có dòng isBlank, duplicateFormat ({0}: khóa đã bỏ khoảng trắng) khi hai
        /// dòng trùng khóa không phân biệt hoa thường, hoặc null khi danh sách hợp lệ.
        /// </summary>
        internal static string CheckList<T>(List<T> list, Func<T, bool> isBlank, string blankMessage, Func<T, string> key, string duplicateFormat)
        {
            if (list.Any(isBlank))
                return blankMessage;
            var duplicate = list.GroupBy(c => key(c).Trim().ToUpper()).FirstOrDefault(g => g.Count() > 1);
            if (duplicate != null)
                return string.Format(duplicateFormat, key(duplicate.First()).Trim());
            return null;
        }

        /// <summary>
        /// Lưu danh sách trên lưới trong một giao dịch: dòng mới (Id 0) được thêm, dòng có sẵn được
        /// sửa, dòng đã bỏ khỏi lưới bị xóa; copy chép các cột sửa được từ dòng lưới sang dòng lưu.
        /// </summary>
        internal static void SaveList<T>(List<T> list, Func<ERPSystemDataContext, Table<T>> table, Func<T, int> id, Action<T, T> copy) where T : class, new()
        {
            using (var scope = new TransactionScope())
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    Table<T> rows = table(db);
                    var dbData = rows.ToList();
                    foreach (var item in list)
                    {
                        var modified = dbData.FirstOrDefault(c => id(c) == id(item) && id(item) > 0);
                        if (modified != null)
                        {
                            copy(item, modified);
                            continue;
                        }
                        var added = new T();
                        copy(item, added);
                        rows.InsertOnSubmit(added);
                    }
                    rows.DeleteAllOnSubmit(dbData.Where(c => !list.Any(s => id(s) == id(c))).ToList());
                    db.SubmitChanges();
                }
                scope.Complete();
            }
        }
    }
}
