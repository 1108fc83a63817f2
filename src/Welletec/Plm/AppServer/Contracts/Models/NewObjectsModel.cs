using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
	/// <summary>
	/// An object to create, in a typed batch of new objects.
	/// </summary>
	[DataContract]
	public class NewObjectsModel
	{
	}
}
