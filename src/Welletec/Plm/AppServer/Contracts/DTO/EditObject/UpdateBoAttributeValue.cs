using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.EditObject
{
    /// <summary>
    /// An attribute value to update, in UpdateAttributeValuesForBo_Internal.
    /// </summary>
    [DataContract]
    public class UpdateBoAttributeValue
    {
    }
}
