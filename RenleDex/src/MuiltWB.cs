/*
 * The program's main window. Each page of tabControl1 hosts one GWebbrowser, docked to fill it,
 * with MForm pointing back here so that the browser's own new-tab and popup requests come back to
 * AddTab. The first tab opens when the window loads, after Program has set startpass. The menu's
 * one item opens the Settings window.
 */
using Gecko;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WinTabControl;

namespace RenleDex
{
	public class MuiltWB : Form
	{
		/// <summary>
		/// Program's first argument. A plain address here (what opentype 3 passes) opens in the
		/// first tab; Program's named arguments, user… and url…, are not addresses.
		/// </summary>
		public string startpass = "";

		/// <summary>
		/// Display name of the profile this window runs.
		/// </summary>
		public string UserName = "";

		/// <summary>
		/// Every browser of this window, in the order the tabs were opened.
		/// </summary>
		public List<GWebbrowser> gwfs = new List<GWebbrowser>();

		public ChromeTabControl tabControl1;

		/// <summary>
		/// Address of the first tab when the window was created with one; null opens startpass or
		/// the homeurl setting.
		/// </summary>
		private string firsturl;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem 设置ToolStripMenuItem;

		public MuiltWB()
		{
			this.InitializeComponent();
		}

		public MuiltWB(string url)
		{
			this.InitializeComponent();
			this.firsturl = url;
		}

		/// <summary>
		/// The browser of the selected tab, or null when no tab is selected.
		/// </summary>
		public GWebbrowser currgwf
		{
			get
			{
				TabPage page = this.tabControl1.SelectedTab;
				return (page == null || page.Controls.Count == 0) ? null : page.Controls[0] as GWebbrowser;
			}
		}

		public GWebbrowser AddTab(string url, bool isSelectNew)
		{
			return this.AddTab(this.tabControl1.TabPages.Count, url, isSelectNew);
		}

		/// <summary>
		/// Opens url in a new browser on a tab inserted at insertTabPageIndex, with the showtool and
		/// showstatus settings applied.
		/// </summary>
		public GWebbrowser AddTab(int insertTabPageIndex, string url, bool isSelectNew)
		{
			GWebbrowser gwf = new GWebbrowser(url);
			gwf.MForm = this;
			gwf.TopLevel = false;
			gwf.FormBorderStyle = FormBorderStyle.None;
			gwf.Dock = DockStyle.Fill;
			gwf.setthisbrowser();
			TabPage page = new TabPage(url);
			page.Controls.Add(gwf);
			this.tabControl1.TabPages.Insert(insertTabPageIndex, page);
			this.gwfs.Add(gwf);
			gwf.Show();
			if (isSelectNew)
			{
				this.tabControl1.SelectedTab = page;
			}
			return gwf;
		}

		/// <summary>
		/// The bytes of the file of that name beside the executable, or none when there is no such
		/// file.
		/// </summary>
		public byte[] getts(string filename)
		{
			string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + filename;
			return File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
		}

		/// <summary>
		/// Drops the user-agent override, so that the engine sends its own user agent again.
		/// </summary>
		public static void SetDefua()
		{
			GeckoPreferences.User["general.useragent.override"] = null;
		}

		private void MuiltWB_Load(object sender, EventArgs e)
		{
			string url = this.firsturl;
			if (url == null)
			{
				bool isAddress = this.startpass != "" && !this.startpass.StartsWith("user") && !this.startpass.StartsWith("url");
				url = isAddress ? this.startpass : Setting.Getsetstr("homeurl", "");
			}
			this.AddTab(url, true);
		}

		private void 设置ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Setting setting = new Setting();
			setting.MF = this;
			setting.ShowDialog(this);
		}

		private void InitializeComponent()
		{
			this.menuStrip1 = new MenuStrip();
			this.设置ToolStripMenuItem = new ToolStripMenuItem();
			this.tabControl1 = new ChromeTabControl();
			this.menuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.menuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.设置ToolStripMenuItem
			});
			this.menuStrip1.Name = "menuStrip1";
			this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
			this.设置ToolStripMenuItem.Text = "设置";
			this.设置ToolStripMenuItem.Click += new EventHandler(this.设置ToolStripMenuItem_Click);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1024, 700);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MuiltWB";
			this.Text = "RenleDex";
			this.Load += new EventHandler(this.MuiltWB_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
