/*
 * Presenter for a view that searches internal bills by type and date range and builds one combined
 * bill body from the rows the user selects. Get_Search asks the service proxy for the bills and
 * drops every bill whose Code is already an AccKey in Tax_MapLogs for the same center and bill
 * type. It then projects the rest into ViewAccBillEx rows and hands them to the view on the UI
 * thread. Get_BillBody returns an unstarted ActionItem. That job fetches each selected bill, folds
 * the others into the first one fetched, runs TaxManager.Translate on the result and, if Translate
 * returns a message, asks for Yes/No confirmation before showing it. GetCash repeats the cash path
 * synchronously and returns null where Get_BillBody would prompt.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting
{
    /// <summary>
    /// All server calls pass the same SystemConfig.CustomerCode, Synchronization.SessionId and
    /// SystemConfig.CenterId, so results are scoped to the current customer, session and center.
    /// </summary>
    public class View_SaoChepChungTuPresenter : Presenter<IView_SaoChepChungTu>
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
        /// Builds and starts the search job itself; hasBill, the dates and the bill type are
        /// forwarded unchanged to the proxy, which does the date filtering.
        /// </summary>
        internal void Get_Search(MappingBillType billtype, DateTime frodate, DateTime todate, Boolean hasBill)
        {
            var job = new ActionItem(View, () =>
            {
                // The result is used as a List (RemoveAll) straight away, so the proxy must return
                // a list rather than null.
                var billList = AccClient.Proxy.GetInsideBillList(SystemConfig.CustomerCode, Synchronization.SessionId, SystemConfig.CenterId, billtype, frodate, todate, hasBill);

                #region Danh s&#225;ch phiếu đã tồn tại biên bản

                var tFrodate = frodate.AddMonths(-1);
                var tTodate = todate.AddMonths(-1);

                // The enum is converted to its integer value once, so the query below compares
                // BillType against a plain Int32.
                var ibilltype = (Int32) billtype;

                List<string> logs;
                // The context is disposed at the end of this block, so the query is materialized
                // with ToList inside it and only the in-memory list is used afterwards.
                using (var dc = ERPSystemHelper.CreateInstance())
                {
                    // No date filter here: every logged AccKey for this center and bill type
                    // counts, whatever the search range.
                    logs = (from c in dc.Tax_MapLogs
                        where c.CenterId == SystemConfig.CenterId &&
                              c.BillType == ibilltype
                        select c.AccKey).ToList();
                }

                // Bills with a null or empty Code are always kept, because they cannot match a log
                // entry. Example: if logs hold "A1" and the list has Codes "A1", "" and "B2", only
                // "A1" is removed.
                billList.RemoveAll(c => !string.IsNullOrEmpty(c.Code) && logs.Contains(c.Code));

                #endregion

                // Copies only the listed fields; anything else on the server row is not carried
                // into the grid.
                var result = billList.Select(c => new ViewAccBillEx()
                {
                    BillNo = c.BillNo,
                    Code = c.Code,
                    ContactAddress = c.ContactAddress,
                    ContactId = c.ContactId,
                    ContactName = c.ContactName,
                    ContactTaxCode = c.ContactTaxCode,
                    CreatedDate = c.CreatedDate,
                    Description = c.Description,
                    Id = c.Id,
                    TotalAmount = c.TotalAmount,
                    AccName_StoreName = c.AccName_StoreName,
                    IsLocked = c.IsLocked
                }).ToList();

                // For a bool IsLocked, descending order puts locked bills first. OrderByDescending
                // is stable, so bills keep the proxy's order within each group.
                result = result.OrderByDescending(c => c.IsLocked).ToList();

                // The view is updated through ActionItem.UIThreadCall rather than directly from
                // the job body.
                ActionItem.UIThreadCall(() => { View.Show_Search(result); });
            });

            // Unlike Get_BillBody, this method runs its job instead of returning it.
            job.Run();
        }

        /// <summary>
        /// Synchronous version of the cash branch of Get_BillBody. It returns the merged bill when
        /// Translate reports nothing and null when Translate returns any non-whitespace message. It
        /// throws if the selected bills use different accounts.
        /// </summary>
        public ViewAcc_CashBill GetCash(MappingBillType BillType, List<ViewAccBillEx> SelectsList)
        {
            var mess = "";
            ViewAcc_CashBill cashbill = null;

            // Grouping by Id means a bill selected in several rows is fetched and merged only
            // once. Example: Ids 5, 5, 7 give two groups and two proxy calls.
            var groupList = SelectsList.GroupBy(c => c.Id).ToList();
            var _cashbillarray = new ViewAcc_CashBill[groupList.Count];

            for (int i = 0; i < groupList.Count; i++)
            {
                _cashbillarray[i] = AccClient.Proxy.GetInsideCashBillById(SystemConfig.CustomerCode,
                    Synchronization.SessionId, SystemConfig.CenterId, groupList[i].Key);

                // The first fetched bill becomes the accumulator. It is the same instance as
                // _cashbillarray[0], so later details are appended onto that object.
                if (cashbill == null)
                {
                    cashbill = _cashbillarray[i];
                    // The list is replaced, not appended to, so it ends up holding exactly one
                    // AutoCode per distinct fetched bill, in fetch order.
                    cashbill.Acc_General.AutoCodeList = new System.Collections.Generic.List<string>();
                    cashbill.Acc_General.AutoCodeList.Add(_cashbillarray[i].Acc_General.AutoCode);
                }
                else
                {
                    // Every bill up to and including the current one is compared with the first
                    // bill's AccountId. Earlier ones have already passed, so in effect only the
                    // current bill is checked. One mismatch throws and abandons the merge.
                    if (!_cashbillarray.Take(i + 1).All(c => c.AccountId == cashbill.AccountId))
                        throw new Exception("Không thể sao chép hai phiếu khác tài khoản.");

                    cashbill.Acc_General.AutoCodeList.Add(_cashbillarray[i].Acc_General.AutoCode);
                    // Only detail lines and AutoCodes are taken from later bills; their header
                    // fields are ignored in favour of the first bill's.
                    cashbill.Acc_CashBillDetails.AddRange(_cashbillarray[i].Acc_CashBillDetails);
                }
            }


            // Translate receives the bill by ref and can replace the reference; its returned
            // string decides the outcome below.
            mess = TaxManager.Translate(ref cashbill);

            // A message made only of whitespace is treated as no message.
            if (string.IsNullOrWhiteSpace(mess))
                return cashbill;
            else
                return null;
        }

        /// <summary>
        /// The returned job is not started here; the caller must run it. MappingBillType.OtherBill,
        /// and any value without a case, does nothing and never calls the view.
        /// </summary>
        internal ActionItem Get_BillBody(MappingBillType BillType, List<ViewAccBillEx> SelectsList)
        {
            var job = new ActionItem(View, () =>
            {
                var mess = "";

                switch (BillType)
                {
                    case MappingBillType.Cash:
                        #region

                        {
                            // Same grouping, fetch and account check as GetCash, run inside the
                            // job.
                            var groupList = SelectsList.GroupBy(c => c.Id).ToList();
                            var _cashbillarray = new ViewAcc_CashBill[groupList.Count];
                            ViewAcc_CashBill cashbill = null;

                            for (int i = 0; i < groupList.Count; i++)
                            {
                                _cashbillarray[i] = AccClient.Proxy.GetInsideCashBillById(SystemConfig.CustomerCode,
                                    Synchronization.SessionId, SystemConfig.CenterId, groupList[i].Key);

                                if (cashbill == null)
                                {
                                    cashbill = _cashbillarray[i];
                                    cashbill.Acc_General.AutoCodeList = new System.Collections.Generic.List<string>();
                                    cashbill.Acc_General.AutoCodeList.Add(_cashbillarray[i].Acc_General.AutoCode);
                                }
                                else
                                {
                                    if (!_cashbillarray.Take(i + 1).All(c => c.AccountId == cashbill.AccountId))
                                        throw new Exception("Không thể sao chép hai phiếu khác tài khoản.");

                                    cashbill.Acc_General.AutoCodeList.Add(_cashbillarray[i].Acc_General.AutoCode);
                                    cashbill.Acc_CashBillDetails.AddRange(_cashbillarray[i].Acc_CashBillDetails);
                                }
                            }

                            // Unlike GetCash, the check below uses IsNullOrEmpty, so a
                            // whitespace-only message still triggers the prompt.
                            mess = TaxManager.Translate(ref cashbill);

                            // If the message is empty the bill is shown at once. Otherwise the
                            // message is appended to the prompt, and only a Yes answer shows the
                            // bill; No leaves the view unchanged.
                            ActionItem.UIThreadCall(() =>
                            {
                                if (string.IsNullOrEmpty(mess) || !string.IsNullOrEmpty(mess) &&
                                    MessageBox.Show(Translator.Translate("Ánh xạ thiếu. Bạn có muốn tiếp tục không?") + "\n\n" + mess,
                                        MessageHelper.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    View.Show_BillBody(cashbill);
                                }
                                    
                            });
                        }

                        #endregion

                        break;
                    // Same fold as the cash case but over Acc_AccountDetails, and without the
                    // same-account check, so account bills with different AccountId values are
                    // merged.
                    case MappingBillType.Account:
                        #region

                        {
                            var groupList = SelectsList.GroupBy(c => c.Id).ToList();
                            var _cashbillarray = new ViewAcc_AccountBill[groupList.Count];
                            ViewAcc_AccountBill cashbill = null;

                            for (int i = 0; i < groupList.Count; i++)
                            {
                                _cashbillarray[i] = AccClient.Proxy.GetInsideAccountBillById(SystemConfig.CustomerCode,
                                    Synchronization.SessionId, SystemConfig.CenterId, groupList[i].Key);

                                if (cashbill == null)
                                {
                                    cashbill = _cashbillarray[i];
                                    cashbill.Acc_General.AutoCodeList = new System.Collections.Generic.List<string>();
                                    cashbill.Acc_General.AutoCodeList.Add(_cashbillarray[i].Acc_General.AutoCode);
                                }
                                else
                                {
                                    cashbill.Acc_General.AutoCodeList.Add(_cashbillarray[i].Acc_General.AutoCode);
                                    cashbill.Acc_AccountDetails.AddRange(_cashbillarray[i].Acc_AccountDetails);
                                }
                            }

                            // The ref may be reassigned by Translate, and the closure below reads
                            // the variable, so it shows whatever bill Translate left there.
                            mess = TaxManager.Translate(ref cashbill);

                            ActionItem.UIThreadCall(() =>
                            {
                                if (string.IsNullOrEmpty(mess) || !string.IsNullOrEmpty(mess) &&
                                    MessageBox.Show(Translator.Translate("Ánh xạ thiếu. Bạn có muốn tiếp tục không?") + "\n\n" + mess,
                                        MessageHelper.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)

                                    View.Show_BillBody(cashbill);
                            });
                        }

                        #endregion

                        break;
                    // Export bills are not grouped by Id: every selected row is fetched and
                    // appended, including repeats of the same Id.
                    case MappingBillType.ExportBill:
                        #region

                        {
                            ViewStore_Bill exportBill = null;
                            // The array is sized by selected rows, not distinct ids.
                            var exportBillArray = new ViewStore_Bill[SelectsList.Count];

                            for (int i = 0; i < SelectsList.Count; i++)
                            {
                                exportBillArray[i] = AccClient.Proxy.GetInsideExportBillById(SystemConfig.CustomerCode,
                                    Synchronization.SessionId, SystemConfig.CenterId, SelectsList[i].Id);

                                if (exportBill == null)
                                {
                                    exportBill = exportBillArray[i];
                                    exportBill.Acc_General.AutoCodeList = new System.Collections.Generic.List<string>();
                                    exportBill.Acc_General.AutoCodeList.Add(exportBillArray[i].Acc_General.AutoCode);

                                    // The first bill's detail lines are normalized in place before
                                    // any others are appended; later bills get the same treatment
                                    // in the else branch, each using its own VAT.
                                    foreach (var item in exportBill.Store_BillDetails)
                                    {
                                        // A zero after-tax price is derived from ForeignPrice and
                                        // the bill's VAT percentage, rounded to 2 places with the
                                        // default to-even rule. Example: ForeignPrice 100 with VAT
                                        // 10 gives 110.00; a null VAT counts as 0 and keeps the
                                        // price unchanged.
                                        if (item.ForeignPriceAfterTax == 0)
                                        {
                                            item.ForeignPriceAfterTax = Math.Round(
                                                item.ForeignPrice*
                                                (1 + ((decimal) exportBill.Acc_General.VAT.GetValueOrDefault(0)/100)), 2);
                                        }

                                        // Money fields are rounded to whole units with halves
                                        // going away from zero, and nulls become 0. Example: 2.5
                                        // becomes 3 and -2.5 becomes -3.
                                        item.DiscountAmount = Math.Round(item.DiscountAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.FeeAmount = Math.Round(item.FeeAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ForeignDiscountAmount = Math.Round(item.ForeignDiscountAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        // Uses ForeignDiscountAmount after the line above has
                                        // already rounded it, and uses default to-even rounding.
                                        // Example: 15 with VAT 10 gives 16.5, which rounds to 16
                                        // here, where away-from-zero would give 17.
                                        item.ForeignDiscountAmountWithVAT = Math.Round(item.ForeignDiscountAmount.GetValueOrDefault(0)*(1 + ((decimal) exportBill.Acc_General.VAT.GetValueOrDefault(0)/100)), 0);
                                        item.ForeignFeeAmount = Math.Round(item.ForeignFeeAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ForeignImportTaxAmount = Math.Round(item.ForeignImportTaxAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ForeignPaidAmount = Math.Round(item.ForeignPaidAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        // ProductAmount and ForeignProductAmount are rounded
                                        // directly, without a null default.
                                        item.ForeignProductAmount = Math.Round(item.ForeignProductAmount, 0, MidpointRounding.AwayFromZero);
                                        item.ForeignUnpaidAmount = Math.Round(item.ForeignUnpaidAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ForeignVATAmount = Math.Round(item.ForeignVATAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ImportTaxAmount = Math.Round(item.ImportTaxAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.PaidAmount = Math.Round(item.PaidAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ProductAmount = Math.Round(item.ProductAmount, 0, MidpointRounding.AwayFromZero);
                                        item.UnpaidAmount = Math.Round(item.UnpaidAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.VATAmount = Math.Round(item.VATAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);

                                    }
                                }
                                else
                                {
                                    // Later bills contribute their AutoCode and their normalized
                                    // detail lines; their header, including their VAT, is
                                    // otherwise dropped.
                                    exportBill.Acc_General.AutoCodeList.Add(exportBillArray[i].Acc_General.AutoCode);
                                    foreach (var item in exportBillArray[i].Store_BillDetails)
                                    {
                                        if (item.ForeignPriceAfterTax == 0)
                                        {
                                            item.ForeignPriceAfterTax = Math.Round(
                                                item.ForeignPrice*
                                                (1 + ((decimal) exportBillArray[i].Acc_General.VAT.GetValueOrDefault(0)/100)), 2);
                                        }

                                        item.DiscountAmount = Math.Round(item.DiscountAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.FeeAmount = Math.Round(item.FeeAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ForeignDiscountAmount = Math.Round(item.ForeignDiscountAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        // VAT comes from this bill's own header, so lines from
                                        // bills with different VAT rates keep their own derived
                                        // values after the merge.
                                        item.ForeignDiscountAmountWithVAT = Math.Round(item.ForeignDiscountAmount.GetValueOrDefault(0) * (1 + ((decimal) exportBillArray[i].Acc_General.VAT.GetValueOrDefault(0) / 100)), 0);
                                        item.ForeignFeeAmount = Math.Round(item.ForeignFeeAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ForeignImportTaxAmount = Math.Round(item.ForeignImportTaxAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ForeignPaidAmount = Math.Round(item.ForeignPaidAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ForeignProductAmount = Math.Round(item.ForeignProductAmount, 0, MidpointRounding.AwayFromZero);
                                        item.ForeignUnpaidAmount = Math.Round(item.ForeignUnpaidAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ForeignVATAmount = Math.Round(item.ForeignVATAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ImportTaxAmount = Math.Round(item.ImportTaxAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.PaidAmount = Math.Round(item.PaidAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.ProductAmount = Math.Round(item.ProductAmount, 0, MidpointRounding.AwayFromZero);
                                        item.UnpaidAmount = Math.Round(item.UnpaidAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                        item.VATAmount = Math.Round(item.VATAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                                    }
                                    // Lines are appended only after normalization, so every line
                                    // in the combined list has been through the same rounding
                                    // once.
                                    exportBill.Store_BillDetails.AddRange(exportBillArray[i].Store_BillDetails);
                                }
                            }

                            // Translate runs on the unmerged detail list; merging afterwards
                            // combines lines as Translate left them.
                            mess = TaxManager.Translate(ref exportBill);

                            // Lines with the same ProductId, after-tax foreign price and import
                            // tax rate collapse into one row, so the view receives the merged
                            // list.
                            exportBill.Store_BillDetails = MergeBillDetails(exportBill.Store_BillDetails);

                            ActionItem.UIThreadCall(() =>
                            {
                                if (string.IsNullOrEmpty(mess) || !string.IsNullOrEmpty(mess) &&
                                        MessageBox.Show(
                                            Translator.Translate("Ánh xạ thiếu. Bạn có muốn tiếp tục không?") + "\n\n" + mess,
                                            MessageHelper.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    View.Show_BillBody(exportBill);
                                }
                            });
                        }

                        #endregion

                        break;
                    // Import bills are folded like export bills (one fetch per selected row) but
                    // with no rounding and no merge of detail lines.
                    case MappingBillType.ImportBill:
                        #region

                        {
                            ViewStore_Bill importBill = null;
                            var importBillArray = new ViewStore_Bill[SelectsList.Count];

                            for (int i = 0; i < SelectsList.Count; i++)
                            {
                                importBillArray[i] = AccClient.Proxy.GetInsideImportBillById(SystemConfig.CustomerCode,
                                    Synchronization.SessionId, SystemConfig.CenterId, SelectsList[i].Id);

                                if (importBill == null)
                                {
                                    importBill = importBillArray[i];
                                    importBill.Acc_General.AutoCodeList = new System.Collections.Generic.List<string>();
                                    importBill.Acc_General.AutoCodeList.Add(importBillArray[i].Acc_General.AutoCode);
                                }
                                else
                                {
                                    importBill.Acc_General.AutoCodeList.Add(importBillArray[i].Acc_General.AutoCode);
                                    importBill.Store_BillDetails.AddRange(importBillArray[i].Store_BillDetails);
                                }
                            }

                            // Translate runs before the ReferenceExport rewrite below, so it sees
                            // the original references.
                            mess = TaxManager.Translate(ref importBill);

                            // tìm hóa đơn xuất tương ứng
                            if (importBill.Store_BillDetails.Any(c => !string.IsNullOrEmpty(c.ReferenceExport)))
                            {
                                // A database context is opened only when at least one line carries
                                // a reference.
                                using (var dc = ERPSystemHelper.CreateInstance())
                                {
                                    foreach (var item in importBill.Store_BillDetails)
                                    {
                                        if (!string.IsNullOrWhiteSpace(item.ReferenceExport))
                                        {
                                            // The lookup matches on AccKey alone, with no center
                                            // or bill type filter, and takes the first match. If
                                            // no log exists, the reference is left as it was.
                                            var cL =
                                                dc.Tax_MapLogs.FirstOrDefault(c => c.AccKey == item.ReferenceExport);
                                            if (cL != null) item.ReferenceExport = cL.TaxKey;
                                        }
                                    }
                                }
                            }

                            // Same confirmation rule as the other branches, applied to the bill
                            // with rewritten references.
                            ActionItem.UIThreadCall(() =>
                            {
                                if (string.IsNullOrEmpty(mess) || !string.IsNullOrEmpty(mess) &&
                                    MessageBox.Show(Translator.Translate("Ánh xạ thiếu. Bạn có muốn tiếp tục không?") + "\n\n" + mess,
                                        MessageHelper.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    View.Show_BillBody(importBill);
                                }
                            });
                        }

                        #endregion

                        break;
                    // No bill is fetched and nothing is shown for this type.
                    case MappingBillType.OtherBill:
                        break;
                }

            });

            // Returned unstarted; Show_BillBody is reached only after the caller runs it and any
            // prompt is answered Yes.
            return job;
        }

        /// <summary>
        /// Collapses detail lines that share ProductId, ForeignPriceAfterTax and ImportTaxRate into
        /// the first such line and sums their quantity and money fields, so several bills selling
        /// the same product at the same price come out as one row. Prices and rates keep the value of
        /// the first line in each group. Null entries are never matched and are passed through as
        /// separate rows. The order of first appearance is kept.
        /// </summary>
        List<ViewStore_BillDetail> MergeBillDetails(List<ViewStore_BillDetail> source)
        {
            // Null and empty input is returned as the same instance rather than a new list.
            if (source == null || source.Count == 0) return source;

            var result = new List<ViewStore_BillDetail>();

            foreach (var item in source)
            {
                if (item != null)
                {
                    // Linear search over rows kept so far, so cost grows with the square of the
                    // line count. Example: product P at price 110 and rate 0 with quantities 2 and
                    // 3 ends as one row with quantity 5.
                    var target = result.FirstOrDefault(c => c.ProductId == item.ProductId && c.ForeignPriceAfterTax == item.ForeignPriceAfterTax && c.ImportTaxRate == item.ImportTaxRate);

                    if (target != null)
                    {
                        // The target is the first matching source object itself, so input lines
                        // are modified, not copied. For nullable fields, C# lifted addition gives
                        // null when either side is null; on the export path most amounts were
                        // already turned from null into 0, but Quantity, Amount and ForeignAmount
                        // were not.
                        target.Quantity = target.Quantity + item.Quantity;
                        target.ProductAmount = target.ProductAmount + item.ProductAmount;
                        target.ForeignProductAmount = target.ForeignProductAmount + item.ForeignProductAmount;
                        target.VATAmount = target.VATAmount + item.VATAmount;
                        target.ForeignVATAmount = target.ForeignVATAmount + item.ForeignVATAmount;
                        target.ImportTaxAmount = target.ImportTaxAmount + item.ImportTaxAmount;
                        target.ForeignImportTaxAmount = target.ForeignImportTaxAmount + item.ForeignImportTaxAmount;
                        target.Amount = target.Amount + item.Amount;
                        target.DiscountAmount = target.DiscountAmount + item.DiscountAmount;
                        target.FeeAmount = target.FeeAmount + item.FeeAmount;
                        target.ForeignAmount = target.ForeignAmount + item.ForeignAmount;
                        target.ForeignDiscountAmount = target.ForeignDiscountAmount + item.ForeignDiscountAmount;
                        target.ForeignDiscountAmountWithVAT = target.ForeignDiscountAmountWithVAT + item.ForeignDiscountAmountWithVAT;
                        target.ForeignFeeAmount = target.ForeignFeeAmount + item.ForeignFeeAmount;
                        target.ForeignPaidAmount = target.ForeignPaidAmount + item.ForeignPaidAmount;
                        target.ForeignUnpaidAmount = target.ForeignUnpaidAmount + item.ForeignUnpaidAmount;
                        target.PaidAmount = target.PaidAmount + item.PaidAmount;
                        target.UnpaidAmount = target.UnpaidAmount + item.UnpaidAmount;
                        continue;
                    }
                }

                // Reached by null items and by items with no earlier match; each is added as its
                // own row.
                result.Add(item);
            }

            return result;
        }



    }
}
