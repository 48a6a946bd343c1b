/*
 * Hosts one GeckoWebBrowser in a form with a toolbar and status strip, and routes toolbar buttons,
 * address-box menu items and browser events to calls on that single gwb. Every constructor runs
 * init first, which builds the controls and loads about:blank before any caller URL is navigated.
 * When MForm is set, new-tab requests go through MForm.AddTab and place the tab just after the
 * TabPage hosting this form. Without MForm they yield null, and callers fall back to navigating in
 * place. Gwb_Navigating stamps starttime and Gwb_DocumentCompleted prints the elapsed seconds;
 * GMyEvent receives gwb when a load completes.
 */
using Gecko;
using Gecko.Events;
using Gecko.IO;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Resources;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using WinTabControl;

namespace RenleDex
{
	public class GWebbrowser : Form
	{
		/// <summary>
		/// Raised with gwb after each completed document, and on status changes once the
		/// MaxCompletedCount limit is reached; exceptions thrown by handlers are swallowed.
		/// </summary>
		public event RenleDex.GMyDelegate GMyEvent;

		/// <summary>
		/// Owning tab host; when it is null, AddTab returns null and popup handling navigates this
		/// browser instead.
		/// </summary>
		public MuiltWB MForm;

		public ChromeTabControl Mtabcontrol;

		/// <summary>
		/// The URL-taking constructors replace this from the defaulturl setting; AddTool opens new
		/// tabs at this address.
		/// </summary>
		public string DefaultUrl = "http://www.browser-home.example";

		/// <summary>
		/// Target of HomeTool; the URL-taking constructors reload it from the homeurl setting.
		/// </summary>
		public string HomeUrl = "http://www.browser-home.example";

		public byte OpenNewWin;

		/// <summary>
		/// Seconds left before the form closes. A positive value at Load starts a one-second
		/// countdown; zero or less means no countdown.
		/// </summary>
		public long autoclose;

		/// <summary>
		/// Set by Gwb_Navigating so that Gwb_DocumentCompleted can show the load time.
		/// </summary>
		private DateTime starttime = DateTime.Now;

		/// <summary>
		/// Executable directory with a trailing backslash, set by init; GetImgFileName builds its
		/// default image folder from it.
		/// </summary>
		private string lujin = "";

		private int language = 2052;

		/// <summary>
		/// Supplies the localized Loading and Complete strings; every constructor assigns it through
		/// GetResourceManager.
		/// </summary>
		private ResourceManager rm;

		/// <summary>
		/// Counter for numbered image names; it is never reset, so names keep advancing across
		/// calls.
		/// </summary>
		private int ImgFileidx = 1;

		/// <summary>
		/// Referrer for typed navigation: while empty, Urlbox input is a plain Navigate, otherwise
		/// it is loaded as a link from this URL.
		/// </summary>
		private string comefromurl = "";

		/// <summary>
		/// When positive, Gwb_StatusTextChanged stops loading and raises GMyEvent once
		/// completedCount has reached this value.
		/// </summary>
		public int MaxCompletedCount;

		private int completedCount;

		private IContainer components;

		private ToolStripStatusLabel StatusBox;

		private ToolStripButton OpenUrltool;

		private ToolStripButton StopTool;

		private ToolStripButton ForwardTool;

		private ToolStripButton BackTool;

		private TabPage tabPage2;

		private ToolStripStatusLabel timeStatusLabel1;

		private ToolStripButton RefreshTool;

		public GeckoWebBrowser gwb;

		private ContextMenuStrip UrlboxcontextMenu;

		private ToolStripMenuItem 复制ToolStripMenuItem;

		private ToolStripMenuItem 剪切ToolStripMenuItem;

		private ToolStripMenuItem 粘贴ToolStripMenuItem;

		private ToolStripMenuItem 粘贴并转到ToolStripMenuItem;

		private ToolStripMenuItem 撤回ToolStripMenuItem;

		private ToolStripMenuItem 粘贴并搜索ToolStripMenuItem;

		private ToolStripMenuItem 全选ToolStripMenuItem;

		public ToolStripTextBox Urlbox;

		private ToolStripStatusLabel autocloseLabel2;

		private ToolStripButton HomeTool;

		public StatusStrip statusStrip1;

		public ToolStrip toolStrip1;

		public ToolStripStatusLabel AllStatusLabel;

		private ToolStripSeparator toolStripSeparator1;

		public ToolStripStatusLabel SignleStatusLabel;

		public ToolStripButton ClearTool;

		private ContextMenuStrip ToolContextMenuStrip;

		public ToolStripButton AddTool;

		public GWebbrowser()
		{
			this.init();
			this.rm = LanguageResources.GetResourceManager(this.language);
		}

		public GWebbrowser(int language)
		{
			this.init();
			this.rm = LanguageResources.GetResourceManager(language);
		}

		/// <summary>
		/// init has already loaded about:blank, so url replaces it; GetResourceManager receives the
		/// language field's initial value because this overload takes no language.
		/// </summary>
		public GWebbrowser(string url)
		{
			this.init();
			this.DefaultUrl = Setting.Getsetstr("defaulturl", "");
			this.HomeUrl = Setting.Getsetstr("homeurl", "");
			this.gwb.Navigate(url);
			this.rm = LanguageResources.GetResourceManager(language);
		}

		public GWebbrowser(int language, string url)
		{
			this.init();
			this.DefaultUrl = Setting.Getsetstr("defaulturl", "");
			this.HomeUrl = Setting.Getsetstr("homeurl", "");
			this.gwb.Navigate(url);
			this.rm = LanguageResources.GetResourceManager(language);
		}

		/// <summary>
		/// Order matters: InitializeComponent must create gwb before it is navigated and docked,
		/// and lujin is set first so later path building can use it.
		/// </summary>
		private void init()
		{
			this.lujin = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
			this.InitializeComponent();
			this.gwb.Navigate("about:blank");
			this.gwb.BackColor = Color.White;
			this.gwb.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Applies the showtool and showstatus settings. A toolbar hidden before Load also stops
		/// GWebbrowser_Load from wiring back/forward state, and makes Gwb_CreateWindow drop popups.
		/// </summary>
		public void setthisbrowser()
		{
			this.toolStrip1.Visible = Setting.Getsetbool("showtool", true);
			this.statusStrip1.Visible = Setting.Getsetbool("showstatus", true);
		}

		/// <summary>
		/// Switches the thread's UI culture, then re-reads resources for the toolbar buttons,
		/// status labels, address-menu items and the form itself. Items are matched by exact type,
		/// so the separator and the Urlbox text box are skipped. Resource errors are ignored only
		/// for the status labels.
		/// </summary>
		public void setlanguare(int language)
		{
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(this.GetType());
			foreach (ToolStripItem item in this.toolStrip1.Items)
			{
				if (item.GetType() == typeof(ToolStripButton))
				{
					componentResourceManager.ApplyResources(item, item.Name);
				}
			}
			foreach (ToolStripItem item in this.statusStrip1.Items)
			{
				if (item.GetType() == typeof(ToolStripStatusLabel))
				{
					try
					{
						componentResourceManager.ApplyResources(item, item.Name);
					}
					catch
					{
					}
				}
			}
			foreach (ToolStripItem item in this.UrlboxcontextMenu.Items)
			{
				componentResourceManager.ApplyResources(item, item.Name);
			}
			componentResourceManager.ApplyResources(this, "$this");
		}

		/// <summary>
		/// Attaches the address menu, starts the countdown when autoclose is positive, and binds
		/// back/forward enabling only when the toolbar is visible.
		/// </summary>
		private void GWebbrowser_Load(object sender, EventArgs e)
		{
			// The countdown timer raises Elapsed on this form's thread (under Mono, controls and GDI+
			// fail when used from another thread); the check stays off as the program has it.
			CheckForIllegalCrossThreadCalls = false;
			this.Urlbox.TextBox.ContextMenuStrip = this.UrlboxcontextMenu;
			// Mono's TextBox carries its own ContextMenu, which wins over ContextMenuStrip.
			this.Urlbox.TextBox.ContextMenu = null;
			if (this.autoclose > 0)
			{
				this.StatusBox.Text = this.autoclose.ToString();
				// Ticks every 1000 ms; each tick takes one from autoclose, so a value of 5 closes
				// the form after about five seconds.
				System.Timers.Timer timer = new System.Timers.Timer(1000.0);
				timer.Elapsed += this.AutoCloseTi_Elapsed;
				timer.SynchronizingObject = this;
				// Released with the form, so that it does not tick on once the form is closed.
				this.Disposed += delegate
				{
					timer.Dispose();
				};
				timer.Start();
			}
			if (this.toolStrip1.Visible)
			{
				this.gwb.CanGoBackChanged += this.Gwb_CanGoBackChanged;
				this.gwb.CanGoForwardChanged += this.Gwb_CanGoForwardChanged;
			}
		}

		/// <summary>
		/// Example: with autoclose at 2, the first tick shows 1 and the second reaches 0 and closes
		/// the form.
		/// </summary>
		private void AutoCloseTi_Elapsed(object sender, ElapsedEventArgs e)
		{
			this.autoclose--;
			this.StatusBox.Text = this.autoclose.ToString();
			if (this.autoclose <= 0)
			{
				(sender as System.Timers.Timer).Stop();
				this.Close();
			}
		}

		/// <summary>
		/// Opens a tab at DefaultUrl. When this form sits in a TabPage, the new tab goes right
		/// after it: a page at index 2 gives insert index 3. Returns null when MForm is unset.
		/// </summary>
		private GWebbrowser AddTab(bool isSelectNew)
		{
			GWebbrowser result;
			if (this.MForm != null)
			{
				if (this.Parent != null)
				{
					TabPage page = this.Parent as TabPage;
					int insertTabPageIndex = this.MForm.tabControl1.TabPages.IndexOf(page) + 1;
					result = this.MForm.AddTab(insertTabPageIndex, this.DefaultUrl, isSelectNew);
				}
				else
				{
					result = this.MForm.AddTab(this.DefaultUrl, isSelectNew);
				}
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Same placement rule as the other overload, but the new tab opens url instead of
		/// DefaultUrl.
		/// </summary>
		private GWebbrowser AddTab(string url, bool isSelectNew)
		{
			GWebbrowser result;
			if (this.MForm != null)
			{
				if (this.Parent != null)
				{
					TabPage page = this.Parent as TabPage;
					int insertTabPageIndex = this.MForm.tabControl1.TabPages.IndexOf(page) + 1;
					result = this.MForm.AddTab(insertTabPageIndex, url, isSelectNew);
				}
				else
				{
					result = this.MForm.AddTab(url, isSelectNew);
				}
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Clipboard.SetText throws on an empty string, so copying with nothing selected ends in
		/// the empty catch.
		/// </summary>
		private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Clipboard.SetText(this.Urlbox.SelectedText);
			}
			catch
			{
			}
		}

		/// <summary>
		/// The selection is cleared only after the copy succeeds, so an empty selection or a
		/// clipboard error leaves the text unchanged.
		/// </summary>
		private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Clipboard.SetText(this.Urlbox.SelectedText);
				this.Urlbox.SelectedText = "";
			}
			catch
			{
			}
		}

		/// <summary>
		/// Replaces the whole address-box text, not just the selection.
		/// </summary>
		private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.Urlbox.Text = Clipboard.GetText();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Pastes, then navigates only when the pasted text is not blank.
		/// </summary>
		private void 粘贴并转到ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.Urlbox.Text = Clipboard.GetText();
				if (this.Urlbox.Text.Trim() != "")
				{
					this.gwb.Navigate(this.Urlbox.Text);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sends the pasted text as the query of a fixed search URL. The text is escaped first, so
		/// "a b" becomes "a%20b".
		/// </summary>
		private void 粘贴并搜索ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.Urlbox.Text = Clipboard.GetText();
				if (this.Urlbox.Text.Trim() != "")
				{
					this.gwb.Navigate("https://www.baidu.com/s?wd=" + Uri.EscapeDataString(this.Urlbox.Text));
				}
			}
			catch
			{
			}
		}

		private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Urlbox.SelectAll();
		}

		/// <summary>
		/// Blank input is ignored; Urlbox_KeyDown applies the same rule to the Enter key.
		/// </summary>
		private void OpenUrltool_Click(object sender, EventArgs e)
		{
			if (this.Urlbox.Text.Trim() != "")
			{
				if (this.comefromurl == "")
				{
					this.gwb.Navigate(this.Urlbox.Text);
				}
				else
				{
					this.gwb.Navigate(this.Urlbox.Text, GeckoLoadFlags.IsLink, this.comefromurl, null);
				}
			}
		}

		/// <summary>
		/// Writes netstatus into AllStatusLabel of every browser in MForm.gwfs. Each write raises
		/// that label's AllStatusLabel_TextChanged, which passes on the same text, already
		/// rewritten to "UnRegistered"; the fan-out ends because a label that already holds that
		/// text raises no TextChanged. A browser with no MForm has only its own label.
		/// </summary>
		public void SetNetStatus(string netstatus)
		{
			if (this.MForm == null)
			{
				this.AllStatusLabel.Text = netstatus;
				return;
			}
			foreach (GWebbrowser browser in this.MForm.gwfs)
			{
				browser.AllStatusLabel.Text = netstatus;
			}
		}

		/// <summary>
		/// Removes every item each time the toolbar's context menu opens.
		/// </summary>
		private void ToolContextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			this.ToolContextMenuStrip.Items.Clear();
		}

		/// <summary>
		/// Builds an unused .png path in the saveimgdir folder and creates the folder if needed;
		/// the default folder is lujin plus WebImage. saveimgfilename picks the stem: 0 is a
		/// timestamp, 1 a counter, 2 the host plus a timestamp, 3 the host plus a counter, 4 the
		/// title plus a timestamp and 5 the title plus a counter. Any other value returns an empty
		/// string.
		/// </summary>
		private string GetImgFileName()
		{
			string result = "";
			string defaultdir = this.lujin + "WebImage";
			string dir = Setting.Getsetstr("saveimgdir", defaultdir);
			if (dir.Trim() == "")
			{
				dir = defaultdir;
			}
			// The blank check above guarantees dir is non-empty before its last character is
			// read; the added backslash puts the file inside the folder.
			if (dir[dir.Length - 1] != '\\')
			{
				dir += "\\";
			}
			if (!Directory.Exists(dir))
			{
				Directory.CreateDirectory(dir);
			}
			int mode = Setting.Getsetint("saveimgfilename", 0);
			string host = this.gwb.Url.Host;
			string title;
			try
			{
				// If reading the title fails, the title-based stems fall back to an empty title
				// instead of aborting.
				title = this.gwb.DocumentTitle.Trim();
			}
			catch
			{
				title = "";
			}
			// A page title may hold path separators or other characters that no file name takes;
			// they are dropped, so the file stays in dir.
			title = string.Concat(title.Split(Path.GetInvalidFileNameChars())).Replace("\\", "");
			switch (mode)
			{
			case 0:
				result = dir + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".png";
				while (File.Exists(result))
				{
					result = dir + DateTime.Now.ToString("yyyyMMddHHmmssfff") + this.ImgFileidx.ToString().PadLeft(3, '0') + ".png";
					this.ImgFileidx++;
				}
				break;
			case 1:
				do
				{
					// PadLeft turns 7 into 007; past 999 the number simply grows wider. With
					// ImgFileidx at 7 this tries dir\007.png, then 008.png if that exists.
					result = dir + this.ImgFileidx.ToString().PadLeft(3, '0') + ".png";
					this.ImgFileidx++;
				}
				while (File.Exists(result));
				break;
			case 2:
				result = dir + host + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".png";
				while (File.Exists(result))
				{
					result = dir + host + DateTime.Now.ToString("yyyyMMddHHmmssfff") + this.ImgFileidx.ToString().PadLeft(3, '0') + ".png";
					this.ImgFileidx++;
				}
				break;
			case 3:
				do
				{
					result = dir + host + this.ImgFileidx.ToString().PadLeft(3, '0') + ".png";
					this.ImgFileidx++;
				}
				while (File.Exists(result));
				break;
			case 4:
				result = dir + title + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".png";
				while (File.Exists(result))
				{
					result = dir + title + DateTime.Now.ToString("yyyyMMddHHmmssfff") + this.ImgFileidx.ToString().PadLeft(3, '0') + ".png";
					this.ImgFileidx++;
				}
				break;
			case 5:
				do
				{
					result = dir + title + this.ImgFileidx.ToString().PadLeft(3, '0') + ".png";
					this.ImgFileidx++;
				}
				while (File.Exists(result));
				break;
			}
			return result;
		}

		/// <summary>
		/// Non-blank text makes this label visible and hides AllStatusLabel;
		/// AllStatusLabel_TextChanged does the reverse, so the last label set with content is the
		/// one shown. The Replace changes Text and raises this handler again, and that second pass
		/// finds no match.
		/// </summary>
		private void SignleStatusLabel_TextChanged(object sender, EventArgs e)
		{
			if (this.SignleStatusLabel.Text.Trim() != "")
			{
				this.SignleStatusLabel.Visible = true;
				this.AllStatusLabel.Visible = false;
			}
			if (this.SignleStatusLabel.Text.Contains("Unregistered"))
			{
				this.SignleStatusLabel.Text = this.SignleStatusLabel.Text.Replace("Unregistered", "UnRegistered");
			}
		}

		/// <summary>
		/// Passes the text, with "Unregistered" already rewritten, to every browser through
		/// SetNetStatus before switching which label is visible.
		/// </summary>
		private void AllStatusLabel_TextChanged(object sender, EventArgs e)
		{
			this.SetNetStatus(this.AllStatusLabel.Text.Replace("Unregistered", "UnRegistered"));
			if (this.AllStatusLabel.Text != null && this.AllStatusLabel.Text.Trim() != "")
			{
				this.SignleStatusLabel.Visible = false;
				this.AllStatusLabel.Visible = true;
			}
			if (this.AllStatusLabel.Text.Contains("Unregistered"))
			{
				this.AllStatusLabel.Text = this.AllStatusLabel.Text.Replace("Unregistered", "UnRegistered");
			}
		}

		private void setStatus(string txt)
		{
			this.AllStatusLabel.Text = txt;
		}

		/// <summary>
		/// Always cancels the engine's own popup window. Only when the toolbar is visible and the
		/// target is neither blank nor about:blank is the URL opened, chosen by opentype: 0 opens a
		/// background tab, 1 a selected tab, 2 this browser, 3 a new process of this executable
		/// with the URL as argument, 4 the system default handler. Tab modes fall back to this
		/// browser when there is no MForm.
		/// </summary>
		private void Gwb_CreateWindow(object sender, GeckoCreateWindowEventArgs e)
		{
			e.Cancel = true;
			if (this.toolStrip1.Visible)
			{
				if (e.Uri.Trim() != "" && e.Uri.ToLower().Trim() != "about:blank")
				{
					switch (Setting.Getsetint("opentype", 0))
					{
					case 0:
						if (this.AddTab(e.Uri, false) == null)
						{
							this.gwb.Navigate(e.Uri);
						}
						return;
					case 1:
						if (this.AddTab(e.Uri, true) == null)
						{
							this.gwb.Navigate(e.Uri);
						}
						return;
					case 2:
						this.gwb.Navigate(e.Uri);
						return;
					case 3:
						Process.Start(Application.ExecutablePath, e.Uri);
						return;
					case 4:
					{
						Uri target;
						// Only absolute http or https URIs reach Process.Start; any other scheme
						// stays inside this browser.
						bool isWebUri = Uri.TryCreate(e.Uri.Trim(), UriKind.Absolute, out target) && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps);
						if (isWebUri)
						{
							Process.Start(target.AbsoluteUri);
						}
						else
						{
							this.gwb.Navigate(e.Uri);
						}
						return;
					}
					}
					// An opentype outside 0 to 4 behaves like 0.
					if (this.AddTab(e.Uri, false) == null)
					{
						this.gwb.Navigate(e.Uri);
					}
				}
			}
		}

		/// <summary>
		/// A null target is cancelled and stopped, but the address box still shows Null and the
		/// timer still restarts.
		/// </summary>
		private void Gwb_Navigating(object sender, GeckoNavigatingEventArgs e)
		{
			if (e.Uri == null)
			{
				e.Cancel = true;
				this.gwb.Stop();
			}
			string url = (e.Uri == null) ? "Null" : e.Uri.ToString();
			this.Urlbox.Text = url;
			// gwb's parent is this form, so while the page has no title the URL becomes the form
			// caption, which GWebbrowser_TextChanged copies to the hosting tab.
			if (this.gwb.DocumentTitle == "")
			{
				this.gwb.Parent.Text = url;
			}
			this.timeStatusLabel1.Text = "";
			this.starttime = DateTime.Now;
			this.StatusBox.Text = this.rm.GetString("Loading");
		}

		/// <summary>
		/// Acts only when MaxCompletedCount is positive and completedCount has reached it; from
		/// then on, every status change stops loading and hands gwb to GMyEvent.
		/// </summary>
		private void Gwb_StatusTextChanged(object sender, EventArgs e)
		{
			if (this.MaxCompletedCount > 0 && this.completedCount >= this.MaxCompletedCount)
			{
				this.gwb.Stop();
				try
				{
					if (this.GMyEvent != null)
					{
						this.GMyEvent(this.gwb);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Example: a load that started 1.234 s earlier shows T=1.23, formatted with the current
		/// culture's decimal mark.
		/// </summary>
		private void Gwb_DocumentCompleted(object sender, GeckoDocumentCompletedEventArgs e)
		{
			this.timeStatusLabel1.Text = "T=" + DateTime.Now.Subtract(this.starttime).TotalSeconds.ToString("F2");
			this.StatusBox.Text = this.rm.GetString("Complete");
			this.completedCount++;
			try
			{
				if (this.GMyEvent != null)
				{
					this.GMyEvent(this.gwb);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sets the form caption to the page title, and GWebbrowser_TextChanged then passes it on
		/// to the tab header.
		/// </summary>
		private void Gwb_DocumentTitleChanged(object sender, EventArgs e)
		{
			GeckoWebBrowser geckoWebBrowser = sender as GeckoWebBrowser;
			geckoWebBrowser.Parent.Text = geckoWebBrowser.DocumentTitle;
		}

		/// <summary>
		/// Bound only when the toolbar was visible at Load.
		/// </summary>
		private void Gwb_CanGoForwardChanged(object sender, EventArgs e)
		{
			this.ForwardTool.Enabled = this.gwb.CanGoForward;
		}

		private void Gwb_CanGoBackChanged(object sender, EventArgs e)
		{
			this.BackTool.Enabled = this.gwb.CanGoBack;
		}

		/// <summary>
		/// Last link of the caption chain: page title, then form caption, then the hosting
		/// control's text.
		/// </summary>
		private void GWebbrowser_TextChanged(object sender, EventArgs e)
		{
			if (this.Parent != null)
			{
				this.Parent.Text = this.Text;
			}
		}

		private void GWebbrowser_Resize(object sender, EventArgs e)
		{
		}

		private void 撤回ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Urlbox.Undo();
		}

		private void HomeTool_Click(object sender, EventArgs e)
		{
			this.gwb.Navigate(this.HomeUrl);
		}

		private void BackTool_Click(object sender, EventArgs e)
		{
			this.gwb.GoBack();
		}

		private void ForwardTool_Click(object sender, EventArgs e)
		{
			this.gwb.GoForward();
		}

		/// <summary>
		/// Resets the address box to the current URL, or to empty when there is none, before
		/// reloading; unsent edits are lost.
		/// </summary>
		private void RefreshTool_Click(object sender, EventArgs e)
		{
			this.Urlbox.Text = ((this.gwb.Url == null) ? "" : this.gwb.Url.ToString());
			this.gwb.Reload();
		}

		/// <summary>
		/// Removes all cookies held by the engine, not just those of the current site.
		/// </summary>
		private void ClearTool_Click(object sender, EventArgs e)
		{
			CookieManager.RemoveAll();
		}

		/// <summary>
		/// Enter with non-blank text navigates, sending comefromurl as the referrer when it is set.
		/// </summary>
		private void Urlbox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && this.Urlbox.Text.Trim() != "")
			{
				if (this.comefromurl == "")
				{
					this.gwb.Navigate(this.Urlbox.Text);
				}
				else
				{
					this.gwb.Navigate(this.Urlbox.Text, GeckoLoadFlags.IsLink, this.comefromurl, null);
				}
			}
		}

		/// <summary>
		/// Gives Urlbox all toolbar width not taken by the other items, minus 20 pixels. Example:
		/// an 800-wide toolbar whose other items take 300 makes Urlbox 480 wide.
		/// </summary>
		private void toolStrip1_Resize(object sender, EventArgs e)
		{
			int othersWidth = 0;
			foreach (ToolStripItem toolStripItem in this.toolStrip1.Items)
			{
				if (toolStripItem.Name != "Urlbox")
				{
					othersWidth += toolStripItem.Size.Width;
				}
			}
			this.Urlbox.Size = new Size(this.toolStrip1.Size.Width - othersWidth - 20, this.Urlbox.Size.Height);
			// Mono lays a ToolStripTextBox out at its text box's preferred size, not at Size.
			this.Urlbox.TextBox.MinimumSize = this.Urlbox.Size;
			this.toolStrip1.PerformLayout();
		}

		private void StopTool_Click(object sender, EventArgs e)
		{
			this.gwb.Stop();
		}

		/// <summary>
		/// Opens and selects a new tab at DefaultUrl; exceptions from the host are swallowed.
		/// </summary>
		private void AddTool_Click(object sender, EventArgs e)
		{
			try
			{
				this.AddTab(true);
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control, applies resources by each control's name and wires all handlers;
		/// setlanguare later re-applies resources by those same names. gwb is added first, so it
		/// docks last and its Fill takes the space left by the toolbar and status strip.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(GWebbrowser));
			this.statusStrip1 = new StatusStrip();
			this.StatusBox = new ToolStripStatusLabel();
			this.timeStatusLabel1 = new ToolStripStatusLabel();
			this.autocloseLabel2 = new ToolStripStatusLabel();
			this.SignleStatusLabel = new ToolStripStatusLabel();
			this.AllStatusLabel = new ToolStripStatusLabel();
			this.toolStrip1 = new ToolStrip();
			this.ToolContextMenuStrip = new ContextMenuStrip(this.components);
			this.AddTool = new ToolStripButton();
			this.BackTool = new ToolStripButton();
			this.ForwardTool = new ToolStripButton();
			this.RefreshTool = new ToolStripButton();
			this.HomeTool = new ToolStripButton();
			this.Urlbox = new ToolStripTextBox();
			this.OpenUrltool = new ToolStripButton();
			this.StopTool = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.ClearTool = new ToolStripButton();
			this.tabPage2 = new TabPage();
			this.gwb = new GeckoWebBrowser();
			this.UrlboxcontextMenu = new ContextMenuStrip(this.components);
			this.复制ToolStripMenuItem = new ToolStripMenuItem();
			this.剪切ToolStripMenuItem = new ToolStripMenuItem();
			this.粘贴ToolStripMenuItem = new ToolStripMenuItem();
			this.粘贴并转到ToolStripMenuItem = new ToolStripMenuItem();
			this.粘贴并搜索ToolStripMenuItem = new ToolStripMenuItem();
			this.撤回ToolStripMenuItem = new ToolStripMenuItem();
			this.全选ToolStripMenuItem = new ToolStripMenuItem();
			this.statusStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.UrlboxcontextMenu.SuspendLayout();
			base.SuspendLayout();
			this.statusStrip1.ImageScalingSize = new Size(20, 20);
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.StatusBox,
				this.timeStatusLabel1,
				this.autocloseLabel2,
				this.SignleStatusLabel,
				this.AllStatusLabel
			});
			componentResourceManager.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Name = "statusStrip1";
			this.StatusBox.Name = "StatusBox";
			componentResourceManager.ApplyResources(this.StatusBox, "StatusBox");
			this.timeStatusLabel1.Name = "timeStatusLabel1";
			componentResourceManager.ApplyResources(this.timeStatusLabel1, "timeStatusLabel1");
			this.timeStatusLabel1.Spring = true;
			this.autocloseLabel2.Name = "autocloseLabel2";
			componentResourceManager.ApplyResources(this.autocloseLabel2, "autocloseLabel2");
			this.SignleStatusLabel.Name = "SignleStatusLabel";
			componentResourceManager.ApplyResources(this.SignleStatusLabel, "SignleStatusLabel");
			this.SignleStatusLabel.TextChanged += new EventHandler(this.SignleStatusLabel_TextChanged);
			this.AllStatusLabel.Name = "AllStatusLabel";
			componentResourceManager.ApplyResources(this.AllStatusLabel, "AllStatusLabel");
			this.AllStatusLabel.TextChanged += new EventHandler(this.AllStatusLabel_TextChanged);
			this.toolStrip1.ContextMenuStrip = this.ToolContextMenuStrip;
			this.toolStrip1.ImageScalingSize = new Size(20, 20);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.AddTool,
				this.BackTool,
				this.ForwardTool,
				this.RefreshTool,
				this.HomeTool,
				this.Urlbox,
				this.OpenUrltool,
				this.StopTool,
				this.toolStripSeparator1,
				this.ClearTool
			});
			componentResourceManager.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Resize += new EventHandler(this.toolStrip1_Resize);
			this.ToolContextMenuStrip.Name = "ToolContextMenuStrip";
			componentResourceManager.ApplyResources(this.ToolContextMenuStrip, "ToolContextMenuStrip");
			this.ToolContextMenuStrip.Opening += new CancelEventHandler(this.ToolContextMenuStrip_Opening);
			this.AddTool.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.AddTool, "AddTool");
			this.AddTool.Name = "AddTool";
			this.AddTool.Click += new EventHandler(this.AddTool_Click);
			this.BackTool.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.BackTool, "BackTool");
			this.BackTool.Name = "BackTool";
			this.BackTool.Click += new EventHandler(this.BackTool_Click);
			this.ForwardTool.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.ForwardTool, "ForwardTool");
			this.ForwardTool.Name = "ForwardTool";
			this.ForwardTool.Click += new EventHandler(this.ForwardTool_Click);
			this.RefreshTool.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.RefreshTool, "RefreshTool");
			this.RefreshTool.Name = "RefreshTool";
			this.RefreshTool.Click += new EventHandler(this.RefreshTool_Click);
			this.HomeTool.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.HomeTool, "HomeTool");
			this.HomeTool.Name = "HomeTool";
			this.HomeTool.Click += new EventHandler(this.HomeTool_Click);
			this.Urlbox.Name = "Urlbox";
			componentResourceManager.ApplyResources(this.Urlbox, "Urlbox");
			this.Urlbox.KeyDown += new KeyEventHandler(this.Urlbox_KeyDown);
			this.OpenUrltool.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.OpenUrltool, "OpenUrltool");
			this.OpenUrltool.Name = "OpenUrltool";
			this.OpenUrltool.Click += new EventHandler(this.OpenUrltool_Click);
			this.StopTool.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.StopTool, "StopTool");
			this.StopTool.Name = "StopTool";
			this.StopTool.Click += new EventHandler(this.StopTool_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			componentResourceManager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.ClearTool.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.ClearTool, "ClearTool");
			this.ClearTool.Name = "ClearTool";
			this.ClearTool.Tag = "active";
			this.ClearTool.Click += new EventHandler(this.ClearTool_Click);
			componentResourceManager.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.gwb, "gwb");
			this.gwb.FrameEventsPropagateToMainWindow = true;
			this.gwb.Name = "gwb";
			this.gwb.NoDefaultContextMenu = true;
			this.gwb.UseHttpActivityObserver = false;
			this.gwb.Navigating += new EventHandler<GeckoNavigatingEventArgs>(this.Gwb_Navigating);
			this.gwb.DocumentCompleted += new EventHandler<GeckoDocumentCompletedEventArgs>(this.Gwb_DocumentCompleted);
			this.gwb.CreateWindow += new EventHandler<GeckoCreateWindowEventArgs>(this.Gwb_CreateWindow);
			this.gwb.StatusTextChanged += new EventHandler(this.Gwb_StatusTextChanged);
			this.gwb.DocumentTitleChanged += new EventHandler(this.Gwb_DocumentTitleChanged);
			this.UrlboxcontextMenu.Items.AddRange(new ToolStripItem[]
			{
				this.复制ToolStripMenuItem,
				this.剪切ToolStripMenuItem,
				this.粘贴ToolStripMenuItem,
				this.粘贴并转到ToolStripMenuItem,
				this.粘贴并搜索ToolStripMenuItem,
				this.撤回ToolStripMenuItem,
				this.全选ToolStripMenuItem
			});
			this.UrlboxcontextMenu.Name = "UrlboxcontextMenu";
			componentResourceManager.ApplyResources(this.UrlboxcontextMenu, "UrlboxcontextMenu");
			this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
			componentResourceManager.ApplyResources(this.复制ToolStripMenuItem, "复制ToolStripMenuItem");
			this.复制ToolStripMenuItem.Click += new EventHandler(this.复制ToolStripMenuItem_Click);
			this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
			componentResourceManager.ApplyResources(this.剪切ToolStripMenuItem, "剪切ToolStripMenuItem");
			this.剪切ToolStripMenuItem.Click += new EventHandler(this.剪切ToolStripMenuItem_Click);
			this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
			componentResourceManager.ApplyResources(this.粘贴ToolStripMenuItem, "粘贴ToolStripMenuItem");
			this.粘贴ToolStripMenuItem.Click += new EventHandler(this.粘贴ToolStripMenuItem_Click);
			this.粘贴并转到ToolStripMenuItem.Name = "粘贴并转到ToolStripMenuItem";
			componentResourceManager.ApplyResources(this.粘贴并转到ToolStripMenuItem, "粘贴并转到ToolStripMenuItem");
			this.粘贴并转到ToolStripMenuItem.Click += new EventHandler(this.粘贴并转到ToolStripMenuItem_Click);
			this.粘贴并搜索ToolStripMenuItem.Name = "粘贴并搜索ToolStripMenuItem";
			componentResourceManager.ApplyResources(this.粘贴并搜索ToolStripMenuItem, "粘贴并搜索ToolStripMenuItem");
			this.粘贴并搜索ToolStripMenuItem.Click += new EventHandler(this.粘贴并搜索ToolStripMenuItem_Click);
			this.撤回ToolStripMenuItem.Name = "撤回ToolStripMenuItem";
			componentResourceManager.ApplyResources(this.撤回ToolStripMenuItem, "撤回ToolStripMenuItem");
			this.撤回ToolStripMenuItem.Click += new EventHandler(this.撤回ToolStripMenuItem_Click);
			this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
			componentResourceManager.ApplyResources(this.全选ToolStripMenuItem, "全选ToolStripMenuItem");
			this.全选ToolStripMenuItem.Click += new EventHandler(this.全选ToolStripMenuItem_Click);
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.gwb);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.statusStrip1);
			this.KeyPreview = true;
			this.Name = "GWebbrowser";
			this.Load += new EventHandler(this.GWebbrowser_Load);
			this.TextChanged += new EventHandler(this.GWebbrowser_TextChanged);
			this.Resize += new EventHandler(this.GWebbrowser_Resize);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.UrlboxcontextMenu.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
