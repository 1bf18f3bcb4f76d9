/*
 * Holds one serialized table row as strings, its array sized to the column count passed in.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ObdaVel.Infrastructure.Library.Contracts
{
    [DataContract()]
    public class WCFDataRow
    {
        public WCFDataRow(int colum)
        {
            Items = new string[colum];
        }

        [DataMember]
        public string[] Items { get; set; }
    }
}
