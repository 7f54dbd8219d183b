using System;
using System.Resources;

namespace Agilent.TMFramework.InternalUtils
{
	/// <summary>
	/// Reads the library's string resources (ResMgr.resx).
	/// </summary>
	public class ResMgr
	{
		private static ResourceManager m_resourceManager = new ResourceManager("Agilent.TMToolkit.Utils.ResMgr", typeof(ResMgr).Assembly);

		public static string GetString(string name)
		{
			return m_resourceManager.GetString(name);
		}
	}
}
