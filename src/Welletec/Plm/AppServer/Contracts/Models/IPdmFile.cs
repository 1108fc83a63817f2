namespace Welletec.Plm.AppServer.Contracts.Models
{
	/// <summary>
	/// A file of the PDM storage, as handed back in the copy parameters of version and copy creation.
	/// </summary>
	public interface IPdmFile
	{
	}
}
