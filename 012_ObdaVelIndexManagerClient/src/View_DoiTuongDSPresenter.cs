/*
 * Loads the contacts of the unit in SystemConfig.CenterId, sorted by name, as ContactInfo rows
 * carrying their type and group names, and hands the list to the view. It can also delete one
 * contact by Id. Each operation opens its own ERPSystemDataContext inside an ActionItem delegate.
 * Results reach the view only through ActionItem.UIThreadCall, after the database work is done.
 */
using System;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_DoiTuongDSPresenter : Presenter<IView_DoiTuongDS>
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
        /// Đối tượng của đơn vị đang đăng nhập, kèm tên loại và nhóm.
        /// </summary>
        internal void GetData()
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // The CenterId filter keeps the list to the logged-in unit. ToList runs the
                    // query while the context is still open, so the view gets a finished list
                    // rather than a query bound to a disposed context.
                    var list = (from c in db.Shared_Contacts
                                where c.CenterId == SystemConfig.CenterId
                                orderby c.Name
                                select new ContactInfo
                                {
                                    Id = c.Id,
                                    Code = c.Code,
                                    Name = c.Name,
                                    ContactTypeName = c.Shared_ContactType.Name,
                                    ContactGroupName = c.Shared_ContactGroup.Name,
                                    Address = c.Address,
                                    Phone = c.Phone,
                                    TaxCode = c.TaxCode,
                                    Email = c.Email,
                                    Inactive = c.Inactive
                                }).ToList();
                    ActionItem.UIThreadCall(() => View.ShowData(list));
                }
            }).Run();
        }

        /// <summary>
        /// Xóa đối tượng (Acc_Contact rồi Shared_Contact); đối tượng đã có chứng từ không xóa được.
        /// </summary>
        internal void Delete(int id)
        {
            // An Acc_Contact row is optional: it is deleted only if one shares the contact's Id.
            // Both deletions are queued and sent to the database in the single SubmitChanges call.
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    Shared_Contact contact = db.Shared_Contacts.FirstOrDefault(c => c.Id == id);
                    // The row may have been removed since the grid was filled, so the message asks
                    // the user to reload. Nothing is deleted in that case.
                    if (contact == null) throw new Exception("Đối tượng này không còn tồn tại, bạn hãy nạp lại dữ liệu");
                    Acc_Contact accContact = db.Acc_Contacts.FirstOrDefault(c => c.Id == id);
                    if (accContact != null) db.Acc_Contacts.DeleteOnSubmit(accContact);
                    db.Shared_Contacts.DeleteOnSubmit(contact);
                    db.SubmitChanges();
                }
                // This runs only after SubmitChanges returned without throwing and the context is
                // disposed. A failed delete never reaches ShowDelete.
                ActionItem.UIThreadCall(() => View.ShowDelete());
            }).Run();
        }
    }
}
