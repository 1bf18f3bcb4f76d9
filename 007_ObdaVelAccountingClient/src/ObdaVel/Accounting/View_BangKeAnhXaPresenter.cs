/*
 * Builds a combined list of mapping rows between records from the accounting service and local
 * records (accounts, contacts, products), then hands the list to the view. Get_Mapping fetches the
 * local lists through SharedData and the service-side index lists through AccClient.Proxy, then
 * reads the stored Tax_MapIndex pairs from the ERP context. Each stored pair becomes a row only
 * when both of its keys resolve. Local records with no mapped row are then appended with blank
 * accounting fields. The list is sorted and passed to View.Show_Data.
 */
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

using ObdaVel;

using ObdaVel.Infrastructure.Interface;

using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting
{
    public class View_BangKeAnhXaPresenter : Presenter<IView_BangKeAnhXa>
    {
        const string TAI_KHOAN    = "Tài khoản";
        const string VAT_TU           = "Vật tư";
        const string Don_VI    = "Đơn vị";

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Lookups are by Id: AccKey is resolved against the service-side list for the map type and
        /// TaxKey against the matching local list. Rows whose local side was never mapped still
        /// appear, with AccId 0 and empty AccCode and AccName.
        /// </summary>
        internal void Get_Mapping()
        {
            // The whole load runs inside the ActionItem body started by Run(). The finished list
            // reaches the view only through ActionItem.UIThreadCall.
            new ActionItem((IXSATORUserControl)this.View, () =>
            {
                var account = SharedData.AccountList(null);
                var contacts = SharedData.ContactList(null, true);                
                var product = SharedData.ProductList(null);
                var accountattachment = AccClient.Proxy.GetAccIndexList(SystemConfig.CustomerCode, Infrastructure.Library.Synchronization.SessionId, MappingIndexType.TaiKhoan, SystemConfig.CenterId);
                var contactattachment = AccClient.Proxy.GetAccIndexList(SystemConfig.CustomerCode, Infrastructure.Library.Synchronization.SessionId, MappingIndexType.Contact, SystemConfig.CenterId);
                var prodattachment = AccClient.Proxy.GetAccIndexList(SystemConfig.CustomerCode, Infrastructure.Library.Synchronization.SessionId, MappingIndexType.PhanTuPhi, SystemConfig.CenterId);
            var mapExamples = new List<Tax_MapIndex>();

                // Both queries are materialised with ToList inside the using block, so the context
                // can be disposed before the rows are processed.
                using (var ctx = ERPSystemHelper.CreateInstance())
                {
                    // Contact mappings are restricted to the current CenterId. TaiKhoan and
                    // PhanTuPhi mappings are read for every center.
                    mapExamples = ctx.Tax_MapIndexes.Where(c => c.CenterId == SystemConfig.CenterId && c.MapType == (byte)MappingIndexType.Contact).ToList();
                    var products = ctx.Tax_MapIndexes.Where(c => c.MapType == (byte)MappingIndexType.PhanTuPhi || c.MapType == (byte)MappingIndexType.TaiKhoan).ToList();
                    mapExamples.AddRange(products);
                }

                var result = new List<MapIndexItem>();

                // Each branch adds a row only when both sides resolve. A stored pair whose AccKey
                // or TaxKey matches no fetched record is dropped silently.
                foreach (var item in mapExamples)
                {
                    switch ((MappingIndexType)item.MapType)
                    {
                        case MappingIndexType.TaiKhoan:
                            var acccodeAccount = accountattachment.FirstOrDefault(c => c.Id == item.AccKey);
                            var acccodeAccount01 = account.FirstOrDefault(c => c.Id == item.TaxKey);
                            if (acccodeAccount != null && acccodeAccount01 != null)
                            {
                                result.Add(new MapIndexItem()
                                {
                                    MapTypeName = TAI_KHOAN,
                                    AccCode = acccodeAccount.Code,
                                    AccName = acccodeAccount.Name,
                                    AccId = acccodeAccount.Id,
                                    TaxCode = acccodeAccount01.Code,
                                    TaxName = acccodeAccount01.Name,
                                    TaxId = acccodeAccount01.Id,
                                });
                            }
                            break;
                        case MappingIndexType.Contact:
                            var accDonVi = contactattachment.FirstOrDefault(c => c.Id == item.AccKey);
                            var taxDonVi = contacts.FirstOrDefault(c => c.Id == item.TaxKey);
                            if (accDonVi != null && taxDonVi != null)
                            {
                                result.Add(new MapIndexItem()
                                {
                                    MapTypeName = Don_VI,
                                    AccCode = accDonVi.Code,
                                    AccName = accDonVi.Name,
                                    AccId = accDonVi.Id,
                                    TaxCode = taxDonVi.Code,
                                    TaxName = taxDonVi.Name,
                                    TaxId = taxDonVi.Id,
                                });
                            }
                            break;
                        case MappingIndexType.PhanTuPhi:
                            var accProduct = prodattachment.FirstOrDefault(c => c.Id == item.AccKey);
                            var prod = product.FirstOrDefault(c => c.Id == item.TaxKey);
                            if (accProduct != null && prod != null)
                            {
                                result.Add(new MapIndexItem()
                                {
                                    MapTypeName = VAT_TU,
                                    AccCode = accProduct.Code,
                                    AccName = accProduct.Name,
                                    AccId = accProduct.Id,
                                    TaxCode = prod.Code,
                                    TaxName = prod.Name,
                                    TaxId = prod.Id,
                                });
                            }
                            break;
                    }
                }
            result = result.OrderBy(c => c.TaxCode).OrderBy(c => c.MapTypeName).ToList();

                //Them tai khoan dinh khoan chua gan
                var table01 = account.Where(c => !result.Any(s => s.MapTypeName == TAI_KHOAN && s.TaxCode == c.Code)).OrderBy(c => c.Code).ToList();
                foreach (var item in table01)
                {
                    result.Add(new MapIndexItem()
                    {
                        MapTypeName = TAI_KHOAN,
                        AccCode = "",
                        AccName = "",
                        AccId = 0,
                        TaxCode = item.Code,
                        TaxName = item.Name,
                        TaxId = item.Id
                    });
                }

                // Contacts get the same treatment as accounts, using the contact list loaded with
                // the extra true argument.
                var table02 = contacts.Where(c => !result.Any(s => s.MapTypeName == Don_VI && s.TaxCode == c.Code)).OrderBy(c => c.Code).ToList();
                foreach (var item in table02)
                {
                    result.Add(new MapIndexItem()
                    {
                        MapTypeName = Don_VI,
                        AccCode = "",
                        AccName = "",
                        AccId = 0,
                        TaxCode = item.Code,
                        TaxName = item.Name,
                        TaxId = item.Id
                    });
                }
                // Products get the same treatment, keyed by the VAT_TU type name.
                var table03 = product.Where(c => !result.Any(s => s.MapTypeName == VAT_TU && s.TaxCode == c.Code)).OrderBy(c => c.Code).ToList();
                foreach (var item in table03)
                {
                    result.Add(new MapIndexItem()
                    {
                        MapTypeName = VAT_TU,
                        AccCode = "",
                        AccName = "",
                        AccId = 0,
                        TaxCode = item.Code,
                        TaxName = item.Name,
                        TaxId = item.Id
                    });
                }

                // LINQ OrderBy is a stable sort, so each later OrderBy becomes the primary key and
                // the earlier ones break ties. The final order is by MapTypeName, then mapped rows
                // before blank ones (false sorts before true), then TaxCode.
                result = result.OrderBy(c => c.TaxCode).OrderBy(c=> string.IsNullOrWhiteSpace(c.AccCode)).OrderBy(c => c.MapTypeName).ToList();

                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }
    }
}
