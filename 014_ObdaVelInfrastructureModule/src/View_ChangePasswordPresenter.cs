/*
 * Presenter for a password-change view; each database call runs inside an ActionItem callback and
 * hands its result back to the view through ActionItem.UIThreadCall. Get_UserName reads a login's
 * user name for display, and Get_Save encrypts the new password, stores it and the change time on
 * that login row, and reports success or failure as a boolean.
 */
using System;
using System.Linq;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Interface;


namespace ObdaVel.Infrastructure.Module
{
    public class View_ChangePasswordPresenter : Presenter<IView_ChangePassword>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        internal void Get_Save(int userId, string pass)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    string cryptoPass = IXSATORSecurity.EnCryptPassword(pass);
                    using (ERPSystemDataContext database = ERPSystem.CreateInstance())
                    {
                        // First throws when no login has this Id, and the catch below then logs it
                        // and reports false, so the view sees a failed save instead of an
                        // exception.
                        ERP_UserLogin user = database.ERP_UserLogins.First(c => c.Id == userId);
                        user.Password = cryptoPass;
                        user.ChangedPass = DateTime.Now;
                        database.SubmitChanges();
                        ActionItem.UIThreadCall(() => View.Show_Save(true));
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHelper.WriteLog(ex);
                    ActionItem.UIThreadCall(() => View.Show_Save(false));
                }
            }).Run();
        }
        internal void Get_UserName(int userid)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext database = ERPSystem.CreateInstance())
                {
                    // There is no catch here, so a missing Id makes First throw inside the
                    // callback and Show_UserName is never called.
                    string UserName = database.ERP_UserLogins.First(c => c.Id == userid).UserName;
                    ActionItem.UIThreadCall(() => View.Show_UserName(UserName));
                }
            }).Run();
        }
    }
}
