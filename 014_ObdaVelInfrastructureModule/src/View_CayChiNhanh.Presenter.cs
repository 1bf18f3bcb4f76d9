/*
 * Presenter that loads the center tree into its view and removes a selected center. Loading runs
 * CenterHelper.GetCenterTree inside an ActionItem and hands the result to View.Show_CenterTree.
 * Removal first tries a hard delete of the center and its dependent rows in one transaction. If
 * that throws, it marks the center and its stores inactive instead, then tells the view on the UI
 * thread which of the two happened.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;

using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public class View_CayChiNhanhPresenter : Presenter<IView_CayChiNhanh>
    {
        #region Override
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region Public Method
        /// <summary>
        /// root starts as an empty CenterInfo and is replaced only when GetCenterTree returns.
        /// </summary>
        internal void Get_CenterList()
        {
            CenterInfo root = new CenterInfo();

            new ActionItem(View, () =>
                {
                    root = CenterHelper.GetCenterTree();
                }).RunWithFinaly(() => 
                    {
                        View.Show_CenterTree(root);
                    });
        }

        /// <summary>
        /// Hard delete inside one TransactionScope: First throws if the center or its contact row
        /// is missing, and an exception before ts.Complete rolls back every SubmitChanges made
        /// here.
        /// </summary>
        private void Delete(CenterInfo SelectedItem)
        {
            using (TransactionScope ts = new TransactionScope())
            {
                using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                {
                    ERP_Center center = db.ERP_Centers.First(c => c.Id == SelectedItem.Id);

                    Shared_Contact contact = db.Shared_Contacts.First(c => c.Id == SelectedItem.Id);
                    
                    List<ERP_AccountTerm> accTermCollection = db.ERP_AccountTerms.Where(c => c.CenterId == SelectedItem.Id).ToList();
                    
                    // Stores are found through their sub-branch's CenterId, so they are read
                    // before the sub-branches are deleted.
                    List<ERP_Store> storeCollection = db.ERP_Stores.Where(c => c.ERP_SubBranch.CenterId == SelectedItem.Id).ToList();
                    List<ERP_SubBranch> subBranchCollection = db.ERP_SubBranches.Where(c => c.CenterId == SelectedItem.Id).ToList();

                    db.ERP_Stores.DeleteAllOnSubmit(storeCollection);
                    db.ERP_SubBranches.DeleteAllOnSubmit(subBranchCollection);
                    db.ERP_AccountTerms.DeleteAllOnSubmit(accTermCollection);

                    // Stores, sub-branches and account terms are submitted first, so the center
                    // row is removed only after them.
                    db.SubmitChanges();

                    db.ERP_Centers.DeleteOnSubmit(center);
                    db.SubmitChanges();

                    // Centers of type 3 keep their contact row.
                    if (center.CenterType != 3)
                    {
                        db.Shared_Contacts.DeleteOnSubmit(contact);
                        db.SubmitChanges();
                    }
                }
                ts.Complete();
            }
        }

        /// <summary>
        /// Soft delete that flags the center and every store under its sub-branches as inactive;
        /// sub-branches and account terms stay unchanged.
        /// </summary>
        private void Inactive(CenterInfo SelectedItem)
        {
            using (TransactionScope ts = new TransactionScope())
            {
                using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                {
                    ERP_Center center = db.ERP_Centers.First(c => c.Id == SelectedItem.Id);

                    Shared_Contact contact = db.Shared_Contacts.FirstOrDefault(c => c.Id == SelectedItem.Id);

                    List<ERP_Store> storeCollection = db.ERP_Stores.Where(c => c.ERP_SubBranch.CenterId == SelectedItem.Id).ToList();

                    foreach (var item in storeCollection)
                        item.Inactive = true;

                    center.Inactive = true;

                    db.SubmitChanges();
                }
                ts.Complete();
            }
        }

        /// <summary>
        /// If Delete throws, the message is shown, XoaMem becomes true and Inactive runs. If
        /// Inactive also throws, Show_Delete is not reached.
        /// </summary>
        internal void Get_Delete(CenterInfo SelectedItem)
        {
            new ActionItem(View, () =>
                {
                    bool XoaMem = false;

                    try
                    {
                        this.Delete(SelectedItem);
                    }
                    catch (Exception e)
                    {
                        e.Message.WriteMess();

                        XoaMem = true;

                        this.Inactive(SelectedItem);
                    }

                    ActionItem.UIThreadCall(() =>
                        {
                            View.Show_Delete(XoaMem);
                        });
                }).Run();
        }
        #endregion
    }
}
