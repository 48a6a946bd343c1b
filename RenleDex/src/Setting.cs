/*
 * Shows the browser's settings in the form's controls and writes them back as XML files beside the
 * executable. When the form loads, a one-shot 200 ms timer runs FormLoad. FormLoad sets default
 * choices, lists the current browser's active toolbar buttons, fills the controls from set.ini
 * through LoadSet, and fills the profile list from user.ini through LoadUrser. The OK handler
 * packs the settings, toolbar check states and auto-scroll presets into one DataSet, overwrites
 * set.ini, and replaces the static cached table. The static Getset helpers read that table, so
 * other code can query settings without opening the form. Profile edits rewrite user.ini at once,
 * and the list editors are forms built by reflection from an assembly whose bytes MF supplies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Management;
using System.Timers;
using System.Windows.Forms;

namespace RenleDex
{
    public partial class Setting : Form
    {
        /// <summary>
        /// Passed as the first argument to every form opened through openwin.
        /// </summary>
        private int language = 2052;
        /// <summary>
        /// File name only; ReadSet and the OK handler join it to the executable's folder. The
        /// content is the XML that DataSet.WriteXml produces.
        /// </summary>
        private static string setfn = "set.ini";
        //配置表
        private static DataTable setdt = null;

        /// <summary>
        /// Owner window. It must be set before the form loads, because FormLoad reads its currgwf
        /// and openwin calls its getts.
        /// </summary>
        public MuiltWB MF=null;
        public Setting()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// OK button handler. The column names are the keys that LoadSet and the static Getset
        /// helpers look up, so renaming a column here breaks both. Columns declared but never
        /// assigned below stay DBNull in the row.
        /// </summary>
        private void OKbtn_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable("Setting");
            dt.Columns.Add("opentype");
            dt.Columns.Add("openoldurl");
            dt.Columns.Add("defaulturl");
            dt.Columns.Add("homeurl");
            //保存目录
            dt.Columns.Add("saveimgdir");
            dt.Columns.Add("saveimgfilename");
            dt.Columns.Add("noalert");
            dt.Columns.Add("alertvalue");
            dt.Columns.Add("showimage");
            dt.Columns.Add("nojavascript");
            dt.Columns.Add("showtitle");
            dt.Columns.Add("showmenu");
            dt.Columns.Add("showstatus");
            dt.Columns.Add("showtool");
            dt.Columns.Add("adslname");
            dt.Columns.Add("adsluser");
            dt.Columns.Add("adslpass");
            dt.Columns.Add("adslrefresh");
            dt.Columns.Add("autoconnent");
            dt.Columns.Add("maxconn");
            dt.Columns.Add("maxhostconn");
            dt.Columns.Add("maxproxyconn");
            //更新缓存周期
            dt.Columns.Add("updatecache");
            //启用磁盘缓存空间
            dt.Columns.Add("enableddiskcache");
            //磁盘缓存空间
            dt.Columns.Add("diskcachekb");
            //启用内存缓存空间
            dt.Columns.Add("enabledmoneycache");
            //内存缓存空间
            dt.Columns.Add("moneycachekb");
            dt.Columns.Add("cookieenable");
            dt.Columns.Add("cookiedays");
            dt.Columns.Add("ClearCookieOnExit");
            dt.Columns.Add("ClearCacheOnExit");
            dt.Columns.Add("ClearHistoryOnExit");
            dt.Columns.Add("ClearFormDataOnExit");
            dt.Columns.Add("ClearSessionOnExit");
            //更换Cookie
            dt.Columns.Add("cookie");
            dt.Columns.Add("cookierefresh");
            dt.Columns.Add("useragent");
            dt.Columns.Add("uarefresh");
            dt.Columns.Add("comefrom");
            dt.Columns.Add("comefromrefresh");
            dt.Columns.Add("size");
            dt.Columns.Add("sizerefresh");
            dt.Columns.Add("socket");
            dt.Columns.Add("socketrefresh");
            dt.Columns.Add("mac");
            dt.Columns.Add("macrefresh");
            dt.Columns.Add("sb");

            // The columns are untyped, so each value is stored as text. A SelectedIndex of 3
            // becomes "3", a checked box becomes "True", and MaxConnBox's 1800 becomes "1800".
            // LoadSet turns them back with Convert.ToInt32 and Convert.ToBoolean.
            DataRow r = dt.NewRow();
            r["opentype"]       = OpenTypeBox.SelectedIndex;
            r["openoldurl"]     = OpenOldUrlBox.Checked;
            r["defaulturl"]     = DefaultUrlBox.Text;
            r["homeurl"]        = HomeUrlBox.Text;
            r["saveimgdir"]     = SaveImgDirBox.Text;
            r["saveimgfilename"] = SaveImgFileNameBox.SelectedIndex;
            r["noalert"]        = NoAlert.Checked;
            r["alertvalue"]     = AlertValue.Text;
            r["showimage"]      = ShowImageBox.SelectedIndex;
            r["nojavascript"]   = NoJavascriptBox.Checked;
            r["showtitle"]      = ShowTitle.Checked;
            r["showmenu"]       = ShowMenu.Checked;
            r["showstatus"]     = ShowStatus.Checked;
            r["showtool"]       = ShowTool.Checked;
            r["maxconn"]        = MaxConnBox.Value;
            r["maxhostconn"]    = MaxHostConnBox.Value;
            r["maxproxyconn"]   = MaxProxyConnBox.Value;


            r["updatecache"] = UpdateCacheBox.SelectedIndex;
            r["enableddiskcache"] = EnabledDiskCacheBox.Checked;
            r["diskcachekb"] = DiskCacheKBBox.Value;
            r["enabledmoneycache"] = EnabledMoneyCacheBox.Checked;
            r["moneycachekb"] = MoneyCacheKBBox.Value;


            r["cookieenable"]   = CookieEnableBox.SelectedIndex;
            r["cookiedays"]     = CookieDaysBox.Text;
            r["ClearCookieOnExit"] = ClearCookieOnExitBox.Checked;
            r["ClearCacheOnExit"] = ClearCacheOnExitBox.Checked;
            r["ClearHistoryOnExit"] = ClearHistoryOnExitBox.Checked;
            r["ClearFormDataOnExit"] = ClearFormDataOnExitBox.Checked;
            r["ClearSessionOnExit"] = ClearSessionOnExitBox.Checked;


            r["cookie"]         = CookieBox.SelectedIndex;
            r["cookierefresh"]  = CookieRefreshBox.Checked;
            r["useragent"]      = UserAgentBox.SelectedIndex;
            r["uarefresh"]      = UARefreshBox.Checked;
            r["socket"]         = SocketBox.SelectedIndex;
            r["socketrefresh"]  = SocketRefreshBox.Checked;
            dt.Rows.Add(r);

            // One row per toolbar entry, in the list's current order, with its check state stored
            // as a typed bool.
            DataTable TodtSetting = new DataTable("Tools");
            TodtSetting.Columns.Add("tooltext");
            TodtSetting.Columns.Add("toolchecked",typeof(bool));
            //工具栏
            for (int i = 0; i < ToolsListBox.Items.Count; i++)
            {
                DataRow di = TodtSetting.NewRow();
                di["tooltext"] = ToolsListBox.Items[i];
                di["toolchecked"] = ToolsListBox.GetItemChecked(i);
                TodtSetting.Rows.Add(di);
            }
            // Each preset is saved exactly as GunAddBtn_Click builds it: "minimum
            // frequency,maximum frequency,minimum step,maximum step".
            DataTable dtGun = new DataTable("Gun");
            dtGun.Columns.Add("gunset");
            foreach (object o in GunList.Items)
            {
                DataRow dg1 = dtGun.NewRow();
                dg1["gunset"] = o.ToString();

                dtGun.Rows.Add(dg1);
            }
            // The DataSet name becomes the XML root element. Each table is read back by name
            // ("Setting", "Tools", "Gun").
            DataSet DS = new DataSet("WelrotoBrowser");
            DS.Tables.Add(dt);
            DS.Tables.Add(TodtSetting);
            DS.Tables.Add(dtGun);

            string cpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";


            // Overwrites the whole file each time OK is pressed.
            DS.WriteXml(cpath + Setting.setfn);
            // Replaces the cache so later Getset calls see the new values without reading the file
            // again.
            Setting.setdt = dt;
            //保存用户
            SaveUser();
        }

        /// <summary>
        /// Reads set.ini and keeps its Setting table as the shared cache. The controls are then
        /// filled from the first row inside one try block. If a value is missing or won't convert,
        /// filling stops at that field, and every later control keeps the default FormLoad gave it.
        /// </summary>
        private void LoadSet()
        {
            DataSet DS = ReadSet();
            setdt = DS.Tables["Setting"];
            if (setdt != null && setdt.Rows.Count > 0)
            {
                try
                {
                    DataRow dr = setdt.Rows[0];
                    OpenTypeBox.SelectedIndex = Convert.ToInt32(dr["opentype"]);
                    OpenOldUrlBox.Checked = Convert.ToBoolean(dr["openoldurl"]);
                    DefaultUrlBox.Text = dr["defaulturl"].ToString();
                    HomeUrlBox.Text = dr["homeurl"].ToString();
                    SaveImgDirBox.Text = dr["saveimgdir"].ToString();


                    SaveImgFileNameBox.SelectedIndex = Convert.ToInt32(dr["saveimgfilename"]);
                    NoAlert.Checked = Convert.ToBoolean(dr["noalert"]);
                    AlertValue.Text = dr["alertvalue"].ToString();
                    // The image mode falls back to index 0, "show all images".
                    int showimage = 0;
                    if (dr["showimage"] != DBNull.Value)
                    {
                        showimage = Convert.ToInt32(dr["showimage"]);
                    }
                    ShowImageBox.SelectedIndex = showimage;
                    NoJavascriptBox.Checked = Convert.ToBoolean(dr["nojavascript"]);
                    ShowTitle.Checked = Convert.ToBoolean(dr["showtitle"]);
                    ShowMenu.Checked = Convert.ToBoolean(dr["showmenu"]);
                    ShowStatus.Checked = Convert.ToBoolean(dr["showstatus"]);
                    ShowTool.Checked = Convert.ToBoolean(dr["showtool"]);
                    MaxConnBox.Value = Convert.ToInt32(dr["maxconn"]);
                    MaxHostConnBox.Value = Convert.ToInt32(dr["maxhostconn"]);
                    MaxProxyConnBox.Value = Convert.ToInt32(dr["maxproxyconn"]);

                    UpdateCacheBox.SelectedIndex = Convert.ToInt32(dr["updatecache"]);
                    EnabledDiskCacheBox.Checked = Convert.ToBoolean(dr["enableddiskcache"]);
                    DiskCacheKBBox.Value = Convert.ToInt32(dr["diskcachekb"]);
                    EnabledMoneyCacheBox.Checked = Convert.ToBoolean(dr["enabledmoneycache"]);
                    MoneyCacheKBBox.Value = Convert.ToInt32(dr["moneycachekb"]);


                    CookieEnableBox.SelectedIndex = Convert.ToInt32(dr["cookieenable"]);
                    CookieDaysBox.Text = dr["cookiedays"].ToString();
                    ClearCookieOnExitBox.Checked = Convert.ToBoolean(dr["ClearCookieOnExit"]);
                    ClearCacheOnExitBox.Checked = Convert.ToBoolean(dr["ClearCacheOnExit"]);
                    ClearHistoryOnExitBox.Checked = Convert.ToBoolean(dr["ClearHistoryOnExit"]);
                    ClearFormDataOnExitBox.Checked = Convert.ToBoolean(dr["ClearFormDataOnExit"]);
                    ClearSessionOnExitBox.Checked = Convert.ToBoolean(dr["ClearSessionOnExit"]);
                    this.CookieBox.SelectedIndex = Convert.ToInt16(dr["cookie"]);
                    this.CookieRefreshBox.Checked = Convert.ToBoolean(dr["cookierefresh"]);
                    this.UserAgentBox.SelectedIndex = Convert.ToInt16(dr["useragent"]);
                    this.UARefreshBox.Checked = Convert.ToBoolean(dr["uarefresh"]);
                    this.SocketBox.SelectedIndex = Convert.ToInt16(dr["socket"]);
                    this.SocketRefreshBox.Checked = Convert.ToBoolean(dr["socketrefresh"]);
                    // Check states are matched to the list by button text, not by position. A
                    // saved row whose text no longer appears in ToolsListBox is ignored, and a
                    // button with no saved row stays unchecked. The saved order is not applied;
                    // only the check marks are.
                    DataTable TodtSetting = DS.Tables["Tools"];
                    //工具栏
                    for (int i = 0; i < ToolsListBox.Items.Count; i++)
                    {
                        foreach (DataRow di in TodtSetting.Rows)
                        {
                            if (di["tooltext"].ToString() == ToolsListBox.Items[i].ToString())
                            {
                                ToolsListBox.SetItemChecked(i, Convert.ToBoolean(di["toolchecked"]));
                                break;
                            }
                        }
                    }


                    // The Gun table is optional. Presets are appended in file order, and selecting
                    // the first one fires GunList_SelectedIndexChanged, which copies its four
                    // numbers into the spin boxes.
                    DataTable dtGun = DS.Tables["Gun"];
                    if (dtGun != null)
                    {
                        foreach (DataRow t in dtGun.Rows)
                        {
                            GunList.Items.Add(t["gunset"].ToString());
                        }
                        if (GunList.Items.Count > 0)
                        {
                            GunList.SelectedIndex = 0;
                        }
                    }
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// 读参数设置
        /// </summary>
        public static DataSet ReadSet()
        {
            // On any read error the exception is swallowed and an empty DataSet is returned, so
            // Tables["Setting"] is then null.
            string cpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            DataSet DS = new DataSet();
            try
            {
                DS.ReadXml(cpath + Setting.setfn);
            }
            catch (Exception)
            {
            }
            return DS;
        }
        /// <summary>
        /// 获取字符形配置，没有为默认值
        /// </summary>
        public static string Getsetstr(string name, string defstr)
        {
            // The cache is loaded on first use. If the file has no Setting table, setdt stays null
            // and Rows[0] throws, so the default is returned and the file is read again on the
            // next call.
            if (setdt == null)
            {
                setdt = ReadSet().Tables["Setting"];
            }
            string o = "";
            try
            {
                // The stored text is lowercased: "True" comes back as "true", and a saved URL
                // comes back lowercase too. The default is returned as passed, without
                // lowercasing.
                o = setdt.Rows[0][name].ToString().ToLower();
            }
            catch
            {
                o = defstr;
            }
            return o;
        }
        /// <summary>
        /// 获取布尔类型配置
        /// </summary>
        public static bool Getsetbool(string name, bool defbool)
        {
            if (setdt == null)
            {
                setdt = ReadSet().Tables["Setting"];
            }
            try
            {
                // A stored "True" or "False" converts directly. A missing column, empty text or a
                // missing file throws, and the caller's default is kept.
                defbool = Convert.ToBoolean(setdt.Rows[0][name]);
            }
            catch
            {
            }
            return defbool;
        }
        /// <summary>
        /// 获取32位整型的配置
        /// </summary>
        public static int Getsetint(string name, int defint)
        {
            if (setdt == null)
            {
                setdt = ReadSet().Tables["Setting"];
            }
            try
            {
                // A stored "1800" gives 1800. Text such as "自动", which CookieDaysBox can hold,
                // throws FormatException, and the default is returned instead.
                defint = Convert.ToInt32(setdt.Rows[0][name]);
            }
            catch
            {
            }
            return defint;
        }

        private void Setting_Load(object sender, EventArgs e)
        {
            // Delays FormLoad by 200 ms; Ti_Elapsed stops the timer on its first tick, so FormLoad
            // runs only once.
            System.Timers.Timer t = new System.Timers.Timer(200);//实例化Timer类，设置间隔时间为200毫秒；   
            t.Elapsed += new System.Timers.ElapsedEventHandler(Ti_Elapsed);//到达时间的时候执行事件；   
            // On this form's thread: under Mono, controls and GDI+ fail when used from another thread.
            t.SynchronizingObject = this;
            t.Start();
        }
        void Ti_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            (sender as System.Timers.Timer).Stop();
            FormLoad();
        }
        private void FormLoad()
        {
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Each list starts on its first option before LoadSet runs. If set.ini is missing or a
            // field fails, the control still shows a valid choice.
            OpenTypeBox.SelectedIndex = 0;
            ShowImageBox.SelectedIndex = 0;
            AlertValue.SelectedIndex = 0;
            UserAgentBox.SelectedIndex = 0;
            CookieBox.SelectedIndex = 0;
            SocketBox.SelectedIndex = 0;
            CookieEnableBox.SelectedIndex = 0;
            SaveImgFileNameBox.SelectedIndex = 0;
            //UpdateCacheBox
            UpdateCacheBox.SelectedIndex = 0;
            // Toolbar buttons come from the current browser window, or from a new GWebbrowser when
            // none is current. Only items tagged "active" are listed, in toolstrip order, and
            // their texts are the keys LoadSet matches and the OK handler saves.
            GWebbrowser gwf = this.MF.currgwf;
            if (gwf == null)
            {
                gwf = new GWebbrowser();
            }
            foreach (ToolStripItem tsi in gwf.toolStrip1.Items)
            {
                if (tsi.Tag != null)
                {
                    if (tsi.Tag.ToString() == "active")
                    {
                        this.ToolsListBox.Items.Add(tsi.Text);
                    }
                }
            }
            MACHelper.GetSBList();
            // LoadSet must run after ToolsListBox is filled, because it restores check marks onto
            // the entries already listed.
            LoadSet();
            LoadUrser();
        }

        private void NoAlert_CheckedChanged(object sender, EventArgs e)
        {
            // The auto-answer choice can be edited only while "block all pop-ups" is checked. The
            // designer also wires the script checkbox to this handler, but the panel always
            // follows NoAlert.
            panel1.Enabled = this.NoAlert.Checked;
        }

        private void 新建用户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Picks the smallest unused "用户N", counting from 1. For example, with 用户1 and 用户3
            // present, 用户1 is taken, 用户2 is free and is chosen.
            string name = "";
            int i = 1;
            while (true)
            {
                name = "用户" + i.ToString();
                bool havesame = false;
                foreach (ListViewItem li in this.UserlistView.Items)
                {
                    if (li.Text == name)
                    {
                        havesame = true;
                        break;
                    }
                }
                if (!havesame)
                {
                    break;
                }
                i++;
            }
            ListViewItem user = new ListViewItem(name);
            user.Name = name;
            user.ImageIndex = 1;
            // Groups[1] is the "More" group. New profiles never become the default, and the list
            // is saved at once.
            user.Group = this.UserlistView.Groups[1];
            this.UserlistView.Items.Add(user);
            //保存
            SaveUser();
        }
        private void 删除用户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.UserlistView.SelectedItems.Count > 0)
            {
                ListViewItem user = this.UserlistView.SelectedItems[0];
                // Only profiles in the "More" group can be deleted; the default profile is always
                // kept.
                if (user.Group.Tag.ToString() == "More")
                {
                    this.UserlistView.Items.Remove(user);
                    //删除文件夹
                    string cachepath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Cache" + "\\" + user.Name;
                    if (Directory.Exists(cachepath))
                    {
                        try
                        {
                            Directory.Delete(cachepath, true);
                        }
                        catch { }
                    }
                    //保存
                    SaveUser();
                }
            }
        }

        private void 设为默认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.UserlistView.SelectedItems.Count > 0)
            {
                ListViewItem user = this.UserlistView.SelectedItems[0];
                if (user.Group.Tag.ToString() == "More")
                {
                    //找原来的默认用户
                    if (this.UserlistView.Groups[0].Items.Count > 0)
                    {
                        ListViewItem olddefault = this.UserlistView.Groups[0].Items[0];
                        olddefault.Group = this.UserlistView.Groups[1];
                        olddefault.ImageIndex = 1;
                    }
                    user.Group = this.UserlistView.Groups[0];
                    user.ImageIndex = 0;
                    //保存
                    SaveUser();
                }
            }
        }

        private void UserMenu_Opening(object sender, CancelEventArgs e)
        {
            if (this.UserlistView.SelectedItems.Count > 0)
            {
                // No menu appears at all for the default profile. With nothing selected, only the
                // new-profile item stays visible.
                if (this.UserlistView.SelectedItems[0].Group.Tag.ToString() == "Default")
                {
                    e.Cancel = true;
                    return;
                }
                this.打开ToolStripMenuItem.Visible = true;
                this.生成快捷方式ToolStripMenuItem.Visible = true;
                this.删除用户ToolStripMenuItem.Visible = true;
                this.设为默认ToolStripMenuItem.Visible = true;
            }
            else
            {
                this.打开ToolStripMenuItem.Visible = false;
                this.生成快捷方式ToolStripMenuItem.Visible = false;
                this.删除用户ToolStripMenuItem.Visible = false;
                this.设为默认ToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Writes every profile in ListView order, with its group tag ("Default" or "More", set on
        /// the groups in the designer). LoadUrser uses that tag to put each profile back in its
        /// group.
        /// </summary>
        private void SaveUser()
        {
            DataTable TodtUser = new DataTable("Users");
            TodtUser.Columns.Add("name");
            TodtUser.Columns.Add("text");
            TodtUser.Columns.Add("group");
            foreach (ListViewItem li in this.UserlistView.Items)
            {
                DataRow di = TodtUser.NewRow();
                di["name"] = li.Name;
                di["text"] = li.Text;
                di["group"] = li.Group.Tag.ToString();
                TodtUser.Rows.Add(di);
            }
            DataSet DS = new DataSet("Userds");
            DS.Tables.Add(TodtUser);
            string cpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            DS.WriteXml(cpath + Setting.userfn);
        }
        /// <summary>
        /// File name of the profile list, kept in the executable's folder.
        /// </summary>
        private static string userfn = "user.ini";
        public static DataTable ReadUser()
        {
            DataSet DS = new DataSet();
            DataTable dt = new DataTable();
            string cpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            try
            {
                // Returns the file's first table. If reading fails, the empty table created above
                // is returned; it has no rows, so LoadUrser adds nothing.
                DS.ReadXml(cpath + Setting.userfn);
                dt = DS.Tables[0];
            }
            catch
            { }
            return dt;
        }
        /// <summary>
        /// 加载用户
        /// </summary>
        private void LoadUrser()
        {
            // Clearing first also removes the sample items the designer adds. Any group value
            // other than "Default" goes to the "More" group.
            this.UserlistView.Items.Clear();
            foreach (DataRow dr in Setting.ReadUser().Rows)
            {
                ListViewItem user = new ListViewItem(dr["text"].ToString());
                user.Name = dr["name"].ToString();
                if (dr["group"].ToString() == "Default")
                {
                    user.ImageIndex = 0;
                    user.Group = this.UserlistView.Groups[0];
                }
                else
                {
                    user.ImageIndex = 1;
                    user.Group = this.UserlistView.Groups[1];
                }
                this.UserlistView.Items.Add(user);
            }
        }

        private void UserlistView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            bool havesame = false;
            foreach (ListViewItem li in this.UserlistView.Items)
            {
                // A new label equal to any existing profile text is rejected, including the item's
                // own current text.
                if (e.Label == li.Text)
                {
                    havesame = true;
                    break;
                }
            }
            if (havesame)
            {
                e.CancelEdit = true;
                return;
            }
            //保存
            System.Timers.Timer t = new System.Timers.Timer(100);//实例化Timer类，设置间隔时间为100毫秒；   
            t.Elapsed += new System.Timers.ElapsedEventHandler(Saveuserti_Elapsed);//到达时间的时候执行事件；   
            t.Start();

        }
        void Saveuserti_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            (sender as System.Timers.Timer).Stop();
            SaveUser();
        }

        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.UserlistView.SelectedItems.Count > 0)
            {
                // Starts another copy of the executable with one quoted argument, "user:<profile
                // text>".
                string userarg = "user:" + this.UserlistView.SelectedItems[0].Text;
                // Embedded quotes are escaped with a backslash. A trailing backslash is doubled so
                // it can't escape the closing quote; profile ab\ becomes "user:ab\\".
                Process.Start(Application.ExecutablePath, "\"" + userarg.Replace("\"", "\\\"") + (userarg.EndsWith("\\") ? "\\" : "") + "\"");
            }
        }

        private void 生成快捷方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }





        private void button1_Click(object sender, EventArgs e)
        {
            Gecko.CookieManager.ImportCookies("");
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Move up: inserting a copy at i-1 pushes the original to i+1, which is then removed.
            // The check mark is read first because the inserted entry starts unchecked. For
            // example, with i=2 the copy lands at 1, the original moves to 3 and is removed.
            int i = ToolsListBox.SelectedIndex;
            if (i > 0)
            {
                bool chk = ToolsListBox.GetItemChecked(i);
                this.ToolsListBox.Items.Insert(i - 1, this.ToolsListBox.Items[i]);
                this.ToolsListBox.Items.RemoveAt(i + 1);
                this.ToolsListBox.SelectedIndex = i - 1;
                this.ToolsListBox.SetItemChecked(i - 1, chk);
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Move down: a copy is inserted after the next entry, at i+2, and the original at i is
            // removed, so the item ends up at i+1. For example, with i=1 in a list of 4, the copy
            // goes to 3, removing index 1 shifts it to 2, and 2 is selected.
            int i = ToolsListBox.SelectedIndex;
            if (i > -1 && i < ToolsListBox.Items.Count - 1)
            {
                bool chk = ToolsListBox.GetItemChecked(i);
                this.ToolsListBox.Items.Insert(i + 2, this.ToolsListBox.Items[i]);
                this.ToolsListBox.Items.RemoveAt(i);
                this.ToolsListBox.SelectedIndex = i + 1;
                this.ToolsListBox.SetItemChecked(i + 1, chk);
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        private void GunUPBtn_Click(object sender, EventArgs e)
        {
            // Same insert-then-remove swap as the toolbar list. Plain list items carry no check
            // state, so none is copied.
            int i = GunList.SelectedIndex;
            if (i > 0)
            {
                this.GunList.Items.Insert(i - 1, this.GunList.Items[i]);
                this.GunList.Items.RemoveAt(i + 1);
                this.GunList.SelectedIndex = i - 1;
            }
        }

        private void GunDownBtn_Click(object sender, EventArgs e)
        {
            // Moves the selected preset down one place, using the same steps as button7_Click.
            int i = GunList.SelectedIndex;
            if (i > -1 && i < GunList.Items.Count - 1)
            {
                this.GunList.Items.Insert(i + 2, this.GunList.Items[i]);
                this.GunList.Items.RemoveAt(i);
                this.GunList.SelectedIndex = i + 1;
            }
        }

        private void PInLvBox1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps minimum frequency ≤ maximum. Raising the minimum to 1500 while the maximum is
            // 1000 lifts the maximum to 1500. That change fires PinLvBox2_ValueChanged, which
            // finds the values equal and does nothing, so the handlers don't loop.
            if (this.PInLvBox1.Value > this.PinLvBox2.Value)
            {
                this.PinLvBox2.Value = this.PInLvBox1.Value;
            }

        }

        private void PinLvBox2_ValueChanged(object sender, EventArgs e)
        {
            // Mirror rule: lowering the maximum below the minimum pulls the minimum down to match.
            if (this.PinLvBox2.Value < this.PInLvBox1.Value)
            {
                this.PInLvBox1.Value = this.PinLvBox2.Value;
            }
        }

        private void BuJinBox1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps minimum step ≤ maximum step, in the same way as the frequency pair.
            if (this.BuJinBox1.Value > this.BuJinBox2.Value)
            {
                this.BuJinBox2.Value = this.BuJinBox1.Value;
            }
        }

        private void BuJinBox2_ValueChanged(object sender, EventArgs e)
        {
            // Lowering the maximum step below the minimum pulls the minimum down to match.
            if (this.BuJinBox2.Value < this.BuJinBox1.Value)
            {
                this.BuJinBox1.Value = this.BuJinBox2.Value;
            }
        }

        private void GunAddBtn_Click(object sender, EventArgs e)
        {
            // With the designer defaults this builds "1000,1000,100,100". Order is minimum
            // frequency, maximum frequency, minimum step, maximum step, the same order
            // GunList_SelectedIndexChanged parses.
            string gunset = PInLvBox1.Value.ToString() + "," + PinLvBox2.Value.ToString() + "," + BuJinBox1.Value.ToString() + "," + BuJinBox2.Value.ToString();
            bool havesame = false;
            foreach (object o in GunList.Items)
            {
                if (o.ToString() == gunset)
                {
                    havesame = true;
                }
            }
            if (!havesame)
            {
                // A preset identical to an existing one is skipped; otherwise it goes to the top
                // of the list.
                this.GunList.Items.Insert(0, gunset);
            }
        }

        private void GunUpdataBtn_Click(object sender, EventArgs e)
        {
            if (GunList.SelectedIndex >= 0)
            {
                string gunset = PInLvBox1.Value.ToString() + "," + PinLvBox2.Value.ToString() + "," + BuJinBox1.Value.ToString() + "," + BuJinBox2.Value.ToString();
                // Overwrites the selected entry in place, without checking for a duplicate.
                GunList.Items[GunList.SelectedIndex] = gunset;
            }
        }

        private void GunDeleteBtn_Click(object sender, EventArgs e)
        {
            if (GunList.SelectedIndex >= 0)
            {
                GunList.Items.Remove(GunList.SelectedItem);
            }
        }

        private void GunList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GunList.SelectedIndex >= 0)
            {
                string gunset = GunList.SelectedItem.ToString();
                // Fields are assigned in saved order. A raised minimum can briefly push its
                // maximum up before the maximum is set. For "2000,3000,…" with both boxes at 1000:
                // setting the minimum to 2000 lifts the maximum to 2000, and then the maximum is
                // set to 3000.
                string[] values = gunset.Split(',');
                PInLvBox1.Value = Convert.ToDecimal(values[0]);
                PinLvBox2.Value = Convert.ToDecimal(values[1]);
                BuJinBox1.Value = Convert.ToDecimal(values[2]);
                BuJinBox2.Value = Convert.ToDecimal(values[3]);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The folder picker opens at the current screenshot folder, and the text changes only
            // when the user confirms.
            this.folderBrowserDialog1.SelectedPath = SaveImgDirBox.Text;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveImgDirBox.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            MuiltWB.SetDefua();
            //修改默认useragent
        }

        private void CookieListBtn_Click(object sender, EventArgs e)
        {
            OpenCookieForm();
        }

        private void SocksBtn_Click(object sender, EventArgs e)
        {
            OpenSocketForm();
        }
        /// <summary>
        /// useragent
        /// </summary>
        private void UserAgentListBtn_Click(object sender, EventArgs e)
        {
            OpenUAForm();
        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        private Form openwin(string winname, string filename, string np, string fname)
        {
            // Opens the form with no arguments passed to its method.
            return this.openwin(winname, filename, np, fname, null);
        }
        private Form openwin(string winname, string filename, string np, string fname, object[] par)
        {

            // Returns null when getts gives fewer than 10 bytes; the openers then show nothing.
            byte[] bytes = this.MF.getts(filename);
            if (bytes.Length < 10)
            {
                return null;
            }
            // The assembly is loaded from the bytes. The type named np is created with its
            // parameterless constructor, and its instance method fname is called with par; its
            // result must be a Form.
            Assembly assembly = Assembly.Load(bytes);
            //返回程序集中的指定数据类型
            assembly.GetTypes();
            //参数1 ，程序集中的数据类型和方法名称
            Type type = assembly.GetType(np);
            //创建类型实例
            object o = type.GetConstructor(Type.EmptyTypes).Invoke(new object[0]);
            //返回实例化form对象
            System.Windows.Forms.Form form = (Form)type.GetMethod(fname).Invoke(o, par);
            if (form != null)
            {
                // The returned form is named after winname and kept above other windows.
                form.Name = winname;
                form.TopMost = true;
            }
            return form;
        }

        /// <summary>
        /// 打开使用代理服务器窗口
        /// </summary>
        private void OpenSocketForm()
        {
            // Each opener passes this form's language and title; they differ only in the method
            // name they call. All use ShowDialog except OpenUAForm, which uses Show.
            object[] par = new object[2];
            par[0] = this.language;
            par[1] = this.Text;
            this.openwin("socket", "1", "RenleDex.belravik", "_p", par)?.ShowDialog();
        }
        /// <summary>
        /// 来源
        /// </summary>
        private void OpenComeForm()
        {
            object[] par = new object[2];
            par[0] = this.language;
            par[1] = this.Text;
            this.openwin("socket", "1", "RenleDex.belravik", "_c", par)?.ShowDialog();
        }

        /// <summary>
        /// 打开UserAgent窗口
        /// </summary>
        private void OpenUAForm()
        {
            object[] par = new object[2];
            par[0] = this.language;
            par[1] = this.Text;
            // Opens the user-agent list without blocking, unlike the other list editors, which are
            // modal.
            this.openwin("socket", "1", "RenleDex.belravik", "_u", par)?.Show();
        }

        private void OpenMACForm()
        {
            object[] par = new object[2];
            par[0] = this.language;
            par[1] = this.Text;
            this.openwin("socket", "1", "RenleDex.belravik", "_m", par)?.ShowDialog();
        }
        private void OpenCookieForm()
        {
            object[] par = new object[2];
            par[0] = this.language;
            par[1] = this.Text;
            this.openwin("socket", "1", "RenleDex.belravik", "_o", par)?.ShowDialog();
        }
        private void OpenSizeForm()
        {
            object[] par = new object[2];
            par[0] = this.language;
            par[1] = this.Text;
            this.openwin("socket", "1", "RenleDex.belravik", "_z", par)?.ShowDialog();
        }


    }
}
