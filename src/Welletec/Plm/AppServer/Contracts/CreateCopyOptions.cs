using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Options of a copy; Default is no flags.
    /// </summary>
    [DataContract]
    [System.Flags]
    public enum CreateCopyOptions
    {
        [EnumMember]
        Default = 0,
    }
}
