using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Options of a new version; Default is no flags.
    /// </summary>
    [DataContract]
    [System.Flags]
    public enum NewVersionOptions
    {
        [EnumMember]
        Default = 0,
    }
}
