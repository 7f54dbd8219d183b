// Stand-in for the IVI Configuration Server's interop assembly, Ivi.ConfigServer.Interop. The real
// assembly wraps a COM server that cannot run here; these plain classes keep a configuration store
// in memory and hold only the members that the editors, their driver type managers, the example
// and the tests call.
using System;
using System.Collections.Generic;

namespace Ivi.ConfigServer.Interop
{
	/// <summary>
	/// Anything that a collection finds by its name.
	/// </summary>
	public abstract class IviNamedItem
	{
		public string Name { get; set; }
	}

	/// <summary>
	/// Items kept in the order they were added, found by name.
	/// </summary>
	public class IviCollection<T> where T : IviNamedItem
	{
		private List<T> m_items = new List<T>();

		public void Add(T item)
		{
			m_items.Add(item);
		}

		/// <summary>
		/// Returns the item of that name; throws ArgumentException when there is none.
		/// </summary>
		public T this[string name]
		{
			get
			{
				foreach (T item in m_items)
				{
					if (item.Name == name)
						return item;
				}
				throw new ArgumentException(String.Format("No item named '{0}' in the collection", name), "name");
			}
		}
	}

	public class IviConfigStore
	{
		public IviCollection<IviSession> Sessions { get; } = new IviCollection<IviSession>();
		public IviCollection<IviLogicalName> LogicalNames { get; } = new IviCollection<IviLogicalName>();
	}

	public class IviHardwareAsset
	{
	}

	public class IviSoftwareModule : IviNamedItem
	{
		public string Prefix { get; set; }
	}

	public class IviLogicalName : IviNamedItem
	{
		public string Description { get; set; }
		public IviSession Session { get; set; }
	}

	public class IviLogicalNameClass : IviLogicalName
	{
	}

	public class IviSession : IviNamedItem
	{
		public string Description { get; set; }
		public IviHardwareAsset HardwareAsset { get; set; }
		public IviSoftwareModule SoftwareModule { get; set; }
		public IviCollection<IviDataComponent> DataComponents { get; } = new IviCollection<IviDataComponent>();
	}

	public class IviSessionClass : IviSession
	{
	}

	public interface IIviDriverSession
	{
		string Name { get; set; }
		string Description { get; set; }
		IviHardwareAsset HardwareAsset { get; set; }
		IviSoftwareModule SoftwareModule { get; set; }
		string DriverSetup { get; set; }
		bool Cache { get; set; }
		bool InterchangeCheck { get; set; }
		bool QueryInstrStatus { get; set; }
		bool RangeCheck { get; set; }
		bool RecordCoercions { get; set; }
		bool Simulate { get; set; }
	}

	public class IviDriverSession : IviSession, IIviDriverSession
	{
		public string DriverSetup { get; set; }
		public bool Cache { get; set; }
		public bool InterchangeCheck { get; set; }
		public bool QueryInstrStatus { get; set; }
		public bool RangeCheck { get; set; }
		public bool RecordCoercions { get; set; }
		public bool Simulate { get; set; }
	}

	/// <summary>
	/// A named value held by a session.
	/// </summary>
	public abstract class IviDataComponent : IviNamedItem
	{
	}

	public class IviBoolean : IviDataComponent
	{
		public bool Value { get; set; }
	}

	public class IviInteger : IviDataComponent
	{
		public int Value { get; set; }
	}

	public class IviString : IviDataComponent
	{
		public string Value { get; set; }
	}
}
