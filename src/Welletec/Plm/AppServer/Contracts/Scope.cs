using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Scope of a reset; Default is the value sent when none is chosen.
    /// </summary>
    [DataContract]
    public enum Scope
    {
        [EnumMember]
        Default = 0,
    }
}
