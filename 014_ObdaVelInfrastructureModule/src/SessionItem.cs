/*
 * Holds one session record: the user's ids and names, department and machine number, the remote
 * center and permission that apply, timestamps for when the session began and was last updated,
 * and a command with its access text. Each property reads and writes its own backing field with no
 * checks, except AccessDate, which is computed from BeginDate.
 */
using System;

namespace ObdaVel.Infrastructure.Module
{
    public class SessionItem
    {
        private long _id;
        public long Id { get { return _id; } set { _id = value; } }
        private int _userId;
        public int UserId { get { return _userId; } set { _userId = value; } }
        private int _centerId;
        public int CenterId { get { return _centerId; } set { _centerId = value; } }
        private string _subBranchName;
        public string SubBranchName { get { return _subBranchName; } set { _subBranchName = value; } }
        private string _userName;
        public string UserName { get { return _userName; } set { _userName = value; } }
        private string _fullName;
        public string FullName { get { return _fullName; } set { _fullName = value; } }
        private string _departmentName;
        public string DepartmentName { get { return _departmentName; } set { _departmentName = value; } }
        private string _macNumber;
        public string MacNumber { get { return _macNumber; } set { _macNumber = value; } }
        private int _remoteCenterId;
        public int RemoteCenterId { get { return _remoteCenterId; } set { _remoteCenterId = value; } }
        private string _remoteCenterName;
        public string RemoteCenterName { get { return _remoteCenterName; } set { _remoteCenterName = value; } }
        /// <summary>
        /// Unlike the other ids, this one is nullable, so it starts as null and can hold null as
        /// well as a number.
        /// </summary>
        private int? _remotePermissionId;
        public int? RemotePermissionId { get { return _remotePermissionId; } set { _remotePermissionId = value; } }
        private string _remotePermissionName;
        public string RemotePermissionName { get { return _remotePermissionName; } set { _remotePermissionName = value; } }
        /// <summary>
        /// There is no setter; the value is recomputed on every read by dropping the time of day
        /// from BeginDate, so a BeginDate at 14:35 reads back as 00:00 on the same day.
        /// </summary>
        public DateTime AccessDate { get { return BeginDate.Date; } }
        private DateTime _beginDate;
        public DateTime BeginDate { get { return _beginDate; } set { _beginDate = value; } }
        private DateTime _lastUpdate;
        public DateTime LastUpdate { get { return _lastUpdate; } set { _lastUpdate = value; } }
        /// <summary>
        /// Stored on its own and not derived from BeginDate, so it can differ from AccessDate.
        /// </summary>
        private DateTime _accessDateDetail;
        public DateTime AccessDateDetail { get { return _accessDateDetail; } set { _accessDateDetail = value; } }
        private string _command;
        public string Command { get { return _command; } set { _command = value; } }
        private string _accessText;
        public string AccessText { get { return _accessText; } set { _accessText = value; } }
    }
}
