/*
 * Checkout scope flags; Default is zero, so it sets no bits.
 */
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    [DataContract]
    [System.Flags]
    public enum CheckOutOptions
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        Through = 1,
    }
}
