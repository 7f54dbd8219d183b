using System;
using Ivi.ConfigServer.Interop;

namespace Agilent.TMFramework.InstrumentIO.Configuration
{
	/// <summary>
	/// Reads and writes the ID query and reset data components that VXIplug&amp;play and IVI-C
	/// sessions both hold. A session that has no such component yet reads as the default: on.
	/// </summary>
	public class SessionDriverTypeManager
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
	}
}
