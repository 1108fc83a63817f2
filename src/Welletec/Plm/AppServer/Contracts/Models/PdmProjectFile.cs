using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
	/// <summary>
	/// A file of a project (check-out) in the PDM storage.
	/// </summary>
	[DataContract]
	public class PdmProjectFile : IPdmFile
	{
	}
}
