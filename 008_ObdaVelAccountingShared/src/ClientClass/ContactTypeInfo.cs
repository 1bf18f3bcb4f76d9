/*
 * Pairs a Byte Id, limited to 0–255, with a Name; both are plain properties with no checks.
 */
using System;

namespace ObdaVel.Accounting.Shared.ClientClass
{
    public class ContactTypeInfo
    {
        private Byte id;
        public Byte Id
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
