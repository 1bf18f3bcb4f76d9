/*
 * Loads and saves the Care_States list shown by an IView_TrangThai_List view, with only code, name
 * and inactive fields per row. GetData turns each row into a BindingBySourceInfo marked View and
 * passes the list to Show_Data. Save makes the table match the edited list in one transaction and
 * then calls Show_Save. Both run inside an ActionItem, and both route exceptions to
 * ExceptionHelper.WriteLog through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using System.Transactions;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.BriroRix.Client
{
    public class View_TrangThai_ListPresenter : Presenter<IView_TrangThai_List>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData()
        {
            ActionItem a = new ActionItem(this.View, () =>
            {
                try
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        // State View marks each loaded row as unchanged, which is what lets Save
                        // skip it when nothing was edited.
                        List<BindingBySourceInfo> states = db.Care_States.Select(c => new BindingBySourceInfo()
                        {
                            Id = c.Id,
                            Code = c.Code,
                            Name = c.Name,
                            Inactive = c.Inactive,
                            State = StateItem.View

                        }).ToList();
                        ActionItem.UIThreadCall(() => this.View.Show_Data(states));
                    }
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            });
            a.Run();
        }

        internal void Save(List<BindingBySourceInfo> list)
        {
            ActionItem a = new ActionItem(this.View, () =>
            {
                try
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        using (TransactionScope scope = new TransactionScope())
                        {
                            // New items are those with Id 0, and they are queued for insert with
                            // only their code, name and inactive flag.
                            List<Care_State> inserts = list.Where(c => c.Id == 0).Select(c => new Care_State()
                            {
                                Code = c.Code,
                                Name = c.Name,
                                Inactive = c.Inactive

                            }).ToList();

                            List<Care_State> olds = db.Care_States.ToList();
                            // Rows missing from the list are taken as removed in the view, so an
                            // empty list deletes every stored state.
                            List<Care_State> rems = olds.Where(c => !list.Any(s => s.Id == c.Id)).ToList();
                            db.Care_States.DeleteAllOnSubmit(rems);
                            db.Care_States.InsertAllOnSubmit(inserts);

                            // For an item with Id 5 marked Update, the row with Id 5 from olds
                            // gets its code, name and inactive flag overwritten. Items still
                            // marked View are not written back.
                            List<BindingBySourceInfo> updates = list.Where(c => c.Id > 0 && c.State == StateItem.Update).ToList();
                            foreach (BindingBySourceInfo it in updates)
                            {
                                Care_State state = olds.FirstOrDefault(c => c.Id == it.Id);
                                state.Code = it.Code;
                                state.Name = it.Name;
                                state.Inactive = it.Inactive;
                            }

                            db.SubmitChanges();
                            scope.Complete();
                        }
                    }
                    ActionItem.UIThreadCall(() => this.View.Show_Save());
                }
                catch (Exception ex)
                {
                    // If loading the rows or submitting fails, Show_Save is not called and the
                    // exception goes to ExceptionHelper.WriteLog instead.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            });
            a.Run();
        }
    }
}
