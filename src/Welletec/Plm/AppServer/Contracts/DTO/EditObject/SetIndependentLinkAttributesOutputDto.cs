using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.EditObject
{
    /// <summary>
    /// A row of the result of SetIndependentLinkAttributes_Internal.
    /// </summary>
    [DataContract]
    public class SetIndependentLinkAttributesOutputDto
    {
    }
}
