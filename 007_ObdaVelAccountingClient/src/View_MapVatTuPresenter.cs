/*
 * Maps products from the LinkWeb data context to ERP products, with the links held as rows in
 * Shared_MapProducts. GetData lists the web products with the mapped ones first. GetDataByInfo
 * takes one web product and lists every ERP product, flagging the ones already linked to it.
 * GetSave replaces that web product's links with the flagged rows in one transaction. Each method
 * works inside an ActionItem delegate and returns its results to the view through
 * ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using System.Transactions;

namespace ObdaVel.Accounting.Client
{
    public class View_MapVatTuPresenter : Presenter<IView_MapVatTu>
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
            ActionItem action = new ActionItem(this.View, delegate
            {
                List<MapLinkWebInfo> result = new List<MapLinkWebInfo>();
                List<MapLinkWebInfo> webProducts;
                //Sản phẩm bên linkWeb
                using (var webDataContext = LinkWebHelper.CreateInstance())
                {
                    // ToList runs the query while the context is still open, before the using
                    // block disposes it.
                    webProducts = webDataContext.LnkProducts.Select(c => new MapLinkWebInfo
                    {
                        Code = c.Code,
                        Id = c.Id,
                        Name = c.Name,
                        ProductTypeName = c.LnkProductGroup.Name,
                    }).ToList();
                }

                List<int> SourceInUseIds;
                using (var erpSoftDataContext = ERPSystemHelper.CreateInstance())
                {
                    // These are the WebIds that have at least one link. A web product linked to
                    // several ERP products appears more than once, which does not change the
                    // Contains checks.
                    SourceInUseIds = erpSoftDataContext.Shared_MapProducts.Select(c => c.WebId).ToList();
                }

                // Where keeps this name order, so each group below stays alphabetical: mapped B,
                // unmapped A and mapped C give B, C, A.
                webProducts = webProducts.OrderBy(c => c.Name).ToList();
                
                //Nhóm sản phẩm có mapping rồi
                result.AddRange(webProducts.Where(c => SourceInUseIds.Contains(c.Id)).ToList());

                //Nhóm sản phẩm chưa mapping
                result.AddRange(webProducts.Where(c => !SourceInUseIds.Contains(c.Id)).ToList());

                ActionItem.UIThreadCall(() => this.View.ShowData(result));
            });
            action.Run();
        }

        internal void GetDataByInfo(MapLinkWebInfo emp)
        {
            ActionItem action = new ActionItem(this.View, delegate
            {
                //Các mã nguồn ban đầu
                var source = SharedData.ProductList(null);

                List<int> TagetInUseIds;
                //Đích
                using (var erpSoftDataContext = ERPSystemHelper.CreateInstance())
                {
                    // These are the ERP ids already linked to the chosen web product.
                    TagetInUseIds = erpSoftDataContext.Shared_MapProducts.Where(c => c.WebId == emp.Id).Select(c => c.ERPId).ToList();
                }

                //Thể hiện lên lưới mapping
                List<MappingInfo> result;
                // One row is built per ERP product, and IsSelect marks the existing links so the
                // grid shows them checked.
                result = source.Select(c => new MappingInfo
                {
                    WebId = emp.Id,
                    IsSelect = TagetInUseIds.Contains(c.Id),
                    Code = c.Code,
                    SoftId = c.Id,
                    Name = c.Name,
                    ProductTypeName = c.ProductTypeName,
                }).ToList();

                // OrderBy is stable, so the later sort by IsSelect keeps the name order within
                // each group: linked rows come first and each group stays alphabetical.
                result = result.OrderBy(c => c.Name).OrderByDescending(c => c.IsSelect).ToList();

                ActionItem.UIThreadCall(() => this.View.ShowDataByInfo(result));
            });
            action.Run();
        }

        internal void GetSave(int sourceId, List<MappingInfo> source)
        {
            ActionItem action = new ActionItem(this.View, delegate
            {
                // The delete and the inserts commit together, and both roll back unless
                // ts.Complete is reached.
                using (TransactionScope ts = new TransactionScope())
                {
                    using (var erpSoftDataContext = ERPSystemHelper.CreateInstance())
                    {
                        //Delete mapping của sản phẩm
                        erpSoftDataContext.Shared_MapProducts.DeleteAllOnSubmit(erpSoftDataContext.Shared_MapProducts.Where(c => c.WebId == sourceId));
                        // The old links are submitted before the new ones are inserted.
                        erpSoftDataContext.SubmitChanges();

                        // An empty list only clears the product's links. A list with no selected
                        // rows inserts nothing, which has the same effect.
                        if (source.Count > 0)
                        {
                            //Lưu List
                            var sources = source.Where(c => c.IsSelect).Select(c => new Shared_MapProduct
                                {
                                    CenterId = SystemConfig.CenterId,
                                    ERPId = c.SoftId,
                                    WebId = c.WebId
                                }).ToList();

                            // Each new row takes WebId from its MappingInfo, which GetDataByInfo
                            // set to the chosen web product's Id.
                            erpSoftDataContext.Shared_MapProducts.InsertAllOnSubmit(sources);
                            erpSoftDataContext.SubmitChanges();
                        }
                        ts.Complete();
                    }
                }

                // If the save throws, this line is never reached and ShowSave is not called.
                ActionItem.UIThreadCall(() => this.View.ShowSave());
            });
            action.Run();
        }
    }
}
