using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.EditObject
{
    /// <summary>
    /// A row of the result of SetIndependentAttributes_Internal.
    /// </summary>
    [DataContract]
    public class SetIndependentAttributesOutputDto
    {
    }
}
