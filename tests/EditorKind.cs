/*
 * Puts the three editors behind one abstract shape so that one test can check a shared rule on
 * each. Each subclass forwards new-mode and edit-mode setup, validation and accept to its own
 * editor, while the base class reaches into whichever editor is current for child controls by name
 * and for the error text it shows. Create maps a kind name to a subclass, and NewSession and
 * AddLogicalName build store entries of a type that each editor can open. The assembly attribute
 * makes all tests run one at a time, not in parallel.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Ivi.ConfigServer.Interop;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Agilent.TMToolkit.Utils.Tests
{
	/// <summary>
	/// One of the three editors, driven through its own public calls as a host makes them, so that
	/// a rule they share can be checked on each.
	/// </summary>
	public abstract class EditorKind
	{
		/// <summary>
		/// Passed to the VXIplug&amp;play and IVI-C editors in new mode and put on IVI-C test
		/// sessions, so tests can compare the prefix box against it.
		/// </summary>
		public const string Prefix = "TestDriver";

		public abstract UserControl Editor { get; }
		public abstract void SetupNew(IviConfigStore configStore, IviHardwareAsset hardwareAsset, string defaultValueBase);
		public abstract void SetupEdit(IviConfigStore configStore, IviLogicalName logicalName);
		public abstract bool ValidateValues();
		public abstract void Accept(ref IviLogicalName logicalName, ref IviSession session);

		/// <summary>
		/// A session that this editor can edit.
		/// </summary>
		public virtual IviSession NewSession()
		{
			// A plain session is enough for the direct I/O and VXIplug&play editors; IviCKind
			// overrides this.
			return new IviSessionClass();
		}

		public static EditorKind Create(string kind)
		{
			// Any name other than "directio" or "vxipnp", unknown ones included, yields the IVI-C
			// kind.
			if (kind == "directio")
				return new DirectIOKind();
			if (kind == "vxipnp")
				return new VxipnpKind();
			return new IviCKind();
		}

		public TextBox Box(string name)
		{
			// Looks only among the editor's direct child controls; a name that isn't there gives
			// null, and a control of another type makes the cast throw.
			return (TextBox)Editor.Controls[name];
		}

		public CheckBox Check(string name)
		{
			return (CheckBox)Editor.Controls[name];
		}

		/// <summary>
		/// The error text that the editor shows beside one of its controls.
		/// </summary>
		public string Error(string controlName)
		{
			// The error provider is read from the editor's private field by reflection, and
			// GetError returns an empty string for a control with no error set, which tests use to
			// show an error was cleared.
			FieldInfo field = Editor.GetType().GetField("m_errorProvider", BindingFlags.NonPublic | BindingFlags.Instance);
			return ((ErrorProvider)field.GetValue(Editor)).GetError(Editor.Controls[controlName]);
		}

		/// <summary>
		/// Adds a logical name and its session, both of that name, to the store.
		/// </summary>
		public static IviLogicalName AddLogicalName(IviConfigStore configStore, string name, IviSession session)
		{
			// Session and logical name share the name, and the description "Description of " plus
			// the name is what the edit tests expect in the description box.
			session.Name = name;
			IviLogicalName logicalName = new IviLogicalNameClass();
			logicalName.Name = name;
			logicalName.Description = "Description of " + name;
			logicalName.Session = session;
			// The session is added before the logical name that refers to it.
			configStore.Sessions.Add(session);
			configStore.LogicalNames.Add(logicalName);
			return logicalName;
		}
	}

	public class DirectIOKind : EditorKind
	{
		private DirectIOLogicalNameSessionEditor m_editor = new DirectIOLogicalNameSessionEditor();

		public override UserControl Editor { get { return m_editor; } }

		public override void SetupNew(IviConfigStore configStore, IviHardwareAsset hardwareAsset, string defaultValueBase)
		{
			// The direct I/O new-mode Setup takes no prefix, so Prefix is not passed here.
			m_editor.Setup(configStore, hardwareAsset, defaultValueBase);
		}

		public override void SetupEdit(IviConfigStore configStore, IviLogicalName logicalName)
		{
			m_editor.Setup(configStore, logicalName);
		}

		public override bool ValidateValues()
		{
			return m_editor.ValidateValues();
		}

		public override void Accept(ref IviLogicalName logicalName, ref IviSession session)
		{
			m_editor.Accept(ref logicalName, ref session);
		}
	}

	public class VxipnpKind : EditorKind
	{
		private VxipnpLogicalNameSessionEditor m_editor = new VxipnpLogicalNameSessionEditor();

		public override UserControl Editor { get { return m_editor; } }

		public override void SetupNew(IviConfigStore configStore, IviHardwareAsset hardwareAsset, string defaultValueBase)
		{
			m_editor.Setup(configStore, hardwareAsset, Prefix, defaultValueBase);
		}

		public override void SetupEdit(IviConfigStore configStore, IviLogicalName logicalName)
		{
			m_editor.Setup(configStore, logicalName);
		}

		public override bool ValidateValues()
		{
			return m_editor.ValidateValues();
		}

		public override void Accept(ref IviLogicalName logicalName, ref IviSession session)
		{
			m_editor.Accept(ref logicalName, ref session);
		}
	}

	public class IviCKind : EditorKind
	{
		private IviCLogicalNameSessionEditor m_editor = new IviCLogicalNameSessionEditor();

		public override UserControl Editor { get { return m_editor; } }

		public override void SetupNew(IviConfigStore configStore, IviHardwareAsset hardwareAsset, string defaultValueBase)
		{
			m_editor.Setup(configStore, hardwareAsset, Prefix, defaultValueBase);
		}

		public override void SetupEdit(IviConfigStore configStore, IviLogicalName logicalName)
		{
			m_editor.Setup(configStore, logicalName);
		}

		public override bool ValidateValues()
		{
			return m_editor.ValidateValues();
		}

		public override void Accept(ref IviLogicalName logicalName, ref IviSession session)
		{
			// The IVI-C editor's Accept works on a driver session, so the ref goes through a local
			// of that type and is cast back to IviSession afterwards.
			IIviDriverSession driverSession = null;
			m_editor.Accept(ref logicalName, ref driverSession);
			session = (IviSession)driverSession;
		}

		public override IviSession NewSession()
		{
			// The IVI-C edit-mode Setup throws unless the session is a driver session with a
			// software module whose prefix is not empty, as RuleTests checks, so this builds one
			// that passes.
			IviDriverSession session = new IviDriverSession();
			session.SoftwareModule = new IviSoftwareModule();
			session.SoftwareModule.Name = "TestModule";
			session.SoftwareModule.Prefix = Prefix;
			return session;
		}
	}
}
