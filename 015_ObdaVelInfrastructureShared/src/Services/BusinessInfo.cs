/*
 * Two serializable data contracts: one pairs a short Id with a Name, the other describes a product
 * by Id, name and specification, and every property is a DataMember.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace ObdaVel.Infrastructure.Shared.Services
{
    [DataContract]
    public class BusinessInfo
    {
        [DataMember]
        public short Id { get; set; }
        [DataMember]
        public string Name { get; set; }
    }

    [DataContract]
    public class TrialProductInfo
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string Specification { get; set; }
    }
}
