/*
 * Checks rules that every editor keeps, beneath its jobs: what makes a name taken, how new-mode
 * default names are numbered, that an edited item may keep its own name, which call must come
 * first, and which arguments or stored items make Setup throw. Each test builds store state, calls
 * through an EditorKind or straight on an editor, and compares exception types, parameter names
 * and messages formatted from resources.
 */
using System;
using Agilent.TMFramework.InstrumentIO.Configuration;
using Agilent.TMFramework.InternalUtils;
using Ivi.ConfigServer.Interop;
using Xunit;

namespace Agilent.TMToolkit.Utils.Tests
{
	/// <summary>
	/// The rules and error paths that the editors' jobs rest on.
	/// </summary>
	public class RuleTests
	{
		private IviConfigStore m_configStore = new IviConfigStore();
		private IviHardwareAsset m_hardwareAsset = new IviHardwareAsset();

		[Theory]
		[InlineData("directio")]
		[InlineData("vxipnp")]
		[InlineData("ivic")]
		public void NameHeldBySessionAloneOrLogicalNameAlone_IsTaken(string kindName)
		{
			// A session with no logical name and a logical name with no session each make their
			// name taken.
			EditorKind kind = EditorKind.Create(kindName);
			IviSession sessionAlone = kind.NewSession();
			sessionAlone.Name = "Scope";
			m_configStore.Sessions.Add(sessionAlone);
			IviLogicalName logicalNameAlone = new IviLogicalNameClass();
			logicalNameAlone.Name = "Meter";
			m_configStore.LogicalNames.Add(logicalNameAlone);

			foreach (string name in new string[] { "Scope", "Meter" })
			{
				// The base name is taken, so " #1" is appended to the proposal, and typing the
				// taken name back fails validation.
				kind.SetupNew(m_configStore, m_hardwareAsset, name);
				Assert.Equal(name + " #1", kind.Box("m_logicalNameTextBox").Text);
				kind.Box("m_logicalNameTextBox").Text = name;
				Assert.False(kind.ValidateValues());
				Assert.Equal(String.Format(ResMgr.GetString("SessionEditor_NameExists"), name), kind.Error("m_logicalNameTextBox"));
			}

			// With "Base" and "Base #1" both taken, numbering moves on to "Base #2".
			EditorKind.AddLogicalName(m_configStore, "Base", kind.NewSession());
			EditorKind.AddLogicalName(m_configStore, "Base #1", kind.NewSession());
			kind.SetupNew(m_configStore, m_hardwareAsset, "Base");
			Assert.Equal("Base #2", kind.Box("m_logicalNameTextBox").Text);
		}

		[Theory]
		[InlineData("directio")]
		[InlineData("vxipnp")]
		[InlineData("ivic")]
		public void Editing_KeepsItsOwnNameValid_ButNotAnotherTakenName(string kindName)
		{
			EditorKind kind = EditorKind.Create(kindName);
			IviLogicalName edited = EditorKind.AddLogicalName(m_configStore, "First", kind.NewSession());
			EditorKind.AddLogicalName(m_configStore, "Second", kind.NewSession());

			// When "First" is being edited its own name does not count as taken, so validation
			// passes with no change.
			kind.SetupEdit(m_configStore, edited);
			Assert.True(kind.ValidateValues());

			kind.Box("m_logicalNameTextBox").Text = "Second";
			Assert.False(kind.ValidateValues());
			Assert.Equal(String.Format(ResMgr.GetString("SessionEditor_NameExists"), "Second"), kind.Error("m_logicalNameTextBox"));
		}

		[Theory]
		[InlineData("directio")]
		[InlineData("vxipnp")]
		[InlineData("ivic")]
		public void AcceptAndValidateValues_BeforeSetup_Throw(string kindName)
		{
			EditorKind kind = EditorKind.Create(kindName);
			IviLogicalName logicalName = null;
			IviSession session = null;
			// Before any Setup both calls throw InvalidOperationException, so a host must call a
			// Setup first.
			Assert.Throws<InvalidOperationException>(() => kind.Accept(ref logicalName, ref session));
			Assert.Throws<InvalidOperationException>(() => kind.ValidateValues());
		}

		[Theory]
		[InlineData("directio")]
		[InlineData("vxipnp")]
		[InlineData("ivic")]
		public void Setup_WithNullArgument_Throws(string kindName)
		{
			EditorKind kind = EditorKind.Create(kindName);
			IviLogicalName logicalName = EditorKind.AddLogicalName(m_configStore, "Existing", kind.NewSession());
			// One null argument per call, and ParamName names that parameter, in new mode and in
			// edit mode alike.
			Assert.Equal("configStore", Assert.Throws<ArgumentNullException>(() => kind.SetupNew(null, m_hardwareAsset, "Base")).ParamName);
			Assert.Equal("hardwareAsset", Assert.Throws<ArgumentNullException>(() => kind.SetupNew(m_configStore, null, "Base")).ParamName);
			Assert.Equal("configStore", Assert.Throws<ArgumentNullException>(() => kind.SetupEdit(null, logicalName)).ParamName);
			Assert.Equal("logicalName", Assert.Throws<ArgumentNullException>(() => kind.SetupEdit(m_configStore, null)).ParamName);
		}

		[Fact]
		public void Setup_WithNullOrEmptyPrefix_Throws()
		{
			VxipnpLogicalNameSessionEditor vxipnpEditor = new VxipnpLogicalNameSessionEditor();
			IviCLogicalNameSessionEditor iviCEditor = new IviCLogicalNameSessionEditor();
			// An empty prefix is treated like a null one: both throw ArgumentNullException for
			// "prefix".
			foreach (string prefix in new string[] { null, "" })
			{
				Assert.Equal("prefix", Assert.Throws<ArgumentNullException>(() => vxipnpEditor.Setup(m_configStore, m_hardwareAsset, prefix, "Base")).ParamName);
				Assert.Equal("prefix", Assert.Throws<ArgumentNullException>(() => iviCEditor.Setup(m_configStore, m_hardwareAsset, prefix, "Base")).ParamName);
			}
		}

		[Theory]
		[InlineData("directio")]
		[InlineData("vxipnp")]
		[InlineData("ivic")]
		public void Setup_LogicalNameWithNoSession_Throws(string kindName)
		{
			EditorKind kind = EditorKind.Create(kindName);
			// The logical name is not in the store and has no session, and edit-mode Setup throws
			// with the LogicalNameHasNoSession message formatted with its name.
			IviLogicalName logicalName = new IviLogicalNameClass();
			logicalName.Name = "Lonely";
			IviInvalidItemException error = Assert.Throws<IviInvalidItemException>(() => kind.SetupEdit(m_configStore, logicalName));
			Assert.Equal(String.Format(ResMgr.GetString("LogicalNameHasNoSession"), "Lonely"), error.Message);
		}

		[Fact]
		public void IviC_Setup_SessionWithNoDriverSessionSoftwareModuleOrPrefix_Throws()
		{
			IviCKind kind = new IviCKind();
			// A plain session is not a driver session, and the IVI-C Setup reports it with the
			// same message as a missing session.
			IviLogicalName logicalName = EditorKind.AddLogicalName(m_configStore, "Dmm", new IviSessionClass());
			IviInvalidItemException error = Assert.Throws<IviInvalidItemException>(() => kind.SetupEdit(m_configStore, logicalName));
			Assert.Equal(String.Format(ResMgr.GetString("LogicalNameHasNoSession"), "Dmm"), error.Message);

			// This replaces the logical name's session; the earlier plain session stays in the
			// store's Sessions.
			IviSession session = kind.NewSession();
			logicalName.Session = session;
			// An empty prefix gives a message formatted with the module name and the logical name.
			session.SoftwareModule.Prefix = "";
			error = Assert.Throws<IviInvalidItemException>(() => kind.SetupEdit(m_configStore, logicalName));
			Assert.Equal(String.Format(ResMgr.GetString("SoftwareModuleHasNoPrefix"), "TestModule", "Dmm"), error.Message);

			// With no software module at all, a different message is formatted with the logical
			// name alone.
			session.SoftwareModule = null;
			error = Assert.Throws<IviInvalidItemException>(() => kind.SetupEdit(m_configStore, logicalName));
			Assert.Equal(String.Format(ResMgr.GetString("SessionHasNoSoftwareModule"), "Dmm"), error.Message);
		}
	}
}
