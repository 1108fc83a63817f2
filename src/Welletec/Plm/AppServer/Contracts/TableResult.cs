using System.Data;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Table of named columns that most operations return; it crosses WCF as a data contract.
    /// </summary>
    [DataContract]
    public class TableResult
    {
        /// <summary>
        /// The rows. A table must have a name to be serialized.
        /// </summary>
        [DataMember]
        public DataTable Table { get; set; }
    }
}
