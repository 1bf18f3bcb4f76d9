/*
 * Rewrites the ids on bills from one numbering to another using mapping rows, and records which
 * bills have been copied. InitDictionary loads Tax_MapIndex rows and the product, contact and
 * account lists into static dictionaries. Each Translate overload then replaces the ids on a
 * bill's header and detail lines in place, refills codes and names from the loaded records, drops
 * detail lines it could not map, and returns a text list of what failed. Translate loads the
 * dictionaries itself on first use. SaveLog separately writes a Tax_MapLog row and refuses a
 * second copy with the same key.
 */
namespace ObdaVel.Accounting.Client.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Infrastructure.Library;

    public static class TaxManager
    {
        /// <summary>
        /// Stays true until InitDictionary first runs, which makes the first Translate call load
        /// the caches.
        /// </summary>
        private static bool isAutoInit = true;
        /// <summary>
        /// The index dictionaries map AccKey to TaxKey from Tax_MapIndex; the data dictionaries
        /// hold full records keyed by Id, which Translate reads after swapping in the mapped id.
        /// </summary>
        private static Dictionary<int, short> AccountIndexDictionary = new Dictionary<int, short>();
        private static Dictionary<int, int> ContactIndexDictionary = new Dictionary<int, int>();
        private static Dictionary<int, int> ProductIndexDictionary = new Dictionary<int, int>();

        private static Dictionary<int, Acc_Account> AccountDataDictionary = new Dictionary<int, Acc_Account>();
        private static Dictionary<int, Shared_Contact> ContactDataDictionary = new Dictionary<int, Shared_Contact>();
        private static Dictionary<int, Caches_ProductFull> ProductDataDictionary = new Dictionary<int, Caches_ProductFull>();


        /// <summary>
        /// Initialize All Dictionaries and Caches
        /// </summary>
        public static void InitDictionary()
        {
            // Set false before anything is loaded, so if loading throws, later Translate calls
            // reload only when a needed index dictionary is empty.
            isAutoInit = false;

            List<Tax_MapIndex> fromMapTax = null, toMapTaxProduct = null, toMapTaxAccount = null, taxMapTax;
            // All rows are read once and filtered in memory: MapType 4 rows for
            // SystemConfig.CenterId feed contacts, MapType 1 feeds products and MapType 2 feeds
            // accounts; the context is disposed before the SharedData lists are fetched.
            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
            {
                taxMapTax = data.Tax_MapIndexes.ToList<Tax_MapIndex>();
                fromMapTax = taxMapTax.Where(c => c.MapType == 4 && c.CenterId == SystemConfig.CenterId).ToList();
                toMapTaxProduct = taxMapTax.Where(c => c.MapType == 1).ToList();
                toMapTaxAccount = taxMapTax.Where(c => c.MapType == 2).ToList();
            }

            // Clearing all six makes a repeated call a full reload instead of a merge; the Add
            // calls below would otherwise throw on ids already present.
            AccountIndexDictionary.Clear();
            ContactIndexDictionary.Clear();
            ProductIndexDictionary.Clear();

            AccountDataDictionary.Clear();
            ContactDataDictionary.Clear();
            ProductDataDictionary.Clear();

            List<Caches_ProductFull> productList = SharedData.ProductList(null);
            // Dictionary.Add throws if a list holds the same Id twice.
            productList.ForEach(c => ProductDataDictionary.Add(c.Id, c));

            List<Shared_Contact> contactList = SharedData.ContactList(null, true);
            contactList.ForEach(c => ContactDataDictionary.Add(c.Id, c));

            List<Acc_Account> accountList = SharedData.AccountList(null);
            accountList.ForEach(c => AccountDataDictionary.Add(c.Id, c));

            // A mapping is kept only when its TaxKey exists in the matching data dictionary, which
            // lets Translate index the data dictionaries with the mapped id without another check;
            // with duplicate AccKey values the first row wins. For example, a row with AccKey 15
            // and TaxKey 42 is kept only if contact 42 was loaded.
            fromMapTax.ForEach(c =>
                {
                    if (ContactDataDictionary.ContainsKey(c.TaxKey) && !ContactIndexDictionary.ContainsKey(c.AccKey)) ContactIndexDictionary.Add(c.AccKey, (int)(c.TaxKey));
                });

            toMapTaxProduct.ForEach(c =>
                {
                    if (ProductDataDictionary.ContainsKey(c.TaxKey) && !ProductIndexDictionary.ContainsKey(c.AccKey)) ProductIndexDictionary.Add(c.AccKey, (int)(c.TaxKey));
                });

            toMapTaxAccount.ForEach(c =>
                {
                    // Account TaxKey values are narrowed to short, so values beyond that range
                    // wrap in the default unchecked context.
                    if (AccountDataDictionary.ContainsKey(c.TaxKey) && !AccountIndexDictionary.ContainsKey(c.AccKey)) AccountIndexDictionary.Add(c.AccKey, (short)(c.TaxKey));
                });
        }

        /// <summary>
        /// Translate Warehouse Data (from TaxCode to Real Code)
        /// </summary>
        /// <param name="bill">Bill to Translate</param>
        /// <returns>Empty string if translate successfully or a list of items that could not be translated</returns>
        public static string Translate(ref ViewStore_Bill bill)
        {
            // Loads on first use, or again whenever the contact or product index is empty, which
            // repeats the full load on every call while no such mappings exist.
            if (isAutoInit || ContactIndexDictionary.Count == 0 || ProductIndexDictionary.Count == 0)
            {
                TaxManager.InitDictionary();
            }

            StringBuilder errorList = new StringBuilder();

            // A header contact id that maps is replaced, and its name, address and tax code are
            // refilled from the mapped contact; one that does not map is reported by its current
            // name and cleared to null, and the rest of the bill is still translated.
            if (bill.Acc_General.ContactId.HasValue)
            {
                if (ContactIndexDictionary.ContainsKey(bill.Acc_General.ContactId.Value))
                {
                    // After this assignment ContactId.Value is the mapped id, so the lookups that
                    // follow read the mapped contact's record, which InitDictionary ensured
                    // exists.
                    bill.Acc_General.ContactId = ContactIndexDictionary[bill.Acc_General.ContactId.Value];
                    bill.Acc_General.ContactName = ContactDataDictionary[bill.Acc_General.ContactId.Value].Name;

                    bill.Acc_General.ContactAddress = ContactDataDictionary[bill.Acc_General.ContactId.Value].Address;
                    bill.Acc_General.ContactTaxCode = ContactDataDictionary[bill.Acc_General.ContactId.Value].TaxCode;
                }
                else
                {
                    errorList.AppendLine(string.Format("- Contacts {0}", bill.Acc_General.ContactName));
                    bill.Acc_General.ContactId = null;
                }
            }
            // An unmapped product is reported by its code and marked with ProductId 0 so the
            // RemoveAll below drops it; mapped lines get code, name and unit from the product
            // record.
            foreach (ViewStore_BillDetail detail in bill.Store_BillDetails)
            {
                if (ProductIndexDictionary.ContainsKey(detail.ProductId))
                {
                    detail.ProductId = ProductIndexDictionary[detail.ProductId];
                    detail.ProductCode = ProductDataDictionary[detail.ProductId].Code;
                    detail.ProductName = ProductDataDictionary[detail.ProductId].Name;
                    detail.UnitId = ProductDataDictionary[detail.ProductId].UnitId;
                }
                else
                {
                    errorList.AppendLine(string.Format("- Products {0}", detail.ProductCode));
                    detail.ProductId = 0;
                }
            }
            // Any line whose ProductId ends up 0 is dropped, including a mapping that yields 0,
            // since 0 is the removal marker.
            bill.Store_BillDetails.RemoveAll(c => c.ProductId == 0); //<-Remove Invalid Bill Detail

            // Empty when everything mapped; otherwise it holds one "- Contacts" or "- Products"
            // line per failure, so callers can test for an empty string.
            return errorList.ToString();
        }

        /// <summary>
        /// Translate Accounting Money-Bill Data (from TaxCode to Real Code)
        /// </summary>
        /// <param name="bill">Bill to Translate</param>
        /// <returns>Empty string if translate successfully or a list of items that could not be translated</returns>
        public static string Translate(ref ViewAcc_CashBill bill)
        {
            if (isAutoInit || ContactIndexDictionary.Count == 0 || AccountIndexDictionary.Count == 0)
            {
                TaxManager.InitDictionary();
            }

            StringBuilder errorList = new StringBuilder();

            // An unmapped header account is reported and set to 0 with an empty code, but unlike
            // detail lines the bill itself is kept.
            if (AccountIndexDictionary.ContainsKey(bill.AccountId))
            {
                bill.AccountId = AccountIndexDictionary[bill.AccountId];
                bill.AccountCode = AccountDataDictionary[bill.AccountId].Code;
            }
            else
            {
                errorList.AppendLine(string.Format("- Accounts {0}", bill.AccountCode));
                bill.AccountId = 0;
                bill.AccountCode = "";
            }

            if (bill.Acc_General.ContactId.HasValue)
            {
                if (ContactIndexDictionary.ContainsKey(bill.Acc_General.ContactId.Value))
                {
                    bill.Acc_General.ContactId = ContactIndexDictionary[bill.Acc_General.ContactId.Value];
                    bill.Acc_General.ContactName = ContactDataDictionary[bill.Acc_General.ContactId.Value].Name;

                    bill.Acc_General.ContactAddress = ContactDataDictionary[bill.Acc_General.ContactId.Value].Address;
                    bill.Acc_General.ContactTaxCode = ContactDataDictionary[bill.Acc_General.ContactId.Value].TaxCode;
                }
                else
                {
                    errorList.AppendLine(string.Format("- Contacts {0}", bill.Acc_General.ContactName));
                    bill.Acc_General.ContactId = null;
                }
            }
            foreach (ViewAcc_CashBillDetail detail in bill.Acc_CashBillDetails)
            {
                // Detail contacts that do not map are cleared to null without an entry in the
                // error list, and the line is kept; only the account decides whether a line
                // survives.
                if (detail.ContactId.HasValue)
                {
                    if (ContactIndexDictionary.ContainsKey(detail.ContactId.Value))
                    {
                        detail.ContactId = ContactIndexDictionary[detail.ContactId.Value];
                        detail.ContactName = ContactDataDictionary[detail.ContactId.Value].Name;
                        detail.ContactTaxCode = ContactDataDictionary[detail.ContactId.Value].TaxCode;
                        detail.ContactAddress = ContactDataDictionary[detail.ContactId.Value].Address;
                    }
                    else
                    {
                        detail.ContactId = null;
                    }
                }

                if (AccountIndexDictionary.ContainsKey(detail.AccountId))
                {
                    detail.AccountId = AccountIndexDictionary[detail.AccountId];
                    detail.AccountCode = AccountDataDictionary[detail.AccountId].Code;
                }
                else
                {
                    errorList.AppendLine(string.Format("- Accounts {0}", detail.AccountCode));
                    detail.AccountId = 0;
                    detail.AccountCode = "";
                }
            }
            // Removes lines whose account did not map, identified by AccountId 0.
            bill.Acc_CashBillDetails.RemoveAll(c => c.AccountId == 0); //<-Remove Invalid Bill Detail

            return errorList.ToString();
        }

        /// <summary>
        /// Translate Accounting Account-Bill Data (from TaxCode to Real Code)
        /// </summary>
        /// <param name="bill">Bill to Translate</param>
        /// <returns>Empty string if translate successfully or a list of items that could not be translated</returns>
        public static string Translate(ref ViewAcc_AccountBill bill)
        {
            if (isAutoInit || ContactIndexDictionary.Count == 0 || AccountIndexDictionary.Count == 0)
            {
                TaxManager.InitDictionary();
            }

            StringBuilder errorList = new StringBuilder();

            if (bill.Acc_General.ContactId.HasValue)
            {
                if (ContactIndexDictionary.ContainsKey(bill.Acc_General.ContactId.Value))
                {
                    bill.Acc_General.ContactId = ContactIndexDictionary[bill.Acc_General.ContactId.Value];
                    bill.Acc_General.ContactName = ContactDataDictionary[bill.Acc_General.ContactId.Value].Name;

                    bill.Acc_General.ContactAddress = ContactDataDictionary[bill.Acc_General.ContactId.Value].Address;
                    bill.Acc_General.ContactTaxCode = ContactDataDictionary[bill.Acc_General.ContactId.Value].TaxCode;
                }
                else
                {
                    errorList.AppendLine(string.Format("- Contacts {0}", bill.Acc_General.ContactName));
                    bill.Acc_General.ContactId = null;
                }
            }
            foreach (ViewAcc_AccountBillDetail detail in bill.Acc_AccountDetails)
            {
                // Unlike the cash-bill overload, an unmapped detail contact is reported, by its
                // numeric id rather than a name, and a mapped one has only its id replaced,
                // without name, address or tax code.
                if (detail.ContactId.HasValue)
                {
                    if (detail.ContactId.HasValue && ContactIndexDictionary.ContainsKey(detail.ContactId.Value))
                    {
                        detail.ContactId = ContactIndexDictionary[detail.ContactId.Value];
                    }
                    else
                    {
                        errorList.AppendLine(string.Format("- Contacts {0}", detail.ContactId));
                        detail.ContactId = null;
                    }
                }

                if (AccountIndexDictionary.ContainsKey(detail.AccountId))
                {
                    detail.AccountId = AccountIndexDictionary[detail.AccountId];
                    detail.AccountCode = AccountDataDictionary[detail.AccountId].Code;
                }
                else
                {
                    errorList.AppendLine(string.Format("- Accounts {0}", detail.AccountCode));
                    detail.AccountId = 0;
                    detail.AccountCode = "";
                }
            }
            bill.Acc_AccountDetails.RemoveAll(c => c.AccountId == 0); //<-Remove Invalid Bill Detail

            return errorList.ToString();
        }

        /// <summary>
        /// Save Log Data
        /// </summary>
        public static void SaveLog(ERPSystemDataContext data, MappingBillType billType, string Acc_AutoCode, string Tax_AutoCode)
        {
            // Looks up by AccKey only, so an existing log of any bill type blocks the copy; the
            // exception message carries the existing key and the MapByName stored with it.
            Tax_MapLog log = data.Tax_MapLogs.FirstOrDefault(c => c.AccKey == Acc_AutoCode);
            if (log != null) throw new Exception(string.Format("Phiếu {0} đã được sao chép bởi {1}", log.AccKey, log.MapByName));

            // Stamps the current center and user name from SystemConfig and the local time from
            // DateTime.Now.
            log = new Tax_MapLog()
                        {
                            BillType = (int)billType,
                            AccKey = Acc_AutoCode,
                            TaxKey = Tax_AutoCode,
                            Description = "",
                            CenterId = SystemConfig.CenterId,
                            MapByName = SystemConfig.UserName,
                            MapDate = DateTime.Now
                        };

            data.Tax_MapLogs.InsertOnSubmit(log);
            // Submits at once on the caller's context, so any other pending changes on that
            // context are committed in the same call.
            data.SubmitChanges();
        }
    }
}
