
/*
 * Plain mutable data holder: five properties, each reading and writing its own private field with
 * no checks, carry an id, a code and a name along with a center id and center name.
 */
namespace ObdaVel.Infrastructure.Module.Views.NhanVien.View_Staff
{
    public class SubBranchDisplay
    {
        #region Members
        private int centerId;
        private string centerName;
        private string code;
        /// <summary>
        /// Id is a short while CenterId is an int, so Id only holds values from -32768 to 32767.
        /// </summary>
        private short id;
        private string name;
        #endregion

        #region Properties
        public int CenterId
        {
            get { return centerId; }
            set { centerId = value; }
        }
        public string CenterName
        {
            get { return centerName; }
            set { centerName = value; }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        public short Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion
    }
}
