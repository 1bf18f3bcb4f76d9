#region using

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Allocates issues and returns to receipt lots and keeps cost lines linked to their lots when
    /// documents change.
    /// </summary>
    public static class BatchHelper
    {
        #region CRUD Operations

        #region Insert and update

        /// <summary>
        /// Saves an import-return document. On edit, its old cost lines are removed and the lines
        /// that point at the old document are relinked before new return lines are created.
        /// </summary>
        public static void InsertOrUpdate_ImportReturn(ERPSystemDataContext data, int oldImportId, List<Acc_StoreBillDetail> OldListtoreDetail, List<Acc_StoreBillDetail> NewListtoreDetail, Acc_General newAccGeneral, ref List<object> result) {
            if (result == null) result = new List<object>();
            if (oldImportId == 0) {
                TaoLoNhapTra(data, NewListtoreDetail, ref result);
            } else {
                // The return's own earlier cost lines are removed and submitted first. Otherwise
                // the return lines re-read below would still include them and subtract this
                // return's old quantities from the issues a second time.
                data.Acc_CostDetails.DeleteAllOnSubmit(data.Acc_CostDetails.Where(c => c.Acc_StoreBillDetail1.StoreBillId == oldImportId));
                data.SubmitChanges();

                ResetPhieuXuat(data, oldImportId, OldListtoreDetail, NewListtoreDetail, newAccGeneral, ref result);
                TaoLoNhapTra(data, NewListtoreDetail, ref result);
            }
        }

        /// <summary>
        /// Splits each return line across the quantities still returnable on the referenced issue
        /// documents and prices each part at that lot's import cost price.
        /// </summary>
        private static void TaoLoNhapTra(ERPSystemDataContext data, List<Acc_StoreBillDetail> NewListtoreDetail, ref List<object> result) {
            var sourceReturn = NewListtoreDetail.Where(c => !string.IsNullOrEmpty(c.ReferenceExport)).Select(c => c.ReferenceExport.Trim().ToUpper()).Distinct().ToList();

            // Only issue documents that have not been replaced are used. Their cost is the stored
            // amount, or else quantity times price rounded to whole units.
            var ExportDetailList = (from c in data.Acc_CostDetails
                                    where !c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.ReplaceById.HasValue &&
                                    sourceReturn.Contains(c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.AutoCode.Trim().ToUpper())
                                    select new FindLotReturnItem {
                                        ReferenceExport = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.AutoCode,
                                        ExportOrReturnDetailId = c.ExportOrReturnDetailId,
                                        ExportQuantity = c.ExportQuantity.GetValueOrDefault(0),
                                        LastDetailId = c.LastDetailId,
                                        AncestorDetailId = c.AncestorDetailId,
                                        ProductId = c.Acc_StoreBillDetail1.ProductId,
                                        ImportCostPrice = c.Acc_StoreBillDetail.ImportCostPrice,
                                        BackupExportQuantity = c.ExportQuantity.GetValueOrDefault(0),
                                        TotalExportCost = c.ExportCostAmount.HasValue ? c.ExportCostAmount.Value : Math.Round((decimal)c.ExportQuantity.GetValueOrDefault(0) * c.Acc_StoreBillDetail.ImportCostPrice.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero)
                                    }).ToList();

            // Every referenced issue code must produce at least one cost line, otherwise the save
            // stops here.
            var stringReference = sourceReturn.FirstOrDefault(c => !ExportDetailList.Any(s => s.ReferenceExport == c));
            if (stringReference != null) throw new Exception(string.Format("Phiếu {0} không tồn tại hoặc không tìm thấy", stringReference));

            var ReturnDetailList = (from c in data.Acc_CostDetails
                                    where !c.Acc_StoreBillDetail2.Acc_StoreBill.Acc_General.ReplaceById.HasValue &&
                                    sourceReturn.Contains(c.Acc_StoreBillDetail2.Acc_StoreBill.Acc_General.AutoCode.Trim().ToUpper())
                                    select new FindLotReturnItem {
                                        ReferenceExport = c.Acc_StoreBillDetail2.Acc_StoreBill.Acc_General.AutoCode,
                                        ExportOrReturnDetailId = c.ExportOrReturnDetailId,
                                        ReturnQuantity = c.ReturnQuantity.GetValueOrDefault(0),
                                        LastDetailId = c.LastDetailId,
                                        AncestorDetailId = c.AncestorDetailId,
                                        ProductId = c.Acc_StoreBillDetail1.ProductId,
                                        TotalReturnCost = c.ReturnCostAmount.HasValue ? c.ReturnCostAmount.Value : Math.Round((decimal)c.ReturnQuantity.GetValueOrDefault(0) * c.Acc_StoreBillDetail.ImportCostPrice.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero)
                                    }).ToList();

            foreach (var lastItem in ReturnDetailList)
            {
                var findExport = ExportDetailList.FirstOrDefault(c => c.ReferenceExport == lastItem.ReferenceExport && c.ExportOrReturnDetailId == lastItem.LastDetailId);
                if (findExport != null) {
                    // The quantity still returnable is what was issued less what earlier returns
                    // took back. Example: 10 issued and 3 already returned leaves 7.
                    findExport.ExportQuantity -= lastItem.ReturnQuantity;
                    findExport.TotalExportCost = findExport.TotalExportCost.GetValueOrDefault(0) - lastItem.TotalReturnCost.GetValueOrDefault(0);
                } else throw new Exception("Không tìm thấy phiếu số " + lastItem.ReferenceExport);
            }

            foreach (var item in NewListtoreDetail) {
                int needQuantity = item.Quantity;
                while (needQuantity > 0) {
                    // This takes the first issue line of the product with quantity still
                    // returnable, in query order.
                    var findExport = ExportDetailList.FirstOrDefault(c => c.ProductId == item.ProductId && c.ExportQuantity > 0);
                    if (findExport != null) {
                        var minQuantity = Math.Min(needQuantity, findExport.ExportQuantity);

                        var detail = new Acc_CostDetail {
                            LastDetailId = findExport.ExportOrReturnDetailId,
                            AncestorDetailId = findExport.AncestorDetailId,
                            ReturnQuantity = minQuantity,
                            ReturnCostAmount = Math.Round((decimal)minQuantity * findExport.ImportCostPrice.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero),
                            ExportOrReturnDetailId = item.Id
                        };

                        findExport.ExportQuantity -= minQuantity;
                        needQuantity -= minQuantity;

                        data.Acc_CostDetails.InsertOnSubmit(detail);
                        // Each line is submitted on its own, so an exception later in the loop
                        // leaves earlier lines already written.
                        data.SubmitChanges();

                        result.Add(detail);
                    } else {
                        var product = data.Shared_Products.FirstOrDefault(c => c.Id == item.ProductId).Code;
                        throw new Exception(string.Format("Vật tư {0} có số lượng trả quá lớn", product));
                    }
                }
            }
        }

        //---------------------------------------------

        private static List<MappingCostImport> MakeMapping(List<Acc_StoreBillDetail> OldListtoreDetail, List<Acc_StoreBillDetail> NewListtoreDetail) {
            // The second OrderBy sets the primary key, so lines are ordered by ProductId and then
            // by Quantity.
            var oldListtoreDetail = OldListtoreDetail.OrderBy(c => c.Quantity).OrderBy(c => c.ProductId).ToList();
            var newListtoreDetail = NewListtoreDetail.OrderBy(c => c.Quantity).OrderBy(c => c.ProductId).ToList();

            var result = new List<MappingCostImport>();

            foreach (var oldItem in oldListtoreDetail) {
                // Each new line is matched at most once. An old line with no unused new line of
                // the same product stays unmapped, and its cost lines are flagged later.
                var newItem = newListtoreDetail.Where(newItem => newItem.ProductId == oldItem.ProductId && !result.Any(s => s.NewImportDetailId == newItem.Id)).FirstOrDefault();
                if (newItem != null) {
                    var map = new MappingCostImport {
                        NewImportDetailId = newItem.Id,
                        OldImportDetailId = oldItem.Id,
                        OldProductId = oldItem.ProductId,
                        NewProductId = newItem.ProductId,
                        IsChangePrice = false
                    };

                    // Prices are compared at 4 decimals, so 10.00004 and 10.00001 both count as
                    // 10.0000 and the line is not flagged.
                    if (oldItem.Quantity != newItem.Quantity || Math.Round(oldItem.ImportCostPrice.GetValueOrDefault(0), 4, MidpointRounding.AwayFromZero) != Math.Round(newItem.ImportCostPrice.GetValueOrDefault(0), 4, MidpointRounding.AwayFromZero)) {
                        map.IsChangePrice = true;
                    }

                    result.Add(map);
                }
            }

            return result;
        }

        /// <summary>
        /// Repoints cost lines whose last or ancestor lot lay in the edited document onto the
        /// matching new detail lines. It flags them when quantity or price changed.
        /// </summary>
        private static void ResetPhieuXuat(ERPSystemDataContext data, int oldImportId, List<Acc_StoreBillDetail> OldListtoreDetail, List<Acc_StoreBillDetail> NewListtoreDetail, Acc_General newAccGeneral, ref List<object> result) {
            var mapping = MakeMapping(OldListtoreDetail, NewListtoreDetail);
            var useMapping = mapping.Where(c => NewListtoreDetail.Any(s => s.Id == c.NewImportDetailId)).ToList();

            // Pending changes are written first, because the query below reads the database and
            // not unsubmitted objects.
            data.SubmitChanges();

            // Nhảy vòng phiếu xuất
            var findResetList = data.Acc_CostDetails
                                .Where(c => 
                                    (c.Acc_StoreBillDetail2.StoreBillId == oldImportId || c.Acc_StoreBillDetail.StoreBillId == oldImportId)
                                    && !c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.ReplaceById.HasValue
                                    )
                                .ToList();

            foreach (var findReset in findResetList)
            {
                // A cost line is matched when either its last lot or its ancestor lot was one of
                // the old detail lines.
                var mapItem = useMapping.FirstOrDefault(c => findReset.LastDetailId == c.OldImportDetailId || findReset.AncestorDetailId == c.OldImportDetailId);
                if (mapItem != null)
                {
                    // Tìm thấy chỉ số hàng hóa
                    if (findReset.AncestorDetailId == mapItem.OldImportDetailId)
                    {
                        // AncestorDetailId
                        if (findReset.AncestorDetailId == findReset.LastDetailId) {
                            findReset.Acc_StoreBillDetail2 = NewListtoreDetail.Where(c => c.Id == mapItem.NewImportDetailId).First();
                        }

                        // LastDetailId
                        findReset.Acc_StoreBillDetail = NewListtoreDetail.Where(c => c.Id == mapItem.NewImportDetailId).First();
                    }
                    else if (findReset.LastDetailId == mapItem.OldImportDetailId)
                    {
                        // LastDetailId
                        findReset.Acc_StoreBillDetail2 = NewListtoreDetail.Where(c => c.Id == mapItem.NewImportDetailId).First();

                        if (findReset.AncestorDetailId == findReset.LastDetailId)
                        {
                            // AncestorDetailId
                            findReset.Acc_StoreBillDetail = NewListtoreDetail.Where(c => c.Id == mapItem.NewImportDetailId).First();
                        }
                    }

                    // Setting IsChange
                    if (mapItem.IsChangePrice)
                    {
                        findReset.IsChange = true;
                    }
                }
                else
                {
                    // Không tìm thấy => Đẩy vào Alter
                    findReset.IsChange = true;
                }
            }

            result.Add(findResetList);
            data.SubmitChanges();
        }

        #endregion

        #region Delete

        /// <summary>
        /// Lines that took this return as their last lot are flagged for recalculation. Only then
        /// are the return's own cost lines deleted.
        /// </summary>
        public static void Delete_ImportReturn(ERPSystemDataContext data, int oldImportId, ref List<object> result) {
            if (result == null) result = new List<object>();

            var listChange = data.Acc_CostDetails.Where(c => c.Acc_StoreBillDetail2.StoreBillId == oldImportId);
            foreach (var item in listChange) item.IsChange = true;
            result.Add(listChange);
            data.SubmitChanges();

            data.Acc_CostDetails.DeleteAllOnSubmit(
                    data.Acc_CostDetails.Where(c => c.Acc_StoreBillDetail1.StoreBillId == oldImportId)
                );
            data.SubmitChanges();
        }

        public static void Delete_Export(ERPSystemDataContext data, int OldStoreBillId, ref List<object> result) {
            if(result != null) result = new List<object>();

            data.Acc_CostDetails.DeleteAllOnSubmit(
                data.Acc_CostDetails.Where(c => c.Acc_StoreBillDetail1.StoreBillId == OldStoreBillId)
            );

            data.SubmitChanges();
        }

        #endregion

        #endregion

        //---------- INSERT OR UPDATE -------\\

        #region INMPORT
        public static void InsertOrUpdate_Import(ERPSystemDataContext data, int oldImportId, List<Acc_StoreBillDetail> OldListtoreDetail, List<Acc_StoreBillDetail> NewListtoreDetail, Acc_General newGeneral, ref List<object> result)
        {
            // A new import has nothing to relink. Only an edit of an existing one does.
            if (oldImportId > 0) {
                ResetPhieuXuat(data, oldImportId, OldListtoreDetail, NewListtoreDetail, newGeneral, ref result);
            }
        }

        public static void Delete_Import(ERPSystemDataContext data, int ImportId, ref List<object> result) {
            if(result == null) result = new List<object>();

            // Lines drawing on this import's lots are only flagged here. None are deleted.
            var listChange = data.Acc_CostDetails.Where(c => c.Acc_StoreBillDetail.StoreBillId == ImportId);
            foreach (Acc_CostDetail item in listChange) item.IsChange = true;
            result.Add(listChange);
            data.SubmitChanges();
        }

        #endregion

        #region EXPORT

        public static void InsertOrUpdate_Export(ERPSystemDataContext data, int oldStoreBillId, List<Acc_StoreBillDetail> OldStoreDetail, List<Acc_StoreBillDetail> NewStoreDetail, Acc_General newGeneral, Acc_StoreBill newStoreBill, ref List<object> result) {
            if (result == null) result = new List<object>();

            // The previous allocations are deleted and submitted before the lots are read
            // again.
            Delete_Export(data, oldStoreBillId, ref result);
            ResetPhieuXuat(data, oldStoreBillId, OldStoreDetail, NewStoreDetail, newGeneral, ref result);

            var length = NewStoreDetail.Count;
            for (int i = 0; i < length; i++) {
                var findLotItemResult = (from c in data.sp_GetFindLotItem(NewStoreDetail[i].ProductId, NewStoreDetail[i].OutputStoreId)
                                         select new FindLotItem {
                                             AutoCode = c.AutoCode,
                                             InputDate = c.InputDate.Value,
                                             InputBillDetailId = c.InputBillDetailId,
                                             InputQuantity = c.InputQuantity.GetValueOrDefault(0),
                                             InputAmount = c.InputAmount.GetValueOrDefault(0),
                                             OutputQuantity = c.OutputQuantity.GetValueOrDefault(0),
                                             OutputAmount = c.OutputAmount.GetValueOrDefault(0),
                                             ImportCostPrice = c.ImportCostPrice.GetValueOrDefault(0),
                                             BackupInputQuantity = c.InputQuantity.GetValueOrDefault(0),
                                             BackupOutputQuantity = c.OutputQuantity.GetValueOrDefault(0)
                                         }).ToList();

                // The second OrderBy becomes the primary key. Since LINQ's sort is stable, lots
                // run oldest InputDate first, with AutoCode breaking ties.
                var FindLotItemSearch = findLotItemResult.OrderBy(c => c.AutoCode).OrderBy(c => c.InputDate).ToList();

                // Only lots with quantity left are candidates for normal allocation.
                var FindLotItemSearchSearchOnlyRemain = FindLotItemSearch.Where(c => c.OutputQuantity < c.InputQuantity).ToList();

                int needQuantity = NewStoreDetail[i].Quantity;
                while (needQuantity > 0)
                {

                    // The lot is checked again because InputQuantity is reduced in memory as it is
                    // consumed.
                    var findLotItem = FindLotItemSearchSearchOnlyRemain.FirstOrDefault(c => c.InputQuantity - c.OutputQuantity > 0);
                    if (findLotItem != null)
                    {
                        var sourceAncestorDetail = data.sp_GetAncestorFromLastDetail(findLotItem.InputBillDetailId).ToList();
                        // Only ancestor lots with quantity left can supply this issue.
                        sourceAncestorDetail = sourceAncestorDetail.Where(c => c.InputQuantity.GetValueOrDefault(0) > c.OutputQuantity.GetValueOrDefault(0)).ToList();

                        var minQuantity = 0;

                        if (sourceAncestorDetail.Count > 0) {
                            foreach (var ancestorDetail in sourceAncestorDetail) {
                                // The quantity is capped by what is still needed, what is left in
                                // the lot and what is left in the ancestor lot. Example: needing
                                // 10, with 6 left in the lot and 4 in the ancestor, books 4.
                                minQuantity = Math.Min(needQuantity, findLotItem.InputQuantity - findLotItem.OutputQuantity);
                                minQuantity = Math.Min(minQuantity, ancestorDetail.InputQuantity.GetValueOrDefault(0) - ancestorDetail.OutputQuantity.GetValueOrDefault(0));

                                var detail = new Acc_CostDetail {
                                    LastDetailId = findLotItem.InputBillDetailId,
                                    ExportQuantity = minQuantity,
                                    ExportCostAmount = Math.Round((decimal)minQuantity * ancestorDetail.ImportCostPrice.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero),
                                    AncestorDetailId = ancestorDetail.AncestorDetailId,
                                    ExportOrReturnDetailId = NewStoreDetail[i].Id
                                };

                                // A lot dated after the document is still used, but the line is
                                // flagged for recalculation.
                                if (findLotItem.InputDate.Date > newGeneral.CreateDate.Date)
                                {
                                    detail.IsChange = true;
                                    detail.IsOver = true;
                                }

                                findLotItem.InputQuantity -= minQuantity;
                                needQuantity -= minQuantity;

                                // For methods 12, 50, 51 and 52, issued value is not tracked
                                // against the lot and no closing adjustment is made.
                                if (newStoreBill.MethodId != 12 && newStoreBill.MethodId != 50 && newStoreBill.MethodId != 51 && newStoreBill.MethodId != 52) {
                                    findLotItem.OutputAmount += detail.ExportCostAmount.GetValueOrDefault(0);

                                    findLotItem.BackupOutputQuantity += detail.ExportQuantity.GetValueOrDefault(0);

                                    // Once everything received into the lot has been issued, any
                                    // leftover from rounding goes on this line so the lot's issued
                                    // value equals its received value. Example: a lot of 3 worth
                                    // 100, issued one at a time at 33, totals 99, so the last line
                                    // is raised by 1 to 34.
                                    if (findLotItem.BackupInputQuantity == findLotItem.BackupOutputQuantity && findLotItem.InputAmount != findLotItem.OutputAmount)
                                    {
                                        System.Diagnostics.Debug.WriteLine(string.Format("Chỉnh lại giá bán: {0}", (findLotItem.InputAmount - findLotItem.OutputAmount)));


                                        detail.ExportCostAmount = detail.ExportCostAmount + (findLotItem.InputAmount - findLotItem.OutputAmount);
                                        findLotItem.OutputAmount += (findLotItem.InputAmount - findLotItem.OutputAmount);
                                    }
                                }

                                data.Acc_CostDetails.InsertOnSubmit(detail);
                                data.SubmitChanges();

                                result.Add(detail);

                                // Leave the ancestor loop once the line is covered. If the
                                // ancestors run out first, the outer loop picks a lot again.
                                if (needQuantity == 0)
                                {
                                    break;
                                }
                            }
                        } else {
                            minQuantity = Math.Min(needQuantity, findLotItem.InputQuantity - findLotItem.OutputQuantity);

                            var detail = new Acc_CostDetail {
                                LastDetailId = findLotItem.InputBillDetailId,
                                ExportQuantity = minQuantity,
                                ExportCostAmount = Math.Round((decimal)minQuantity * findLotItem.ImportCostPrice, 0, MidpointRounding.AwayFromZero),
                                AncestorDetailId = findLotItem.InputBillDetailId,
                                ExportOrReturnDetailId = NewStoreDetail[i].Id
                            };

                            if (findLotItem.InputDate.Date > newGeneral.CreateDate.Date)
                            {
                                detail.IsChange = true;
                                detail.IsOver = true;
                            }

                            findLotItem.InputQuantity -= minQuantity;
                            needQuantity -= minQuantity;

                            if (newStoreBill.MethodId != 12 && newStoreBill.MethodId != 50 && newStoreBill.MethodId != 51 && newStoreBill.MethodId != 52) {
                                findLotItem.OutputAmount += detail.ExportCostAmount.GetValueOrDefault(0);

                                findLotItem.BackupOutputQuantity += detail.ExportQuantity.GetValueOrDefault(0);

                                if (findLotItem.BackupInputQuantity == findLotItem.BackupOutputQuantity && findLotItem.InputAmount != findLotItem.OutputAmount)
                                {
                                    System.Diagnostics.Debug.WriteLine(string.Format("Chỉnh lại giá bán: {0}", (findLotItem.InputAmount - findLotItem.OutputAmount)));

                                    detail.ExportCostAmount = detail.ExportCostAmount + (findLotItem.InputAmount - findLotItem.OutputAmount);
                                    findLotItem.OutputAmount += (findLotItem.InputAmount - findLotItem.OutputAmount);
                                }
                            }

                            data.Acc_CostDetails.InsertOnSubmit(detail);
                            data.SubmitChanges();

                            result.Add(detail);
                        }
                    }
                    else
                    {
                        // Without negative stock allowed, running out of lots stops the save.
                        if(!SharedData.AllowNegativeInventory)
                        {
                            var product = data.Shared_Products.FirstOrDefault(c => c.Id == NewStoreDetail[i].ProductId).Name;
                            throw new Exception(string.Format("Vật tư {0} không còn hàng để xuất", product));
                        }

                        if(SharedData.AllowNegativeInventory)
                        {
                            // This searches all lots, exhausted ones included, and puts the whole
                            // remaining quantity on the oldest. The line is flagged because stock
                            // goes negative.
                            findLotItem = FindLotItemSearch.FirstOrDefault();

                            if(findLotItem != null)
                            {
                                var detail = new Acc_CostDetail
                                {
                                    LastDetailId = findLotItem.InputBillDetailId,
                                    ExportQuantity = needQuantity,
                                    ExportCostAmount = Math.Round((decimal)needQuantity * findLotItem.ImportCostPrice, 0, MidpointRounding.AwayFromZero),
                                    AncestorDetailId = findLotItem.InputBillDetailId,
                                    ExportOrReturnDetailId = NewStoreDetail[i].Id,
                                    IsChange = true,
                                    IsOver = true
                                };

                                needQuantity = 0;

                                data.Acc_CostDetails.InsertOnSubmit(detail);
                                data.SubmitChanges();

                                result.Add(detail);
                            }
                            else
                            {
                                var product = data.Shared_Products.FirstOrDefault(c => c.Id == NewStoreDetail[i].ProductId).Code;
                                throw new Exception(string.Format("Vật tư {0} chưa bao giờ được nhập vào hệ thống.", product));
                            }
                        }
                    }
                }
            }

            // Each cost line has already been submitted in the loop. This call writes whatever is
            // still pending.
            data.SubmitChanges();
        }
        #endregion
    }
}
