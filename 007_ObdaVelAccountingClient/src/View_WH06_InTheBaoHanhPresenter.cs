/*
 * Builds warranty-card rows for a store bill, one ImeiList per logged IMEI on its detail lines,
 * and can write such rows to a DBF file. GetImeiListByIdBill reads the details, fills model, name,
 * gate and two end dates counted from the ledger creation date, then passes the rows to LoadBill.
 * When a print record exists for the code, LoadBill resets both dates from that record's begin
 * date and fills each row's declaration. The rows and that begin date, or null, then go to the
 * view on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using System.Data.SqlClient;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Commands;
using System.Windows.Controls;

namespace ObdaVel.Accounting.Client
{
    public class View_WH06_InTheBaoHanhPresenter : Presenter<IView_WH06_InTheBaoHanh>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Set once when the presenter is built, so every row it creates carries the gate value
        /// read at that moment.
        /// </summary>
        string CuaKhau = AccSecurity.TenCuaKhau;

        internal void GetImeiListByIdBill(string AutoCode,int billId)
        {
            ActionItem action = new ActionItem(this.View, () =>
            {
                   List<ImeiList> imei = new List<ImeiList>();
               
                using (ERPSystemDataContext context = ERPSystemHelper.CreateInstance())
                {
                    // No load options are set here, so navigation properties load lazily. Both
                    // loops must therefore stay inside this using block while the context is
                    // alive.
                    var stBills = context.Acc_StoreBillDetails.Where(c => c.StoreBillId == billId).ToList();
                    var items = stBills.Select(c => new ProductImeiInfo()
                    {
                        Model=c.ERP_Product.Model,
                        Name=c.ERP_Product.Shared_Product.Name,
                        Imeis = c.Store_LogImeis,
                        DateEXI=c.Acc_StoreBill.Acc_General.CreateDate
                    }).ToList();

                    if(items!=null&&items.Count>0)
                    {
                        foreach(var item in items)
                        {
                            if(item.Imeis!=null&&item.Imeis.Count>0)
                            {
                                foreach(var it in item.Imeis)
                                {
                                    ImeiList i = new ImeiList();
                                    i.Model = item.Model;
                                    i.Name = item.Name;
                                    i.ImeiNo = it.ImeiId.ToString();
                                    // Body ends 14 months and accessories 7 months after creation.
                                    // For example, a bill created in January gives March of the
                                    // next year and August. AddMonths clamps to month end, so the
                                    // 31st plus 7 months can land on the last day of February.
                                    i.Body = item.DateEXI.AddMonths(14).ToString("dd/MM/yyyy");
                                    i.Accessories = item.DateEXI.AddMonths(7).ToString("dd/MM/yyyy");
                                    i.Gate = CuaKhau;
                                    // Left empty here; LoadBill fills it only for IMEIs found in
                                    // the print record.
                                    i.Declaration = "";
                                    imei.Add(i);
                                }
                            }
                        }
                    }
                }
                DateTime? BeginDate = LoadBill(AutoCode, imei);
                ActionItem.UIThreadCall(() => View.DisplayImei(imei, BeginDate));
            });
            action.Run();
        }

        /// <summary>
        /// Returns null, leaving the rows unchanged, when the list is empty or ImeiHelper.Load
        /// finds nothing for the code.
        /// </summary>
        private DateTime? LoadBill(string AutoCode, List<ImeiList> iList)
        {
            if (iList != null && iList.Count > 0)
            {
                //Tạo local variables cho đồng nhất dữ liệu
                var billToPrint = ImeiHelper.Load(AutoCode);
                if (billToPrint != null)
                {
                    // One begin date drives every row, replacing the per-row dates computed from
                    // each bill's creation date.
                    DateTime DenNgay = BillToPrint.StringToDate(billToPrint.BeginDate);
                    string body = DenNgay.AddMonths(14).ToString("dd/MM/yyyy");
                    string accessories = DenNgay.AddMonths(7).ToString("dd/MM/yyyy");
                    foreach (var item in iList)
                    {
                        // Rows are matched by comparing both IMEIs as strings. An unmatched row
                        // keeps an empty declaration but still gets the new dates.
                        var importTagDetail = billToPrint.Source.FirstOrDefault(p => p.Imei.ToString() == item.ImeiNo);
                        if (importTagDetail != null)
                            item.Declaration = importTagDetail.ToKhai;
                        item.Body = body;
                        item.Accessories = accessories;
                    }
                    return DenNgay;
                }
            }
            return null;
        }

        internal void ExportToDBF(string Path,List<ImeiList> imeiList)
        {
            ActionItem m = new ActionItem(this.View, () =>
            {
                bool result = true;
                // The view receives the boolean InsertData returns; the initial true is always
                // overwritten.
                result = DbFoxPro_InThe.InsertData(Path, imeiList);
                ActionItem.UIThreadCall(() => View.ShowMessage(result));
            });
            m.Run();
        }
    }
}
