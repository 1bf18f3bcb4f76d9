/*
 * Carries one column's name and data-type text as a WCF data contract, through plain get/set
 * wrappers over private fields.
 */
using System;
using System.Runtime.Serialization;


namespace ObdaVel.Infrastructure.Library.Contracts
{
    [DataContract]
    public class WCFDataColumn
    {
        private String _name;
        [DataMember]
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// The type is held as free text, and nothing here checks it.
        /// </summary>
        private String _dataType;
        [DataMember]
        public String DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }
    }
}
