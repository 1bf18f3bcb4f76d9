/*
 * Collects static helpers for the client: a WPF grid focus move, day-boundary DateTime builders
 * for report ranges, a reflection-based property comparison, a WinForms extension that turns a
 * TextBox into a whole-number input, and PriceManager, which totals cost-like amounts.
 * PriceManager's public methods share no state. TongGiaVon asks the remote AccClient proxy for a
 * price calculation and nets export amounts against price-based import returns. GiaVonDaChuyen and
 * GiaVonConLaiDenThang each open their own data context per call and sum ledger rows. TongGiaVon
 * and GiaVonDaChuyen also write their elapsed seconds to the debug output.
 */
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System;
using System.Reflection;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client.Utility
{
    public static class Utility
    {
        /// <summary>
        /// Moves keyboard focus from the grid to the next element in tab order; Wrapped lets
        /// traversal return to the first element at the end instead of stopping.
        /// </summary>
        public static void MoveFocusOnGrid(System.Windows.Controls.DataGrid grid)
        {
            grid.MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next) { Wrapped = true });
        }
        /// <summary>
        /// Drops the time of day, so any moment on 5 March gives 5 March 00:00:00.000, the
        /// inclusive start of a report range.
        /// </summary>
        internal static DateTime ReportFromDate(DateTime dDate)
        {
            return new DateTime(dDate.Year, dDate.Month, dDate.Day, 0, 0, 0, 0); ;
        }

        /// <summary>
        /// Keeps the date and sets 23:59:59.998, so 5 March at 14:30 gives an inclusive end bound
        /// that still falls on 5 March.
        /// </summary>
        internal static DateTime ReportToDate(DateTime dDate)
        {
            return new DateTime(dDate.Year, dDate.Month, dDate.Day, 23, 59, 59, 998); ;
        }

        /// <summary>
        /// Takes the property list from the first object's runtime type and reads those same
        /// properties from the second, so the second must be of that type or derived from it.
        /// Returns true when no compared property differs, including when none qualify, and stops
        /// at the first mismatch.
        /// </summary>
        public static bool IsEqualTo(Object one, Object two)
        {
            bool isEqual = true;
            // Only strings and properties whose type derives from something other than Object are
            // compared, so plain classes are skipped while value types remain.
            List<PropertyInfo> proper = one.GetType().GetProperties().Where(c => c.PropertyType == typeof(string) || c.PropertyType.BaseType != null && c.PropertyType.BaseType.FullName != "System.Object").ToList();
            foreach (PropertyInfo item in proper)
            {
                // Equals is called on the value taken from one, so boxed value types compare by
                // value and strings by content.
                if (!item.GetValue(one, null).Equals(item.GetValue(two, null)))
                {
                    isEqual = false;
                    break;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Wires handlers onto a WinForms TextBox so it accepts digits only and shows a grouped
        /// number once focus leaves. Each call adds another full set of handlers, so it is meant to
        /// run once per box.
        /// </summary>
        public static void IsNumberTextBox(this TextBox item)
        {
            item.TextAlign = HorizontalAlignment.Right;
            item.TextChanged += (sender, e) =>
            {
                TextBox textBox = (TextBox)sender;
                double value;
                // Any text that does not parse as a double is wiped, for example letters arriving
                // by paste.
                if (!double.TryParse(textBox.Text, out value))
                {
                    textBox.Text = "";
                }
            };
            item.KeyPress += (sender, e) =>
            {
                TextBox textBox = (TextBox)sender;
                // Only digits and control characters such as Backspace get through; a minus sign
                // or a decimal point is blocked.
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                    e.Handled = true;
            };
            item.KeyUp += (sender, e) =>
            {
                TextBox textBox = (TextBox)sender;
                // Strips the group separators added on LostFocus, so the text can be edited and
                // parsed again.
                textBox.Text = textBox.Text.Replace(",", "");
            };
            item.Click += (sender, e) =>
            {
                TextBox textBox = (TextBox)sender;
                textBox.SelectAll();
            };

            item.LostFocus += (sender, e) =>
            {
                TextBox textBox = (TextBox)sender;
                double value;
                // A nonzero value is formatted with "#,###", e.g. 1234567 becomes "1,234,567"
                // under a culture that groups with commas. Zero is written plainly because "#,###"
                // would turn zero into an empty string.
                if (!double.TryParse(textBox.Text, out value))
                {
                    textBox.Text = "";
                }
                else
                    if (value != 0)
                        textBox.Text = value.ToString("#,###");
                    else
                        textBox.Text = value.ToString();

            };
        }
    }
    #region PriceManager

    public class PriceManager
    {
        /// <summary>
        /// Sends the customer code, session id, term and month to the remote PriceCalculate and
        /// returns total ExportAmount minus total ImportReturnByPriceAmount over the returned rows.
        /// An empty result gives 0. For example, exports of 500 and 700 with a return of 100 give
        /// 1100.
        /// </summary>
        public static decimal TongGiaVon(short TermId, byte month)
        {
            System.TimeSpan startTime = new TimeSpan(DateTime.Now.Ticks), endTime;
            var QtyBookDetail = AccClient.Proxy.PriceCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, TermId, month, (List<short>)null, true);
            endTime = new TimeSpan(DateTime.Now.Ticks);
            System.Diagnostics.Debug.WriteLine(string.Format("TongGiaVon: {0}", endTime.Subtract(startTime).TotalSeconds));
            if (QtyBookDetail.Count > 0)
                return QtyBookDetail.Sum(c => c.ExportAmount) - QtyBookDetail.Sum(c => c.ImportReturnByPriceAmount);
            else
                return 0;
        }

        /// Giá vốn chuyển
        public static decimal GiaVonDaChuyen(int TermId, int month)
        {
            // Sums Credit over ledger detail rows whose account code starts with 632 and whose
            // ledger belongs to the term and has an account code starting with 152 to 156. Each
            // row's general entry must have been created in the given month number and must have
            // no ReplaceById. Rows with a null Credit are left out.
            System.TimeSpan startTime = new TimeSpan(DateTime.Now.Ticks), endTime;
            decimal? sum;
            using (var aData = ERPSystemHelper.CreateInstance())
            {
                sum = aData.Acc_LedgerBodyDetails.Where(c => c.Credit.HasValue
                                                           && c.Acc_Account.Code.StartsWith("632")
                                                           && c.Acc_LedgerBody.Acc_Ledger.TermId == TermId
                                                           && !c.Acc_LedgerBody.Acc_General.ReplaceById.HasValue
                                                           && c.Acc_LedgerBody.Acc_General.CreateDate.Month == month
                                                           && (c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("156") ||
                                                           c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("152") ||
                                                           c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("153") ||
                                                           c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("154") ||
                                                           c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("155")
                                                           )).Sum(c => c.Credit);
            }
            // Sum over a nullable column yields null when no rows match, so that case becomes 0.
            if (!sum.HasValue)
                sum = 0;
            endTime = new TimeSpan(DateTime.Now.Ticks);
            System.Diagnostics.Debug.WriteLine(string.Format("GiaVonDaChuyen: {0}", endTime.Subtract(startTime).TotalSeconds));
            return sum.Value;
        }

        public static decimal GiaVonConLaiDenThang(int TermId, int month)
        {
            using (var aData = ERPSystemHelper.CreateInstance())
            {
                // LoadWith fetches each ledger's summaries together with the ledgers, so the sums
                // below run in memory on the loaded list.
                var load = new System.Data.Linq.DataLoadOptions();
                load.LoadWith<Acc_Ledger>(c => c.Acc_LedgerSummaries);
                aData.LoadOptions = load;
                var cols = aData.Acc_Ledgers.Where(c => c.TermId == TermId && c.Acc_Account.Code.StartsWith("632")).ToList();

                // Per ledger this is the opening balance plus the in-month amounts for every month
                // up to and including month; the result is total debit minus total credit. For
                // example, DebitBalance 100 with DebitInMonth 20 and 30 for months 1 and 2, no
                // credit, and month 2 gives 150.
                var cDebit = cols.Sum(c => c.DebitBalance + c.Acc_LedgerSummaries.Where(s => s.Month <= month).Sum(s => s.DebitInMonth));
                var cCredit = cols.Sum(c => c.CreditBalance + c.Acc_LedgerSummaries.Where(s => s.Month <= month).Sum(s => s.CreditInMonth));
                return cDebit - cCredit;
            }
        }

        private static int SumExportQuantity(Store_InventoryBookSummary summary)
        {
            return summary.Export_Buy;
        }

        private static int SumImportQuantity(Store_InventoryBookSummary summary)
        {
            return summary.Import_Inside;
        }

        /// <summary>
        /// Net quantity is the three import counts minus the three export counts, e.g. imports 10,
        /// 5 and 2 with exports 4, 3 and 1 give 9.
        /// </summary>
        private static int SLConLai(Store_InventoryBookSummary summary)
        {
            return summary.Import_Goods4Sale + summary.Import_Inside + summary.Import_Return - summary.Export_Buy - summary.Export_Goods4Sale - summary.Export_Return;
        }
    }
    #endregion
}
