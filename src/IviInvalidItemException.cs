using System;

namespace Agilent.TMFramework.InstrumentIO.Configuration
{
	/// <summary>
	/// Thrown when a configuration store item lacks something it must hold, such as a logical name
	/// without a session.
	/// </summary>
	public class IviInvalidItemException : Exception
	{
		public IviInvalidItemException(string message) : base(message)
		{
		}
	}
}
