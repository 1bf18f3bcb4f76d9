using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tìm kiếm danh mục đối tượng dùng chung (Shared_Contact), có phân trang (startRowIndex, maximumRows).
    /// </summary>
    public static class Shared_BusinessProcess
    {
        /// <summary>
        /// Đối tượng theo mã, tên, mã số thuế (chứa chuỗi, bỏ qua khi rỗng) và loại, nhóm, chi nhánh, ngừng theo dõi (bỏ qua khi null).
        /// </summary>
        public static List<Shared_Contact> SearchContacts(string code, string name, string taxCode, int? contactType, short? contactGroupId, int? centerId, bool? inactive, int startRowIndex, int maximumRows)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                IQueryable<Shared_Contact> query = db.Shared_Contacts;
                if (!string.IsNullOrEmpty(code)) query = query.Where(c => c.Code.Contains(code));
                if (!string.IsNullOrEmpty(name)) query = query.Where(c => c.Name.Contains(name));
                if (!string.IsNullOrEmpty(taxCode)) query = query.Where(c => c.TaxCode.Contains(taxCode));
                if (contactType.HasValue) query = query.Where(c => c.ContactType == contactType);
                if (contactGroupId.HasValue) query = query.Where(c => c.ContactGroupId == contactGroupId);
                if (centerId.HasValue) query = query.Where(c => c.CenterId == centerId);
                if (inactive.HasValue) query = query.Where(c => c.Inactive == inactive);
                return query.OrderBy(c => c.Code).Skip(startRowIndex).Take(maximumRows).ToList();
            }
        }
    }
}
