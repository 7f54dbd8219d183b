using System;
using Ivi.ConfigServer.Interop;

namespace Agilent.TMFramework.InstrumentIO.Configuration
{
	/// <summary>
	/// Reads and writes the data components of a Direct IO session. A session that has no such
	/// component yet reads as the default: open timeout 0, timeout 2000, not locked.
	/// </summary>
	public class DirectIoSessionDriverTypeManager
	{
		public static Int32 GetOpenTimeoutDataComponentValue(IviSession session)
		{
			return SessionDataComponents.Find<IviInteger>(session, "OpenTimeout")?.Value ?? 0;
		}

		public static void SetOpenTimeoutDataComponentValue(IviSession session, Int32 value)
		{
			SessionDataComponents.FindOrAdd<IviInteger>(session, "OpenTimeout").Value = value;
		}

		public static Int32 GetTimeoutDataComponentValue(IviSession session)
		{
			return SessionDataComponents.Find<IviInteger>(session, "Timeout")?.Value ?? 2000;
		}

		public static void SetTimeoutDataComponentValue(IviSession session, Int32 value)
		{
			SessionDataComponents.FindOrAdd<IviInteger>(session, "Timeout").Value = value;
		}

		public static bool GetLockedDataComponentValue(IviSession session)
		{
			return SessionDataComponents.Find<IviBoolean>(session, "Locked")?.Value ?? false;
		}

		public static void SetLockedDataComponentValue(IviSession session, bool value)
		{
			SessionDataComponents.FindOrAdd<IviBoolean>(session, "Locked").Value = value;
		}
	}
}
