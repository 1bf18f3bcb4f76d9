/*
 * Holds one device's integer id, name and selection flag as plain read/write properties with no
 * checks.
 */
namespace ObdaVel.BriroRix.Client
{
    public class AttachDeviceInfo
    {
        private int deviceId;

        public int Id
        {
            get { return deviceId; }
            set { deviceId = value; }
        }

        /// <summary>
        /// Stays null until Name is assigned.
        /// </summary>
        private string deviceName;

        public string Name
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        /// <summary>
        /// Starts false, so a new instance counts as unselected.
        /// </summary>
        private bool isSelected;

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }
    }
}
