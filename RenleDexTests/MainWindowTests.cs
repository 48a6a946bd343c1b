/*
 * The program as Program.Main starts it (profile, cache folder, title, first tab), and MuiltWB's
 * tabs and status fan-out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Gecko;
using RenleDex;
using Xunit;

/// <summary>
/// Runs the program as Program.Main starts it and checks the main window it shows, then drives
/// MuiltWB directly for its tabs and shared status text. Start invokes Main by reflection and
/// relies on a Windows Forms timer to find the window, run the test's assertions and close it; any
/// assertion failure is carried out of the message loop and rethrown after Main returns. Each test
/// inherits ProgramFiles, which resets set.ini, user.ini, Cache and the cached settings table
/// around it, so the files a test writes first are the ones the program reads.
/// </summary>
public class MainWindowTests : ProgramFiles
{
	/// <summary>
	/// Runs Program.Main with these arguments and, once the first tab has been navigated, hands
	/// the main window to check before it is closed.
	/// </summary>
	private static void Start(string[] args, Action<MuiltWB> check)
	{
		MethodInfo main = typeof(MuiltWB).Assembly.GetType("RenleDex.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
		// Starts as a timeout so that Start still throws if Main returns before any tick has run
		// the check; only a check that completes without throwing clears it.
		Exception failure = new TimeoutException("the main window");
		Stopwatch watch = Stopwatch.StartNew();
		// A Windows Forms timer ticks on this thread and only while messages are pumped, which
		// here happens inside main.Invoke; every 20 ms it polls the window's state.
		Timer timer = new Timer();
		timer.Interval = 20;
		timer.Tick += delegate
		{
			MuiltWB window = Application.OpenForms.OfType<MuiltWB>().FirstOrDefault();
			// Ready means the window has a current tab whose address box has moved past both empty
			// and about:blank, that is, the first navigation has reached the box.
			bool ready = window != null && window.currgwf != null && window.currgwf.Urlbox.Text != "about:blank" && window.currgwf.Urlbox.Text != "";
			// After 10000 ms the check still runs, possibly with a null window, so its assertions
			// fail instead of the test hanging; stopping the timer first makes the check run once.
			if (ready || watch.ElapsedMilliseconds > 10000)
			{
				timer.Stop();
				try
				{
					check(window);
					failure = null;
				}
				catch (Exception ex)
				{
					failure = ex;
				}
				if (window != null)
				{
					// Closed inside the tick, because Start gets control back, and can rethrow,
					// only after main.Invoke has returned.
					window.Close();
				}
			}
		};
		timer.Start();
		main.Invoke(null, new object[] { args });
		if (failure != null)
		{
			throw failure;
		}
	}

	[Fact]
	public void NoArgumentRunsTheDefaultProfileAtTheHomeAddress()
	{
		ProgramFiles.WriteSettings("homeurl", "http://localhost/home");
		MainWindowTests.Start(new string[0], window =>
		{
			Assert.Equal("RenleDex", window.Text);
			Assert.Equal("默认用户", window.UserName);
			Assert.True(Directory.Exists(Path.Combine(ProgramFiles.Dir, "Cache", "默认用户")));
			Assert.EndsWith("Cache\\默认用户", Xpcom.ProfileDirectory);
			Assert.Single(window.tabControl1.TabPages);
			Assert.Equal("http://localhost/home", window.currgwf.Urlbox.Text);
		});
	}

	[Theory]
	[InlineData("Alice", "p2", "localhost/named", "http://localhost/named")]
	[InlineData("Nobody", "p3", "http://localhost:1/user", "http://localhost:1/user")]
	public void NamedArgumentsChooseTheProfileAndTheAddress(string user, string cache, string url, string address)
	{
		// Rows are name, text, group. "Alice" matches the text of p2; "Nobody" matches no text and
		// still gets p3, the first Default row, while the title shows the argument as given.
		ProgramFiles.WriteUsers("p1", "Bob", "More", "p2", "Alice", "More", "p3", "Carol", "Default", "p4", "Dan", "Default");
		MainWindowTests.Start(new[] { "user:" + user, "url:" + url }, window =>
		{
			Assert.Equal("RenleDex  " + user, window.Text);
			Assert.EndsWith("Cache\\" + cache, Xpcom.ProfileDirectory);
			Assert.True(Directory.Exists(Path.Combine(ProgramFiles.Dir, "Cache", cache)));
			Assert.Equal(address, window.currgwf.Urlbox.Text);
		});
	}

	[Fact]
	public void ASingleAddressOpensInTheFirstTab()
	{
		ProgramFiles.WriteSettings("homeurl", "http://localhost/home");
		MainWindowTests.Start(new[] { "localhost/single" }, window =>
		{
			Assert.Equal("RenleDex", window.Text);
			Assert.Equal("http://localhost/single", window.currgwf.Urlbox.Text);
		});
	}

	[Fact]
	public void ASingleUserArgumentOpensThatProfile()
	{
		ProgramFiles.WriteSettings("homeurl", "http://localhost/home");
		ProgramFiles.WriteUsers("p1", "默认用户", "Default", "p2", "Alice", "More");
		MainWindowTests.Start(new[] { "user:Alice" }, window =>
		{
			Assert.Equal("RenleDex  Alice", window.Text);
			Assert.EndsWith("Cache\\p2", Xpcom.ProfileDirectory);
			Assert.Equal("http://localhost/home", window.currgwf.Urlbox.Text);
		});
	}

	[Fact]
	public void NewTabOpensAfterTheCurrentTabAtTheDefaultAddressAndIsSelected()
	{
		using (PageServer server = new PageServer())
		{
			ProgramFiles.WriteSettings("defaulturl", server.Root + "new");
			MuiltWB window = new MuiltWB(server.Root + "first");
			window.Show();
			window.AddTab(server.Root + "last", false);
			Assert.Equal(0, window.tabControl1.SelectedIndex);
			// The new tab goes in right after the current one at index 1, pushing "last" to index
			// 2, while gwfs keeps creation order, so the selected browser is gwfs[2].
			Ui.Get<ToolStripButton>(window.currgwf, "AddTool").PerformClick();
			Assert.Equal(3, window.tabControl1.TabPages.Count);
			Assert.Equal(1, window.tabControl1.SelectedIndex);
			Assert.Same(window.gwfs[2], window.currgwf);
			Ui.Until(() => window.tabControl1.TabPages[1].Text == "new" && window.tabControl1.TabPages[2].Text == "last", "the default address in the new tab");
		}
	}

	[Fact]
	public void StatusOnOneBrowserReachesAllAndUnregisteredIsRewritten()
	{
		MuiltWB window = new MuiltWB("about:blank");
		window.Show();
		GWebbrowser second = window.AddTab("about:blank", false);
		GWebbrowser third = window.AddTab("about:blank", false);
		GWebbrowser first = window.gwfs[0];
		// Text set on one browser's shared label reaches every tab with "Unregistered" rewritten
		// to "UnRegistered"; the per-tab label set below shows on that browser only and stays
		// empty on the others.
		first.AllStatusLabel.Text = "Unregistered, 2 online";
		Assert.Equal("UnRegistered, 2 online", first.AllStatusLabel.Text);
		Assert.Equal("UnRegistered, 2 online", second.AllStatusLabel.Text);
		Assert.Equal("UnRegistered, 2 online", third.AllStatusLabel.Text);
		Assert.True(second.AllStatusLabel.Available);
		Assert.False(second.SignleStatusLabel.Available);
		second.SignleStatusLabel.Text = "own Unregistered";
		Assert.Equal("own UnRegistered", second.SignleStatusLabel.Text);
		Assert.True(second.SignleStatusLabel.Available);
		Assert.False(second.AllStatusLabel.Available);
		Assert.Equal("", first.SignleStatusLabel.Text);
	}
}
