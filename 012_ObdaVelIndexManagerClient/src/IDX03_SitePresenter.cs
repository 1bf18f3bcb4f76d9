/*
 * Presenter for the site list of an IIDX03_Site view. Each operation opens its own
 * ERPSystemDataContext, runs inside an ActionItem and reports back to View through
 * ActionItem.UIThreadCall. SaveData updates or inserts a Shared_Site, choosing by SiteId, and
 * DeleteItem removes a site by SiteId. SaveImportFile inserts a batch in one transaction and
 * GetLastSource reloads the table, and both run on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using System.Transactions;

namespace ObdaVel.IndexManager.Client
{
    public class IDX03_SitePresenter : Presenter<IIDX03_Site>
    {
        #region Methods
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            // Closes the view through base.CloseView.
            base.CloseView();
        }

        void ViewData()
        {
            List<Shared_Site> site;

            using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
            {
                // ToList loads every site, with no ordering applied, before the context is
                // disposed.
                site = dataContext.Shared_Sites.ToList();
            }

            ActionItem.UIThreadCall(() => View.ShowData(site));
        }

        internal void GetData()
        {
            ActionItem action = new ActionItem(View, ViewData);
            action.Run();
        }

        internal void DeleteItem(int siteId)
        {
            ActionItem action = new ActionItem(View,
                () =>
                {
                    using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
                    {
                        // First throws when no site has this SiteId. This lambda has no catch, so
                        // any exception is left to ActionItem.
                        dataContext.Shared_Sites.DeleteOnSubmit(dataContext.Shared_Sites.First(c => c.SiteId == siteId));
                        dataContext.SubmitChanges();
                    }

                    ActionItem.UIThreadCall(() => View.ShowSave());
                });

            action.Run();
        }

        internal void SaveData(Shared_Site site)
        {
            ActionItem action = new ActionItem(View,
            () =>
            {
                try
                {
                    using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
                    {
                        // A positive SiteId updates the stored row; 0 or less builds a new site.
                        if (site.SiteId > 0)
                        {
                            Shared_Site oldSiteTemp = dataContext.Shared_Sites.First(c => c.SiteId == site.SiteId);

                            // CompanyId is not copied, so an update keeps the site's original
                            // company. Code, Name and all seven flags are replaced.
                            oldSiteTemp.Code = site.Code;
                            oldSiteTemp.Name = site.Name;
                            oldSiteTemp.IsConfinement = site.IsConfinement;
                            oldSiteTemp.IsInventory = site.IsInventory;
                            oldSiteTemp.IsService = site.IsService;
                            oldSiteTemp.IsStylist = site.IsStylist;
                            oldSiteTemp.IsTreatment = site.IsTreatment;
                            oldSiteTemp.IsHaircut = site.IsHaircut;
                            oldSiteTemp.IsOnlineSale = site.IsOnlineSale;

                            dataContext.SubmitChanges();
                        }
                        else
                        {
                            // A new entity is built from the fields instead of inserting site
                            // itself, so the caller's object stays detached and does not receive
                            // the new SiteId.
                            Shared_Site newSite = new Shared_Site
                                                      {
                                                          CompanyId = site.CompanyId,
                                                          Code = site.Code,
                                                          Name = site.Name,
                                                          IsConfinement = site.IsConfinement,
                                                          IsInventory = site.IsInventory,
                                                          IsService = site.IsService,
                                                          IsStylist = site.IsStylist,
                                                          IsTreatment = site.IsTreatment,
                                                          IsHaircut = site.IsHaircut,
                                                          IsOnlineSale = site.IsOnlineSale
                                                      };

                            dataContext.Shared_Sites.InsertOnSubmit(newSite);
                        }

                        dataContext.SubmitChanges();
                    }

                    ActionItem.UIThreadCall(() => View.ShowSave());
                }
                catch (Exception ex)
                {
                    // Failures are logged and shown through Show_Error on the UI thread instead of
                    // leaving the action.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                    ActionItem.UIThreadCall(() => View.Show_Error());
                }
            });

            action.Run();
        }

        internal void SaveImportFile(List<SiteItemInfo> listSiteInfo)
        {
            try
            {
                List<Shared_Site> listSite = new List<Shared_Site>();
                // One transaction covers the whole batch. An exception skips Complete, so
                // disposing the scope rolls back every site in it.
                using (TransactionScope transScope = new TransactionScope())
                {
                    using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
                    {
                        Shared_Site site;

                        foreach (SiteItemInfo item in listSiteInfo)
                        {
                            // Each import row maps field for field onto a new Shared_Site,
                            // CompanyId included. An empty list submits nothing.
                            site = new Shared_Site
                                      {
                                          CompanyId = item.CompanyId,
                                          Code = item.Code,
                                          Name = item.Name,
                                          IsConfinement = item.IsConfinement,
                                          IsInventory = item.IsInventory,
                                          IsService = item.IsService,
                                          IsStylist = item.IsStylist,
                                          IsTreatment = item.IsTreatment,
                                          IsHaircut = item.IsHaircut,
                                          IsOnlineSale = item.IsOnlineSale
                                      };
                            listSite.Add(site);
                        }

                        dataContext.Shared_Sites.InsertAllOnSubmit(listSite);
                        dataContext.SubmitChanges();
                    }
                    transScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // A failed import is logged and then passed on, so the caller sees that it failed.
                ExceptionHelper.WriteLog(ex);
                throw;
            }
        }

        /// <summary>
        /// A synchronous full reload of the table, run outside any ActionItem.
        /// </summary>
        internal List<Shared_Site> GetLastSource()
        {
            using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
            {
                return dataContext.Shared_Sites.ToList();
            }
        }
        #endregion
    }
}
