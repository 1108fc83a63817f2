using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Options of a type change; Default is no flags.
    /// </summary>
    [DataContract]
    [System.Flags]
    public enum ChangeTypeOptions
    {
        [EnumMember]
        Default = 0,
    }
}
