/*
 * Loads, creates and edits Care_Service records together with their Care_ServiceAttachDevice link
 * rows, and counts prints. Reads and writes use a data context from ERPSystemHelper that is
 * disposed before returning. add and update run on an ActionItem with a TransactionScope, then
 * hand results back to the view through ActionItem.UIThreadCall. Both derive ReceptionCount from
 * the newest non-deleted record with the same IMEI in a branch, write a Care_ServiceLog row and
 * sync the device links. update first checks the stored Timestamp against the one the caller
 * holds, and saveprint's write gives the row a new Timestamp to hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using System.Windows;
using ObdaVel.Infrastructure.Shared;
using System.Data.Linq;
using ObdaVel.BriroRix.Client.Utilities;

namespace ObdaVel.BriroRix.Client
{
    public class View_PhieuTiepNhanPresenter : Presenter<IView_PhieuTiepNhan>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }
        /// <summary>
        /// Synchronous load that returns null when no row has this Id or the row has a non-null
        /// DeleteByName. The device links, each link's Care_AttachDevice and Shared_Contact are
        /// eager-loaded because the context is disposed before the view reads them. add and update
        /// call this from their UI-thread callbacks.
        /// </summary>
        private Care_Service GetObject(int serviceId)
        {
            using (var db = ERPSystemHelper.CreateInstance())
            {                
                // Load options have to be assigned before the context runs its first query, so
                // they are set ahead of the lookup.
                var store = new DataLoadOptions();
                store.LoadWith<Care_Service>(c => c.Care_ServiceAttachDevices);
                store.LoadWith<Care_ServiceAttachDevice>(c => c.Care_AttachDevice);
                store.LoadWith<Care_Service>(c => c.Shared_Contact);
                db.LoadOptions = store;
                var obj = db.Care_Services.FirstOrDefault(c => c.Id == serviceId && c.DeleteByName == null);
                return obj;
            }
        }
        /// <summary>
        /// Same query as GetObject, but wrapped in an ActionItem that is returned without calling
        /// Run, unlike add and update.
        /// </summary>
        internal ActionItem get_object(int serviceId)
        {
            return new ActionItem(View, () =>
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var store = new DataLoadOptions();
                    store.LoadWith<Care_Service>(c => c.Care_ServiceAttachDevices);
                    store.LoadWith<Care_ServiceAttachDevice>(c => c.Care_AttachDevice);
                    store.LoadWith<Care_Service>(c => c.Shared_Contact);
                    db.LoadOptions = store;
                    var obj = db.Care_Services.FirstOrDefault(c => c.Id == serviceId && c.DeleteByName == null);
                    ActionItem.UIThreadCall(() =>
                    {
                        // The view gets null when the record is missing or soft-deleted.
                        View.show_object(obj);
                    });
                }
            });
        }



        /// <summary>
        /// old_careservice supplies the Id, Timestamp and AutoCode the caller last saw.
        /// new_careservice supplies the edited values. list_attchdevice is the full set of
        /// AttachDeviceId values the record should end up linked to.
        /// </summary>
        internal void update(Care_Service old_careservice, Care_Service new_careservice, List<int> list_attchdevice)
        {
            new ActionItem(View, () =>
            {
                // Reception count passed to show_result; it is overwritten once the count is
                // recomputed inside the transaction.
                int quaylai = 1;
                try
                {
                    using (var tran = new TransactionScope())
                    {
                        #region Kiểm tra đầu tiên--Trường hợp bị lỗi thời gian mạng
                        using (var db = ERPSystemHelper.CreateInstance())
                        {

                            var temp_service = db.Care_Services.FirstOrDefault(c => c.Id == old_careservice.Id && c.DeleteByName == null);
                            if (temp_service == null)
                                throw new Exception("Phiếu đã bị xóa");
                            // Concurrency guard: if the row changed since the caller read it, the
                            // exception reaches the catch below, the transaction is never
                            // completed and nothing is written.
                            if (temp_service.Timestamp != old_careservice.Timestamp)
                                throw new Exception("Phiếu đã bị thay đổi hay bị xóa");
                            #endregion
                            #region Tính lại thứ tự của phiếu tiếp nhận
                            // Recomputed only when the IMEI changes. The stored row still holds
                            // its old IMEI, so the query cannot match itself. Example: if the
                            // newest matching row by Id has ReceptionCount 3, the count becomes 4.
                            // No match or a cleared IMEI gives 1, and an unchanged IMEI keeps
                            // new_careservice.ReceptionCount.
                            if (new_careservice.IMEI != temp_service.IMEI)
                            {
                                if (new_careservice.IMEI != null)
                                {
                                    // Assumes new_careservice.BranchId has a value, since it is
                                    // cast to int. add filters on SystemConfig.SubBranchId
                                    // instead.
                                    var ctemp = db.Care_Services.Where(c=>c.BranchId==(int)new_careservice.BranchId
                                && c.DeleteByName==null && c.IMEI == (long)new_careservice.IMEI).OrderByDescending(c => c.Id).FirstOrDefault();
                                    if (ctemp != null)
                                        temp_service.ReceptionCount = ctemp.ReceptionCount + 1;
                                    else
                                        temp_service.ReceptionCount = 1;
                                }
                                else temp_service.ReceptionCount = 1;
                            }
                            else temp_service.ReceptionCount = new_careservice.ReceptionCount;
                            quaylai= temp_service.ReceptionCount;
                            #endregion

                            #region gom lại thao tác thực hiện
                            // Changed field names must be gathered here, before the assignments
                            // below overwrite temp_service. LevelId and TechnicalId count as
                            // changed only when the stored value was non-null.
                            List<string> array = new List<string>();
                            if (temp_service.IMEI != new_careservice.IMEI) array.Add("Imei");
                            if (temp_service.ContactId != new_careservice.ContactId) array.Add("ContactId");
                            if (temp_service.ProductId != new_careservice.ProductId) array.Add("ProductId");
                            if (temp_service.LevelId != null && temp_service.LevelId != new_careservice.LevelId) array.Add("LevelId");
                            if (temp_service.TechnicalId != null && temp_service.TechnicalId != new_careservice.TechnicalId) array.Add("TechnicalId");
                            // A null ContactPerson is compared as an empty string.
                            if ((temp_service.ContactPerson ?? "").Trim() != (new_careservice.ContactPerson ?? "").Trim()) array.Add("ContactPerson");
                            if (temp_service.IsCare != new_careservice.IsCare) array.Add("IsCare");
                            // The resulting description is appended to the log text written below.
                            var logmap = Utility.ActionDescription(array);
                            #endregion

                            #region update dien thoai
                            // Taken before any write: these are the existing links whose device is
                            // absent from list_attchdevice, so they will be deleted. An empty
                            // list_attchdevice removes every link.
                            var list_attce = temp_service.Care_ServiceAttachDevices.Where(c => !list_attchdevice.Contains(c.AttachDeviceId)).ToList();
                            temp_service.SN = new_careservice.SN;
                            temp_service.SoftwareVersion = new_careservice.SoftwareVersion;
                            temp_service.ContactName = new_careservice.ContactName;
                            temp_service.ContactAddress = new_careservice.ContactAddress;
                            temp_service.ContactPerson = new_careservice.ContactPerson;
                            temp_service.Telepphone = new_careservice.Telepphone;
                            temp_service.OtherPhone = new_careservice.OtherPhone;
                            temp_service.IsCare = new_careservice.IsCare;
                            temp_service.IsMainboardCare = new_careservice.IsMainboardCare;
                            temp_service.Email = new_careservice.Email;
                            temp_service.Description = new_careservice.Description;
                            temp_service.PurchaseDate = new_careservice.PurchaseDate;
                            temp_service.LastUpdateName = new_careservice.LastUpdateName;
                            temp_service.LastUpdateDate = new_careservice.LastUpdateDate;
                            temp_service.ProductId = new_careservice.ProductId;
                            temp_service.ContactId = new_careservice.ContactId;
                            temp_service.ReceptionId = new_careservice.ReceptionId;
                            temp_service.IMEI = new_careservice.IMEI;
                            temp_service.ForeignCenterName = new_careservice.ForeignCenterName;
                            temp_service.ForeignCenterId = new_careservice.ForeignCenterId;                           
                            Care_ServiceLog log = new Care_ServiceLog();
                            log.ServiceId = temp_service.Id;
                            log.ActionDate = DateTime.Now;
                            log.UserName = SystemConfig.UserName;
                            log.Description = "Sửa"+logmap;
                            log.ActionCode = "";
                            db.Care_ServiceLogs.InsertOnSubmit(log);
                            db.Care_ServiceAttachDevices.DeleteAllOnSubmit(list_attce);
                            // First submit writes the copied fields, the log row and the link
                            // deletions inside the same ambient transaction.
                            db.SubmitChanges();
                            #endregion 
                            #region update phien ban
                            var list_old = temp_service.Care_ServiceAttachDevices.ToList();
                            // Only device ids not already linked are inserted, so kept links are
                            // not duplicated. Example: existing {1,2,5} and list {2,3} deletes 1
                            // and 5, keeps 2 and inserts 3.
                            var list_linq = from item in list_attchdevice
                                            where !list_old.Select(s => s.AttachDeviceId).Contains(item)
                                            select item;
                            var list_push = (from cc in list_linq
                                             select new Care_ServiceAttachDevice
                                             {
                                                 AttachDeviceId = cc,
                                                 ServiceId = temp_service.Id
                                             }).ToList();
                            db.Care_ServiceAttachDevices.InsertAllOnSubmit(list_push);
                            db.SubmitChanges();
                            #endregion
                        }
                        // Commits both submits together. Without Complete, disposing the scope
                        // rolls everything back.
                        tran.Complete();
                    }
                    ActionItem.UIThreadCall(() =>
                    {
                        // The record is reloaded through a fresh context, so the view receives the
                        // committed state including the new link rows.
                        View.show_object(GetObject(old_careservice.Id));
                        View.show_result(old_careservice.AutoCode, old_careservice.Id, quaylai);
                    });
                }
                catch (Exception ex)
                {
                    // Any failure, whether the concurrency checks, the branch cast or a database
                    // error, is logged and reported to the view through SaveFailt. Nothing is
                    // committed because Complete was not reached.
                    ActionItem.UIThreadCall(() =>
                    {
                        ExceptionHelper.WriteLog(ex);
                        View.SaveFailt();
                    });
                }
            }).Run();
        }

        /// <summary>
        /// new_careservice is inserted as given, after ReceptionCount and AutoCode are filled in.
        /// One link row is created per entry in list_attchdevice.
        /// </summary>
        internal void add(Care_Service new_careservice, List<int> list_attchdevice)
        {            
            new ActionItem(View, () =>
            {
                try
                {
                    string autocode = "";
                    using (var tran = new TransactionScope())
                    {
                        using (var db = ERPSystemHelper.CreateInstance())
                        {
                            // The code is generated with the same context, inside the transaction,
                            // from the "SO" prefix, the record's CreatedDate and the sub-branch
                            // code.
                            autocode = autocode = AutoGenerateCode.Generate(db, "SO", new_careservice.CreatedDate, SystemConfig.SubBranchCode, "", "");
                            if (new_careservice.IMEI != null)
                            {
                                // Same reception-count rule as in update: the newest non-deleted
                                // row with this IMEI in the current sub-branch, plus one, or 1
                                // when there is no match or no IMEI.
                                var ctemp = db.Care_Services.Where(c=>c.BranchId==(int)SystemConfig.SubBranchId 
                                && c.DeleteByName==null && c.IMEI == (long)new_careservice.IMEI).OrderByDescending(c => c.Id).FirstOrDefault();
                                if (ctemp != null)
                                    new_careservice.ReceptionCount = ctemp.ReceptionCount + 1;
                                else
                                    new_careservice.ReceptionCount = 1;
                            }
                            else new_careservice.ReceptionCount = 1;
                            new_careservice.AutoCode = autocode;
                            db.Care_Services.InsertOnSubmit(new_careservice);
                            // Submitted before the log and link rows are built, because those rows
                            // read new_careservice.Id after this insert.
                            db.SubmitChanges();

                            Care_ServiceLog log = new Care_ServiceLog();
                            log.ServiceId = new_careservice.Id;
                            log.ActionDate = DateTime.Now;
                            log.UserName = SystemConfig.UserName;
                            log.Description = "Thêm mới";
                            log.ActionCode = "";
                            db.Care_ServiceLogs.InsertOnSubmit(log);
                            // An empty list_attchdevice inserts no link rows.
                            List<Care_ServiceAttachDevice> list_push = new List<Care_ServiceAttachDevice>();
                            foreach (var temp in list_attchdevice)
                            {
                                Care_ServiceAttachDevice item = new Care_ServiceAttachDevice();
                                item.AttachDeviceId = temp;
                                item.ServiceId = new_careservice.Id;
                                list_push.Add(item);
                            }
                            db.Care_ServiceAttachDevices.InsertAllOnSubmit(list_push);                            
                            db.SubmitChanges();
                        }
                        
                        tran.Complete();
                    }
                    ActionItem.UIThreadCall(() =>
                    {
                        View.show_object(GetObject(new_careservice.Id));
                        // show_result gets the generated code. update passes the caller's existing
                        // AutoCode instead.
                        View.show_result(autocode, new_careservice.Id, new_careservice.ReceptionCount);
                    });
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() =>
                    {
                        ExceptionHelper.WriteLog(ex);
                        View.SaveFailt();
                    });
                }
            }).Run();
        }

        /// <summary>
        /// Synchronous. It increments PrintCount, treating null as 0 (null becomes 1, 4 becomes 5),
        /// and returns Timestamp as read after the submit, or null when no row has this Id.
        /// Soft-deleted rows are not filtered out here. Because this write changes the row, a
        /// caller that later passes an older Timestamp to update fails update's check.
        /// </summary>
        internal Binary saveprint(int Id_tem)
        {
            using (var db = ERPSystemHelper.CreateInstance())
            {
				
                var check = db.Care_Services.FirstOrDefault(c => c.Id == Id_tem);
                if (check != null)
                {
					check.PrintCount = check.PrintCount.GetValueOrDefault(0) + 1;					
                    db.SubmitChanges();            
                    return check.Timestamp;
                }
                return null;
            }

        }

      
        
    }
}
