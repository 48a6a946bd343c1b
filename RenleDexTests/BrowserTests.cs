/*
 * One browser tab as MuiltWB opens it: navigation and its status, the toolbar, cookies, new-window
 * requests, the address-box menu, and GWebbrowser's public calls for a caller.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Gecko;
using Gecko.Events;
using RenleDex;
using Xunit;

/// <summary>
/// Each test opens its own window or browser. ProgramFiles supplies Dir and WriteSettings.
/// </summary>
public class BrowserTests : ProgramFiles
{
	private static GWebbrowser Open()
	{
		// A window built with no arguments has no firsturl and an empty startpass, so its first
		// tab loads the homeurl setting.
		MuiltWB window = new MuiltWB();
		window.Show();
		Ui.Until(() => window.currgwf != null && BrowserTests.Status(window.currgwf, "StatusBox") == "完成", "the first tab's document");
		return window.currgwf;
	}

	/// <summary>
	/// The wait ends when browser.Text equals the part after the last slash, for example "two" for
	/// Root + "two".
	/// </summary>
	private static void Go(GWebbrowser browser, string url)
	{
		browser.Urlbox.Text = url;
		Ui.Get<ToolStripButton>(browser, "OpenUrltool").PerformClick();
		Ui.Until(() => browser.Text == url.Substring(url.LastIndexOf('/') + 1), "the page " + url);
	}

	private static string Status(GWebbrowser browser, string label)
	{
		return Ui.Get<ToolStripStatusLabel>(browser, label).Text;
	}

	private static ToolStripButton Tool(GWebbrowser browser, string name)
	{
		return Ui.Get<ToolStripButton>(browser, name);
	}

	[Fact]
	public void EnterLoadsThePageWithStatusTitleAndTime()
	{
		using (PageServer server = new PageServer())
		{
			GWebbrowser browser = BrowserTests.Open();
			string whileLoading = null;
			// The status is read as navigation starts; at that moment it is expected to be "正在加载".
			browser.gwb.Navigating += (sender, e) => whileLoading = BrowserTests.Status(browser, "StatusBox");
			browser.Urlbox.Text = server.Root + "one";
			Ui.Key(browser.Urlbox.TextBox, Keys.Return);
			Ui.Until(() => browser.Text == "one", "the page title");
			Assert.Equal("正在加载", whileLoading);
			Assert.Equal("完成", BrowserTests.Status(browser, "StatusBox"));
			// After the load, the time label starts with "T=" and the tab page takes the page
			// title.
			Assert.StartsWith("T=", BrowserTests.Status(browser, "timeStatusLabel1"));
			Assert.Equal("one", browser.Parent.Text);
			// An address of spaces only sends no request, so the server still holds just one
			// request.
			browser.Urlbox.Text = "  ";
			Ui.Key(browser.Urlbox.TextBox, Keys.Return);
			Ui.Pump(200);
			Assert.Single(server.Requests);
		}
	}

	[Fact]
	public void GoWithAReferrerLoadsAsALinkFromIt()
	{
		using (PageServer server = new PageServer())
		{
			GWebbrowser browser = BrowserTests.Open();
			// With comefromurl set, the server's first request records that address at index 1.
			Ui.Set(browser, "comefromurl", server.Root + "from");
			BrowserTests.Go(browser, server.Root + "two");
			Assert.Equal(server.Root + "from", server.Requests[0][1]);
		}
	}

	[Fact]
	public void BackAndForwardFollowTheHistory()
	{
		using (PageServer server = new PageServer())
		{
			GWebbrowser browser = BrowserTests.Open();
			BrowserTests.Go(browser, server.Root + "one");
			BrowserTests.Go(browser, server.Root + "two");
			// After two pages Back is on and Forward is off. Each press then flips Forward's
			// state.
			Assert.True(BrowserTests.Tool(browser, "BackTool").Enabled);
			Assert.False(BrowserTests.Tool(browser, "ForwardTool").Enabled);
			BrowserTests.Tool(browser, "BackTool").PerformClick();
			Ui.Until(() => browser.Text == "one", "the previous page");
			Assert.True(BrowserTests.Tool(browser, "ForwardTool").Enabled);
			BrowserTests.Tool(browser, "ForwardTool").PerformClick();
			Ui.Until(() => browser.Text == "two", "the next page");
			Assert.False(BrowserTests.Tool(browser, "ForwardTool").Enabled);
		}
	}

	[Fact]
	public void HomeRefreshAndStop()
	{
		using (PageServer server = new PageServer())
		{
			GWebbrowser browser = BrowserTests.Open();
			browser.HomeUrl = server.Root + "home";
			BrowserTests.Tool(browser, "HomeTool").PerformClick();
			Ui.Until(() => browser.Text == "home", "the home page");
			// Refresh overwrites the edited box with the current address and reloads it, which
			// makes a second request.
			browser.Urlbox.Text = "edited";
			BrowserTests.Tool(browser, "RefreshTool").PerformClick();
			Assert.Equal(server.Root + "home", browser.Urlbox.Text);
			Ui.Until(() => server.Requests.Count == 2, "the reload");
			browser.Urlbox.Text = server.Root + "stopped";
			BrowserTests.Tool(browser, "OpenUrltool").PerformClick();
			// Stop right after OpenUrltool keeps the request from reaching the server, and the
			// title stays "home".
			BrowserTests.Tool(browser, "StopTool").PerformClick();
			Ui.Pump(300);
			Assert.Equal(2, server.Requests.Count);
			Assert.Equal("home", browser.Text);
		}
	}

	[Fact]
	public void ClearCookiesEmptiesTheProfilesCookies()
	{
		using (PageServer server = new PageServer())
		{
			// The profile directory is pointed at a fresh folder before the browser is created, so
			// cookies.txt there holds only this test's cookie.
			Xpcom.ProfileDirectory = Directory.CreateDirectory(Path.Combine(ProgramFiles.Dir, "Cache", "cookies")).FullName;
			string cookies = Path.Combine(Xpcom.ProfileDirectory, "cookies.txt");
			GWebbrowser browser = BrowserTests.Open();
			BrowserTests.Go(browser, server.Root + "cookie");
			Assert.Contains("k=v", File.ReadAllText(cookies));
			BrowserTests.Tool(browser, "ClearTool").PerformClick();
			Assert.Equal("", File.ReadAllText(cookies));
		}
	}

	/// <summary>
	/// Each row gives opentype, the expected tab count and the selected index. 0 and 9 add a tab in
	/// the background, 1 adds a tab and selects it, and 2 keeps one tab. In every case the popup
	/// ends up in the last tab.
	/// </summary>
	[Theory]
	[InlineData(0, 2, 0)]
	[InlineData(1, 2, 1)]
	[InlineData(2, 1, 0)]
	[InlineData(9, 2, 0)]
	public void NewWindowRequestsFollowOpentype(int opentype, int tabs, int selected)
	{
		using (PageServer server = new PageServer())
		{
			ProgramFiles.WriteSettings("opentype", opentype.ToString());
			GWebbrowser browser = BrowserTests.Open();
			MuiltWB window = browser.MForm;
			GeckoCreateWindowEventArgs request = new GeckoCreateWindowEventArgs(server.Root + "popup");
			Ui.Call(browser.gwb, "OnCreateWindow", request);
			// The request is cancelled in every case, so the engine opens no window of its own.
			Assert.True(request.Cancel);
			Assert.Equal(tabs, window.tabControl1.TabPages.Count);
			Assert.Equal(selected, window.tabControl1.SelectedIndex);
			Ui.Until(() => window.tabControl1.TabPages[tabs - 1].Text == "popup", "the popup in the last tab");
		}
	}

	[Fact]
	public void NewWindowRequestsDroppedOrKeptInThisBrowser()
	{
		using (PageServer server = new PageServer())
		{
			ProgramFiles.WriteSettings("opentype", "4");
			GWebbrowser browser = BrowserTests.Open();
			// With opentype 4, about:blank, a blank address and any address while the toolbar is
			// hidden are all dropped without a request.
			Ui.Call(browser.gwb, "OnCreateWindow", new GeckoCreateWindowEventArgs("about:blank"));
			Ui.Call(browser.gwb, "OnCreateWindow", new GeckoCreateWindowEventArgs(" "));
			browser.toolStrip1.Visible = false;
			Ui.Call(browser.gwb, "OnCreateWindow", new GeckoCreateWindowEventArgs(server.Root + "hidden"));
			Ui.Pump(200);
			Assert.Empty(server.Requests);
			browser.toolStrip1.Visible = true;
			string page = Path.Combine(ProgramFiles.Dir, "Cache", "page.html");
			Directory.CreateDirectory(Path.GetDirectoryName(page));
			File.WriteAllText(page, "<title>local</title>");
			// A file address loads in this browser and adds no tab.
			Ui.Call(browser.gwb, "OnCreateWindow", new GeckoCreateWindowEventArgs(new Uri(page).AbsoluteUri));
			Ui.Until(() => browser.Text == "local", "the file in this browser");
			Assert.Single(browser.MForm.tabControl1.TabPages);
		}
	}

	[Fact]
	public void WithoutAHostWindowNewTabsOpenInPlaceAndStatusStaysInThisBrowser()
	{
		using (PageServer server = new PageServer())
		{
			// This browser has no MForm, so it has no window to add tabs to, and the popup
			// replaces its own page.
			GWebbrowser browser = new GWebbrowser(server.Root + "first");
			browser.Show();
			Ui.Until(() => browser.Text == "first", "the first page");
			Ui.Call(browser.gwb, "OnCreateWindow", new GeckoCreateWindowEventArgs(server.Root + "popup"));
			Ui.Until(() => browser.Text == "popup", "the popup in place");
			// The label turns "Unregistered" into "UnRegistered".
			browser.AllStatusLabel.Text = "Unregistered";
			Assert.Equal("UnRegistered", browser.AllStatusLabel.Text);
			// A browser made with no arguments still loads about:blank to completion.
			GWebbrowser plain = new GWebbrowser();
			plain.Show();
			Ui.Until(() => BrowserTests.Status(plain, "StatusBox") == "完成", "about:blank in a browser made with no arguments");
		}
	}

	[Fact]
	public void AddressMenuCopiesCutsPastesAndSearches()
	{
		using (PageServer server = new PageServer())
		{
			GWebbrowser browser = BrowserTests.Open();
			Func<string, ToolStripMenuItem> item = name => Ui.Get<ToolStripMenuItem>(browser, name + "ToolStripMenuItem");
			ToolStripTextBox box = browser.Urlbox;
			box.Text = "typed";
			// Typing "!" at the end and then undoing restores "typed".
			box.SelectionStart = box.Text.Length;
			box.SelectedText = "!";
			item("撤回").PerformClick();
			Assert.Equal("typed", box.Text);
			box.Text = "http://a.test/x";
			box.Select(0, 4);
			item("复制").PerformClick();
			Assert.Equal("http", Clipboard.GetText());
			// Copy with an empty selection leaves the clipboard unchanged.
			box.Select(0, 0);
			item("复制").PerformClick();
			Assert.Equal("http", Clipboard.GetText());
			box.Select(0, 7);
			item("剪切").PerformClick();
			Assert.Equal("a.test/x", box.Text);
			Assert.Equal("http://", Clipboard.GetText());
			Clipboard.SetText("pasted");
			// Paste is expected to replace the box's whole text with the clipboard text.
			item("粘贴").PerformClick();
			Assert.Equal("pasted", box.Text);
			item("全选").PerformClick();
			Assert.Equal(box.Text.Length, box.SelectionLength);
			Clipboard.SetText(server.Root + "viapaste");
			item("粘贴并转到").PerformClick();
			Ui.Until(() => browser.Text == "viapaste", "the pasted address");
			Uri searched = null;
			// The handler records and cancels the search navigation, so no request goes out.
			browser.gwb.Navigating += (sender, e) =>
			{
				searched = e.Uri;
				e.Cancel = true;
			};
			Clipboard.SetText("a b");
			item("粘贴并搜索").PerformClick();
			Ui.Until(() => searched != null, "the search");
			// The search for "a b" goes into the wd query, with the space encoded as %20.
			Assert.Equal("?wd=a%20b", searched.Query);
		}
	}

	[Fact]
	public void AutocloseClosesTheBrowserAfterItsCountdown()
	{
		GWebbrowser browser = new GWebbrowser("about:blank");
		// With autoclose 1 the status shows the countdown "1" as soon as the browser is shown, and
		// the browser disposes itself when the countdown ends.
		browser.autoclose = 1;
		browser.Show();
		Assert.Equal("1", BrowserTests.Status(browser, "StatusBox"));
		Ui.Until(() => browser.IsDisposed, "the countdown");
	}

	/// <summary>
	/// The tab's about:blank, one and two complete; the limit of three then stops three.
	/// </summary>
	[Fact]
	public void GMyEventAfterEachDocumentAndOnceMaxCompletedCountIsReached()
	{
		using (PageServer server = new PageServer())
		{
			GWebbrowser browser = BrowserTests.Open();
			int raised = 0;
			browser.GMyEvent += gwb => raised++;
			BrowserTests.Go(browser, server.Root + "one");
			Assert.Equal(1, raised);
			// The limit is set after documents have already completed. The third navigation is
			// stopped before any request, yet it still raises GMyEvent.
			browser.MaxCompletedCount = 3;
			BrowserTests.Go(browser, server.Root + "two");
			Assert.Equal(2, raised);
			browser.Urlbox.Text = server.Root + "three";
			Ui.Get<ToolStripButton>(browser, "OpenUrltool").PerformClick();
			Ui.Until(() => raised == 3, "the stop at the limit");
			Ui.Pump(300);
			Assert.Equal("two", browser.Text);
			Assert.Equal(2, server.Requests.Count);
		}
	}

	[Fact]
	public void SetlanguareSwitchesTheTexts()
	{
		CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
		try
		{
			GWebbrowser browser = BrowserTests.Open();
			browser.setlanguare(1033);
			Assert.Equal("New tab", BrowserTests.Tool(browser, "AddTool").Text);
			Assert.Equal("Copy", Ui.Get<ToolStripMenuItem>(browser, "复制ToolStripMenuItem").Text);
			Assert.Equal("Ready", BrowserTests.Status(browser, "StatusBox"));
			browser.setlanguare(2052);
			Assert.Equal("新建标签", BrowserTests.Tool(browser, "AddTool").Text);
			Assert.Equal("复制", Ui.Get<ToolStripMenuItem>(browser, "复制ToolStripMenuItem").Text);
			// The constructor that takes a language code sets the texts from the start, so the
			// finished status reads "Complete".
			GWebbrowser english = new GWebbrowser(1033, "about:blank");
			english.Show();
			Ui.Until(() => BrowserTests.Status(english, "StatusBox") == "Complete", "the English status");
		}
		finally
		{
			Thread.CurrentThread.CurrentUICulture = culture;
		}
	}

	[Fact]
	public void SetthisbrowserHidesToolbarAndStatusPerSettings()
	{
		// With both settings False, the first tab shows neither strip. After showtool is rewritten
		// as True and setthisbrowser is called again, both strips are visible.
		ProgramFiles.WriteSettings("showtool", "False", "showstatus", "False");
		GWebbrowser browser = BrowserTests.Open();
		Assert.False(browser.toolStrip1.Visible);
		Assert.False(browser.statusStrip1.Visible);
		ProgramFiles.WriteSettings("showtool", "True");
		browser.setthisbrowser();
		Assert.True(browser.toolStrip1.Visible);
		Assert.True(browser.statusStrip1.Visible);
	}
}
