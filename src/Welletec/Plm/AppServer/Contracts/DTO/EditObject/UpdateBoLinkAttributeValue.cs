using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.EditObject
{
    /// <summary>
    /// A link attribute value to update, in UpdateLinkAttributeValuesForBo_Internal.
    /// </summary>
    [DataContract]
    public class UpdateBoLinkAttributeValue
    {
    }
}
