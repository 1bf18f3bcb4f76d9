using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Sales.Tests
{
    /// <summary>
    /// The approval mail of a sales order (EmailBuilder.SOBuilder), on the recording store, with
    /// templates of its placeholders only and no recipient, so that no mail is sent.
    /// </summary>
    public class OrderMailTests
    {
        /// <summary>
        /// The accounting service, whose debt recalculation the mail's debt look-up asks for: it does nothing.
        /// </summary>
        class NoService : RealProxy
        {
            public NoService() : base(typeof(IAccService)) { }
            public override IMessage Invoke(IMessage msg) { return new ReturnMessage(null, null, 0, null, (IMethodCallMessage)msg); }
        }

        /// <summary>
        /// Sets what the mail builder keeps from its first run (its templates and recipients).
        /// </summary>
        static void SetCached(string field, object value)
        {
            typeof(EmailBuilder).GetField(field, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, value);
        }

        /// <summary>
        /// An order waiting for debt approval (state 2) of a customer with a debt limit of 5 000 000
        /// and a 15-day term: its mail shows that limit and term.
        /// </summary>
        [Fact]
        public void The_order_mail_shows_the_customers_debt_limit_and_term()
        {
            var proxy = AccClient.Proxy;
            try
            {
                SetCached("MasterOrigin", "txtMaxDeadLine|txtMaxDebt");
                SetCached("DetailOrigin", "");
                SetCached("EMailLists", new List<ERP_EMailList>());
                AccClient.Proxy = (IAccService)new NoService().GetTransparentProxy();
                string content;
                using (RecordingStore.Open())
                {
                    // The order with its salesman and branch, under the names the query's join gives them.
                    RecordingStore.Add("SO_Order", ("Id", 1), ("BranchId", (short)1), ("AutoCode", "DH0001"), ("CreatedDate", DateTime.Today), ("PayByCash", false),
                        ("CreatedById", 1), ("StateId", 2), ("ContactId", 9), ("ContactName", "Nguyễn Văn A"), ("SaleEmployeeId", 1), ("IsRetail", false),
                        ("test", 1), ("Id2", 1), ("Id3", 1), ("FullName2", "Trần Bình"), ("Inactive", false), ("Id4", (short)1), ("CenterId", 0), ("Inactive2", false),
                        ("BranchId2", (short)1), ("DateJoin", DateTime.Today), ("DateOfBirth", DateTime.Today), ("IdentityDate", DateTime.Today), ("LastEdit", DateTime.Today));
                    foreach (var column in "CountryId CreatedById2 CulturalLevelId DepartmentId2 EmployeeID ExpertiseLevelId ManageId MarriedStateId NationId PlaceOfBirthId ProvinceId ReligionId TitleId".Split(' '))
                        RecordingStore.Rows["SO_Order"][0][column] = 0;
                    RecordingStore.Add("Acc_Contact", ("Id", 9), ("MaxDebtAmount", 5000000m), ("MaxDeadline", (short)15));

                    content = EmailBuilder.SOBuilder(1);
                }

                Assert.Equal(15.ToString("N0") + "|" + 5000000m.ToString("N0"), content);
            }
            finally
            {
                AccClient.Proxy = proxy;
                SetCached("MasterOrigin", null);
                SetCached("DetailOrigin", null);
                SetCached("EMailLists", null);
            }
        }
    }
}
