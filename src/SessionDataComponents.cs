using System;
using Ivi.ConfigServer.Interop;

namespace Agilent.TMFramework.InstrumentIO.Configuration
{
	/// <summary>
	/// Finds a session's data component by name, for the session driver type managers.
	/// </summary>
	internal class SessionDataComponents
	{
		/// <summary>
		/// Returns the session's data component of that name, or null when the session has none. As in
		/// the editors, a lookup that throws counts as "not found".
		/// </summary>
		internal static T Find<T>(IviSession session, string name) where T : IviDataComponent
		{
			IviDataComponent dataComponent;
			try
			{
				dataComponent = session.DataComponents[name];
			}
			catch
			{
				return null;
			}
			return (T)dataComponent;
		}

		/// <summary>
		/// Returns the session's data component of that name, adding it first when the session has none.
		/// </summary>
		internal static T FindOrAdd<T>(IviSession session, string name) where T : IviDataComponent, new()
		{
			T dataComponent = Find<T>(session, name);
			if (dataComponent == null)
			{
				dataComponent = new T();
				dataComponent.Name = name;
				session.DataComponents.Add(dataComponent);
			}
			return dataComponent;
		}
	}
}
