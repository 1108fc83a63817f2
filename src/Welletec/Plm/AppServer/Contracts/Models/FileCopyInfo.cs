using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
	/// <summary>
	/// A file taken into a new version or a copy.
	/// </summary>
	[DataContract]
	public class FileCopyInfo
	{
	}
}
