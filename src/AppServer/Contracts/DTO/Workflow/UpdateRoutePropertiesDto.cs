using System.Runtime.Serialization;

namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Route properties to update, in IBPContract.UpdateRouteProperties.
    /// </summary>
    [DataContract]
    public class UpdateRoutePropertiesDto
    {
    }
}
