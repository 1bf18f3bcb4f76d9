/*
 * Tracks which days of one accounting term's year are locked, and holds promotion data for client
 * screens. TermLockInfo fills a per-day array when it is constructed. SetupLockList rebuilds that
 * array and overlays lock records on it, and IsLockDay and GetIsLocks read it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace ObdaVel.Accounting.Shared
{
    public class TermLockInfo
    {
        /// <summary>
        /// 367 slots, so DayOfYear, which reaches 366 in a leap year, is always a valid index.
        /// </summary>
        private const int MAXDAY = 367;

        private ERP_AccountTerm Term = null;

        private bool?[] IsLocks = new bool?[MAXDAY];

        public bool?[] GetIsLocks()
        {
            // Returns a copy, so callers cannot change the lock state held here.
            return (bool?[])IsLocks.Clone();
        }

        public int CenterId { get { return Term.CenterId; } }

        public int TermId { get { return Term.Id; } }

        public Binary Timestamp { get { return Term.Timestamp; } }

        public int Year { get { return Term.BeginDate.Year; } }

        public TermLockInfo(ERP_AccountTerm term)
        {
            Term = term;
            InitLocksArray();
        }

        /// <summary>
        /// For the current year, days up to today minus AccSecurity.MAXDAY_UPDATE are false, the
        /// rest through today are null, and later days are false. With today at day 100 and a
        /// MAXDAY_UPDATE of 7, that gives false for 0–93, null for 94–100 and false for 101–366.
        /// Other years are true for days 1–366. The method reads DateTime.Now, so each call may
        /// shift the window.
        /// </summary>
        private void InitLocksArray()
        {
            int currentDayCount, lockOffset, i;
            if (Year == DateTime.Now.Year)
            {
                currentDayCount = DateTime.Now.DayOfYear;
                lockOffset = currentDayCount - AccSecurity.MAXDAY_UPDATE;
                for (i = 0; i <= lockOffset; i++)
                    IsLocks[i] = false;
                // A negative lockOffset skips the first loop, and the null window then starts at
                // day 1.
                if (lockOffset >= 0)
                    for (i = lockOffset + 1; i <= currentDayCount; i++)
                        IsLocks[i] = null;
                else
                    for (i = 1; i <= currentDayCount; i++)
                        IsLocks[i] = null;
                for (i = currentDayCount + 1; i < MAXDAY; i++)
                    IsLocks[i] = false;
            }
            else
            {
                for (i = 1; i < MAXDAY; i++)
                    IsLocks[i] = true;
            }
        }

        public void SetupLockList(List<Acc_LockBill> lockList)
        {
            // A null list throws from Any, and an empty list only resets the array.
            if (lockList.Any(c => c.Year != this.Year))
                throw new Exception("Truyền dữ liệu sai.");
            int beginDate, endDate;
            InitLocksArray();
            foreach (Acc_LockBill item in lockList)
            {
                beginDate = item.BeginDate.DayOfYear;
                endDate = item.EndDate.DayOfYear;
                // Each record sets its days to the inverse of UnLock. Where records overlap, the
                // later record wins.
                for (int i = beginDate; i <= endDate; i++)
                    IsLocks[i] = !item.UnLock;
            }
        }

        public bool? IsLockDay(DateTime CreatedDate)
        {
            return IsLocks[CreatedDate.DayOfYear];
        }
    }
}

namespace ObdaVel.Accounting.Shared.ClientClass
{
    /// <summary>
    /// Đối tượng Promotion Information
    /// </summary>
    public class PromotionInfo
    {
        public PromotionInfo()
        {
            FromDate = DateTime.Now;
            ToDate = DateTime.Now;
        }

        public int Id { get; set; }
        public int CenterId { get; set; }
        public short BranhApplyId { get; set; }
        public string BranhApplyName { get; set; }
        public short PromotionTypeId { get; set; }
        public string PromotionTypeName { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        private DateTime _FromDate;
        public DateTime FromDate
        {
            get { return _FromDate; }
            set
            {
                _FromDate = value;
                // Compares dates only, so a later time on the same day leaves ToDate as it is. A
                // later day copies FromDate, time included, into ToDate.
                if (_FromDate.Date > ToDate.Date)
                    ToDate = _FromDate;
            }
        }
        public DateTime ToDate { get; set; }
        public decimal? ConditionAmount { get; set; }
        public decimal? Amount { get; set; }
        public decimal? Percent { get; set; }
        public bool Inactive { get; set; }
    }

    /// <summary>
    /// Đối tượng Promotion Detail Information
    /// </summary>
    public class PromotionDetailInfo
    {
        public int Id { get; set; }
        public int PromotionId { get; set; }
        public int ProductId { get; set; }
        public int Quantity { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
    }
}
