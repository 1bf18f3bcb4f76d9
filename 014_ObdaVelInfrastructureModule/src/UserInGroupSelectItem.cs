/*
 * Carries the same user and organization fields as UserGroupItem, plus a Selected flag that marks
 * whether the user is chosen. Every property is a direct get/set over its own field, with no
 * checks or change notification.
 */
namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// The class does not derive from UserGroupItem, so moving data between the two types means
    /// copying each property.
    /// </summary>
    public class UserInGroupSelectItem 
    {
        /// <summary>
        /// This starts as false, so a newly created item counts as unselected until Selected is set
        /// to true.
        /// </summary>
        private bool _selected;
        private int _userid;
        private int _centerid;
        private int _departmentid;
        private string _username;
        private string _fullname;
        private string _department;
        private string _centername;
        private string _subbranchname;

        /// <summary>
        /// Toggling Selected leaves every other field untouched, and the ids and names keep
        /// whatever values they already had.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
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
