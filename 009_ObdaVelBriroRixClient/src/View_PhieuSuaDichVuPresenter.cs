/*
 * Loads and saves a repair service ticket. get_object reads the ticket with its errors, solutions,
 * log entries and issued parts, and passes them to show_object. update rewrites the ticket in a
 * transaction after comparing its Timestamp with the copy opened in the view. It also brings
 * attached devices, errors and solutions in line with the view's lists, adds one log entry, and
 * reports a save, a return or a completion. The static helpers GetLinhKienThayThe, TraMay and
 * GhiNhatKy work on the caller's data context or entity, so the caller decides when changes are
 * submitted.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Transactions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.BriroRix.Client.Utilities;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Presenter của phiếu sửa dịch vụ: nạp phiếu với lỗi, cách sửa, nhật ký và linh kiện thay thế;
    /// lưu phiếu hoặc chuyển trạng thái (hoàn thành, trả không sửa, trả do chi phí, trả máy).
    /// </summary>
    public class View_PhieuSuaDichVuPresenter : Presenter<IView_PhieuSuaDichVu>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        #region Tra cứu danh mục
        internal Care_Error Get_ErrorByCode(string code)
        {
            // Inactive errors are skipped, and only the stored code is lowercased, so the argument
            // must already be lowercase. For example, "e01" finds a code "E01", but "E01" finds
            // nothing. The name and solution lookups below follow the same rule.
            return SharedData.ErrorList(null).FirstOrDefault(c => !c.Inactive && c.Code.ToLower() == code);
        }

        internal Care_Error Get_ErrorByName(string name)
        {
            return SharedData.ErrorList(null).FirstOrDefault(c => !c.Inactive && c.Name.ToLower() == name);
        }

        internal Care_Solution Get_SolutionByCode(string code)
        {
            return SharedData.SolutionList(null).FirstOrDefault(c => !c.Inactive && c.Code.ToLower() == code);
        }
        #endregion

        /// <summary>
        /// Linh kiện đã xuất cho phiếu (bỏ chứng từ đã bị thay thế); linh kiện đưa vào kho mượn là đang mượn.
        /// </summary>
        internal static List<LinhKienThayTheInfo> GetLinhKienThayThe(ERPSystemDataContext db, int serviceId)
        {
            // Maps each store Id to its store type, used to classify every line's input and output
            // store.
            var stores = db.ERP_Stores.ToDictionary(c => c.Id, c => c.StoreTypeId);
            // Lines whose bill's general record points to a replacement (ReplaceById set) are left
            // out. The query is materialised before the per-line mapping runs in memory.
            return db.Acc_StoreBillDetails
                .Where(c => c.CareServiceId == serviceId && !c.Acc_StoreBill.Acc_General.ReplaceById.HasValue)
                .Select(c => new { c.ProductId, c.ERP_Product.Shared_Product.Code, c.ERP_Product.Shared_Product.Name, c.Quantity, c.Price, c.InputStoreId, c.OutputStoreId })
                .ToList()
                .Select(c =>
                {
                    // A missing store Id becomes 0. Total is quantity times price, e.g. 2 × 150000
                    // = 300000.
                    var info = new LinhKienThayTheInfo
                    {
                        ProductId = c.ProductId,
                        Code = c.Code,
                        Name = c.Name,
                        Quantity = c.Quantity,
                        Price = c.Price,
                        Out_StoreId = c.OutputStoreId.GetValueOrDefault(0),
                        In_StoreId = c.InputStoreId.GetValueOrDefault(0),
                        Total = c.Quantity * c.Price
                    };
                    // Store keys are short, hence the casts. A store Id not in the table,
                    // including 0, leaves the type field at its default.
                    if (stores.ContainsKey((short)info.Out_StoreId)) info.StoreTupe_OutId = stores[(short)info.Out_StoreId];
                    if (stores.ContainsKey((short)info.In_StoreId)) info.StoreTupe_InId = stores[(short)info.In_StoreId];
                    // A part counts as borrowed exactly when it went into a store whose type is
                    // KhoMuon.
                    info.IsBorrow = info.StoreTupe_InId == StoreType.KhoMuon;
                    return info;
                }).ToList();
        }

        /// <summary>
        /// Bước trả máy cho khách: người và ngày trả, trạng thái ReformRTOut và ngày chuyển trạng thái.
        /// </summary>
        internal static void TraMay(Care_Service service)
        {
            // Only sets fields on the entity; nothing is saved until the caller submits its data
            // context.
            service.ReturnById = SystemConfig.UserLoginId;
            service.ReturnDate = DateTime.Now;
            service.LastStateId = (int)BillState.ReformRTOut;
            service.LastStateDate = DateTime.Now;
        }

        /// <summary>
        /// Một dòng nhật ký của phiếu do người đang đăng nhập ghi lúc này.
        /// </summary>
        internal static void GhiNhatKy(ERPSystemDataContext db, int serviceId, string description)
        {
            // Queued with InsertOnSubmit, so the entry is written only by the caller's
            // SubmitChanges; in update that happens inside the same transaction as the ticket
            // change.
            db.Care_ServiceLogs.InsertOnSubmit(new Care_ServiceLog
            {
                ServiceId = serviceId,
                ActionDate = DateTime.Now,
                UserName = SystemConfig.UserName,
                Description = description,
                ActionCode = ""
            });
        }

        /// <summary>
        /// Nạp phiếu (chưa xóa); phiếu không còn thì view nhận null.
        /// </summary>
        internal ActionItem get_object(int serviceId)
        {
            // Returned without Run, unlike update, so loading starts only when the caller runs the
            // ActionItem.
            return new ActionItem(View, () =>
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var options = new DataLoadOptions();
                    // Attached devices and the contact are loaded eagerly because the view reads
                    // them from obj after this context is disposed.
                    options.LoadWith<Care_Service>(c => c.Care_ServiceAttachDevices);
                    options.LoadWith<Care_Service>(c => c.Shared_Contact);
                    db.LoadOptions = options;
                    var obj = db.Care_Services.FirstOrDefault(c => c.Id == serviceId && c.DeleteByName == null);
                    var errors = new List<ServiceErrorInfo>();
                    var solutions = new List<ServiceSolutionInfo>();
                    var logs = new List<Care_ServiceLog>();
                    var parts = new List<LinhKienThayTheInfo>();
                    // For a deleted or missing ticket, the view gets null and four empty lists.
                    if (obj != null)
                    {
                        errors = db.Care_ServiceErrors.Where(c => c.ServiceId == serviceId).Select(c => new ServiceErrorInfo
                        {
                            Id = c.Id,
                            ServiceId = c.ServiceId,
                            ErrorId = c.ErrorId,
                            ErrorCode = c.Care_Error.Code,
                            ErrorName = c.Care_Error.Name
                        }).ToList();
                        var lookupSolution = SharedData.LookupSolution(null);
                        // Solutions are materialised first and then named from the shared lookup;
                        // a solution missing from it gets an empty code and name.
                        solutions = db.Care_ServiceSolutions.Where(c => c.ServiceId == serviceId).ToList().Select(c => new ServiceSolutionInfo
                        {
                            Id = c.Id,
                            ServiceId = c.ServiceId,
                            SolutionId = c.SolutionId,
                            SolutionCode = lookupSolution.ContainsKey(c.SolutionId) ? lookupSolution[c.SolutionId].Code : "",
                            SolutionName = lookupSolution.ContainsKey(c.SolutionId) ? lookupSolution[c.SolutionId].Name : ""
                        }).ToList();
                        // Log entries are listed oldest first.
                        logs = db.Care_ServiceLogs.Where(c => c.ServiceId == serviceId).OrderBy(c => c.ActionDate).ToList();
                        parts = GetLinhKienThayThe(db, serviceId);
                    }
                    ActionItem.UIThreadCall(() =>
                    {
                        View.show_object(obj, errors, solutions, logs, parts);
                    });
                }
            });
        }

        /// <summary>
        /// Ghi phiếu khi không ai đổi nó từ lúc mở (so Timestamp): thông tin, thiết bị kèm theo, lỗi,
        /// cách sửa và một dòng nhật ký. issave là lưu thường; ngược lại là chuyển trạng thái: trả máy
        /// ghi người và ngày trả, các trạng thái khác ghi ngày hoàn thành.
        /// </summary>
        internal void update(Care_Service old_careservice, Care_Service new_careservice, List<int> list_attachdevice,
            List<ServiceErrorInfo> list_error, List<ServiceSolutionInfo> list_solution, bool issave)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    using (var tran = new TransactionScope())
                    {
                        using (var db = ERPSystemHelper.CreateInstance())
                        {
                            // The ticket is read again in a new context inside the transaction,
                            // and a deleted ticket aborts the whole update.
                            var service = db.Care_Services.FirstOrDefault(c => c.Id == old_careservice.Id && c.DeleteByName == null);
                            if (service == null)
                                throw new Exception("Phiếu đã bị xóa");
                            // A Timestamp different from the one the view loaded means the ticket
                            // was saved in between, so nothing is written.
                            if (service.Timestamp != old_careservice.Timestamp)
                                throw new Exception("Phiếu đã bị thay đổi hay bị xóa");

                            // Collects the names of key fields that changed, for the log text.
                            // LevelId and TechnicalId are listed only when a value was already
                            // stored: LevelId going from null to 3 is not listed, but 2 to 3 is.
                            List<string> array = new List<string>();
                            if (service.IMEI != new_careservice.IMEI) array.Add("Imei");
                            if (service.ContactId != new_careservice.ContactId) array.Add("ContactId");
                            if (service.ProductId != new_careservice.ProductId) array.Add("ProductId");
                            if (service.LevelId != null && service.LevelId != new_careservice.LevelId) array.Add("LevelId");
                            if (service.TechnicalId != null && service.TechnicalId != new_careservice.TechnicalId) array.Add("TechnicalId");
                            if (service.IsCare != new_careservice.IsCare) array.Add("IsCare");

                            service.SN = new_careservice.SN;
                            service.SoftwareVersion = new_careservice.SoftwareVersion;
                            service.ContactName = new_careservice.ContactName;
                            service.ContactAddress = new_careservice.ContactAddress;
                            service.ContactPerson = new_careservice.ContactPerson;
                            service.Telepphone = new_careservice.Telepphone;
                            service.IsCare = new_careservice.IsCare;
                            service.IsMainboardCare = new_careservice.IsMainboardCare;
                            service.Email = new_careservice.Email;
                            service.Description = new_careservice.Description;
                            service.PurchaseDate = new_careservice.PurchaseDate;
                            service.LastUpdateName = new_careservice.LastUpdateName;
                            service.LastUpdateDate = new_careservice.LastUpdateDate;
                            service.ProductId = new_careservice.ProductId;
                            service.ContactId = new_careservice.ContactId;
                            service.IMEI = new_careservice.IMEI;
                            service.Amount = new_careservice.Amount;
                            service.Solution = new_careservice.Solution;
                            service.LevelId = new_careservice.LevelId;
                            service.Deadline = new_careservice.Deadline;
                            service.TechnicalId = new_careservice.TechnicalId;
                            service.CoordinatorId = new_careservice.CoordinatorId;
                            service.LastStateId = new_careservice.LastStateId;
                            service.LastStateDate = new_careservice.LastStateDate;
                            // A null AmountWhenDone keeps the stored amount instead of clearing
                            // it.
                            if (new_careservice.AmountWhenDone.HasValue)
                                service.AmountWhenDone = new_careservice.AmountWhenDone;
                            string action = "Sửa";
                            // A state change stamps LastStateDate with the current time,
                            // overriding the date copied above. ReformRTOut goes through TraMay
                            // and is logged as "Trả máy"; any other state sets FinishDate and is
                            // logged as "Hoàn thành".
                            if (!issave)
                            {
                                service.LastStateDate = DateTime.Now;
                                if (new_careservice.LastStateId == (int)BillState.ReformRTOut)
                                {
                                    TraMay(service);
                                    action = "Trả máy";
                                }
                                else
                                {
                                    service.FinishDate = DateTime.Now;
                                    action = "Hoàn thành";
                                }
                            }

                            // Device links not in the new list are queued for deletion, then the
                            // linked Ids are read and only the missing ones are inserted. The read
                            // runs before SubmitChanges, so it still returns rows queued for
                            // deletion, but those Ids are absent from the list and are not
                            // reinserted. Example: stored {1, 2} and list {2, 3}: 1 is deleted, 3
                            // is inserted and 2 is untouched.
                            db.Care_ServiceAttachDevices.DeleteAllOnSubmit(db.Care_ServiceAttachDevices.Where(c => c.ServiceId == service.Id && !list_attachdevice.Contains(c.AttachDeviceId)));
                            var attached = db.Care_ServiceAttachDevices.Where(c => c.ServiceId == service.Id).Select(c => c.AttachDeviceId).ToList();
                            db.Care_ServiceAttachDevices.InsertAllOnSubmit(list_attachdevice.Where(c => !attached.Contains(c)).Select(c => new Care_ServiceAttachDevice { ServiceId = service.Id, AttachDeviceId = c }));

                            // Errors here and solutions below follow the same
                            // delete-then-insert-missing pattern, keyed by ErrorId and SolutionId.
                            var errorIds = list_error.Select(c => c.ErrorId).ToList();
                            db.Care_ServiceErrors.DeleteAllOnSubmit(db.Care_ServiceErrors.Where(c => c.ServiceId == service.Id && !errorIds.Contains(c.ErrorId)));
                            var errorsKept = db.Care_ServiceErrors.Where(c => c.ServiceId == service.Id).Select(c => c.ErrorId).ToList();
                            db.Care_ServiceErrors.InsertAllOnSubmit(errorIds.Where(c => !errorsKept.Contains(c)).Select(c => new Care_ServiceError { ServiceId = service.Id, ErrorId = c }));

                            var solutionIds = list_solution.Select(c => c.SolutionId).ToList();
                            db.Care_ServiceSolutions.DeleteAllOnSubmit(db.Care_ServiceSolutions.Where(c => c.ServiceId == service.Id && !solutionIds.Contains(c.SolutionId)));
                            var solutionsKept = db.Care_ServiceSolutions.Where(c => c.ServiceId == service.Id).Select(c => c.SolutionId).ToList();
                            db.Care_ServiceSolutions.InsertAllOnSubmit(solutionIds.Where(c => !solutionsKept.Contains(c)).Select(c => new Care_ServiceSolution { ServiceId = service.Id, SolutionId = c }));

                            GhiNhatKy(db, service.Id, action + Utility.ActionDescription(array));
                            // One SubmitChanges writes the ticket, the links and the log entry,
                            // and tran.Complete then commits. An exception before Complete leaves
                            // the TransactionScope to roll everything back.
                            db.SubmitChanges();
                        }
                        tran.Complete();
                    }
                    ActionItem.UIThreadCall(() =>
                    {
                        // The message checks issave first and then the requested state, matching
                        // the action text written to the log.
                        if (issave)
                            View.show_result("Đã lưu thành công");
                        else if (new_careservice.LastStateId == (int)BillState.ReformRTOut)
                            View.show_tramay();
                        else
                            View.show_finsh();
                    });
                }
                catch (Exception ex)
                {
                    // Any failure, including the deleted or changed ticket checks, is only logged
                    // on the UI thread, and the view receives none of its result calls.
                    ActionItem.UIThreadCall(() =>
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                }
            }).Run();
        }
    }
}
