/*
 * A plain pair of an Int32 Id and a String Name, each a pass-through property with no checks.
 */
using System;

namespace ObdaVel.Accounting.Shared.ClientClass
{
    public class KeyValueInfo
    {
        private Int32 id;
        public Int32 Id
        {
            get { return id; }
            set { id = value; }
        }
        private String name;
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
