/*
 * Loads and saves the bank account rows of the current center (SystemConfig.CenterId) for the
 * view. GetAll queries those rows and hands them to View.ShowData. GetSave reconciles the view's
 * edited list with the stored rows. Both run their work inside an ActionItem and pass results back
 * through ActionItem.UIThreadCall.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

#endregion

namespace ObdaVel.IndexManager.Client
{
    public class View_TaiKhoanNganHangPresenter : Presenter<IView_TaiKhoanNganHang>
    {
        #region Overrride Functions

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        #endregion

        #region Action Events

        internal void GetAll()
        {            
            // The view must also implement IXSATORUserControl; otherwise this cast throws
            // InvalidCastException.
            new ActionItem((IXSATORUserControl)View, () =>
            {
                using (var _db = ERPSystemHelper.CreateInstance())
                {
                    // The center filter and the projection sit inside the query, so only this
                    // center's rows are read.
                    var result = _db.Acc_BankAccounts.Where(c => c.CenterId == SystemConfig.CenterId)
                        .Select(c => new BankAccountInfo()
                        {
                            AccountId = c.AccountId,
                            BankAccountCode = c.BankAccountCode,
                            BankId = c.BankId,
                            CenterId = c.CenterId,
                            Id = c.Id,
                            Inactive = c.Inactive,
                            RegisteredAddress = c.RegisteredAddress,
                            RegisteredBankName = c.RegisteredBankName
                        }).ToList();

                    // ToList above has already materialized the rows, so the list is still usable
                    // after the context is disposed.
                    ActionItem.UIThreadCall(() => View.ShowData(result));
                }
            }).Run();
        }

        internal void GetSave(List<BankAccountInfo> editingList)
        {
            new ActionItem((IXSATORUserControl)View, () =>
            {
                try
                {
                    using (var scope = new TransactionScope())
                    {
                        using (var _db = ERPSystemHelper.CreateInstance())
                        {
                            // Stored rows are loaded once and then serve as the base for the
                            // update and delete decisions below.
                            var dbData = _db.Acc_BankAccounts.Where(c => c.CenterId == SystemConfig.CenterId).ToList();
                            // An Id of 0 marks a row added in the view. Example: if the database
                            // holds Ids 1, 2 and 3 and the list holds 0, 2 and 3, then the 0 row
                            // is inserted, 1 is deleted and 2 and 3 are updated.
                            var insertAdd = editingList.Where(c => c.Id == 0).Select(c => new Acc_BankAccount()
                            {
                                AccountId = c.AccountId,
                                BankAccountCode = c.BankAccountCode,
                                BankId = c.BankId,
                                CenterId = c.CenterId,
                                Id = c.Id,
                                Inactive = c.Inactive,
                                RegisteredAddress = c.RegisteredAddress,
                                RegisteredBankName = c.RegisteredBankName
                            }).ToList();
                            // Inserted rows always get the current center, whatever the item
                            // carried.
                            foreach (var item in insertAdd)
                                item.CenterId = SystemConfig.CenterId;
                            // Any stored row whose Id is absent from the list is deleted, so an
                            // empty list deletes every row of the center.
                            var deleted = dbData.Where(c => editingList.Any(s => s.Id == c.Id) == false).ToList();

                            foreach (var item in editingList)
                            {
                                // Items with no stored row of the same Id are skipped here.
                                var modified = dbData.FirstOrDefault(c => c.Id == item.Id);
                                if (modified != null)
                                {
                                    modified.BankAccountCode = item.BankAccountCode;
                                    modified.AccountId = item.AccountId;
                                    modified.BankId= item.BankId;
                                    // Updated rows take CenterId from the item, unlike inserted
                                    // rows.
                                    modified.CenterId = item.CenterId;
                                    modified.RegisteredAddress = item.RegisteredAddress;
                                    modified.RegisteredBankName = item.RegisteredBankName;
                                    modified.Inactive = item.Inactive;
                                }
                            }

                            _db.Acc_BankAccounts.InsertAllOnSubmit(insertAdd);
                            _db.Acc_BankAccounts.DeleteAllOnSubmit(deleted);
                            // Inserts, deletes and field updates all go to the database in this
                            // single call.
                            _db.SubmitChanges();
                        }
                        // The transaction commits only if this is reached; an exception before it
                        // leaves the scope uncompleted.
                        scope.Complete();
                    }
                    // ShowSave receives null on success and the exception message on failure.
                    ActionItem.UIThreadCall(() => View.ShowSave(null));
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() => View.ShowSave(ex.Message));
                }
            }).Run();
        }

        #endregion
    }
}
