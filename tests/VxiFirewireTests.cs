/*
 * Tests the VXI-over-FireWire interface at two levels. VxiFirewireTests drives the main window
 * built from VxiFirewire.ini: the values and details of the properties view, the dialog's checks
 * on the resource manager delay, and the trigger level locked to its named state. It also checks
 * that OK writes each field to the vxi0 section, and that the resource manager and locate buttons
 * start programs which log their arguments beside the registry folder. VxiFirewireRuleTests checks
 * the mapping between a trigger level and its named state.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The VXI cage over FireWire (008) in the main window as the program builds it: found and
	/// written through its registry section, its dialog's resource manager and locate buttons
	/// reaching their stand-ins.
	/// </summary>
	public class VxiFirewireTests : ExplorerTests
	{
		/// <summary>
		/// The section is named by the lowercase SICL name, while the tree shows the VISA name
		/// VXI0.
		/// </summary>
		const string Section = "CurrentVersion\\vxi0";
		/// <summary>
		/// The same message is expected for a delay that is out of range and for one that is not a
		/// number.
		/// </summary>
		const string DelayError = "The resource manager delay must be a whole number of seconds from 0 to 120.";

		public VxiFirewireTests() : base("VxiFirewire.ini")
		{
		}

		/// <summary>The file a stand-in records into, beside the registry folder.</summary>
		static string StandInLog(string name)
		{
			// The log sits in the folder above the one MONO_REGISTRY_PATH names.
			return Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"), ".."), name);
		}

		void SelectVxi0()
		{
			TreeView tree = m_explorer.SelectedIxTreeNode.TreeView;
			// VXI0 must be the first child of the first root, so a changed tree fails here instead
			// of selecting another element.
			Assert.Equal("VXI0", tree.Nodes[0].Nodes[0].Text);
			tree.SelectedNode = tree.Nodes[0].Nodes[0];
		}

		string ViewText(string field)
		{
			return View<TextBox>(field).Text;
		}

		[Fact]
		public void ExplorerShowsTheInterfaceWhoseViewShowsItsValuesTogglesItsDetailsAndReachesItsHelp()
		{
			SelectVxi0();
			Assert.IsType<IocInterfaceVxiFirewirePropertiesView>(m_window.ExplorerView.ActivePropertiesView);
			// The view shows the cage number as two hex halves, then the names, the logical unit
			// 16, the delay of 5 and the trigger settings.
			Assert.Equal(new[] { "0x00300000", "0x00abcdef", "VXI0", "vxi0", "16", "5", "3", "Auto", "HighToLow", "ECL", "-1.23", "LowToHigh" },
				new[] { ViewText("m_cageHiNumberTextBox"), ViewText("m_cageLowNumberTextBox"), ViewText("m_visaNameTextBox"),
					ViewText("m_siclNameTextBox"), ViewText("m_logicalUnitTextBox"), ViewText("m_resManDelayTextBox"),
					ViewText("m_vmeBusRequestLevelTextBox"), ViewText("m_vmeBusTimeoutTextBox"), ViewText("m_extTrigInPolarityTextBox"),
					ViewText("m_extTrigInLevelNameTextBox"), ViewText("m_extTrigInLevelValueTextBox"), ViewText("m_extTrigOutPolarityTextBox") });
			Assert.True(Support.Field<CheckBox>(View<UseA24Control>("m_useA24Control"), "m_checkBox").Checked);
			Assert.False(Support.Field<CheckBox>(View<EnableExternalClockControl>("m_enableExternalClockControl"), "m_checkBox").Checked);
			// The delay is part of the collapsed details until More is clicked.
			Assert.False(View<TextBox>("m_resManDelayTextBox").Visible);
			View<Button>("m_moreButton").PerformClick();
			Assert.True(View<TextBox>("m_extTrigInLevelValueTextBox").Visible);
			View<Button>("m_lessButton").PerformClick();
			Assert.False(View<TextBox>("m_extTrigInLevelValueTextBox").Visible);
			Support.PressF1(View<Button>("m_moreButton"));
			Assert.Equal("FireWire-VXI interface properties", ConnectivityStartTests.HelpShown());
		}

		[Fact]
		public void DialogRefusesABadDelayPresetsTheLevelByItsStateAndWritesEachFieldOnOk()
		{
			SelectVxi0();
			ArrayList seen = new ArrayList();
			Support.OnDialog<IocInterfaceVxiFirewirePropertiesDialog>(dialog =>
			{
				ComboBox state = Support.Field<ComboBox>(dialog, "m_extTrigInLevelStateComboBox");
				NumericUpDown level = Support.Field<NumericUpDown>(dialog, "m_extTrigInLevelValueNumericUpDown");
				TextBox delay = Support.Field<TextBox>(dialog, "m_resManDelayTextBox");
				Button ok = Support.Field<Button>(dialog, "buttonOK");
				// The dialog opens on ECL with the level -1.23, disabled because a named state
				// fixes the level.
				seen.AddRange(new object[] { state.SelectedItem, level.Value, level.Enabled });
				// 121 is above 120 and x is not a number: both show the error and disable OK. 30
				// clears the error to an empty string and enables OK.
				foreach (string text in new[] { "121", "x", "30" })
				{
					delay.Text = text;
					// ValidateChildren runs validation without moving focus, so the error provider
					// is updated for the text just set.
					dialog.ValidateChildren();
					seen.AddRange(new object[] { Support.Field<ErrorProvider>(dialog, "m_errorProvider").GetError(delay), ok.Enabled });
				}
				// CMOS presets the level to 2.6 and keeps it disabled. Other enables it with a
				// range of -30 to 30.
				state.SelectedItem = "CMOS";
				seen.AddRange(new object[] { level.Value, level.Enabled });
				state.SelectedItem = "Other";
				seen.AddRange(new object[] { level.Enabled, level.Minimum, level.Maximum });
				level.Value = 2.5M;
				Support.Field<ComboBox>(dialog, "m_logicalUnitComboBox").SelectedItem = "17";
				Support.Field<CheckBox>(dialog, "m_userA24A32CheckBox").Checked = false;
				Support.Field<CheckBox>(dialog, "m_enableExternalClockCheckBox").Checked = true;
				Support.Field<ComboBox>(dialog, "m_vmeBusRequestLevelComboBox").SelectedItem = "1";
				Support.Field<ComboBox>(dialog, "m_vmeBusTimeoutComboBox").SelectedItem = "Off";
				Support.Field<ComboBox>(dialog, "m_extTrigInPolarityComboBox").SelectedItem = "LowToHigh";
				Support.Field<ComboBox>(dialog, "m_extTrigOutPolarityComboBox").SelectedItem = "HighToLow";
				ok.PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			Assert.Equal(new object[] { "ECL", -1.23M, false, DelayError, false, DelayError, false, "", true, 2.6M, false, true, -30M, 30M },
				seen.ToArray());
			// The values are read in this order. For example, the unchecked A24 box is written as
			// UseAllExtendedMem "0", and the checked clock box as ExtClock "1".
			string[] names = { "Lu", "RsrcMngrDelay", "UseAllExtendedMem", "ExtClock", "VmeBusReqLvl", "VmeBto", "TrigInPolarity", "TrigLevel", "TrigOutPolarity" };
			ArrayList written = new ArrayList();
			foreach (string name in names)
				written.Add(Support.IoValue(Section, name));
			Assert.Equal(new object[] { "17", "30", "0", "1", "1", "Off", "LowToHigh", "2.5", "HighToLow" }, written.ToArray());
			// After OK, the view is refreshed with the new logical unit, delay, level name, level
			// and timeout.
			Assert.Equal(new[] { "17", "30", "Other", "2.5", "Off" }, new[] { ViewText("m_logicalUnitTextBox"), ViewText("m_resManDelayTextBox"),
				ViewText("m_extTrigInLevelNameTextBox"), ViewText("m_extTrigInLevelValueTextBox"), ViewText("m_vmeBusTimeoutTextBox") });
		}

		[Fact]
		public void RunResourceManagerStartsTheEditorWithTheSiclNameAndLuAndLocateSendsTheCageIds()
		{
			// Copies the editor into a bin folder and points BaseDir at it, so the run button
			// starts this copy.
			string baseDir = Support.NewFolder("iolibs");
			Directory.CreateDirectory(Path.Combine(baseDir, "bin"));
			File.Copy(Path.Combine(Support.BinDir, "rmedit.exe"), Path.Combine(Path.Combine(baseDir, "bin"), "rmedit.exe"));
			Support.SetMachineValue("SOFTWARE\\Agilent\\IO Libraries\\CurrentVersion", "BaseDir", baseDir);
			// The logs are deleted so only lines from these clicks are read.
			File.Delete(StandInLog("rmedit.log"));
			File.Delete(StandInLog("locate.log"));
			SelectVxi0();
			Support.OnDialog<IocInterfaceVxiFirewirePropertiesDialog>(dialog =>
			{
				Support.Field<Button>(dialog, "m_runResManButton").PerformClick();
				Support.Field<Button>(dialog, "m_locateButton").PerformClick();
				// Cancel closes the dialog without writing anything.
				Support.Field<Button>(dialog, "buttonCancel").PerformClick();
			});
			m_explorer.ChangeProperties(m_explorer.SelectedIocElement);
			// The editor received the SICL name and logical unit, and locate received both halves
			// of the cage number.
			Assert.Equal(new[] { "vxi0 16" }, File.ReadAllLines(StandInLog("rmedit.log")));
			Assert.Equal(new[] { "Locate: indicator lit on the VXI cage 0x00300000 0x00abcdef" }, File.ReadAllLines(StandInLog("locate.log")));
		}
	}

	/// <summary>
	/// The rule the FireWire VXI jobs rest on: the trigger level and its state.
	/// </summary>
	public class VxiFirewireRuleTests
	{
		[Theory]
		[InlineData(1.6, IocInterfaceVxiFirewire.TrigLevelState.TTL, 1.6)]
		[InlineData(1.61, IocInterfaceVxiFirewire.TrigLevelState.Other, 1.6)]
		public void TrigLevelAndItsStateMapBothWays(double level, IocInterfaceVxiFirewire.TrigLevelState state, double stateLevel)
		{
			// The exact level 1.6 maps to TTL. A level just off it, 1.61, maps to Other, and Other
			// itself gives back 1.6.
			Assert.Equal(state, IocInterfaceVxiFirewire.TrigLevelStateForLevel(level));
			Assert.Equal(stateLevel, IocInterfaceVxiFirewire.TrigLevelForTrigLevelState(state));
		}
	}
}
