/*
 * Holds one employee's details as a plain mutable object: branch, center and department placement,
 * login identity and code, names and title, birth date, religion, address, work contacts, an
 * inactive flag, last logon and gender. Each property reads and writes its own backing field with
 * no validation, so properties can be set in any order. The one exception is DateOfBirth, a
 * read-only text view formatted from dDateOfBirth.
 */
using System;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    #region EmployeeFullInfo
    public class EmployeeFullInfo
    {
        private int branchId;
        private string branchName;
        private string centerName;
        private string departmentName;
        private int id;
        private string userName;
        private string code;
        private string firstName;
        private string lastName;
        /// <summary>
        /// Stored separately from firstName and lastName; setting either name does not change it.
        /// </summary>
        private string fullname;
        private string titleName;
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, and DateOfBirth then formats that value.
        /// </summary>
        private DateTime dateOfBirth;
        private string religionName;
        private string currentAddress;
        private string workingPhone;
        private string workingEmail;
        /// <summary>
        /// Defaults to false, so a new instance counts as active until it is set.
        /// </summary>
        private bool inactive;
        /// <summary>
        /// Nullable, so it stays null until a value is assigned.
        /// </summary>
        private DateTime? lastLogon;
        private string gender;
        #region Properties
        public int BranchId
        {
            get { return branchId; }
            set { branchId = value; }
        }
        public string BranchName
        {
            get { return branchName; }
            set { branchName = value; }
        }
        public string CenterName
        {
            get { return centerName; }
            set { centerName = value; }
        }
        public string DepartmentName
        {
            get { return departmentName; }
            set { departmentName = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }
        public string Fullname
        {
            get { return fullname; }
            set { fullname = value; }
        }
        public string TitleName
        {
            get { return titleName; }
            set { titleName = value; }
        }
        /// <summary>
        /// Uses the "D" long-date pattern of the current culture; under en-US, 5 March 1990 gives
        /// "Monday, March 5, 1990". There is no setter, so callers assign dDateOfBirth instead.
        /// </summary>
        public string DateOfBirth
        {
            get { return dDateOfBirth.ToString("D"); }
        }
        /// <summary>
        /// Holds the raw date that DateOfBirth formats.
        /// </summary>
        public DateTime dDateOfBirth
        {
            get { return dateOfBirth; }
            set { dateOfBirth = value; }
        }
        public string ReligionName
        {
            get { return religionName; }
            set { religionName = value; }
        }
        public string CurrentAddress
        {
            get { return currentAddress; }
            set { currentAddress = value; }
        }
        public string WorkingPhone
        {
            get { return workingPhone; }
            set { workingPhone = value; }
        }
        public string WorkingEmail
        {
            get { return workingEmail; }
            set { workingEmail = value; }
        }
        public bool Inactive
        {
            get { return inactive; }
            set { inactive = value; }
        }
        public DateTime? LastLogon
        {
            get { return lastLogon; }
            set { lastLogon = value; }
        }
        /// <summary>
        /// A free-form string that is not checked against any fixed set of values.
        /// </summary>
        public string Gender
        {
            get { return gender; }
            set { gender = value; }
        }
        #endregion
    }
    #endregion
}
