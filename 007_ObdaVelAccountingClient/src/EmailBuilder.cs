/*
 * Builds an approval email for a sales order and sends it to an approver chosen by the order's
 * state. SOBuilder first reads the template text for orders, debt statements and sale-out reports
 * from files beside the executable into static fields. Each template pair is read once per
 * process, and the mail list for this center is loaded along with the order templates. It then
 * loads the order and contact, fills the master template through GetMaster and one row per order
 * line through GetDetailItem. For guarantee or over-limit cases it also builds extra bodies
 * through BuildDebt and BuildSaleOut. Every builder swaps placeholder words in a copy of a cached
 * template with Replace, HTML-encoding free text, and SOBuilder returns the filled order content
 * whether or not a mail was sent.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;
namespace ObdaVel.Accounting.Client
{
    public static class EmailBuilder
    {

        /// <summary>
        /// Base address of the approval page; SOBuilder appends CenterId, AutoCode, ApproveTypeId,
        /// IsApprove and fromMail as query parameters to form the approve and reject links.
        /// </summary>
        private const string WEBSITE = "http://approval.example";
        /// <summary>
        /// Placeholder words searched for in the master and detail templates; each constant's value
        /// is the literal text replaced, so changing a value means changing the template files to
        /// match.
        /// </summary>
        private const string txtAutoCode = "txtAutoCode";
        private const string txtOrderState = "txtOrderState";
        private const string dtpCreateDate = "dtpCreateDate";
        private const string txtContactName = "txtContactName";
        private const string txtContactAddress = "txtContactAddress";
        private const string txtMaxDeadLine = "txtMaxDeadLine";
        private const string txtMaxDebt = "txtMaxDebt";
        private const string txtCurrDebt = "txtCurrDebt";
        private const string txtSaleName = "txtSaleName";
        private const string txtInsideDesc = "txtInsideDesc";
        private const string txtDesc = "txtDesc";
        private const string txtCK = "txtCK";
        private const string txtAmountText = "txtAmountText";
        /// <summary>
        /// Marker in each master template where the joined detail rows are inserted; the order,
        /// debt and sale-out builders all use it.
        /// </summary>
        private const string DETAIL_ITEM = "DETAIL_ITEM";
        /// <summary>
        /// Row-number placeholder in the order and sale-out detail templates; BuildDebt replaces
        /// the same literal text written inline.
        /// </summary>
        private const string iTT = "iTT";
        private const string txtProductName = "txtProductName";
        private const string quantityItem = "quantityItem";
        private const string priceItem = "priceItem";
        private const string percent = "percent";
        private const string priceafter = "priceafter";
        private const string amountItem = "amountItem";
        /// <summary>
        /// These two constant names differ from their values: the template words are totalquantity
        /// and totalamount, without the txt prefix.
        /// </summary>
        private const string txtTotalquantity = "totalquantity";
        private const string txtTotalamount = "totalamount";
        /// <summary>
        /// Placeholders for the approve and reject links in the master template; SOBuilder replaces
        /// them with the approval URLs only when a recipient is found, otherwise they remain as
        /// written in the returned text.
        /// </summary>
        private const string HYPERLINK_OK = "gmail.com";
        private const string HYPERLINK_CANCEL = "yahoo.com";
        /// <summary>
        /// Sender credentials passed to SendMail; when the order templates are loaded, the first
        /// FromMail list entry with both an email and a password replaces these defaults.
        /// </summary>
        private static string MainEmailAddress = "mailer@sender.example";
        private static string MainEmailPassword = "<MAIL_PASSWORD>";
        /// <summary>
        /// Template paths point to a MiroDor folder in the executable's directory and are computed
        /// once, when the class is first used.
        /// </summary>
        private static string fileName_Master =new FileInfo(System.Windows.Forms.Application.ExecutablePath).Directory + "\\MiroDor\\master.txt";
        private static string fileName_Detail = new FileInfo(System.Windows.Forms.Application.ExecutablePath).Directory + "\\MiroDor\\detail.txt";
        private static string fileName_DebtMaster = new FileInfo(System.Windows.Forms.Application.ExecutablePath).Directory + "\\MiroDor\\DebtMater.txt";
        private static string fileName_DebtDetail = new FileInfo(System.Windows.Forms.Application.ExecutablePath).Directory + "\\MiroDor\\DebtDetail.txt";
        private static string fileName_SaleOutMaster = new FileInfo(System.Windows.Forms.Application.ExecutablePath).Directory + "\\MiroDor\\SaleOutMaster.txt";
        private static string fileName_SaleOutDetail = new FileInfo(System.Windows.Forms.Application.ExecutablePath).Directory + "\\MiroDor\\SaleOutDetail.txt";
        /// <summary>
        /// Cached template text; a null or empty value means the file pair was absent on the last
        /// attempt, so the next SOBuilder call tries to read it again.
        /// </summary>
        private static string MasterOrigin, DetailOrigin,DebtMasterOrigin,DebtDetailOrigin,SaleOutMasterOrigin, SaleOutDetailOrigin;
        /// <summary>
        /// Mail list and config rows for SystemConfig.CenterId, loaded only together with the order
        /// templates, so they keep the values from the first successful load.
        /// </summary>
        private static List<ERP_EMailList> EMailLists;
        private static List<ERP_EmailConfig> EmailConfigs;

       /// <summary>
       /// Returns the filled order content for order OderId and, when its state maps to a
       /// configured recipient, mails it with any debt and sale-out bodies. The order must exist,
       /// and its sales employee and sub-branch are dereferenced directly.
       /// </summary>
       public static string SOBuilder(int OderId)
        {
            //1.Nap noi dung email
            //1.1Nap noi dung chi tiet do email
            if (string.IsNullOrEmpty(MasterOrigin))
            {

                // Both order files must exist; if either is missing, neither template is cached
                // and the mail list is not loaded on this call.
                if (File.Exists(fileName_Master) && File.Exists(fileName_Detail))
                {
                    StreamReader sr = new StreamReader(fileName_Master);
                    MasterOrigin = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();

                    sr = new StreamReader(fileName_Detail);
                    DetailOrigin = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                    // Configuration rows are read in their own short-lived context, filtered to
                    // the current center.
                    using (var ERPContext = ERPSystemHelper.CreateInstance())
                    {
                        EmailConfigs = ERPContext.ERP_EmailConfigs.Where(c => c.CenterId == SystemConfig.CenterId).ToList();
                        EMailLists = ERPContext.ERP_EMailLists.Where(c => c.CenterId == SystemConfig.CenterId).ToList();
                    }
                    //Nap danh sach email , gui di gui lai
                    if (EMailLists.Any(c => c.MailTypeId == "FromMail" && !string.IsNullOrWhiteSpace(c.Email) && !string.IsNullOrWhiteSpace(c.Password)))
                    {
                        //Co dinh nghia email gui di
                        var FromMail = EMailLists.First(c => c.MailTypeId == "FromMail" && !string.IsNullOrWhiteSpace(c.Email) && !string.IsNullOrWhiteSpace(c.Password));
                        // Only the first matching FromMail entry is used; any later ones are
                        // ignored.
                        MainEmailAddress = FromMail.Email;
                        MainEmailPassword = FromMail.Password;
                    }

                }

            }
            //Nap noi dung cong no
            if(string.IsNullOrEmpty(DebtMasterOrigin))
            {
                // Debt templates are cached independently of the order templates, under the same
                // rule that both files must exist.
                if (File.Exists(fileName_DebtMaster) && File.Exists(fileName_DebtDetail))
                {
                    StreamReader sr = new StreamReader(fileName_DebtMaster);
                    DebtMasterOrigin = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();

                    sr = new StreamReader(fileName_DebtDetail);
                    DebtDetailOrigin = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                }

            }

            // Sale-out templates are loaded under the same rule that both files must exist.
            if(string.IsNullOrEmpty(SaleOutMasterOrigin))
            {
                if (string.IsNullOrEmpty(SaleOutMasterOrigin))
                {
                    if (File.Exists(fileName_SaleOutMaster) && File.Exists(fileName_SaleOutDetail))
                    {
                        StreamReader sr = new StreamReader(fileName_SaleOutMaster);
                        SaleOutMasterOrigin = sr.ReadToEnd();
                        sr.Close();
                        sr.Dispose();

                        sr = new StreamReader(fileName_SaleOutDetail);
                        SaleOutDetailOrigin = sr.ReadToEnd();
                        sr.Close();
                        sr.Dispose();
                    }

                }
            }
            //2. Lay thong tin orderweb
            SO_Order order;
            Acc_Contact contact;
            // Order and contact are read in one context that is disposed before the rest of the
            // method uses them.
            using (var ERPContext = ERPSystemHelper.CreateInstance())
            {
                // Eager-load options fetch each order line with its product, shared product and
                // unit, plus the sub-branch and the employee with its person record, in the same
                // query. This keeps those navigation properties readable after the context is
                // disposed.
                var loadOptions = new System.Data.Linq.DataLoadOptions();
                loadOptions.LoadWith<SO_Order>(c => c.SO_OrderDetails);
                loadOptions.LoadWith<SO_Order>(c => c.ERP_SubBranch);
                loadOptions.LoadWith<SO_Order>(c => c.ERP_Employee3);

                loadOptions.LoadWith<ERP_Employee>(c => c.Shared_Person);
                loadOptions.LoadWith<SO_OrderDetail>(c => c.ERP_Product);
                loadOptions.LoadWith<ERP_Product>(c => c.Shared_Product);

                loadOptions.LoadWith<Shared_Product>(c => c.ERP_Unit);
                ERPContext.LoadOptions = loadOptions;

                order = ERPContext.SO_Orders.FirstOrDefault(c => c.Id == OderId);
                // A contact that is not found is replaced by a new empty Acc_Contact, so the limit
                // lookups below still have an object to read.
                contact = ERPContext.Acc_Contacts.FirstOrDefault(c => c.Id == order.ContactId) ?? new Acc_Contact();
            }
            // GetValueOrDefault turns a missing deadline or debt limit into 0; with a 0 debt
            // limit, any positive order total counts as over the limit further down.
            var MaxDeadlineDay = (int)contact.MaxDeadline.GetValueOrDefault();
            var MaxDebtAmount = contact.MaxDebtAmount.GetValueOrDefault();
            // Debt rows cover this contact from 30 days ago up to today; only the running balance
            // of the last row is used.
            var Debt = View_ChiTietCongNoPresenter.GetDataSource(SystemConfig.CenterId, new List<Int16>(), order.ContactId, new List<Int16>(), DateTime.Today.AddDays(-30), DateTime.Now.Date, true, true, false);
            var CurrentDebtAmount = 0m;
            if (Debt.Count>0)
            {
                // The final row's Remain is the current balance, e.g. rows with Remain 100 and 250
                // give 250; with no rows it stays 0.
                CurrentDebtAmount = Debt[Debt.Count - 1].Remain;
            }

            // The displayed state comes from the presenter's computed state for the order, while
            // order.StateId is what selects the recipient below.
            string orderState = Shared.Constants.OrderState.GetName(View_SALE01_DonHangPresenter.GetStateOrder(order.Id));

            var details = new List<OrderDetailInfo>();
            #region
            // Flattens each order line into OrderDetailInfo; Amount is the product amount less the
            // discount less the unpaid amount, e.g. 1,000,000 - 50,000 - 0 = 950,000.
            foreach (var item in order.SO_OrderDetails)
            {
                details.Add(new OrderDetailInfo
                {
                    Id = item.Id,
                    OrderId = item.OrderId,
                    ProductId = item.ProductId,
                    ProductCode = item.ERP_Product.Shared_Product.Code,
                    ProductName = item.ERP_Product.Shared_Product.Name,
                    UnitId = item.ERP_Product.Shared_Product.UnitId,
                    UnitName = item.ERP_Product.Shared_Product.ERP_Unit.Name,
                    IsStock = item.ERP_Product.IsStock,
                    OutputStoreId = item.OutputStoreId,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    MinPrice = item.MinPrice ?? 0,
                    ProductAmount = item.ProductAmount,
                    DiscountAmount = item.DiscountAmount,
                    UnpaidAmount = item.UnpaidAmount,
                    Amount = item.ProductAmount - item.DiscountAmount - (item.UnpaidAmount ?? 0)
                });
            }
            #endregion

            string content="";
            // Totals are taken over the flattened lines; totalCK sums the unpaid amounts and fills
            // the txtCK placeholder, and WriteMoneyVN spells the total in words using the given
            // unit names.
            var totalquantity = details.Sum(c => c.Quantity);
            var totalamount = details.Sum(c => c.Amount);
            var totalCK = details.Sum(c => c.UnpaidAmount ?? 0);
            string AmountToText = ReadMoneyHelper.WriteMoneyVN(totalamount, "đồng", "xu");

            // GetMaster returns the header and summary text with the DETAIL_ITEM marker still in
            // place for the rows built next.
            content = GetMaster(order.AutoCode, order.CreatedDate, orderState, order.ContactName, order.ContactAddress, MaxDeadlineDay, MaxDebtAmount, CurrentDebtAmount,
                order.ERP_Employee3.Shared_Person.FullName, order.InsideDescription, order.Description, totalquantity, totalamount, AmountToText,totalCK);

            StringBuilder sb = new StringBuilder();
            // Rows are numbered from 1 and joined with line breaks before replacing the marker.
            for (int i = 0; i < details.Count; i++)
            {

                sb.AppendLine(GetDetailItem(i + 1, details[i]));
            }

            content = content.Replace(DETAIL_ITEM, sb.ToString());
            string sendemail = "";
            string linkOK = "";
            string linkCancel = "";
            string headerContent = "";
            string bodyContent = "";
            string bodySaleOut = "";
            // StateId selects the flow: 5 is a guarantee request with ApproveTypeId 3, 2 or 3 a
            // debt approval with ApproveTypeId 1, and 1 a price approval with ApproveTypeId 4; any
            // other state leaves sendemail empty, so nothing is sent.
            if(order.StateId == 5)
            {
                //Tao don bao lanh
                var BaoLanh = EMailLists.FirstOrDefault(c => c.MailTypeId == "BaoLanh" && !string.IsNullOrWhiteSpace(c.Email));
                if (BaoLanh != null)
                {
                    sendemail = BaoLanh.Email;
                    headerContent = "SO: Đề nghị bảo lãnh " + order.AutoCode;
                    // The booleans format as True and False in the query string, and the
                    // recipient's own address goes in fromMail.
                    linkOK = string.Format("{0}?CenterId={1}&AutoCode={2}&ApproveTypeId={3}&IsApprove={4}&fromMail={5}",
                        WEBSITE, order.ERP_SubBranch.CenterId, order.AutoCode, 3, true, sendemail);
                    linkCancel = string.Format("{0}?CenterId={1}&AutoCode={2}&ApproveTypeId={3}&IsApprove={4}&fromMail={5}",
                        WEBSITE, order.ERP_SubBranch.CenterId, order.AutoCode, 3, false, sendemail);
                    // Guarantee mails carry both the debt statement and the sale-out report for
                    // the month before the order date.
                    bodyContent = BuildDebt(order.ContactId, order.ContactName, order.CreatedDate.AddMonths(-1), order.CreatedDate);
                    bodySaleOut = BuildSaleOut(order.ContactId, order.ContactName, order.CreatedDate.AddMonths(-1), order.CreatedDate);


                }
            }
            else if(order.StateId == 2 || order.StateId == 3)
            {
                //Tao mail bao ve cong no
                var DebtLevel1 = EMailLists.FirstOrDefault(c => c.MailTypeId == "Debt-Level1" && !string.IsNullOrWhiteSpace(c.Email));
                // The Level1 recipient and subject are set first, so they stand when the order
                // stays within the limit.
                if (DebtLevel1 != null)
                {
                    sendemail = DebtLevel1.Email;
                    headerContent = "SO: Đề nghị duyệt công nợ " + order.AutoCode;
                }
                // Debt plus order total over the customer's limit (0 when none is set) takes this
                // branch. It switches to the Level2 recipient when one exists and always sets the
                // over-limit subject, even when no Level2 entry is found.
                if (CurrentDebtAmount + totalamount > MaxDebtAmount)
                {
                    DebtLevel1 = EMailLists.FirstOrDefault(c => c.MailTypeId == "Debt-Level2" && !string.IsNullOrWhiteSpace(c.Email));
                    if (DebtLevel1 != null)
                    {
                        sendemail = DebtLevel1.Email;
                        headerContent = "SO: Đề nghị duyệt công nợ " + order.AutoCode;
                    }
                    headerContent = "SO: Đề nghị duyệt công nợ vượt hạn mức" + order.AutoCode;
                    // Example: a current debt of 4,000,000 plus an order of 2,000,000 exceeds a
                    // 5,000,000 limit, so the debt statement for the month before the order is
                    // attached; within the limit no extra body is built, and this branch never
                    // builds the sale-out report.
                    bodyContent = BuildDebt(order.ContactId, order.ContactName, order.CreatedDate.AddMonths(-1), order.CreatedDate);
                }
                
                // Links are built even when no recipient was found, in which case fromMail is
                // empty, but such content is not mailed.
                linkOK = string.Format("{0}?CenterId={1}&AutoCode={2}&ApproveTypeId={3}&IsApprove={4}&fromMail={5}",
    WEBSITE, order.ERP_SubBranch.CenterId, order.AutoCode, 1, true, sendemail);
                linkCancel = string.Format("{0}?CenterId={1}&AutoCode={2}&ApproveTypeId={3}&IsApprove={4}&fromMail={5}",
                    WEBSITE, order.ERP_SubBranch.CenterId, order.AutoCode, 1, false, sendemail);
            }
            else if(order.StateId == 1)
            {
                // Price approval has a single recipient level and attaches no extra body.
                var PriceLevel1 = EMailLists.FirstOrDefault(c => c.MailTypeId == "Price-Level1" && !string.IsNullOrWhiteSpace(c.Email));
                if (PriceLevel1 != null)
                {
                    sendemail = PriceLevel1.Email;
                    headerContent = "SO: Đề nghị duyệt giá " + order.AutoCode;

                    linkOK = string.Format("{0}?CenterId={1}&AutoCode={2}&ApproveTypeId={3}&IsApprove={4}&fromMail={5}",
                        WEBSITE, order.ERP_SubBranch.CenterId, order.AutoCode, 4, true, sendemail);
                    linkCancel = string.Format("{0}?CenterId={1}&AutoCode={2}&ApproveTypeId={3}&IsApprove={4}&fromMail={5}",
                        WEBSITE, order.ERP_SubBranch.CenterId, order.AutoCode, 4, false, sendemail);
                }
            }
            // Only a non-blank recipient leads to sending; the link placeholders are replaced
            // across the whole content just before, including any matching text inside inserted
            // names or descriptions.
            if (!string.IsNullOrWhiteSpace(sendemail))
            {
                content = content.Replace(EmailBuilder.HYPERLINK_CANCEL, linkCancel);
                content = content.Replace(EmailBuilder.HYPERLINK_OK, linkOK);
                // No CC list is passed; the debt and sale-out bodies stay empty strings for the
                // flows that did not build them.
                SendMail.SendMail_Gmail(EmailBuilder.MainEmailAddress, EmailBuilder.MainEmailPassword, sendemail, (List<string>)null, headerContent, content, bodyContent,bodySaleOut);
            }
            return content;
        }

        /// <summary>
        /// Builds the sale-out report for one contact between two dates, with totals in the
        /// SaleOutMasterOrigin text and one SaleOutDetailOrigin row per product per day.
        /// </summary>
        private static string BuildSaleOut(int ContactId, string ContactName, DateTime fromdate, DateTime toDate)
        {
            //Lay du lieu 
            var listData = View_SALE05_BaoCaoChiTietBanHangPresenter.ChiTietBanHang(null, null, null, null,0, null, null, ContactId, null,
                fromdate, toDate, null, true,SystemConfig.UserLoginId);
            // Groups on product and calendar date, so sales of one product at 9:00 and 15:00 on
            // the same day become a single row with summed quantity and amounts.
            var listProduct = (from c in listData
                               group c by new { c.ProductId, CreateDate = c.CreateDate.Date }
                                         into g
                               select g).ToList();

            // Formatting with {0} yields a copy of the cached template, or an empty string when it
            // was never loaded, in which case no placeholder is found and the result is empty.
            var body = string.Format("{0}", SaleOutMasterOrigin);
            body = body.Replace("dtpFromDate", fromdate.ToString("dd/MM/yyyy"));
            body = body.Replace("dtpToDate", toDate.ToString("dd/MM/yyyy"));

            body = body.Replace(txtContactName, WebUtility.HtmlEncode(ContactName));

            // Report totals are summed over the ungrouped rows, so they equal the sums of the
            // grouped rows below; the literal totaQuantity must match the template word exactly.
            body = body.Replace("totaQuantity", listData.Sum(c => c.Quantity).ToString("N0"));
            body = body.Replace("totalSaleAmount", listData.Sum(c => c.Amount).ToString("N0"));

            body = body.Replace("totalAmountWithTax", listData.Sum(c => c.AmountWithTax).ToString("N0"));


       
            var sb = new StringBuilder();

            for(var i=0;i<listProduct.Count;i++)
            {
                var itemBody = string.Format("{0}", SaleOutDetailOrigin);
                // The product name is taken from the first row of each group, since all rows in a
                // group share the ProductId.
                var first = listProduct[i].First();
                itemBody = itemBody.Replace(iTT, ((i + 1)).ToString("N0"));
                // Row dates show only day and month, taken from the group key.
                itemBody = itemBody.Replace("txtCreateDate", listProduct[i].Key.CreateDate.ToString("dd/MM"));

                itemBody = itemBody.Replace(txtProductName, WebUtility.HtmlEncode(first.ProductName));
                itemBody = itemBody.Replace("txtQuantity", listProduct[i].Sum(c=>c.Quantity).ToString("N0"));
                itemBody = itemBody.Replace("txtSaleAmount", listProduct[i].Sum(c => c.Amount).ToString("N0"));
                itemBody = itemBody.Replace("txtAmountWithTax", listProduct[i].Sum(c => c.AmountWithTax).ToString("N0"));
                sb.AppendLine(itemBody);
            }
            body = body.Replace(DETAIL_ITEM, sb.ToString());


            return body;
        }

        /// <summary>
        /// Builds the debt statement for one contact between two dates, with summary totals in the
        /// DebtMasterOrigin text and one DebtDetailOrigin row per ledger entry.
        /// </summary>
        private static string BuildDebt(int contactId, string ContactName,DateTime fromdate,DateTime toDate)
        {
            var listData = View_ChiTietCongNoPresenter.GetDataSource(SystemConfig.CenterId, null, contactId, null, fromdate, toDate, true, true,true);
            var master = string.Format("{0}", DebtMasterOrigin);
            master = master.Replace("dtpFromDate", fromdate.ToString("dd/MM/yyyy"));
            master = master.Replace("dtpToDate", toDate.ToString("dd/MM/yyyy"));

            master = master.Replace(txtContactName, WebUtility.HtmlEncode(ContactName));

            // Missing debit or credit values count as 0 in the totals.
            var totalDebtAmount = listData.Sum(c => c.Debit??0);
            var totalCreditAmount = listData.Sum(c => c.Credit ?? 0);

            master = master.Replace("totalDebtAmount", (totalDebtAmount).ToString("N0"));
            master = master.Replace("totalCreditAmount", totalCreditAmount.ToString("N0"));
            // The remaining balance is the last row's Remain, the same way SOBuilder reads current
            // debt; an empty list shows 0.
            master = master.Replace("totalRemainAmount", (listData.Count > 0 ? listData.Last().Remain : 0m).ToString("N0"));
            var sb = new StringBuilder();
            for (var i = 0; i < listData.Count; i++)
            {
                var detail = string.Format("{0}", DebtDetailOrigin);
                detail = detail.Replace("iTT", (i + 1).ToString("N0"));
                detail = detail.Replace("dtpCreateDate", listData[i].CreateDate.ToString("dd/MM"));
                detail = detail.Replace("txtDescription", WebUtility.HtmlEncode(listData[i].Description));
                // A missing debit or credit leaves its cell blank rather than showing 0, so each
                // row shows only the side that applies.
                if (listData[i].Debit.HasValue)
                    detail = detail.Replace("txtDebtAmount", (listData[i].Debit ?? 0).ToString("N0"));
                else
                    detail = detail.Replace("txtDebtAmount", "");
                if (listData[i].Credit.HasValue)
                    detail = detail.Replace("txtCreditAmount", (listData[i].Credit ?? 0).ToString("N0"));
                else
                    detail = detail.Replace("txtCreditAmount", "");
                detail = detail.Replace("txtRemainAmount", listData[i].Remain.ToString("N0"));
                sb.AppendLine(detail);

            }

            master = master.Replace(DETAIL_ITEM, sb.ToString());
            return master;
        }
        /// <summary>
        /// Fills one order row from the DetailOrigin text; index is the 1-based row number shown in
        /// the table.
        /// </summary>
        private static string GetDetailItem(int index, OrderDetailInfo detail)
        {
            var item = string.Format("{0}", DetailOrigin);
            item = item.Replace(EmailBuilder.iTT, index.ToString("N0"));
            item = item.Replace(EmailBuilder.txtProductName, WebUtility.HtmlEncode(detail.ProductName));
            item = item.Replace(EmailBuilder.quantityItem, detail.Quantity.ToString("N0"));
            item = item.Replace(EmailBuilder.priceItem, detail.Price.ToString("N0"));
            item = item.Replace(EmailBuilder.percent, detail.PercentDiscount.ToString("N0"));
            // Unit price after discount is the line Amount divided by Quantity, e.g. 950,000 / 2 =
            // 475,000; N0 rounds the result to a whole number.
            item = item.Replace(EmailBuilder.priceafter, (detail.Amount / detail.Quantity).ToString("N0"));
            item = item.Replace(EmailBuilder.amountItem, detail.Amount.ToString("N0"));
            return item;

        }

       /// <summary>
       /// Fills the master template's header and summary placeholders; free text is HTML-encoded,
       /// while orderState, AmountText and the numbers are inserted as given.
       /// </summary>
       private static string GetMaster(string AutoCode,DateTime CreateDate,string orderState,string ContactName,string ContactAddress,
            int MaxDeadLine,decimal MaxDebtAmount,decimal CurrentDebtAmount,
            string SaleName,string InsideDescription,string Description,int totalQuantity,decimal totalAmount,string AmountText,decimal totalCK)
        {
            var content = string.Format("{0}", MasterOrigin);
            content = content.Replace(txtAutoCode, WebUtility.HtmlEncode(AutoCode));
            content = content.Replace(txtOrderState, orderState);
            // hh is the 12-hour clock with no AM or PM marker, so 14:30 prints as 02:30.
            content = content.Replace(dtpCreateDate, CreateDate.ToString("dd/MM/yyyy hh:mm"));
            content = content.Replace(txtContactName, WebUtility.HtmlEncode(ContactName));
            content = content.Replace(txtContactAddress, WebUtility.HtmlEncode(ContactAddress));
            // Amounts use N0: the current culture's thousands separators and no decimals.
            content = content.Replace(txtMaxDeadLine, MaxDeadLine.ToString("N0"));
            content = content.Replace(txtMaxDebt, MaxDebtAmount.ToString("N0"));
            content = content.Replace(txtCurrDebt, CurrentDebtAmount.ToString("N0"));
            content = content.Replace(txtCK, totalCK.ToString("N0"));

            content = content.Replace(txtSaleName, WebUtility.HtmlEncode(SaleName));

            content = content.Replace(txtInsideDesc, WebUtility.HtmlEncode(InsideDescription));
            content = content.Replace(txtDesc, WebUtility.HtmlEncode(Description));
            content = content.Replace(txtTotalquantity, totalQuantity.ToString("N0"));
            content = content.Replace(txtTotalamount, totalAmount.ToString("N0"));
            content = content.Replace(txtAmountText, AmountText);
            return content;
        }

    }

}
