/*
 * Holds one row of a service list together with a small price-line type. Most members are plain
 * properties. A few read-only properties derive their value from the stored ones on every read:
 * comma-joined error codes and names, a return flag, and a line amount.
 */
using System;
using System.Collections.Generic;

namespace ObdaVel.BriroRix.Client
{
    public class DSDichVuInfo
    {
        public int BranchId { get; set; }
        public string BranchName { get; set; }
        public int Id { get; set; }
        public string AutoCode { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ContactName { get; set; }
        public string ContactPerson { get; set; }
        public string ContactPhone { get; set; }
        public string LastStateName { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public bool IsCare { get; set; }
        public string LevelName { get; set; }
        public int? TechnicalId { get; set; }
        public int LastStateId { get; set; }
        public string TechnicalName { get; set; }
        public string Imei { get; set; }
        public long? IMEI { get; set; }
        public string SN { get; set; }
        public string SoftwareVersion { get; set; }
        public int ReceptionId { get; set; }
        public string ReceptionName { get; set; }
        public string ThoiGianSua { get; set; }
        public DateTime? FinishDate { get; set; }
        public int? ReturnById { get; set; }
        public int? CoordinatorId { get; set; }
        public int? LevelId { get; set; }
        public int ProductId { get; set; }
        public string Solution { get; set; }
        public List<string> ErrorCodes { get; set; }
        /// <summary>
        /// Joins `ErrorCodes` into one comma-separated string. Each item is appended followed by a
        /// comma, and the trailing comma is then removed. For example, ["E1","E2"] builds "E1,E2,"
        /// and returns "E1,E2". An empty list returns "".
        /// </summary>
        public string ErrorCode
        {
            get
            {
                System.Text.StringBuilder _errCode = new System.Text.StringBuilder();
                foreach (string _s in ErrorCodes)
                {
                    _errCode.AppendFormat("{0},", _s);
                }
                // The length check keeps `Remove` from running on an empty builder when the list
                // has no items.
                if (_errCode.Length > 0) _errCode.Remove(_errCode.Length - 1, 1);
                return _errCode.ToString();
            }
        }
        public List<string> ErrorNames { get; set; }
        /// <summary>
        /// Works the same way as `ErrorCode`, but over `ErrorNames`. For example, ["No power"]
        /// builds "No power," and returns "No power".
        /// </summary>
        public string ErrorName
        {
            get
            {
                System.Text.StringBuilder _errName = new System.Text.StringBuilder();
                foreach (string _s in ErrorNames)
                {
                    _errName.AppendFormat("{0},", _s);
                }
                if (_errName.Length > 0) _errName.Remove(_errName.Length - 1, 1);
                return _errName.ToString();
            }
        }
        public string ReturnByName { get; set; }
        public string CoordinatorName { get; set; }
        public int ReceptionCount { get; set; }
        public string LastUpdateName { get; set; }
        public string CenterName { get; set; }
        /// <summary>
        /// True whenever `ReturnById` holds a value, whatever that value is. The flag is not
        /// stored, so it always follows `ReturnById`.
        /// </summary>
        public bool IsReturn
        {
            get
            {
                return ReturnById.HasValue;
            }
        }
        public decimal? AmountWhenDone { get; set; }
    }

    public class ProductPrice
    {
        public int ServiceId { get; set; }
        public string Code { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// Recomputed on each read as `Quantity * Price`, for example 2 × 150.5 = 301.0. Changing
        /// either input changes `Amount` at once.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return Quantity * Price;
            }
        }
    }
}
