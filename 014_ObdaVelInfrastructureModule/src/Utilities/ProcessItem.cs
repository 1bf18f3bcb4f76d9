/*
 * Describes one element inside a process: its id, name, position and size, plus its own bindable
 * list of ProcessCommandItem entries, which the constructor creates empty. Height and Width start
 * at 50 and 100.
 */
using System.ComponentModel;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    public class ProcessItem
    {
        private int _id;
        public int Id { get { return _id; } set { _id = value; } }
        private string _name;

        public ProcessItem()
        {
            Commands = new BindingList<ProcessCommandItem>();
        }
        public string Name { get { return _name; } set { _name = value; } }
        private int _Height = 50;
        /// <summary>
        /// Setting 20 leaves the height at 50 without error; only values of 30 or more are stored,
        /// and Width below follows the same rule.
        /// </summary>
        public int Height { get { return _Height; } set { if (value >= 30)_Height = value; } }
        private int _Width = 100;
        public int Width { get { return _Width; } set { if (value >= 30)_Width = value; } }
        private int _locationX;
        public int LocationX { get { return _locationX; } set { _locationX = value; } }
        private int _locationY;
        public int LocationY { get { return _locationY; } set { _locationY = value; } }
        private BindingList<ProcessCommandItem> _commands;
        public BindingList<ProcessCommandItem> Commands { get { return _commands; } set { _commands = value; } }
    }
}
