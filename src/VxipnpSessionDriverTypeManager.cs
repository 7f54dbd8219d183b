using System;
using Ivi.ConfigServer.Interop;

namespace Agilent.TMFramework.InstrumentIO.Configuration
{
	/// <summary>
	/// Reads and writes the data components of a VXIplug&amp;play session. A session that has no
	/// such component yet reads as the default: ID query and reset on, an empty prefix.
	/// </summary>
	public class VxipnpSessionDriverTypeManager
	{
		public static bool GetIdQueryDataComponentValue(IviSession session)
		{
			return SessionDataComponents.Find<IviBoolean>(session, "IdQuery")?.Value ?? true;
		}

		public static void SetIdQueryDataComponentValue(IviSession session, bool value)
		{
			SessionDataComponents.FindOrAdd<IviBoolean>(session, "IdQuery").Value = value;
		}

		public static bool GetResetDataComponentValue(IviSession session)
		{
			return SessionDataComponents.Find<IviBoolean>(session, "Reset")?.Value ?? true;
		}

		public static void SetResetDataComponentValue(IviSession session, bool value)
		{
			SessionDataComponents.FindOrAdd<IviBoolean>(session, "Reset").Value = value;
		}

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
