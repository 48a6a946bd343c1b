/*
 * The Settings window as the main window opens it: defaults and set.ini, OK and Cancel, the
 * toolbar-button list, the auto-scroll presets, the users, and the buttons that call the engine.
 */
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gecko;
using RenleDex;
using Xunit;

/// <summary>
/// Opens the Settings window as the main window does, by setting MF to a MuiltWB, and drives its
/// controls, which Ui finds by field name and clicks through OnClick so that controls on hidden tab
/// pages respond. Open waits until the load has filled the user list before a test touches the
/// form. Saved results are read back from set.ini and user.ini through Setting's readers, and the
/// cached table setdt is cleared where a test needs the file read again.
/// </summary>
public class SettingTests : ProgramFiles
{
	/// <summary>
	/// Created on the first Open in a test and reused by later calls, so reopening the window in
	/// one test shares the same main window.
	/// </summary>
	private MuiltWB window;

	private Setting Open()
	{
		if (this.window == null)
		{
			this.window = new MuiltWB();
			this.window.Show();
			Ui.Until(() => this.window.currgwf != null, "the main window");
		}
		Setting setting = new Setting();
		setting.MF = this.window;
		setting.Show();
		ListView users = SettingTests.Get<ListView>(setting, "UserlistView");
		int saved = Setting.ReadUser().Rows.Count;
		// Loading counts as finished when the list holds one item per saved user row and the first
		// item has only its text column; with the default user.ini that is one item.
		Ui.Until(() => users.Items.Count == saved && users.Items[0].SubItems.Count == 1, "FormLoad, which ends with the users");
		return setting;
	}

	private static T Get<T>(Setting setting, string name)
	{
		return Ui.Get<T>(setting, name);
	}

	private static DataTable Saved(string table)
	{
		return Setting.ReadSet().Tables[table];
	}

	[Fact]
	public void OpensWithItsDefaults()
	{
		Setting setting = this.Open();
		Assert.Equal(0, SettingTests.Get<ComboBox>(setting, "OpenTypeBox").SelectedIndex);
		Assert.Equal(0, SettingTests.Get<ComboBox>(setting, "UpdateCacheBox").SelectedIndex);
		Assert.Equal(new object[] { "清除Cookie" }, SettingTests.Get<CheckedListBox>(setting, "ToolsListBox").Items.Cast<object>());
		ListViewItem user = Assert.Single(SettingTests.Get<ListView>(setting, "UserlistView").Items.Cast<ListViewItem>());
		Assert.Equal("默认用户", user.Text);
		Assert.Equal("Default", user.Group.Tag);
	}

	[Fact]
	public void OkSavesSetIniAndTheCacheAndTheWindowShowsThemAgain()
	{
		Setting setting = this.Open();
		SettingTests.Get<ComboBox>(setting, "HomeUrlBox").Text = "http://Home.test/";
		SettingTests.Get<ComboBox>(setting, "OpenTypeBox").SelectedIndex = 2;
		SettingTests.Get<ComboBox>(setting, "UpdateCacheBox").SelectedIndex = 2;
		SettingTests.Get<CheckBox>(setting, "ShowTool").Checked = true;
		SettingTests.Get<CheckedListBox>(setting, "ToolsListBox").SetItemChecked(0, true);
		Ui.Click(SettingTests.Get<Button>(setting, "OKbtn"));
		Assert.Equal("http://home.test/", Setting.Getsetstr("homeurl", ""));
		Assert.Equal(2, Setting.Getsetint("opentype", 0));
		Assert.True(Setting.Getsetbool("showtool", false));
		Assert.Equal("2", SettingTests.Saved("Setting").Rows[0]["updatecache"]);
		// The file already holds "2"; clearing setdt makes Getsetint read the file rather than the
		// cached table.
		Ui.Set(typeof(Setting), "setdt", null);
		Assert.Equal(2, Setting.Getsetint("updatecache", 0));
		setting = this.Open();
		Assert.Equal("http://Home.test/", SettingTests.Get<ComboBox>(setting, "HomeUrlBox").Text);
		Assert.Equal(2, SettingTests.Get<ComboBox>(setting, "OpenTypeBox").SelectedIndex);
		Assert.Equal(2, SettingTests.Get<ComboBox>(setting, "UpdateCacheBox").SelectedIndex);
		Assert.True(SettingTests.Get<CheckedListBox>(setting, "ToolsListBox").GetItemChecked(0));
	}

	[Fact]
	public void CancelClosesAndSavesNothing()
	{
		Setting setting = this.Open();
		SettingTests.Get<ComboBox>(setting, "HomeUrlBox").Text = "http://changed.test/";
		// button2 is Cancel: it disposes the form without writing set.ini.
		Ui.Click(SettingTests.Get<Button>(setting, "button2"));
		Assert.True(setting.IsDisposed);
		Assert.False(File.Exists(Path.Combine(ProgramFiles.Dir, "set.ini")));
	}

	[Fact]
	public void AFieldThatFailsToConvertLeavesTheLaterFieldsAtTheirDefaults()
	{
		// opentype "1" converts and openoldurl "no" does not, so the fields after it, homeurl and
		// cookiedays, stay at their defaults on the form; the Getset readers give their fallbacks
		// for "no" and "自动".
		ProgramFiles.WriteSettings("opentype", "1", "openoldurl", "no", "homeurl", "http://later.test/", "cookiedays", "自动");
		Setting setting = this.Open();
		Assert.Equal(1, SettingTests.Get<ComboBox>(setting, "OpenTypeBox").SelectedIndex);
		Assert.Equal("", SettingTests.Get<ComboBox>(setting, "HomeUrlBox").Text);
		Assert.Equal(30, Setting.Getsetint("cookiedays", 30));
		Assert.True(Setting.Getsetbool("openoldurl", true));
	}

	[Fact]
	public void ToolbarListMovesKeepTheCheckMarksAndOkSavesTheOrder()
	{
		Setting setting = this.Open();
		CheckedListBox tools = SettingTests.Get<CheckedListBox>(setting, "ToolsListBox");
		tools.Items.Add("A");
		tools.Items.Add("B", true);
		Button up = SettingTests.Get<Button>(setting, "button6");
		Button down = SettingTests.Get<Button>(setting, "button7");
		tools.SelectedIndex = 2;
		// Down on the last item, index 2, leaves it there.
		Ui.Click(down);
		Assert.Equal(2, tools.SelectedIndex);
		Ui.Click(up);
		Ui.Click(up);
		// From index 2 the first two ups bring B to the top and the third does nothing; B's check
		// mark moves with it.
		Ui.Click(up);
		Assert.Equal(new object[] { "B", "清除Cookie", "A" }, tools.Items.Cast<object>());
		Assert.Equal(0, tools.SelectedIndex);
		Assert.True(tools.GetItemChecked(0));
		Ui.Click(down);
		Assert.Equal(new object[] { "清除Cookie", "B", "A" }, tools.Items.Cast<object>());
		Assert.True(tools.GetItemChecked(1));
		Assert.False(tools.GetItemChecked(0));
		Ui.Click(SettingTests.Get<Button>(setting, "OKbtn"));
		// The Tools table keeps list order, so row 1 is B with its check mark.
		DataTable saved = SettingTests.Saved("Tools");
		Assert.Equal("B", saved.Rows[1]["tooltext"]);
		Assert.True(System.Convert.ToBoolean(saved.Rows[1]["toolchecked"]));
	}

	[Fact]
	public void PresetsAddChangeDeleteAndMoveWithMinAndMaxOrdered()
	{
		Setting setting = this.Open();
		ListBox presets = SettingTests.Get<ListBox>(setting, "GunList");
		NumericUpDown minFrequency = SettingTests.Get<NumericUpDown>(setting, "PInLvBox1");
		NumericUpDown maxFrequency = SettingTests.Get<NumericUpDown>(setting, "PinLvBox2");
		NumericUpDown minStep = SettingTests.Get<NumericUpDown>(setting, "BuJinBox1");
		NumericUpDown maxStep = SettingTests.Get<NumericUpDown>(setting, "BuJinBox2");
		Button add = SettingTests.Get<Button>(setting, "GunAddBtn");
		minFrequency.Value = 1500;
		// Raising the minimum frequency past the maximum pulls the maximum up to 1500, and setting
		// the maximum step to 50 brings the minimum step to 50, so each pair stays ordered.
		Assert.Equal(1500, maxFrequency.Value);
		maxStep.Value = 50;
		Assert.Equal(50, minStep.Value);
		Ui.Click(add);
		Ui.Click(add);
		// Presets read "minFreq,maxFreq,minStep,maxStep"; adding an identical preset a second time
		// leaves one entry.
		Assert.Equal(new object[] { "1500,1500,50,50" }, presets.Items.Cast<object>());
		maxFrequency.Value = 2000;
		Ui.Click(add);
		// A different preset goes in first, so "1500,2000,50,50" is item 0 and the earlier one is
		// item 1.
		Assert.Equal("1500,2000,50,50", presets.Items[0]);
		presets.SelectedIndex = 1;
		Assert.Equal(1500, maxFrequency.Value);
		minStep.Value = 70;
		Ui.Click(SettingTests.Get<Button>(setting, "GunUpdataBtn"));
		// Update replaces the selected item, the maximum step having followed the minimum up to
		// 70.
		Assert.Equal("1500,1500,70,70", presets.Items[1]);
		Ui.Click(SettingTests.Get<Button>(setting, "GunDownBtn"));
		Assert.Equal(1, presets.SelectedIndex);
		Ui.Click(SettingTests.Get<Button>(setting, "GunUPBtn"));
		// The first up moves it to index 0 and the second does nothing at the top; Delete then
		// removes that selected item.
		Ui.Click(SettingTests.Get<Button>(setting, "GunUPBtn"));
		Assert.Equal(new object[] { "1500,1500,70,70", "1500,2000,50,50" }, presets.Items.Cast<object>());
		Ui.Click(SettingTests.Get<Button>(setting, "GunDeleteBtn"));
		Assert.Equal(new object[] { "1500,2000,50,50" }, presets.Items.Cast<object>());
		Ui.Click(SettingTests.Get<Button>(setting, "OKbtn"));
		setting = this.Open();
		// After OK the reopened window selects the first preset and loads its values, so the
		// maximum frequency box shows 2000.
		Assert.Equal(0, SettingTests.Get<ListBox>(setting, "GunList").SelectedIndex);
		Assert.Equal(2000, SettingTests.Get<NumericUpDown>(setting, "PinLvBox2").Value);
	}

	[Fact]
	public void UsersNewRenameDeleteAndSetDefault()
	{
		// Rows are name, text, group: a Default user, and user 用户1 shown as "Renamed"; cache
		// folders are made under both 用户1 and Renamed.
		ProgramFiles.WriteUsers("默认用户", "默认用户", "Default", "用户1", "Renamed", "More");
		string folder = Directory.CreateDirectory(Path.Combine(ProgramFiles.Dir, "Cache", "用户1")).FullName;
		Directory.CreateDirectory(Path.Combine(ProgramFiles.Dir, "Cache", "Renamed"));
		Setting setting = this.Open();
		SettingTests.Get<TabControl>(setting, "tabControl1").SelectedIndex = 1;
		ListView users = SettingTests.Get<ListView>(setting, "UserlistView");
		ContextMenuStrip menu = SettingTests.Get<ContextMenuStrip>(setting, "UserMenu");
		Ui.Get<ToolStripMenuItem>(setting, "新建用户ToolStripMenuItem").PerformClick();
		// The new user is appended in the More group with the text "用户1", although an existing
		// user already has the name 用户1.
		Assert.Equal("用户1", users.Items[2].Text);
		Assert.Equal("More", users.Items[2].Group.Tag);
		LabelEditEventArgs duplicate = new LabelEditEventArgs(2, "Renamed");
		Ui.Call(users, "OnAfterLabelEdit", duplicate);
		// A label already used by another user is refused.
		Assert.True(duplicate.CancelEdit);
		CancelEventArgs opening = new CancelEventArgs();
		Ui.Call(menu, "OnOpening", opening);
		Assert.False(Ui.Get<ToolStripMenuItem>(setting, "删除用户ToolStripMenuItem").Available);
		users.Items[0].Selected = true;
		Ui.Call(menu, "OnOpening", opening);
		// Opening the menu on the Default user is cancelled, and clicking delete anyway leaves all
		// three users.
		Assert.True(opening.Cancel);
		Ui.Get<ToolStripMenuItem>(setting, "删除用户ToolStripMenuItem").PerformClick();
		Assert.Equal(3, users.Items.Count);
		users.Items[1].Selected = true;
		opening = new CancelEventArgs();
		Ui.Call(menu, "OnOpening", opening);
		Assert.False(opening.Cancel);
		Assert.True(Ui.Get<ToolStripMenuItem>(setting, "删除用户ToolStripMenuItem").Available);
		// Deleting the user shown as "Renamed" removes Cache\用户1, the folder named after its name,
		// and leaves Cache\Renamed alone.
		Ui.Get<ToolStripMenuItem>(setting, "删除用户ToolStripMenuItem").PerformClick();
		Assert.False(Directory.Exists(folder));
		Assert.True(Directory.Exists(Path.Combine(ProgramFiles.Dir, "Cache", "Renamed")));
		users.Items[1].Selected = true;
		Ui.Get<ToolStripMenuItem>(setting, "设为默认ToolStripMenuItem").PerformClick();
		DataTable saved = Setting.ReadUser();
		// Making the new user the default moves the old default to More and the chosen row to
		// Default.
		Assert.Equal(new object[] { "More", "Default" }, new object[] { saved.Rows[0]["group"], saved.Rows[1]["group"] });
		Assert.Equal("用户1", saved.Rows[1]["text"]);
	}

	[Fact]
	public void RenamingAUserSavesTheNewText()
	{
		Setting setting = this.Open();
		ListView users = SettingTests.Get<ListView>(setting, "UserlistView");
		FileInfo file = new FileInfo(Path.Combine(ProgramFiles.Dir, "user.ini"));
		long length = file.Length;
		// OnAfterLabelEdit only runs the handler, so the test then sets the item's text as a
		// finished edit would.
		Ui.Call(users, "OnAfterLabelEdit", new LabelEditEventArgs(0, "Main"));
		users.Items[0].Text = "Main";
		// Mono keeps share modes within one process: a read of user.ini while the timed save opens
		// it makes the save fail. So watch the length, which opens nothing, until the save begins.
		Ui.Until(() => { file.Refresh(); return file.Length != length; }, "the save of user.ini");
		DataTable saved = null;
		// Read until the file holds the single row with the new text; the name column stays 默认用户,
		// so renaming changes only the text.
		Ui.Until(() => (saved = Setting.ReadUser()).Rows.Count == 1 && saved.Rows[0]["text"].ToString() == "Main", "user.ini");
		Assert.Equal("默认用户", saved.Rows[0]["name"]);
	}

	[Fact]
	public void RestoreDefaultUserAgentAndBackUpCookies()
	{
		// The profile is pointed at Cache\backup holding a cookies.txt, and a user agent override
		// is set, for the two buttons below.
		Xpcom.ProfileDirectory = Directory.CreateDirectory(Path.Combine(ProgramFiles.Dir, "Cache", "backup")).FullName;
		File.WriteAllText(Path.Combine(Xpcom.ProfileDirectory, "cookies.txt"), "h\tk=v\n");
		GeckoPreferences.User["general.useragent.override"] = "Custom/1.0";
		Setting setting = this.Open();
		Ui.Click(SettingTests.Get<Button>(setting, "button4"));
		// button4 removes the override preference.
		Assert.Null(GeckoPreferences.User["general.useragent.override"]);
		Ui.Click(SettingTests.Get<Button>(setting, "button1"));
		// button1 leaves cookies.txt with the same content.
		Assert.Equal("h\tk=v\n", File.ReadAllText(Path.Combine(Xpcom.ProfileDirectory, "cookies.txt")));
	}

	[Fact]
	public void ListButtonsOpenNothingWithoutTheEditorsAssembly()
	{
		Setting setting = this.Open();
		int forms = Application.OpenForms.Count;
		Ui.Click(SettingTests.Get<Button>(setting, "SocksBtn"));
		Ui.Click(SettingTests.Get<Button>(setting, "CookieListBtn"));
		Ui.Click(SettingTests.Get<Button>(setting, "UserAgentListBtn"));
		// None of the three buttons opens a form here.
		Assert.Equal(forms, Application.OpenForms.Count);
	}
}
