/*
 * Carries one user's identity and organizational placement as a plain mutable record of three
 * integer ids and five text fields. Each property reads or writes its backing field directly, with
 * no validation, so any combination of values can be stored.
 */
namespace ObdaVel.Infrastructure.Module
{
    public class UserGroupItem
    {
        /// <summary>
        /// The integer ids default to 0 and the string fields to null until assigned, so an id of 0
        /// cannot be told apart from an id that was never set.
        /// </summary>
        private int _userid;
        private int _centerid;
        private int _departmentid;
        private string _username;
        private string _fullname;
        private string _department;
        private string _centername;
        private string _subbranchname;

        /// <summary>
        /// Setting an id changes nothing else, so keeping ids and names consistent is up to whoever
        /// fills the object.
        /// </summary>
        public int UserId
        {
            get { return _userid; }
            set { _userid = value; }
        }
        public int CenterId
        {
            get { return _centerid; }
            set { _centerid = value; }
        }
        public int DepartmentId
        {
            get { return _departmentid; }
            set { _departmentid = value; }
        }
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }
        public string FullName
        {
            get { return _fullname; }
            set { _fullname = value; }
        }
        public string Department
        {
            get { return _department; }
            set { _department = value; }
        }
        public string CenterName
        {
            get { return _centername; }
            set { _centername = value; }
        }
        public string SubBranchName
        {
            get { return _subbranchname; }
            set { _subbranchname = value; }
        }
    }
}
