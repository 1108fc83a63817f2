using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
	/// <summary>
	/// The links to add, in the typed form of AddLinks.
	/// </summary>
	[DataContract]
	public class AddLinksInputModel
	{
	}
}
