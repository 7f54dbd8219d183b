/*
 * Runs each editor through its three jobs using the EditorKind wrappers: new-mode setup followed
 * by accept, edit-mode setup of a stored item followed by accept, and validation of bad entries. A
 * test sets up the editor, asserts what the boxes show, types into them by control name, then
 * accepts through the local helper and checks what reached the logical name and session. A shared
 * theory checks the name rules that all three kinds have in common.
 */
using System;
using Agilent.TMFramework.InstrumentIO.Configuration;
using Agilent.TMFramework.InternalUtils;
using Ivi.ConfigServer.Interop;
using Xunit;

namespace Agilent.TMToolkit.Utils.Tests
{
	/// <summary>
	/// Each editor's jobs: create a logical name and session, edit an existing one, validate the entries.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// xUnit makes a new instance of the class for each test, so every test starts with an
		/// empty store and its own hardware asset.
		/// </summary>
		private IviConfigStore m_configStore = new IviConfigStore();
		private IviHardwareAsset m_hardwareAsset = new IviHardwareAsset();

		private IviLogicalName Accept(EditorKind kind, out IviSession session)
		{
			// Null refs let the editor supply the objects: new ones in new mode, or the ones it
			// was set up on in edit mode.
			IviLogicalName logicalName = null;
			session = null;
			// Validation must pass before Accept, the same order the host uses.
			Assert.True(kind.ValidateValues());
			kind.Accept(ref logicalName, ref session);
			return logicalName;
		}

		private void AssertNewDefaults(EditorKind kind)
		{
			// In new mode the name box shows the base name unchanged while it is free, and the
			// description is the resource default formatted with that base name.
			Assert.Equal("Base", kind.Box("m_logicalNameTextBox").Text);
			Assert.Equal(String.Format(ResMgr.GetString("Default_Description"), "Base"), kind.Box("m_logicalNameDescriptionTextBox").Text);
		}

		[Fact]
		public void DirectIO_Create()
		{
			EditorKind kind = new DirectIOKind();
			// A stale value typed before Setup shows that new-mode Setup replaces the box with the
			// default of 2000 instead of keeping it.
			kind.Box("m_timeoutTextBox").Text = "1";
			kind.SetupNew(m_configStore, m_hardwareAsset, "Base");
			AssertNewDefaults(kind);
			Assert.Equal("2000", kind.Box("m_timeoutTextBox").Text);
			Assert.Equal("0", kind.Box("m_openTimeoutTextBox").Text);
			Assert.False(kind.Check("m_lockedCheckBox").Checked);

			// The name box is left at its default of "Base".
			kind.Box("m_logicalNameDescriptionTextBox").Text = "Bench supply";
			kind.Box("m_timeoutTextBox").Text = "5000";
			kind.Box("m_openTimeoutTextBox").Text = "150";
			kind.Check("m_lockedCheckBox").Checked = true;
			IviSession session;
			IviLogicalName logicalName = Accept(kind, out session);

			// Accept copies name and description to both logical name and session, attaches the
			// hardware asset given to Setup and links the logical name to the session; the timeout
			// texts are parsed to the integers 5000 and 150.
			Assert.Equal("Base", logicalName.Name);
			Assert.Equal("Bench supply", logicalName.Description);
			Assert.Equal("Base", session.Name);
			Assert.Equal("Bench supply", session.Description);
			Assert.Same(m_hardwareAsset, session.HardwareAsset);
			Assert.Same(session, logicalName.Session);
			Assert.Equal(5000, DirectIoSessionDriverTypeManager.GetTimeoutDataComponentValue(session));
			Assert.Equal(150, DirectIoSessionDriverTypeManager.GetOpenTimeoutDataComponentValue(session));
			Assert.True(DirectIoSessionDriverTypeManager.GetLockedDataComponentValue(session));
		}

		[Fact]
		public void DirectIO_Edit()
		{
			EditorKind kind = new DirectIOKind();
			// The session's values are set directly through the type manager, as they would be on
			// a stored item, before the editor sees it.
			IviSession existingSession = new IviSessionClass();
			DirectIoSessionDriverTypeManager.SetTimeoutDataComponentValue(existingSession, 3000);
			DirectIoSessionDriverTypeManager.SetOpenTimeoutDataComponentValue(existingSession, 40);
			DirectIoSessionDriverTypeManager.SetLockedDataComponentValue(existingSession, true);
			IviLogicalName existing = EditorKind.AddLogicalName(m_configStore, "Scope", existingSession);

			// Edit-mode Setup reads the stored values back into the boxes, so 3000 appears as
			// "3000".
			kind.SetupEdit(m_configStore, existing);
			Assert.Equal("Scope", kind.Box("m_logicalNameTextBox").Text);
			Assert.Equal("Description of Scope", kind.Box("m_logicalNameDescriptionTextBox").Text);
			Assert.Equal("3000", kind.Box("m_timeoutTextBox").Text);
			Assert.Equal("40", kind.Box("m_openTimeoutTextBox").Text);
			Assert.True(kind.Check("m_lockedCheckBox").Checked);

			// Only name, timeout and locked change; open timeout is left at 40 to show that an
			// untouched field keeps its stored value.
			kind.Box("m_logicalNameTextBox").Text = "Scope 2";
			kind.Box("m_timeoutTextBox").Text = "4000";
			kind.Check("m_lockedCheckBox").Checked = false;
			IviSession session;
			IviLogicalName logicalName = Accept(kind, out session);

			// In edit mode Accept returns the objects it was set up on and writes the changes into
			// them, so the rename reaches both logical name and session.
			Assert.Same(existing, logicalName);
			Assert.Same(existingSession, session);
			Assert.Equal("Scope 2", logicalName.Name);
			Assert.Equal("Scope 2", session.Name);
			Assert.Equal(4000, DirectIoSessionDriverTypeManager.GetTimeoutDataComponentValue(session));
			Assert.Equal(40, DirectIoSessionDriverTypeManager.GetOpenTimeoutDataComponentValue(session));
			Assert.False(DirectIoSessionDriverTypeManager.GetLockedDataComponentValue(session));
		}

		[Fact]
		public void DirectIO_Validate_RejectsEmptyAndNonIntegerTimeouts()
		{
			EditorKind kind = new DirectIOKind();
			kind.SetupNew(m_configStore, m_hardwareAsset, "Base");
			string empty = ResMgr.GetString("SessionEditor_TimeoutEmpty");
			string invalid = ResMgr.GetString("SessionEditor_TimeoutInvalid");

			// With two bad boxes at once, each gets its own error in one run, and the name box has
			// none because the default "Base" is free in the empty store.
			kind.Box("m_timeoutTextBox").Text = "";
			kind.Box("m_openTimeoutTextBox").Text = "2s";
			Assert.False(kind.ValidateValues());
			Assert.Equal(empty, kind.Error("m_timeoutTextBox"));
			Assert.Equal(invalid, kind.Error("m_openTimeoutTextBox"));
			Assert.Equal("", kind.Error("m_logicalNameTextBox"));

			// "1.5", like "2s", is not an integer; swapping which box is empty shows that errors
			// are worked out again on each call instead of being kept.
			kind.Box("m_timeoutTextBox").Text = "1.5";
			kind.Box("m_openTimeoutTextBox").Text = "";
			Assert.False(kind.ValidateValues());
			Assert.Equal(invalid, kind.Error("m_timeoutTextBox"));
			Assert.Equal(empty, kind.Error("m_openTimeoutTextBox"));

			// Zero is accepted as an open timeout, and once both boxes are valid both errors are
			// cleared.
			kind.Box("m_timeoutTextBox").Text = "100";
			kind.Box("m_openTimeoutTextBox").Text = "0";
			Assert.True(kind.ValidateValues());
			Assert.Equal("", kind.Error("m_timeoutTextBox"));
			Assert.Equal("", kind.Error("m_openTimeoutTextBox"));
		}

		[Fact]
		public void Vxipnp_Create()
		{
			EditorKind kind = new VxipnpKind();
			// The boxes are unchecked before Setup to show that new mode resets them to checked.
			kind.Check("m_idQueryCheckBox").Checked = false;
			kind.Check("m_resetCheckBox").Checked = false;
			kind.SetupNew(m_configStore, m_hardwareAsset, "Base");
			AssertNewDefaults(kind);
			Assert.Equal(EditorKind.Prefix, kind.Box("m_prefixTextBox").Text);
			Assert.True(kind.Check("m_idQueryCheckBox").Checked);
			Assert.True(kind.Check("m_resetCheckBox").Checked);

			// The name changes but the description keeps the default made from "Base", so the
			// description does not follow a later name edit.
			kind.Box("m_logicalNameTextBox").Text = "Counter";
			kind.Check("m_resetCheckBox").Checked = false;
			IviSession session;
			IviLogicalName logicalName = Accept(kind, out session);

			Assert.Equal("Counter", logicalName.Name);
			Assert.Equal(String.Format(ResMgr.GetString("Default_Description"), "Base"), logicalName.Description);
			Assert.Equal("Counter", session.Name);
			Assert.Equal(logicalName.Description, session.Description);
			Assert.Same(m_hardwareAsset, session.HardwareAsset);
			Assert.Same(session, logicalName.Session);
			Assert.Equal(EditorKind.Prefix, VxipnpSessionDriverTypeManager.GetPrefixDataComponentValue(session));
			Assert.True(VxipnpSessionDriverTypeManager.GetIdQueryDataComponentValue(session));
			Assert.False(VxipnpSessionDriverTypeManager.GetResetDataComponentValue(session));
		}

		[Fact]
		public void Vxipnp_Edit()
		{
			EditorKind kind = new VxipnpKind();
			IviSession existingSession = new IviSessionClass();
			// The reset component is never set on this session.
			VxipnpSessionDriverTypeManager.SetPrefixDataComponentValue(existingSession, "vendor_dmm");
			VxipnpSessionDriverTypeManager.SetIdQueryDataComponentValue(existingSession, false);
			IviLogicalName existing = EditorKind.AddLogicalName(m_configStore, "Meter", existingSession);

			kind.SetupEdit(m_configStore, existing);
			Assert.Equal("Meter", kind.Box("m_logicalNameTextBox").Text);
			Assert.Equal("Description of Meter", kind.Box("m_logicalNameDescriptionTextBox").Text);
			Assert.Equal("vendor_dmm", kind.Box("m_prefixTextBox").Text);
			Assert.False(kind.Check("m_idQueryCheckBox").Checked);
			// The reset box is checked even though reset was never set on the session.
			Assert.True(kind.Check("m_resetCheckBox").Checked);

			kind.Box("m_logicalNameDescriptionTextBox").Text = "Rack meter";
			kind.Check("m_idQueryCheckBox").Checked = true;
			IviSession session;
			IviLogicalName logicalName = Accept(kind, out session);

			Assert.Same(existing, logicalName);
			Assert.Same(existingSession, session);
			// Name left alone stays "Meter", the description edit reaches both objects, and the
			// stored prefix is kept.
			Assert.Equal("Meter", session.Name);
			Assert.Equal("Rack meter", logicalName.Description);
			Assert.Equal("Rack meter", session.Description);
			Assert.Equal("vendor_dmm", VxipnpSessionDriverTypeManager.GetPrefixDataComponentValue(session));
			Assert.True(VxipnpSessionDriverTypeManager.GetIdQueryDataComponentValue(session));
		}

		[Fact]
		public void IviC_Create()
		{
			EditorKind kind = new IviCKind();
			kind.SetupNew(m_configStore, m_hardwareAsset, "Base");
			AssertNewDefaults(kind);
			Assert.Equal(EditorKind.Prefix, kind.Box("m_prefixTextBox").Text);
			// New-mode defaults: empty driver setup; ID query, reset, cache and range check on;
			// interchange check, query instrument status, record coercions and simulate off.
			Assert.Equal("", kind.Box("m_driverSetupTextBox").Text);
			Assert.True(kind.Check("m_idQueryCheckBox").Checked);
			Assert.True(kind.Check("m_resetCheckBox").Checked);
			Assert.True(kind.Check("m_cacheCheckBox").Checked);
			Assert.True(kind.Check("m_rangeCheckCheckBox").Checked);
			Assert.False(kind.Check("m_interchangeCheckCheckBox").Checked);
			Assert.False(kind.Check("m_queryInstrStatusCheckBox").Checked);
			Assert.False(kind.Check("m_recordCoercionsCheckBox").Checked);
			Assert.False(kind.Check("m_simulateCheckBox").Checked);

			// Every default except reset and range check is flipped, so each value read back shows
			// that its box was copied instead of left at the default.
			kind.Box("m_driverSetupTextBox").Text = "Trace=1";
			kind.Check("m_idQueryCheckBox").Checked = false;
			kind.Check("m_cacheCheckBox").Checked = false;
			kind.Check("m_interchangeCheckCheckBox").Checked = true;
			kind.Check("m_queryInstrStatusCheckBox").Checked = true;
			kind.Check("m_recordCoercionsCheckBox").Checked = true;
			kind.Check("m_simulateCheckBox").Checked = true;
			IviSession session;
			IviLogicalName logicalName = Accept(kind, out session);
			// The IVI-C session is a driver session, so its settings can be read through that
			// interface.
			IIviDriverSession driverSession = (IIviDriverSession)session;

			Assert.Equal("Base", logicalName.Name);
			Assert.Equal("Base", session.Name);
			Assert.Equal(logicalName.Description, session.Description);
			Assert.Same(m_hardwareAsset, session.HardwareAsset);
			Assert.Same(session, logicalName.Session);
			Assert.Equal("Trace=1", driverSession.DriverSetup);
			Assert.False(driverSession.Cache);
			Assert.True(driverSession.InterchangeCheck);
			Assert.True(driverSession.QueryInstrStatus);
			Assert.True(driverSession.RangeCheck);
			Assert.True(driverSession.RecordCoercions);
			Assert.True(driverSession.Simulate);
			Assert.False(IviCSessionDriverTypeManager.GetIdQueryDataComponentValue(session));
			Assert.True(IviCSessionDriverTypeManager.GetResetDataComponentValue(session));
		}

		[Fact]
		public void IviC_Edit()
		{
			EditorKind kind = new IviCKind();
			// NewSession gives a driver session whose software module carries the prefix that
			// edit-mode Setup requires.
			IviDriverSession existingSession = (IviDriverSession)kind.NewSession();
			existingSession.DriverSetup = "Model=X1";
			existingSession.Simulate = true;
			existingSession.RangeCheck = false;
			IviCSessionDriverTypeManager.SetResetDataComponentValue(existingSession, false);
			IviLogicalName existing = EditorKind.AddLogicalName(m_configStore, "Dmm", existingSession);

			kind.SetupEdit(m_configStore, existing);
			Assert.Equal("Dmm", kind.Box("m_logicalNameTextBox").Text);
			Assert.Equal("Description of Dmm", kind.Box("m_logicalNameDescriptionTextBox").Text);
			Assert.Equal(EditorKind.Prefix, kind.Box("m_prefixTextBox").Text);
			Assert.Equal("Model=X1", kind.Box("m_driverSetupTextBox").Text);
			Assert.True(kind.Check("m_simulateCheckBox").Checked);
			Assert.False(kind.Check("m_rangeCheckCheckBox").Checked);
			// The cache box is unchecked although new mode checks it by default, because edit mode
			// shows the session's own Cache, which was never set here and reads false.
			Assert.False(kind.Check("m_cacheCheckBox").Checked);
			Assert.False(kind.Check("m_resetCheckBox").Checked);
			// ID query was never set on the session, yet the box shows it checked.
			Assert.True(kind.Check("m_idQueryCheckBox").Checked);

			kind.Box("m_logicalNameTextBox").Text = "Dmm 2";
			// An empty driver-setup box is stored as an empty string on the session.
			kind.Box("m_driverSetupTextBox").Text = "";
			kind.Check("m_simulateCheckBox").Checked = false;
			kind.Check("m_resetCheckBox").Checked = true;
			IviSession session;
			IviLogicalName logicalName = Accept(kind, out session);

			Assert.Same(existing, logicalName);
			Assert.Same(existingSession, session);
			Assert.Equal("Dmm 2", logicalName.Name);
			Assert.Equal("Dmm 2", session.Name);
			// These checks go through existingSession to show that Accept wrote into the very
			// object the test built.
			Assert.Equal("", existingSession.DriverSetup);
			Assert.False(existingSession.Simulate);
			Assert.True(IviCSessionDriverTypeManager.GetResetDataComponentValue(session));
		}

		[Theory]
		[InlineData("directio")]
		[InlineData("vxipnp")]
		[InlineData("ivic")]
		public void Validate_RejectsEmptyAndTakenName_AndClearsOnceValid(string kindName)
		{
			// The stored item comes from the kind's NewSession, so it is a session each editor can
			// open.
			EditorKind kind = EditorKind.Create(kindName);
			EditorKind.AddLogicalName(m_configStore, "Taken", kind.NewSession());
			kind.SetupNew(m_configStore, m_hardwareAsset, "Base");

			// An empty name gives the NameEmpty error, a taken one the NameExists error formatted
			// with that name, and a free one passes and clears the error.
			kind.Box("m_logicalNameTextBox").Text = "";
			Assert.False(kind.ValidateValues());
			Assert.Equal(ResMgr.GetString("SessionEditor_NameEmpty"), kind.Error("m_logicalNameTextBox"));

			kind.Box("m_logicalNameTextBox").Text = "Taken";
			Assert.False(kind.ValidateValues());
			Assert.Equal(String.Format(ResMgr.GetString("SessionEditor_NameExists"), "Taken"), kind.Error("m_logicalNameTextBox"));

			kind.Box("m_logicalNameTextBox").Text = "Free";
			Assert.True(kind.ValidateValues());
			Assert.Equal("", kind.Error("m_logicalNameTextBox"));
		}
	}
}
