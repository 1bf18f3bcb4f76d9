/*
 * Saves and reloads the current user's ordered list of startup command names. Both methods wrap
 * their work in an ActionItem and pass results back to the view through ActionItem.UIThreadCall.
 * Saving replaces every ERP_Startup row for SystemConfig.UserLoginId inside one TransactionScope:
 * it deletes the old rows, then inserts one row per command. Loading reads the same rows sorted by
 * VIndex, so the view receives them in the order they were saved.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Windows;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    public  class View_KhoiTaoStartupPresenter :Presenter<IView_KhoiTaoStartup>
    {

        #region IPresenter Members

        public override void  OnViewReady()
        {
            base.OnViewReady();
           
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion
        internal void GetSave(bool showInStarup, List<string> cmd)
        {
            new ActionItem(View, () =>
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                    {
                       
                       

                        List<ERP_Startup> source = new List<ERP_Startup>();
                        // The lambda captures this counter, so each command gets the next index in
                        // list order. For example, [A, B, C] gives VIndex 0, 1, 2, and every row
                        // gets the same showInStarup value.
                        byte i = 0;
                        cmd.ForEach(@c =>
                        {
                            source.Add(new ERP_Startup() { UserId = SystemConfig.UserLoginId, CommandName=c,  VIndex =   i ++,  ShowInStarup=showInStarup });
                           
                        });

                        // The old rows are deleted and submitted before the new rows are inserted.
                        // Both steps sit in the transaction, so a failed insert rolls back the
                        // deletion.
                        db.ERP_Startups.DeleteAllOnSubmit(db.ERP_Startups.Where(c => c.UserId == SystemConfig.UserLoginId));
                        db.SubmitChanges();

                        db.ERP_Startups.InsertAllOnSubmit(source);
                        db.SubmitChanges();
                    }

                    // This line is reached only if both submits succeed. Otherwise the scope is
                    // disposed without completing, and nothing is committed.
                    scope.Complete();
                }

                ActionItem.UIThreadCall(() => View.Show_Save());
            }).Run();

        }

        internal void Get_Daya()
        {
            new ActionItem(View, () =>
            {

                using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                {

                    // ToList materializes the rows before the data context is disposed.
                    List<ERP_Startup> list = db.ERP_Startups.Where(c => c.UserId == SystemConfig.UserLoginId).OrderBy(c => c.VIndex).ToList();
                    ActionItem.UIThreadCall(() => View.Show_Data(list));
                }
        
            }).Run();
        }

    }
}
