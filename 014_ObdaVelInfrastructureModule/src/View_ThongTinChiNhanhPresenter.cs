/*
 * Backs the center-information view by loading centers for selection and saving one center
 * together with its contact record. Get_CenterList fetches a foreign center list through
 * ERPClient, reads active centers whose contact is also active, and passes both to the view via
 * ActionItem.UIThreadCall. Get_Save inserts or updates an ERP_Center and a Shared_Contact that
 * share one Id, all inside a single TransactionScope. A newly created center also gets a
 * current-year account term, a default sub-branch and a default store when they are missing. Each
 * operation is wrapped in an ActionItem bound to the view and started with Run.
 */
using System.Linq;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{    
    public class View_ThongTinChiNhanhPresenter : Presenter<IView_ThongTinChiNhanh>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void Get_CenterList()
        {
            var item = new ActionItem(View, () =>
            {
                // The foreign list is requested with the configured customer code and the current
                // session id before the database context is opened.
                var ForeignCenterList = ERPClient.Proxy.GetForeignCenterList(SystemConfig.CustomerCode, Synchronization.SessionId);

                using (var ERP = ERPSystem.CreateInstance())
                {
                    var Centers = ERP.ERP_Centers
                                .Where(c => c.Inactive == false && c.Shared_Contact.Inactive == false).ToList();
                    // An entry with Id 0 and an empty name is placed first, so the view's list
                    // begins with an empty choice.
                    Centers.Insert(0, new ERP_Center { Id = 0, Name = "" });
                    ActionItem.UIThreadCall(() =>
                    {
                        View.Show_CenterList(Centers, ForeignCenterList);
                    });

                }
            });
            item.Run();  

        }

        internal void Get_Save(CenterInfo CenterItem)
        {
             var item = new ActionItem(View, () =>
            {
                // Used only as the CostMethodId of the account term created below.
                byte batTonKhoAm = 1;
                // Every SubmitChanges below joins this scope, so contact, center, term, branch and
                // store are committed together only when Complete is reached; an exception before
                // that rolls all of them back.
                using (var ts = new TransactionScope())
                {
                    using (var ERP = ERPSystem.CreateInstance())
                    {
                        ERP_Center Item = null;
                        Shared_Contact contact = null;

                        // The center and the contact are looked up by the same Id because a new
                        // center takes its contact's Id. An Id of zero or below skips the lookup,
                        // so both records start new.
                        if (CenterItem.Id > 0)
                        {
                            Item = ERP.ERP_Centers.FirstOrDefault(c => c.Id == CenterItem.Id);
                            contact = ERP.Shared_Contacts.FirstOrDefault(c => c.Id == CenterItem.Id);
                        }

                        if (Item == null)
                             Item = new ERP_Center();                             

                        if (contact == null)
                            contact = new Shared_Contact();

                            Item.Name = contact.Name = CenterItem.Name;
                            Item.ParentId = CenterItem.ParentId;

                            contact.Code = CenterItem.Code;

                            contact.ContactGroupId = 1;
                            contact.ContactType = 1;
                            contact.TaxCode = CenterItem.TaxCode;
                            Item.Phones = CenterItem.Phones;
                            contact.Phone = CenterItem.Phones;
                            contact.TaxCode = CenterItem.TaxCode;
                            contact.Fax = CenterItem.Fax;
                            Item.Address = contact.Address = CenterItem.Address;
                            Item.Inactive = contact.Inactive = false;
                            Item.ForeignCenterId = CenterItem.ForeignCenterId;
                            contact.Email = CenterItem.EMail;

                            // A contact Id of 0 means the contact is not stored yet. Only then is
                            // CenterId set to the parent, so an existing contact keeps its
                            // CenterId.
                            if (contact.Id == 0)
                                contact.CenterId = CenterItem.ParentId;

                            Item.Company = CenterItem.Company;
                            Item.CenterType = CenterItem.CenterType;

                            if (contact.Id == 0)
                                ERP.Shared_Contacts.InsertOnSubmit(contact);     

                        // This submit inserts a new contact, so the database assigns the Id that
                        // the new center copies below.
                        ERP.SubmitChanges();

                        // Item.Id is 0 whenever no center row was found, including when the
                        // contact already existed, so the center is always keyed by the contact's
                        // Id.
                        if (Item.Id == 0)
                        {
                            Item.Id = contact.Id;
                            ERP.ERP_Centers.InsertOnSubmit(Item);
                            ERP.SubmitChanges();
                            var now = System.DateTime.Now;
                            // A term is added only if this center has none starting in the current
                            // year. For year N it covers 1 January to 31 December of N and is
                            // named from N and the center name.
                            if (!ERP.ERP_AccountTerms.Any(c => c.CenterId == contact.Id && c.BeginDate.Year == now.Year))
                            {
                                var accountTermItem = new ERP_AccountTerm()
                                {
                                   BeginDate = new System.DateTime(now.Year, 1, 1),
                                   EndDate = new System.DateTime(now.Year, 12, 31),
                                   CenterId = Item.Id,
                                   Name = string.Format("Kỳ {0} ({1})", now.Year, Item.Name),
                                   CostMethodId = batTonKhoAm,
                                   IsCurrent = true,
                                };
                                ERP.ERP_AccountTerms.InsertOnSubmit(accountTermItem);
                            }

                            // An existing sub-branch for the center is reused. A new one is
                            // submitted at once so its generated Id exists for the store check and
                            // the store's BranchId.
                            var defaultBranches = ERP.ERP_SubBranches.FirstOrDefault(c => c.CenterId == contact.Id);
                            if (defaultBranches == null)
                            {
                                defaultBranches = new ERP_SubBranch();
                                defaultBranches.CenterId = contact.Id;
                                defaultBranches.DisplayName = "Mặt định";
                                defaultBranches.DisplayAddress = "Mặt định";
                                defaultBranches.DisplayPhones = "Mặt định";

                                defaultBranches.Code = contact.Code;
                                defaultBranches.Name = contact.Name;
                                defaultBranches.Inactive = false;
                                ERP.ERP_SubBranches.InsertOnSubmit(defaultBranches);
                                ERP.SubmitChanges();
                            }

                            // A store is created only when none points at the branch. Its code is
                            // "Kho." followed by the branch code.
                            if (!ERP.ERP_Stores.Any(c => (int)c.BranchId == (int)defaultBranches.Id))
                            {
                                var defaultStore = new ERP_Store()
                                {
                                   Code = "Kho." + defaultBranches.Code,
                                   BranchId = defaultBranches.Id,
                                   Name = "Kho " + Item.Name,
                                   StoreTypeId = 1,
                                   Inactive = false,
                                };
                                ERP.ERP_Stores.InsertOnSubmit(defaultStore);
                            }                            
                        }
                        // Writes the account term and store still queued above; when an existing
                        // center was updated, its changes were already sent by the earlier submit.
                        ERP.SubmitChanges();
                        
                    }
                    ts.Complete();    
                }
                
                // Runs only after the scope has been disposed, so the view is not told of a save
                // that threw.
                ActionItem.UIThreadCall(() =>
                {
                    View.Show_Save();
                });  
            });
            item.Run();   
        }
    }
}
