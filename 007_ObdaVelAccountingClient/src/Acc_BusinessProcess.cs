using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tìm kiếm đối tượng công nợ và chi tiết công nợ, có phân trang (startRowIndex, maximumRows).
    /// </summary>
    public static class Acc_BusinessProcess
    {
        /// <summary>
        /// Số dòng tối đa khi lấy hết kết quả tìm kiếm.
        /// </summary>
        public const int CountRecordResult = int.MaxValue;

        #region Đối tượng

        /// <summary>
        /// Đối tượng kế toán (Acc_Contact, kèm Shared_Contact) theo mã, tên, điện thoại, mã số thuế, loại đối tượng và chi nhánh.
        /// </summary>
        public static List<Acc_Contact> SearchContacts(string code, string name, string phone, bool inactive, string taxCode, string contactType,
            bool withCustomerSupplier, bool withSharedContact, bool withCenterContact, bool onlyHasDeadline, bool orderByCode, int centerId, int startRowIndex, int maximumRows)
        {
            int type = (int)(ContactType)Enum.Parse(typeof(ContactType), contactType);
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                DataLoadOptions dlo = new DataLoadOptions();
                dlo.LoadWith<Acc_Contact>(c => c.Shared_Contact);
                db.LoadOptions = dlo;
                var query = db.Acc_Contacts.Where(c => c.Shared_Contact.Inactive == inactive
                    && (c.Shared_Contact.ContactType == type || (withCustomerSupplier && c.Shared_Contact.ContactType == (int)ContactType.CustomerSupplier))
                    && ((withSharedContact && c.Shared_Contact.CenterId == null) || (withCenterContact && c.Shared_Contact.CenterId == centerId)));
                if (!string.IsNullOrEmpty(code)) query = query.Where(c => c.Shared_Contact.Code.Contains(code));
                if (!string.IsNullOrEmpty(name)) query = query.Where(c => c.Shared_Contact.Name.Contains(name));
                if (!string.IsNullOrEmpty(phone)) query = query.Where(c => c.Shared_Contact.Phone.Contains(phone));
                if (!string.IsNullOrEmpty(taxCode)) query = query.Where(c => c.Shared_Contact.TaxCode.Contains(taxCode));
                if (onlyHasDeadline) query = query.Where(c => c.MaxDeadline > 0);
                query = orderByCode ? query.OrderBy(c => c.Shared_Contact.Code) : query.OrderBy(c => c.Shared_Contact.Name);
                return query.Skip(startRowIndex).Take(maximumRows).ToList();
            }
        }

        #endregion

        #region Chi tiết công nợ

        /// <summary>
        /// Chứng từ phát sinh nợ của đối tượng (TK 131 khách hàng, 331 nhà cung cấp) từ ngày đến ngày, gộp theo chứng từ và
        /// phân bổ phần đã trả vào khoản nợ cũ nhất (DebtManager.DefineOverday) với hạn nợ của từng đối tượng.
        /// centerId &gt; 0: chỉ kỳ kế toán của chi nhánh (trả ra termId); contactId &lt;= 0: mọi đối tượng; onlyRemain: chỉ khoản còn nợ.
        /// </summary>
        public static List<DebtDetailItem> SearchDebtDetailItem(string autoCode, out int termId, string contactType, int centerId, int contactId,
            DateTime fromDate, DateTime toDate, string description, bool onlyRemain, int startRowIndex, int maximumRows)
        {
            string account = (ContactType)Enum.Parse(typeof(ContactType), contactType) == ContactType.Supplier ? "331" : "131";
            int term = termId = centerId > 0 ? AccSecurity.GetTermId(toDate, centerId) : 0;
            List<DebtDetailItem> lines;
            Dictionary<int, Acc_Contact> contacts;
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                DataLoadOptions dlo = new DataLoadOptions();
                dlo.LoadWith<Acc_Contact>(c => c.ERP_Employee);
                db.LoadOptions = dlo;
                var query = db.Acc_GeneralDetails.Where(c => c.ContactId != null && c.Acc_General.ReplaceById == null && c.Acc_Account.Code.StartsWith(account)
                    && c.Acc_General.CreateDate.Date >= fromDate.Date && c.Acc_General.CreateDate.Date <= toDate.Date);
                if (term > 0) query = query.Where(c => c.Acc_General.TermId == term);
                if (contactId > 0) query = query.Where(c => c.ContactId == contactId);
                if (!string.IsNullOrEmpty(autoCode)) query = query.Where(c => c.Acc_General.AutoCode.Contains(autoCode));
                if (!string.IsNullOrEmpty(description)) query = query.Where(c => c.Acc_General.Description.Contains(description));
                lines = query.Select(c => new DebtDetailItem { ContactId = c.ContactId.Value, GeneralId = c.GeneralId, AutoCode = c.Acc_General.AutoCode,
                    Description = c.Acc_General.Description, CreateDate = c.Acc_General.CreateDate.Date, Debit = c.Debit, Credit = c.Credit }).ToList();
                var ids = lines.Select(c => c.ContactId).Distinct().ToList();
                contacts = db.Acc_Contacts.Where(c => ids.Contains(c.Id)).ToDictionary(c => c.Id);
            }
            var result = new List<DebtDetailItem>();
            foreach (var contactLines in lines.GroupBy(c => c.ContactId))
            {
                Acc_Contact contact;
                contacts.TryGetValue(contactLines.Key, out contact);
                int maxDeadline = contact == null ? 0 : contact.MaxDeadline.GetValueOrDefault(0);
                var debts = DebtManager.DefineOverdayByVoucher(contactLines, maxDeadline, toDate);
                // Hạn nợ và nhân viên của đối tượng ghi vào các khoản nợ; dòng "Thanh toán trước" (Debit null) không có.
                foreach (var item in debts.Where(c => c.Debit != null))
                {
                    item.MaxDeadline = maxDeadline;
                    item.StaffName = contact == null || contact.ERP_Employee == null ? null : contact.ERP_Employee.FullName;
                }
                result.AddRange(onlyRemain ? debts.Where(c => c.Remain > 0) : debts);
            }
            return result.Skip(startRowIndex).Take(maximumRows).ToList();
        }

        #endregion
    }
}
