/*
 * Shows one of the session editors in a window and drives it as a host would. The editor is set up
 * in new mode against an in-memory config store, and OK validates and accepts its entries, adds
 * newly created items to the store and prints them. After each accept the editor is set up again
 * in edit mode on the accepted logical name, so later OKs change that same item in place, while
 * New returns it to new mode. The m_creatingNew flag is the state these steps share, and it
 * decides whether accepted items are added to the store.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TMFramework.InstrumentIO.Configuration;
using Agilent.TMToolkit.Utils;
using Ivi.ConfigServer.Interop;

namespace SessionEditorExample
{
	/// <summary>
	/// A host for one of the editors: creates logical names in an in-memory store, prints each one
	/// accepted, and goes on editing it. Started as: SessionEditorExample.exe directio|vxipnp|ivic
	/// </summary>
	public class ExampleForm : Form
	{
		private const string ExamplePrefix = "ExampleDriver";

		/// <summary>
		/// Store and hardware asset live as long as the form, so names accepted earlier count as
		/// taken when New asks the editor for the next default name.
		/// </summary>
		private IviConfigStore m_configStore = new IviConfigStore();
		private IviHardwareAsset m_hardwareAsset = new IviHardwareAsset();
		private Control m_editor;
		/// <summary>
		/// True from a new-mode Setup until the next successful OK, and false while the editor is
		/// set up in edit mode.
		/// </summary>
		private bool m_creatingNew;

		public ExampleForm(Control editor)
		{
			m_editor = editor;
			Button okButton = new Button();
			okButton.Text = "OK";
			// Buttons sit in a row 8 pixels below the editor, and the client size is grown to fit
			// them plus the same margin.
			okButton.Location = new Point(8, editor.Height + 8);
			okButton.Click += new EventHandler(OnOk);
			Button newButton = new Button();
			newButton.Text = "New";
			newButton.Location = new Point(okButton.Right + 8, okButton.Top);
			newButton.Click += new EventHandler(OnNew);
			Controls.AddRange(new Control[] { editor, okButton, newButton });
			ClientSize = new Size(editor.Width, okButton.Bottom + 8);
			Text = editor.GetType().Name;
			// The form opens already in new mode, so the first OK creates an item.
			SetupNew();
		}

		private void SetupNew()
		{
			// Set before Setup so that a press of New between OKs always leads the next OK to add
			// the result to the store.
			m_creatingNew = true;
			// Only the VXIplug&play and IVI-C editors take a prefix. The base name "Instrument"
			// becomes the proposed name, or, once it is taken, "Instrument #1", then "Instrument
			// #2", as the tests show.
			if (m_editor is DirectIOLogicalNameSessionEditor)
				((DirectIOLogicalNameSessionEditor)m_editor).Setup(m_configStore, m_hardwareAsset, "Instrument");
			else if (m_editor is VxipnpLogicalNameSessionEditor)
				((VxipnpLogicalNameSessionEditor)m_editor).Setup(m_configStore, m_hardwareAsset, ExamplePrefix, "Instrument");
			else
				((IviCLogicalNameSessionEditor)m_editor).Setup(m_configStore, m_hardwareAsset, ExamplePrefix, "Instrument");
		}

		private void OnNew(object sender, EventArgs e)
		{
			SetupNew();
		}

		private void OnOk(object sender, EventArgs e)
		{
			IviLogicalName logicalName = null;
			IviSession session = null;
			string values;
			if (m_editor is DirectIOLogicalNameSessionEditor)
			{
				DirectIOLogicalNameSessionEditor editor = (DirectIOLogicalNameSessionEditor)m_editor;
				// A failed validation returns before anything changes, so mode and store stay as
				// they were and the user can correct the entries and press OK again.
				if (!editor.ValidateValues())
					return;
				// Both refs start null; in new mode the editor fills them with fresh objects, and
				// in edit mode with the ones it was set up on.
				editor.Accept(ref logicalName, ref session);
				values = String.Format("timeout {0}, open timeout {1}, locked {2}",
					DirectIoSessionDriverTypeManager.GetTimeoutDataComponentValue(session),
					DirectIoSessionDriverTypeManager.GetOpenTimeoutDataComponentValue(session),
					DirectIoSessionDriverTypeManager.GetLockedDataComponentValue(session));
			}
			else if (m_editor is VxipnpLogicalNameSessionEditor)
			{
				VxipnpLogicalNameSessionEditor editor = (VxipnpLogicalNameSessionEditor)m_editor;
				if (!editor.ValidateValues())
					return;
				editor.Accept(ref logicalName, ref session);
				values = String.Format("prefix {0}, ID query {1}, reset {2}",
					VxipnpSessionDriverTypeManager.GetPrefixDataComponentValue(session),
					VxipnpSessionDriverTypeManager.GetIdQueryDataComponentValue(session),
					VxipnpSessionDriverTypeManager.GetResetDataComponentValue(session));
			}
			else
			{
				IviCLogicalNameSessionEditor editor = (IviCLogicalNameSessionEditor)m_editor;
				if (!editor.ValidateValues())
					return;
				IIviDriverSession driverSession = null;
				editor.Accept(ref logicalName, ref driverSession);
				// The IVI-C editor hands back a driver session, which is cast to IviSession so the
				// shared code below can store and print it.
				session = (IviSession)driverSession;
				// A new driver session gets a software module carrying the prefix, because the
				// IVI-C edit-mode Setup below throws for a session with no software module or an
				// empty prefix.
				if (m_creatingNew)
				{
					IviSoftwareModule softwareModule = new IviSoftwareModule();
					softwareModule.Prefix = ExamplePrefix;
					session.SoftwareModule = softwareModule;
				}
				values = String.Format("driver setup '{0}', cache {1}, interchange check {2}, query instrument status {3}, range check {4}, record coercions {5}, simulate {6}, ID query {7}, reset {8}",
					driverSession.DriverSetup, driverSession.Cache, driverSession.InterchangeCheck, driverSession.QueryInstrStatus,
					driverSession.RangeCheck, driverSession.RecordCoercions, driverSession.Simulate,
					IviCSessionDriverTypeManager.GetIdQueryDataComponentValue(session),
					IviCSessionDriverTypeManager.GetResetDataComponentValue(session));
			}

			// Only new items go into the store; in edit mode Accept returns objects the store
			// already holds, and adding them again would list them twice. The session is added
			// before the logical name that refers to it.
			if (m_creatingNew)
			{
				m_configStore.Sessions.Add(session);
				m_configStore.LogicalNames.Add(logicalName);
			}
			Console.WriteLine("{0}: '{1}', {2}", logicalName.Name, logicalName.Description, values);

			// Clearing the flag before the edit-mode Setup keeps the next OK from adding the same
			// item again.
			m_creatingNew = false;
			if (m_editor is DirectIOLogicalNameSessionEditor)
				((DirectIOLogicalNameSessionEditor)m_editor).Setup(m_configStore, logicalName);
			else if (m_editor is VxipnpLogicalNameSessionEditor)
				((VxipnpLogicalNameSessionEditor)m_editor).Setup(m_configStore, logicalName);
			else
				((IviCLogicalNameSessionEditor)m_editor).Setup(m_configStore, logicalName);
		}

		/// <summary>
		/// Windows Forms needs the UI thread in a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			// Anything other than exactly one argument is treated as an unknown kind and leads to
			// the usage message and exit code 1.
			string kind = (args.Length == 1) ? args[0] : String.Empty;
			Control editor;
			if (kind == "directio")
				editor = new DirectIOLogicalNameSessionEditor();
			else if (kind == "vxipnp")
				editor = new VxipnpLogicalNameSessionEditor();
			else if (kind == "ivic")
				editor = new IviCLogicalNameSessionEditor();
			else
			{
				Console.Error.WriteLine("Usage: SessionEditorExample.exe directio|vxipnp|ivic");
				return 1;
			}
			// Run blocks until the form is closed; only then does Main return 0.
			Application.Run(new ExampleForm(editor));
			return 0;
		}
	}
}
