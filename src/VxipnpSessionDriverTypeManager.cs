using System;
using Ivi.ConfigServer.Interop;

namespace Agilent.TMFramework.InstrumentIO.Configuration
{
	/// <summary>
	/// Reads and writes the data components of a VXIplug&amp;play session: ID query and reset, and
	/// the prefix, which a session that has none yet reads as empty.
	/// </summary>
	public class VxipnpSessionDriverTypeManager : SessionDriverTypeManager
	{
		public static string GetPrefixDataComponentValue(IviSession session)
		{
			return SessionDataComponents.Find<IviString>(session, "Prefix")?.Value ?? String.Empty;
		}

		public static void SetPrefixDataComponentValue(IviSession session, string value)
		{
			SessionDataComponents.FindOrAdd<IviString>(session, "Prefix").Value = value;
		}
	}
}
