/*
 * Lists the cost centers as code and display-name pairs, each held in a nested CostCenterInfo
 * whose values cannot change after construction.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Shared
{
    public static class CostCenter
    {
        /// <summary>
        /// Each read returns a new three-entry list, so changes a caller makes to it do not reach
        /// other callers.
        /// </summary>
        public static List<CostCenterInfo> Source
        {
            get
            {
                return new List<CostCenterInfo>
                {
                    new CostCenterInfo("01", "Chi nội bộ"),
                    new CostCenterInfo("02", "Chi bán hàng"),
                    new CostCenterInfo("03", "Chi khác"),

                };
            }
        }
        public class CostCenterInfo
        {
            public CostCenterInfo(string Code, string Name)
            {
                this.Code = Code;
                this.Name = Name;

            }
            public string Code
            {
                get;
                private set;
            }

            public string Name
            {
                get;
                private set;
            }
        }
    }
}
