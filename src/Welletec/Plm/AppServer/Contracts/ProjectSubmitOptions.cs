using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Options of a project submit; Default is no flags.
    /// </summary>
    [DataContract]
    [System.Flags]
    public enum ProjectSubmitOptions
    {
        [EnumMember]
        Default = 0,
    }
}
