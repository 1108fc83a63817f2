using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
	/// <summary>
	/// An object to copy, in a batch copy.
	/// </summary>
	[DataContract]
	public class CopyInfo
	{
	}
}
