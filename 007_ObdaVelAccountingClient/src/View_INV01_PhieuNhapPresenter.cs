/*
 * Saves a store bill with its detail, fee and general-ledger lines in one transaction, after a
 * permission check, with a wait cursor shown meanwhile.
 */
namespace ObdaVel.Accounting.Client {
    using System.Collections.Generic;
    using ObdaVel.Infrastructure.Interface;
    using ObdaVel.Infrastructure.Module;
    using ObdaVel.Accounting.Shared;
    using System.Xml.Serialization;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Controls;
    using System.Transactions;

    using ObdaVel.Accounting.Client.Entities;
    using System.Linq.Expressions;
    using ObdaVel.Infrastructure.Library;
    using DevComponents.DotNetBar;
    using ObdaVel.IndexManager.Client;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    using CrystalDecisions.Shared;
    public partial class View_INV01_PhieuNhapPresenter : Presenter<IView_INV01_PhieuNhap> {
        internal void Insert(Acc_General general, Acc_StoreBill storeBill, List<ObdaVel.Accounting.Client.Entities.StoreBillDetailInfo> storeBillDetailsInfo, ViewStore_Bill StoreBill, List<StoreFeeDetailInfo> StoreFeeDetailList, List<Acc_GeneralDetail> GeneralDetailsList) {
            new ActionItem(View, () => { 
                // Runs before the wait cursor is shown or any transaction is opened.
                this.CheckPermission("TUTHEM");
                
                this.BeginWaitCursor();
                try { 
                    using (TransactionScope transaction = new TransactionScope()) {
                        // Both bill objects take the general record's ID as their reference before
                        // the write, so the saved rows point to it.
                        storeBill.Gen_RefID = general.ID;
                        StoreBill.Gen_RefID = general.ID;
                        // The reference passed separately is general.StoreBill_Gen_RefID, not
                        // general.ID.
                        PutWithDetail2DB(storeBill, general.StoreBill_Gen_RefID, storeBillDetailsInfo, StoreFeeDetailList, StoreBill, GeneralDetailsList);
                        // If an exception skips this call, disposing the scope rolls back
                        // everything written inside it.
                        transaction.Complete();
                    }
                } finally {
                    
                    // Sits in finally so the cursor is restored whether the save succeeds or
                    // throws.
                    this.EndWaitCursor();
                }
            }).Run();
        }
    }
}
