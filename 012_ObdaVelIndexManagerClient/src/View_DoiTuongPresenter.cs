/*
 * Inserts a new contact for the logged-in unit as two rows: a Shared_Contact, then an Acc_Contact
 * with the same Id. Both inserts happen inside one TransactionScope, so they commit together or
 * not at all.
 */
using System;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_DoiTuongPresenter : Presenter<IView_DoiTuong>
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
        /// Thêm đối tượng vào đơn vị đang đăng nhập: dòng Shared_Contact (mã không được trùng trong
        /// đơn vị; mức tín nhiệm đầu tiên đang dùng) và dòng Acc_Contact cùng Id.
        /// </summary>
        internal void Save(Shared_Contact contact, Acc_Contact accContact)
        {
            new ActionItem(View, () =>
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        // A code may repeat across units but not within one. The check is scoped
                        // to SystemConfig.CenterId.
                        if (db.Shared_Contacts.Any(c => c.CenterId == SystemConfig.CenterId && c.Code == contact.Code))
                            throw new Exception("Mã đối tượng " + contact.Code + " đã tồn tại");
                        contact.CenterId = SystemConfig.CenterId;
                        // The lowest-Id active trust level is taken. First() throws when every
                        // trust is inactive, which aborts the save before anything is written.
                        contact.TrustId = db.Shared_Trusts.Where(c => !c.Inactive).OrderBy(c => c.Id).Select(c => c.Id).First();
                        db.Shared_Contacts.InsertOnSubmit(contact);
                        // The contact must be submitted first so that its Id, as it stands after
                        // the insert, can be copied to the Acc_Contact row on the next line.
                        db.SubmitChanges();
                        accContact.Id = contact.Id;
                        db.Acc_Contacts.InsertOnSubmit(accContact);
                        db.SubmitChanges();
                    }
                    // Complete is reached only after both submits succeed. Any exception above
                    // disposes the scope without it, rolling back both inserts.
                    scope.Complete();
                }
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }
    }
}
