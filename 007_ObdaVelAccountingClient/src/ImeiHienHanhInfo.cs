/*
 * Pairs an Imei string with a Selected flag, with no validation or logic of its own.
 */
namespace ObdaVel.Accounting.Client
{
    public class ImeiHienHanhInfo
    {
        private string imei;

        public string Imei
        {
            get { return imei; }
            set { imei = value; }
        }

        /// <summary>
        /// Starts false until a caller sets it.
        /// </summary>
        private bool selected;

        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }



    }
}
