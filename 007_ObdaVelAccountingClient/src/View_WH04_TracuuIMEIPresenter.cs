/*
 * Looks up the movement history of one IMEI for the view. SearchImei builds an ActionItem that
 * finds the first stored IMEI whose id ends with the typed text. It turns each of that IMEI's log
 * rows into a TraCuuImei, taking the direction and the source and destination names from the bill
 * type. It then reads the added-by-user flag and the names of the IMEI's last product and center.
 * The result, possibly empty, is sent to the view on the UI thread. The action is returned without
 * Run being called, so the caller starts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using Library = ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for IView_WH04_TracuuIMEI, whose query path is SearchImei, ending in a
    /// ShowSearchImei call.
    /// </summary>
    public class View_WH04_TracuuIMEIPresenter : Presenter<IView_WH04_TracuuIMEI>
    {

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }

        internal Library.ActionItem SearchImei(string imei)
        {
            return new Library.ActionItem(this.View, () =>
            {
                // These defaults are what the view receives when no IMEI matches: an empty list,
                // empty names and false.
                List<TraCuuImei> lstResult = new List<TraCuuImei>();
                string productname = "";
                string centername = "";
                var rac = false;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // Log rows are loaded together with their bill detail. LINQ to SQL requires
                    // LoadOptions to be set before the context runs its first query, so this must
                    // stay ahead of the lookups below.
                    DataLoadOptions options = new DataLoadOptions();
                    options.LoadWith<Store_LogImei>(s => s.Acc_StoreBillDetail);
                    db.LoadOptions = options;

                    // The match is by the suffix of the id's text form, and only the first
                    // matching row is used. For example, input 1234 finds an id such as 5551234.
                    // An empty string matches any row.
                    Accounting.Shared.Store_Imei storeImei = db.Store_Imeis.FirstOrDefault(c => c.Id.ToString().EndsWith(imei));
                    
                    if (storeImei != null)
                    {
                        // Deeper relations used in the loop, such as the bill, its general record
                        // and the center, are read through the still-open context.
                        List<Store_LogImei> lstImei = db.Store_LogImeis.Where(s => s.ImeiId == storeImei.Id).ToList();
                        if (lstImei.Count > 0)
                        {
                            lstResult = new List<TraCuuImei>();
                            foreach (Store_LogImei itemImei in lstImei)
                            {
                                TraCuuImei itemResult = new TraCuuImei();
                                itemResult.BranchId = itemImei.Acc_StoreBillDetail.Acc_StoreBill.Acc_General.BranchId;
                                itemResult.BillDetailId = itemImei.BillDetailId;
                                itemResult.GeneralId = itemImei.Acc_StoreBillDetail.StoreBillId;
                                itemResult.ContactId = itemImei.Acc_StoreBillDetail.Acc_StoreBill.ContactId;
                                itemResult.MethodName = itemImei.Acc_StoreBillDetail.Acc_StoreBill.Store_ImportExportMethod.Name;
                                itemResult.CreateDate = itemImei.Acc_StoreBillDetail.Acc_StoreBill.Acc_General.CreateDate;
                                // The bill type sets the direction. An import goes from the bill's
                                // contact to the sub-branch's center, while an export or a sale
                                // point goes from the center to the contact. Any other type leaves
                                // these three fields unset, but the row is still added.
                                if (itemImei.Acc_StoreBillDetail.Acc_StoreBill.Acc_General.BillTypeId == ObdaVel.Accounting.Shared.Constants.BillTypeConst.Store_Import)
                                {
                                    itemResult.ImportExport = "Nhập";
                                    itemResult.FromContactName = itemImei.Acc_StoreBillDetail.Acc_StoreBill.ContactName;
                                    itemResult.ToContactName = itemImei.Acc_StoreBillDetail.Acc_StoreBill.Acc_General.ERP_SubBranch.ERP_Center.Name;
                                }
                                else if (itemImei.Acc_StoreBillDetail.Acc_StoreBill.Acc_General.BillTypeId == ObdaVel.Accounting.Shared.Constants.BillTypeConst.Store_Export)
                                {
                                    itemResult.ImportExport = "Xuất";
                                    itemResult.FromContactName = itemImei.Acc_StoreBillDetail.Acc_StoreBill.Acc_General.ERP_SubBranch.ERP_Center.Name;
                                    itemResult.ToContactName = itemImei.Acc_StoreBillDetail.Acc_StoreBill.ContactName;
                                }
                                else if (itemImei.Acc_StoreBillDetail.Acc_StoreBill.Acc_General.BillTypeId == ObdaVel.Accounting.Shared.Constants.BillTypeConst.SalePoint)
                                {
                                    itemResult.ImportExport = "Xuất";
                                    itemResult.FromContactName = itemImei.Acc_StoreBillDetail.Acc_StoreBill.Acc_General.ERP_SubBranch.ERP_Center.Name;
                                    itemResult.ToContactName = itemImei.Acc_StoreBillDetail.Acc_StoreBill.ContactName;
                                }
                                lstResult.Add(itemResult);
                            }

                        }

                        if (storeImei != null)
                        {
                            // A null AddByUser flag is reported as false.
                            rac = storeImei.AddByUser ?? false;

                            // The product and center names come from the IMEI's last product and
                            // last center ids, and they stay empty when no row is found.
                            Accounting.Shared.Shared_Product product = db.Shared_Products.FirstOrDefault(c => c.Id == storeImei.LastProductId);
                            if (product != null)
                                productname = product.Name;
                            ERP_Center center = db.ERP_Centers.FirstOrDefault(c => c.Id == storeImei.LastCenterId);
                            if (center != null)
                                centername = center.Name;

                        }
                    }                   
                }

                Library.ActionItem.UIThreadCall(() => this.View.ShowSearchImei(lstResult, centername, productname, rac));
            });
        }
    }
}
