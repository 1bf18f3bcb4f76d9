/*
 * Plain data holder for a price entry: each property reads and writes only its own backing field,
 * with no validation and no change notification.
 */
using System;

namespace VALDEVIK.Retail.Client
{
    public class PriceInfo
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }


        private string _pricenumber;
        public string PriceNo
        {
            get { return _pricenumber; }
            set { _pricenumber = value; }
        }


        private int _centerId;
        public int CenterId
        {
            get { return _centerId; }
            set { _centerId = value; }
        }

        /// <summary>
        /// ContactId and ContactGroupId are nullable, so an entry can have no contact or contact
        /// group; ContactName and ContactGroupName are separate strings not kept in step with the
        /// ids.
        /// </summary>
        private int? _contactId;
        public int? ContactId
        {
            get { return _contactId; }
            set { _contactId = value; }
        }

        private short? _contactGroupId;
        public short? ContactGroupId
        {
            get { return _contactGroupId; }
            set { _contactGroupId = value; }
        }

        private string _contactGroupName;
        public string ContactGroupName
        {
            get { return _contactGroupName; }
            set { _contactGroupName = value; }
        }

        private string _contactName;
        public string ContactName
        {
            get { return _contactName; }
            set { _contactName = value; }
        }


        /// <summary>
        /// Nullable like the contact ids, and set independently of BranchName.
        /// </summary>
        private short? _branhApplyId;
        public short? BranhApplyId
        {
            get { return _branhApplyId; }
            set { _branhApplyId = value; }
        }

        /// <summary>
        /// FromDate and ToDate are not nullable, so an unset value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _fromDate;
        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }

        private DateTime _toDate;
        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }


        private bool _isDistribution;
        public bool IsDistribution
        {
            get { return _isDistribution; }
            set { _isDistribution = value; }
        }

        private bool _isUsing;
        public bool IsUsing
        {
            get { return _isUsing; }
            set { _isUsing = value; }
        }

        private string _branchName;
        public string BranchName
        {
            get { return _branchName; }
            set { _branchName = value; }
        }

        private string _centerName;
        public string CenterName
        {
            get { return _centerName; }
            set { _centerName = value; }
        }
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// A string, not derived from FromDate or ToDate; the caller must format whatever date text
        /// it holds.
        /// </summary>
        private string _datetime;
        public string DateTime
        {
            get { return _datetime; }
            set { _datetime = value; }
        }
    }
}
