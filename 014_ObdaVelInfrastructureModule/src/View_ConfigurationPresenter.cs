/*
 * Loads configuration rows into a sorted list for the view and saves edited rows back, with each
 * step wrapped in an ActionItem bound to the view. Get_Data reads all logins and centers and
 * filters configurations one way for admins and another for everyone else. It maps each row to a
 * ConfigurationItem with user name, center name and scope label, then hands the sorted list to
 * View.Show_Data on the UI thread. Get_Save passes the edited list to ConfigurationManager and
 * then calls View.Show_Save.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using System.Linq;

namespace ObdaVel.Infrastructure.Module
{
    public class View_ConfigurationPresenter : Presenter<IView_Configuration>
    {
        #region override methods Presenter<IView_Wind_Search

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }

        #endregion

        #region INTERNAL METHODS
        internal void Get_Data(bool calByAdmin)
        {
            new ActionItem(base.View, () =>
            {
                List<ERP_Configuration> configurations = null;
                List<ERP_UserLogin> userLogins = null;
                List<ERP_Center> centers = null;
                using (ERPSystemDataContext context = ERPSystem.CreateInstance())
                {

                    // Users and centers are loaded in full once, so the per-row name lookups below
                    // run in memory.
                    userLogins = context.ERP_UserLogins.ToList();
                    centers = context.ERP_Centers.ToList();
                    if (calByAdmin)
                    {
                        int scope = 1;
                        // The admin path takes every row except those whose Scope equals 1, with
                        // no check on center or user.
                        configurations = context.ERP_Configurations.Where(c => c.Scope != scope).ToList();

                    }
                    else
                    {
                        // And-ing one condition onto a true predicate keeps global rows, center
                        // rows of SystemConfig.CenterId, and user rows matching both that center
                        // and SystemConfig.UserLoginId; rows of other centers or users are
                        // excluded.
                        Expression<Func<ERP_Configuration, bool>> filter = PredicateBuilder.True<ERP_Configuration>();

                        filter = PredicateBuilder.And(filter, (c =>(c.Scope == (int)ConfigurationScope.Global)||
                                                                             (c.Scope == (int)ConfigurationScope.Center && c.CenterId ==  SystemConfig.CenterId)||
                                                                             (c.Scope == (int)ConfigurationScope.User && c.CenterId == SystemConfig.CenterId && c.UserId == SystemConfig.UserLoginId )
                                                             ));

                        configurations = context.ERP_Configurations.Where(filter).ToList();
                    }

                List<ConfigurationItem> result = new List<ConfigurationItem>();

                foreach (var item in configurations)
                {
                    var c = new ConfigurationItem()
                    {
                        Id = item.Id,
                        Name = item.Name,
                        Descripsion = item.Descripsion,
                        Module =item.Module,
                        Value = item.Value,
                        DeafultValue = item.DefaultValue,
                        TypeValue = item.TypeValue,
                        Scope = item.Scope,
                        AllowUserEdit = item.AllowUserEdit,
                        UserId = item.UserId,
                        CenterId = item.CenterId

                    };

                    // When no login or center matches, for example a null UserId, UserName or
                    // CenterName stays unset.
                    var userLogin = userLogins.FirstOrDefault(s => s.Id == c.UserId);
                    if (userLogin != null)
                    {
                        c.UserName = userLogin.UserName;
                    }
                    var center = centers.FirstOrDefault(s => s.Id == c.CenterId);
                    if (center != null)
                    {
                        c.CenterName = center.Name;
                    }

                    // Scope values outside these three cases leave ScopeName unset.
                    switch ((ConfigurationScope)c.Scope)
                    {
                        case ConfigurationScope.User:
                            c.ScopeName = "Cá nhân";
                            break;
                        case ConfigurationScope.Center:
                            c.ScopeName = "Chi nhánh";
                            break;
                        case ConfigurationScope.Global:
                            c.ScopeName = "Toàn cục";
                            break;
                    }

                    result.Add(c);
                }



                // Enumerable.OrderBy is stable and each call re-sorts the whole list, so the last
                // key is primary: the final order is Module, then Scope, CenterId, UserId and
                // Name.
                result = result.OrderBy(c => c.Name).OrderBy(c=>c.UserId).OrderBy(c => c.CenterId)
                    .OrderBy(c => c.Scope).OrderBy(c => c.Module).ToList();
                ActionItem.UIThreadCall(() =>
                {
                    base.View.Show_Data(result);
                });
                }
            }).Run();
        }

        /// <summary>
        /// Commit, Save and Refresh(true) run in that order; if any throws, the rest and Show_Save
        /// are skipped.
        /// </summary>
        internal void Get_Save(bool calByAdmin, List<ConfigurationItem> source)
        {
            new ActionItem(base.View, () =>
            {
                ConfigurationManager.Commit();

                ConfigurationManager.Save(calByAdmin, source);

                ConfigurationManager.Refresh(true);

           
                ActionItem.UIThreadCall(() =>
                {
                    base.View.Show_Save();
                });
            }).Run();
        }
        #endregion
    }
}
