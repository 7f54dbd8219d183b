namespace Agilent.TMFramework.InstrumentIO.Configuration
{
	/// <summary>
	/// Reads and writes the data components of an IVI-C session: ID query and reset.
	/// </summary>
	public class IviCSessionDriverTypeManager : SessionDriverTypeManager
	{
	}
}
