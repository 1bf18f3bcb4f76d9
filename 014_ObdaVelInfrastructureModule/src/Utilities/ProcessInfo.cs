/*
 * Describes one process: its header, process name, image, inactive flag and window size, plus two
 * bindable lists, the ProcessItems it contains and its ReportCommands. The constructor creates
 * both lists empty so callers can add to them at once, but the list setters accept any value,
 * including null. BindingList raises change notifications, so bound controls see added and removed
 * entries.
 */
using System.ComponentModel;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    public class ProcessInfo
    {
        public ProcessInfo()
        {
            ProcessItems = new BindingList<ProcessItem>();
            ReportCommands = new BindingList<ProcessCommandItem>();
        }
        private int _Height = 400;
        public int Height
        {
            get { return _Height; }
            // Values below 300 are dropped without error, so setting 250 keeps the previous height
            // (400 by default), while 300 itself is stored.
            set { if (value >= 300) _Height = value; }
        }
        private int _Width = 600;

        public int Width
        {
            get { return _Width; }
            // Same floor as Height: anything below 300 leaves the width at its previous value, 600
            // by default.
            set { if (value >= 300) _Width = value; }
        }
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _header;

        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }
        private string _processName;

        public string ProcessName
        {
            get { return _processName; }
            set { _processName = value; }
        }
        private string _image;

        public string Image
        {
            get { return _image; }
            set { _image = value; }
        }
        private bool _inactive;

        public bool Inactive
        {
            get { return _inactive; }
            set { _inactive = value; }
        }
        private BindingList<ProcessCommandItem> _reportCommands;

        public BindingList<ProcessCommandItem> ReportCommands
        {
            get { return _reportCommands; }
            set { _reportCommands = value; }
        }
        private BindingList<ProcessItem> _processItems;

        public BindingList<ProcessItem> ProcessItems
        {
            get { return _processItems; }
            set { _processItems = value; }
        }
    }
}
