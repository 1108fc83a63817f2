using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
	/// <summary>
	/// An object made by version or copy creation, to be completed or rolled back.
	/// </summary>
	[DataContract]
	public class NewObjectProperties
	{
	}
}
