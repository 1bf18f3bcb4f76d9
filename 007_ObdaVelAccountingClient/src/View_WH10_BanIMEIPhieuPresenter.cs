/*
 * Backs the view for IMEI-tracked sale and transfer slips: it loads a saved slip for display,
 * looks up single IMEIs, saves new slips and marks bad scans after a failed save. Both save
 * methods start an ActionItem right away, and each database step opens its own short-lived context
 * from ERPSystemHelper. Results go back to the view through ActionItem.UIThreadCall as codes: 1 on
 * success, -1 when scan counts don't match slip quantities, -6 with a message when an IMEI step
 * throws, or the bill id itself when it is not positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ObdaVel.Accounting.Shared;
using System.Data.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Declares no fields, so every method works only from its arguments and fresh database
    /// contexts.
    /// </summary>
    public class View_WH10_BanIMEIPhieuPresenter : Presenter<IView_WH10_BanIMEIPhieu>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closes the view directly and does not call the base OnCloseView.
        /// </summary>
        public override void OnCloseView()
        {
            this.CloseView();
        }
       
        /// <summary>
        /// Unlike the other methods, this runs synchronously on the caller's thread. Shared_Product
        /// is eager-loaded because the context is disposed before the caller reads the entity.
        /// Returns null when no Store_Imei has this Id.
        /// </summary>
        internal Store_Imei CheckImei(long imei)
        {


            using (var db = ERPSystemHelper.CreateInstance())
            {
                var options = new DataLoadOptions();
                options.LoadWith<Store_Imei>(c => c.Shared_Product);

                db.LoadOptions = options;

                return db.Store_Imeis.FirstOrDefault(c => c.Id == imei);
            }

        }

        /// <summary>
        /// Returns an ActionItem without starting it, so the caller decides when to Run it. The
        /// load options bring in the header, the details, each detail's IMEI logs, its product,
        /// shared product, product type and units in one load, because all navigation must be read
        /// before the context closes. An unknown id yields null, which is still passed to
        /// Show_DataById.
        /// </summary>
        internal ActionItem GetDataById(int id)
        {
            return new ActionItem(this.View, () =>
            {
                Acc_StoreBill storeBill;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var options = new DataLoadOptions();
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.Store_LogImeis);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    options.LoadWith<ERP_Product>(c => c.Shared_Product);
                    options.LoadWith<Shared_Product>(c => c.Shared_ProductType);
                    options.LoadWith<Shared_Product>(c => c.ERP_Unit);

                    
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);

                    db.LoadOptions = options;
                    storeBill = db.Acc_StoreBills.FirstOrDefault(c => c.Id == id);
                }
                ActionItem.UIThreadCall(() =>
                {
                    this.View.Show_DataById(storeBill);
                });
            });
        }

        /// <summary>
        /// Saves a sale slip; everything after the quantity check runs inside one TransactionScope,
        /// so a save stopped part way leaves none of its steps in the database.
        /// </summary>
        internal void Insert_Export(Acc_General general, List<Acc_StoreBillDetail> _storeBillDetails, List<ImeiInfo> _sourceImeiDelete, List<ImeiInfo> _sourceImeiInfo)
        {
            new ActionItem(this.View, () =>
            {
                int? result = null;
                // The query is deferred and runs again at each Count below and in the IMEI loop,
                // so only entries with State 1 ever count as scans.
                var sourceImeiInfo = _sourceImeiInfo.Where(c => c.State == 1);

                // This check runs before any write. Example: a detail for product 7 with Quantity
                // 3 and only two State 1 scans for product 7 stops here with -1. Scans for a
                // product that has no detail are not checked here.
                foreach (var storeBillDetail in _storeBillDetails)
                {
                    // So luong IMEI xuat <> So luong xuat
                    if (sourceImeiInfo.Count(c => c.ProductId == storeBillDetail.ProductId) != storeBillDetail.Quantity)
                    {
                        ActionItem.UIThreadCall(() =>
                        {
                            this.View.Show_Insert(-1);
                        });

                        return;
                    }
                }


                using (TransactionScope scope = new TransactionScope())
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        // The stored procedure returns rows, and the BillId of the first row is
                        // used; First throws if none come back. BillCode is trimmed, so it must
                        // not be null, while a null Description is sent as an empty string.
                        result = db.Insert_WH10_BanIMEIPhieu(general.BillCode.Trim(), general.BillDate, general.CustomerId, general.Employee1Id,
                            general.Description != null ? general.Description.Trim() : "").First().BillId;
                    }

                    // A null or non-positive BillId skips all writes and is passed to the view as
                    // it is.
                    if (!(result > 0))
                    {
                        ActionItem.UIThreadCall(() =>
                        {
                            this.View.Show_Insert(result.GetValueOrDefault());
                        });
                        // Leaving before scope.Complete disposes the TransactionScope uncompleted,
                        // so the ambient transaction rolls back; this holds for every return
                        // inside the scope below.
                        return;
                    }

                    if (result > 0)
                    {
                        #region Khong duoc xoa
                        Int32? result2 = null;
                        // Deletes the listed IMEI log rows, keyed by IMEI, the new bill id and
                        // product. The view gets each result, and the first non-positive one ends
                        // the save, so Show_Insert(1) is not sent.
                        foreach (var item in _sourceImeiDelete)
                        {
                            using (var db = ERPSystemHelper.CreateInstance())
                            {
                                result2 = db.Delete_Store_LogImei(item.ImeiId.ToString(), result.GetValueOrDefault(), item.ProductId);
                                ActionItem.UIThreadCall(() =>
                                {
                                    this.View.Show_Delete_LogImei(result2.GetValueOrDefault(), "Insert Store_LogImei");
                                });
                            }
                            if (result2.GetValueOrDefault() <= 0)
                                return;
                        }
                        #endregion

                        // Writes one stock row per slip detail against the new bill id, with a
                        // description built from the trimmed bill code.
                        foreach (var storeBillDetail in _storeBillDetails)
                        {
                            Int32? result3 = null;
                            using (var db = ERPSystemHelper.CreateInstance())
                            {
                                result3 = db.Insert_Store_Imei_Phieu(storeBillDetail.ProductId, storeBillDetail.Quantity, storeBillDetail.Price,
                                                        storeBillDetail.WareHouseInId, storeBillDetail.Unit,
                                                        result,
                                                        string.Format("Phiếu xuất số {0}", general.BillCode.Trim()));


                            }
                        }

                        // For each scanned IMEI this reads its stock, writes the reduced quantity,
                        // sets Status 2 and logs the sale. An exception for one IMEI is shown with
                        // -6 and logged, and the loop goes on to the next, so the scope still
                        // completes.
                        foreach (var item in sourceImeiInfo)
                        {
                            try
                            {
                                long imeiQuantity = 0;

                                using (var db = ERPSystemHelper.CreateInstance())
                                {
                                    // When no row is found, imeiQuantity stays 0 and the two
                                    // updates below match no row, but the log insert still runs.
                                    var imei = db.GetTable<Store_Imei>().FirstOrDefault(c => c.Id == item.ImeiId);

                                    if (imei != null)
                                    {

                                        // A null Quantity throws at Value and is caught below.
                                        // Otherwise the value goes through its string form into a
                                        // double and is truncated to long; a failed parse returns
                                        // from the whole action, which rolls back and sends the
                                        // view nothing.
                                        if (double.TryParse(imei.Quantity.Value.ToString(), out double quantity))
                                            imeiQuantity = (long)quantity;
                                        else
                                            return;
                                    }
                                }

                                decimal imeiQuantity1 = 0;

                                // Convert.ToInt32 throws OverflowException outside the int range,
                                // and the catch handles it. Both branches below store the same
                                // difference whatever its sign: stock 5 with ImeiQuantity 2 gives
                                // 3, and stock 1 with ImeiQuantity 2 gives -1.
                                var soSanhSoLuongCon = Convert.ToInt32(imeiQuantity) - item.ImeiQuantity;

                                if (soSanhSoLuongCon <= 0)
                                {
                                    imeiQuantity1 = soSanhSoLuongCon;
                                }
                                else if (soSanhSoLuongCon > 0)
                                {
                                    imeiQuantity1 = soSanhSoLuongCon;

                                }


                                using (var db = ERPSystemHelper.CreateInstance())
                                {
                                    db.Store_Imeis
                                    .Where(c => c.Id == item.ImeiId)
                                    .Update(c => new Store_Imei
                                    {
                                        Quantity = imeiQuantity1
                                    });
                                }


                                using (var db = ERPSystemHelper.CreateInstance())
                                {
                                    // Status 2 is written for every processed IMEI, whatever
                                    // quantity is left.
                                    db.Store_Imeis
                                    .Where(c => c.Id == item.ImeiId)
                                    .Update(c => new Store_Imei
                                    {
                                        Status = 2
                                    });
                                }

                                // Price and TotalMoney come from the first detail with the same
                                // product; with no such detail both are passed as null.
                                var storeBillDetail = _storeBillDetails.FirstOrDefault(c => c.ProductId == item.ProductId);

                                Int32? result4 = null;
                                using (var db = ERPSystemHelper.CreateInstance())
                                {
                                    result4 = db.Insert_Store_LogImei(result, item.ImeiId.ToString(),
                                                                                string.Format("Phiếu xuất số {0}", general.BillCode.Trim()), item.ProductId, item.ImeiQuantity,
                                                                                storeBillDetail?.Price, storeBillDetail?.TotalMoney);
                                }
                            }
                            catch (Exception ex)
                            {
                                ActionItem.UIThreadCall(() =>
                                {
                                    this.View.Show_Insert_ImeiExport(-6, ex.Message);
                                });

                                ExceptionHelper.WriteLog(ex);
                            }
                        }
                    }

                    // This is also reached after per-IMEI exceptions, so rows written for the
                    // other IMEIs are committed.
                    scope.Complete();
                }

                // Sent only after the scope has been completed and disposed without throwing, so 1
                // means the commit went through.
                ActionItem.UIThreadCall(() =>
                {
                    this.View.Show_Insert(1);
                });
            }).Run();
        }

        /// <summary>
        /// Follows the same steps as Insert_Export with these differences: the quantity check runs
        /// inside the scope, and a failed log deletion is shown and ends the save. Stock quantity
        /// and status are not changed, and log rows carry no price or total. Any IMEI exception
        /// ends the save and rolls it back.
        /// </summary>
        internal void Insert_Transfer(Acc_General general, List<Acc_StoreBillDetail> _storeBillDetails, List<ImeiInfo> _sourceImeiDelete, List<ImeiInfo> _sourceImeiInfo)
        {
            new ActionItem(this.View, () =>
            {
                int? result = null;
                using (TransactionScope scope = new TransactionScope())
                {
                    var sourceImeiInfo = _sourceImeiInfo.Where(c => c.State == 1);
                    foreach (var storeBillDetail in _storeBillDetails)
                    {
                        // So luong IMEI nhap <> So luong nhap
                        if (sourceImeiInfo.Count(c => c.ProductId == storeBillDetail.ProductId) != storeBillDetail.Quantity)
                        {
                            ActionItem.UIThreadCall(() =>
                            {
                                this.View.Show_Insert(-1);
                            });

                            return;
                        }
                    }

                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        result = db.Insert_WH10_BanIMEIPhieu(
                                                            general.BillCode.Trim(),
                                                            general.BillDate,
                                                            general.CustomerId,
                                                            general.Employee1Id,
                                                            general.Description != null ? general.Description.Trim() : "").First().BillId;
                    }

                    if (!(result > 0))
                    {
                        ActionItem.UIThreadCall(() =>
                        {
                            this.View.Show_Insert(result.GetValueOrDefault());
                        });
                        return;
                    }

                    if (result > 0)
                    {
                        #region Khong duoc xoa
                        Int32? result2 = null;
                        foreach (var item in _sourceImeiDelete)
                        {
                            using (var db = ERPSystemHelper.CreateInstance())
                            {
                                result2 = db.Delete_Store_LogImei(item.ImeiId.ToString(), result.GetValueOrDefault(), item.ProductId);
                            }

                            if (result2.GetValueOrDefault() <= 0)
                            {
                                ActionItem.UIThreadCall(() =>
                                {
                                    this.View.Show_Delete_LogImei(result2.GetValueOrDefault(), "Insert Store_LogImei");
                                });
                                return;
                            }
                        }
                        #endregion

                        foreach (var storeBillDetail in _storeBillDetails)
                        {
                            Int32? result3 = null;
                            using (var db = ERPSystemHelper.CreateInstance())
                            {
                                result3 = db.Insert_Store_Imei_Phieu(storeBillDetail.ProductId, storeBillDetail.Quantity, storeBillDetail.Price,
                                                        storeBillDetail.WareHouseInId, storeBillDetail.Unit,
                                                        result,
                                                        string.Format("Phiếu xuất số {0}", general.BillCode.Trim()));
                            }
                        }
                        
                        foreach (var item in sourceImeiInfo)
                        {
                            try
                            {
                                Int32? result4 = null;
                                using (var db = ERPSystemHelper.CreateInstance())
                                {
                                    result4 = db.Insert_Store_LogImei(result, item.ImeiId.ToString(),
                                                                                string.Format("Phiếu chuyển kho số {0}", general.BillCode.Trim()), item.ProductId, item.ImeiQuantity,
                                                                                null, null);
                                }
                            }
                            catch (Exception ex)
                            {
                                ActionItem.UIThreadCall(() =>
                                {
                                    this.View.Show_Insert_ImeiTransfer(-6, ex.Message);
                                });

                                ExceptionHelper.WriteLog(ex);
                                // Unlike the sale path, this return leaves the scope uncompleted,
                                // so nothing from this save is kept.
                                return;
                            }
                        }
                    }

                    scope.Complete();
                }

                ActionItem.UIThreadCall(() =>
                {
                    this.View.Show_Insert(1);
                });
            }).Run();
        }

        /// <summary>
        /// After a failed save, marks the new scans that cannot go out: unknown IMEIs, IMEIs of a
        /// product not on the slip and, for a sale, IMEIs already out of stock.
        /// </summary>
        internal void CheckImeiError_Export(List<Acc_StoreBillDetail> storeBillDetails, List<ImeiInfo> imeiInfos)
        {
            CheckImeiError(storeBillDetails, imeiInfos, true);
        }

        /// <summary>
        /// Runs the same checks but without the already-exported test.
        /// </summary>
        internal void CheckImeiError_Transfer(List<Acc_StoreBillDetail> storeBillDetails, List<ImeiInfo> imeiInfos)
        {
            CheckImeiError(storeBillDetails, imeiInfos, false);
        }

        /// <summary>
        /// Checks each State 1 entry with one CheckImei query per entry. The first match sets
        /// MsgError, in this order: unknown IMEI, then a LastProductId that matches no detail's
        /// ProductId, then (sale only) IsExported. A passing entry gets null, which clears any
        /// earlier message; entries with another State keep theirs.
        /// </summary>
        private void CheckImeiError(List<Acc_StoreBillDetail> storeBillDetails, List<ImeiInfo> imeiInfos, bool export)
        {
            foreach (var item in imeiInfos.Where(c => c.State == 1))
            {
                var imei = CheckImei(item.Imei);
                item.MsgError = imei == null ? "Số Imei chưa tồn tại trong hệ thống."
                    : !storeBillDetails.Any(c => c.ProductId == imei.LastProductId) ? "Số Imei này không đúng mặt hàng."
                    : export && imei.IsExported ? "Số Imei đã xuất kho." : null;
            }
        }
    }
}
