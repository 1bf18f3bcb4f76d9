/*
 * Holds one command entry with an id, a name and a text; ProcessInfo and ProcessItem keep lists of
 * these, and each property just stores what it is given.
 */
namespace ObdaVel.Infrastructure.Module.Utilities
{
    public class ProcessCommandItem
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _text;

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
    }
}
