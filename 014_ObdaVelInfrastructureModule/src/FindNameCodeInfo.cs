/*
 * Holds four strings: an identifier, a name, a code and a description. Each sits behind a get/set
 * property that stores and returns its own backing field without any checks.
 */
namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// 简单的Id,Name,Code项
    /// </summary>
    public class FindNameCodeInfo
    {
        private string _id;
        private string _name;
        private string _code;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Like the other three fields, this starts as null until assigned, and its property
        /// neither trims nor validates the value.
        /// </summary>
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
