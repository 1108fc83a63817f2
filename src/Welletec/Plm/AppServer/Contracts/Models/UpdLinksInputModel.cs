using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
	/// <summary>
	/// The links to update, in the typed form of UpdLinks.
	/// </summary>
	[DataContract]
	public class UpdLinksInputModel
	{
	}
}
