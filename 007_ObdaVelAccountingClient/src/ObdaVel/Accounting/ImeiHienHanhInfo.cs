/*
 * Holds an IMEI string and a selection flag, and splits a 15-character IMEI into a 9-character
 * first part and a 6-character last part.
 */
namespace ObdaVel.Accounting
{
    public class ImeiHienHanhInfo
    {
        private string err;


        public string IMEI
        {
            get { return err; }
            set { err = value; }
        }


        public string FirstImei
        {
            get
            {
                // Only an IMEI of exactly 15 characters is split; any other length gives an empty
                // string. For example, "123456789012345" gives "123456789".
                if (IMEI.Length == 15)
                    return IMEI.ToString().Substring(0, 9);
                else return "";
            }
        }

        /// <summary>
        /// Gets last imei.
        /// </summary>
        public string LastImei
        {
            get
            {
                // Takes the 6 characters from index 9, so "123456789012345" gives "012345".
                if (IMEI.Length == 15)
                    return IMEI.ToString().Substring(9, 6);
                else return "";
            }
        }


        private bool ers;
        /// <summary>
        /// Selected.
        /// </summary>
        public bool Selected
        {
            get { return ers; }
            set { ers = value; }
        }
    }
}
