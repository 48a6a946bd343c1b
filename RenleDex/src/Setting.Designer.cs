namespace RenleDex
{
    partial class Setting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("默认用户", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("更多用户", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "默认用户",
            "text",
            "text1"}, 0);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("用户1", 1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.HomeUrlBox = new System.Windows.Forms.ComboBox();
            this.DefaultUrlBox = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.OpenOldUrlBox = new System.Windows.Forms.CheckBox();
            this.OpenTypeBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.SaveImgFileNameBox = new System.Windows.Forms.ComboBox();
            this.SaveImgDirBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.UserlistView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.UserMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建用户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除用户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设为默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.生成快捷方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LargeimageList = new System.Windows.Forms.ImageList(this.components);
            this.SmallimageList = new System.Windows.Forms.ImageList(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.showimageGroupBox = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ShowImageBox = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.AlertValue = new System.Windows.Forms.ComboBox();
            this.NoAlert = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.MoneyCacheKBBox = new System.Windows.Forms.NumericUpDown();
            this.UpdateCacheBox = new System.Windows.Forms.ComboBox();
            this.DiskCacheKBBox = new System.Windows.Forms.NumericUpDown();
            this.EnabledMoneyCacheBox = new System.Windows.Forms.CheckBox();
            this.EnabledDiskCacheBox = new System.Windows.Forms.CheckBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.NoJavascriptBox = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.GunDownBtn = new System.Windows.Forms.Button();
            this.BuJinBox2 = new System.Windows.Forms.NumericUpDown();
            this.GunUPBtn = new System.Windows.Forms.Button();
            this.PinLvBox2 = new System.Windows.Forms.NumericUpDown();
            this.BuJinBox1 = new System.Windows.Forms.NumericUpDown();
            this.PInLvBox1 = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.GunList = new System.Windows.Forms.ListBox();
            this.GunDeleteBtn = new System.Windows.Forms.Button();
            this.GunUpdataBtn = new System.Windows.Forms.Button();
            this.GunAddBtn = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.ToolsListBox = new System.Windows.Forms.CheckedListBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ShowTool = new System.Windows.Forms.CheckBox();
            this.ShowMenu = new System.Windows.Forms.CheckBox();
            this.ShowStatus = new System.Windows.Forms.CheckBox();
            this.ShowTitle = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.SocketRefreshBox = new System.Windows.Forms.CheckBox();
            this.SocketBox = new System.Windows.Forms.ComboBox();
            this.SocksBtn = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.MaxProxyConnBox = new System.Windows.Forms.NumericUpDown();
            this.MaxHostConnBox = new System.Windows.Forms.NumericUpDown();
            this.MaxConnBox = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.CookieDaysBox = new System.Windows.Forms.ComboBox();
            this.CookieEnableBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.CookieRefreshBox = new System.Windows.Forms.CheckBox();
            this.CookieBox = new System.Windows.Forms.ComboBox();
            this.CookieListBtn = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.ClearSessionOnExitBox = new System.Windows.Forms.CheckBox();
            this.ClearFormDataOnExitBox = new System.Windows.Forms.CheckBox();
            this.ClearHistoryOnExitBox = new System.Windows.Forms.CheckBox();
            this.ClearCacheOnExitBox = new System.Windows.Forms.CheckBox();
            this.ClearCookieOnExitBox = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.UARefreshBox = new System.Windows.Forms.CheckBox();
            this.UserAgentBox = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.UserAgentListBtn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button2 = new System.Windows.Forms.Button();
            this.OKbtn = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.UserMenu.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.showimageGroupBox.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyCacheKBBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiskCacheKBBox)).BeginInit();
            this.groupBox19.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BuJinBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PinLvBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuJinBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PInLvBox1)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxProxyConnBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxHostConnBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxConnBox)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(506, 348);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(498, 322);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.groupBox6);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(492, 316);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.HomeUrlBox);
            this.groupBox1.Controls.Add(this.DefaultUrlBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(479, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "主页";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "主页按钮";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "新选项卡";
            // 
            // HomeUrlBox
            // 
            this.HomeUrlBox.FormattingEnabled = true;
            this.HomeUrlBox.Location = new System.Drawing.Point(69, 46);
            this.HomeUrlBox.Name = "HomeUrlBox";
            this.HomeUrlBox.Size = new System.Drawing.Size(392, 20);
            this.HomeUrlBox.TabIndex = 1;
            // 
            // DefaultUrlBox
            // 
            this.DefaultUrlBox.FormattingEnabled = true;
            this.DefaultUrlBox.Location = new System.Drawing.Point(69, 20);
            this.DefaultUrlBox.Name = "DefaultUrlBox";
            this.DefaultUrlBox.Size = new System.Drawing.Size(392, 20);
            this.DefaultUrlBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.OpenOldUrlBox);
            this.groupBox2.Controls.Add(this.OpenTypeBox);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(3, 85);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(479, 77);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "新窗口";
            // 
            // OpenOldUrlBox
            // 
            this.OpenOldUrlBox.AutoSize = true;
            this.OpenOldUrlBox.Location = new System.Drawing.Point(69, 47);
            this.OpenOldUrlBox.Name = "OpenOldUrlBox";
            this.OpenOldUrlBox.Size = new System.Drawing.Size(228, 16);
            this.OpenOldUrlBox.TabIndex = 1;
            this.OpenOldUrlBox.Text = "浏览器启动时打开上一次关闭时的网页";
            this.OpenOldUrlBox.UseVisualStyleBackColor = true;
            // 
            // OpenTypeBox
            // 
            this.OpenTypeBox.FormattingEnabled = true;
            this.OpenTypeBox.Items.AddRange(new object[] {
            "在新的选项卡中打开网页(停留在当前页)",
            "在新的选项卡中打开网页(停留在新标签)",
            "强制当前窗口打开网页",
            "在新的浏览器窗口中打开网页",
            "使用系统浏览器打开网页"});
            this.OpenTypeBox.Location = new System.Drawing.Point(69, 20);
            this.OpenTypeBox.Name = "OpenTypeBox";
            this.OpenTypeBox.Size = new System.Drawing.Size(279, 20);
            this.OpenTypeBox.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "打开方式";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button5);
            this.groupBox6.Controls.Add(this.SaveImgFileNameBox);
            this.groupBox6.Controls.Add(this.SaveImgDirBox);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Location = new System.Drawing.Point(3, 168);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(479, 97);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "网页截图";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(373, 22);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 1;
            this.button5.Text = "浏览";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // SaveImgFileNameBox
            // 
            this.SaveImgFileNameBox.FormattingEnabled = true;
            this.SaveImgFileNameBox.Items.AddRange(new object[] {
            "日期时间作为文件名",
            "数字序号作为文件名",
            "主域名+日期时间作为文件名",
            "主域名+数字序号作为文件名",
            "网页标题+日期时间作为文件名",
            "网页标题+数字序号作为文件名"});
            this.SaveImgFileNameBox.Location = new System.Drawing.Point(65, 56);
            this.SaveImgFileNameBox.Name = "SaveImgFileNameBox";
            this.SaveImgFileNameBox.Size = new System.Drawing.Size(283, 20);
            this.SaveImgFileNameBox.TabIndex = 2;
            // 
            // SaveImgDirBox
            // 
            this.SaveImgDirBox.Location = new System.Drawing.Point(66, 24);
            this.SaveImgDirBox.Name = "SaveImgDirBox";
            this.SaveImgDirBox.Size = new System.Drawing.Size(282, 21);
            this.SaveImgDirBox.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 59);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "文件名称";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "保存目录";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.UserlistView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(498, 322);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "用户";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // UserlistView
            // 
            this.UserlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.UserlistView.ContextMenuStrip = this.UserMenu;
            this.UserlistView.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup3.Header = "默认用户";
            listViewGroup3.Name = "DefaultGroup";
            listViewGroup3.Tag = "Default";
            listViewGroup4.Header = "更多用户";
            listViewGroup4.Name = "MoreGroup";
            listViewGroup4.Tag = "More";
            this.UserlistView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup3,
            listViewGroup4});
            listViewItem3.Group = listViewGroup3;
            listViewItem4.Group = listViewGroup4;
            this.UserlistView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem3,
            listViewItem4});
            this.UserlistView.LabelEdit = true;
            this.UserlistView.LargeImageList = this.LargeimageList;
            this.UserlistView.Location = new System.Drawing.Point(3, 3);
            this.UserlistView.MultiSelect = false;
            this.UserlistView.Name = "UserlistView";
            this.UserlistView.Size = new System.Drawing.Size(492, 316);
            this.UserlistView.SmallImageList = this.SmallimageList;
            this.UserlistView.TabIndex = 0;
            this.UserlistView.UseCompatibleStateImageBehavior = false;
            this.UserlistView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.UserlistView_AfterLabelEdit);
            // 
            // UserMenu
            // 
            this.UserMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开ToolStripMenuItem,
            this.新建用户ToolStripMenuItem,
            this.删除用户ToolStripMenuItem,
            this.设为默认ToolStripMenuItem,
            this.toolStripSeparator1,
            this.生成快捷方式ToolStripMenuItem});
            this.UserMenu.Name = "UserMenu";
            this.UserMenu.Size = new System.Drawing.Size(149, 120);
            this.UserMenu.Opening += new System.ComponentModel.CancelEventHandler(this.UserMenu_Opening);
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打开ToolStripMenuItem.Text = "打开";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            // 
            // 新建用户ToolStripMenuItem
            // 
            this.新建用户ToolStripMenuItem.Name = "新建用户ToolStripMenuItem";
            this.新建用户ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.新建用户ToolStripMenuItem.Text = "新建用户";
            this.新建用户ToolStripMenuItem.Click += new System.EventHandler(this.新建用户ToolStripMenuItem_Click);
            // 
            // 删除用户ToolStripMenuItem
            // 
            this.删除用户ToolStripMenuItem.Name = "删除用户ToolStripMenuItem";
            this.删除用户ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除用户ToolStripMenuItem.Text = "删除用户";
            this.删除用户ToolStripMenuItem.Click += new System.EventHandler(this.删除用户ToolStripMenuItem_Click);
            // 
            // 设为默认ToolStripMenuItem
            // 
            this.设为默认ToolStripMenuItem.Name = "设为默认ToolStripMenuItem";
            this.设为默认ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设为默认ToolStripMenuItem.Text = "设为默认";
            this.设为默认ToolStripMenuItem.Click += new System.EventHandler(this.设为默认ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // 生成快捷方式ToolStripMenuItem
            // 
            this.生成快捷方式ToolStripMenuItem.Name = "生成快捷方式ToolStripMenuItem";
            this.生成快捷方式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.生成快捷方式ToolStripMenuItem.Text = "桌面快捷方式";
            this.生成快捷方式ToolStripMenuItem.Click += new System.EventHandler(this.生成快捷方式ToolStripMenuItem_Click);
            // 
            // LargeimageList
            // 
            this.LargeimageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LargeimageList.ImageStream")));
            this.LargeimageList.TransparentColor = System.Drawing.Color.Transparent;
            this.LargeimageList.Images.SetKeyName(0, "user.jpg");
            this.LargeimageList.Images.SetKeyName(1, "user1.jpg");
            // 
            // SmallimageList
            // 
            this.SmallimageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("SmallimageList.ImageStream")));
            this.SmallimageList.TransparentColor = System.Drawing.Color.Transparent;
            this.SmallimageList.Images.SetKeyName(0, "user.jpg");
            this.SmallimageList.Images.SetKeyName(1, "user1.jpg");
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.flowLayoutPanel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(498, 322);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "高级";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.showimageGroupBox);
            this.flowLayoutPanel3.Controls.Add(this.groupBox9);
            this.flowLayoutPanel3.Controls.Add(this.groupBox10);
            this.flowLayoutPanel3.Controls.Add(this.groupBox19);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(498, 322);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // showimageGroupBox
            // 
            this.showimageGroupBox.Controls.Add(this.label9);
            this.showimageGroupBox.Controls.Add(this.ShowImageBox);
            this.showimageGroupBox.Location = new System.Drawing.Point(3, 3);
            this.showimageGroupBox.Name = "showimageGroupBox";
            this.showimageGroupBox.Size = new System.Drawing.Size(487, 56);
            this.showimageGroupBox.TabIndex = 0;
            this.showimageGroupBox.TabStop = false;
            this.showimageGroupBox.Tag = "1";
            this.showimageGroupBox.Text = "图片";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "显示网页图片:";
            // 
            // ShowImageBox
            // 
            this.ShowImageBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShowImageBox.FormattingEnabled = true;
            this.ShowImageBox.Items.AddRange(new object[] {
            "显示所有图片",
            "禁止显示图片",
            "禁止显示外链图片"});
            this.ShowImageBox.Location = new System.Drawing.Point(109, 20);
            this.ShowImageBox.Name = "ShowImageBox";
            this.ShowImageBox.Size = new System.Drawing.Size(154, 20);
            this.ShowImageBox.TabIndex = 1;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.panel1);
            this.groupBox9.Controls.Add(this.NoAlert);
            this.groupBox9.Location = new System.Drawing.Point(3, 65);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(487, 88);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "弹窗";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.AlertValue);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(39, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(275, 32);
            this.panel1.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "弹出窗口自动返回值";
            // 
            // AlertValue
            // 
            this.AlertValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlertValue.FormattingEnabled = true;
            this.AlertValue.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.AlertValue.Location = new System.Drawing.Point(154, 6);
            this.AlertValue.Name = "AlertValue";
            this.AlertValue.Size = new System.Drawing.Size(70, 20);
            this.AlertValue.TabIndex = 1;
            // 
            // NoAlert
            // 
            this.NoAlert.AutoSize = true;
            this.NoAlert.Location = new System.Drawing.Point(28, 21);
            this.NoAlert.Name = "NoAlert";
            this.NoAlert.Size = new System.Drawing.Size(120, 16);
            this.NoAlert.TabIndex = 0;
            this.NoAlert.Text = "禁止所有弹窗提醒";
            this.NoAlert.UseVisualStyleBackColor = true;
            this.NoAlert.CheckedChanged += new System.EventHandler(this.NoAlert_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.MoneyCacheKBBox);
            this.groupBox10.Controls.Add(this.UpdateCacheBox);
            this.groupBox10.Controls.Add(this.DiskCacheKBBox);
            this.groupBox10.Controls.Add(this.EnabledMoneyCacheBox);
            this.groupBox10.Controls.Add(this.EnabledDiskCacheBox);
            this.groupBox10.Location = new System.Drawing.Point(3, 159);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(487, 94);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "缓存";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(26, 17);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 12);
            this.label22.TabIndex = 2;
            this.label22.Text = "更新缓存周期";
            // 
            // MoneyCacheKBBox
            // 
            this.MoneyCacheKBBox.Location = new System.Drawing.Point(201, 60);
            this.MoneyCacheKBBox.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.MoneyCacheKBBox.Name = "MoneyCacheKBBox";
            this.MoneyCacheKBBox.Size = new System.Drawing.Size(62, 21);
            this.MoneyCacheKBBox.TabIndex = 1;
            // 
            // UpdateCacheBox
            // 
            this.UpdateCacheBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UpdateCacheBox.FormattingEnabled = true;
            this.UpdateCacheBox.Items.AddRange(new object[] {
            "每次启动浏览器时",
            "每次访问网页时",
            "从不",
            "自动"});
            this.UpdateCacheBox.Location = new System.Drawing.Point(109, 14);
            this.UpdateCacheBox.Name = "UpdateCacheBox";
            this.UpdateCacheBox.Size = new System.Drawing.Size(154, 20);
            this.UpdateCacheBox.TabIndex = 1;
            // 
            // DiskCacheKBBox
            // 
            this.DiskCacheKBBox.Location = new System.Drawing.Point(201, 38);
            this.DiskCacheKBBox.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.DiskCacheKBBox.Name = "DiskCacheKBBox";
            this.DiskCacheKBBox.Size = new System.Drawing.Size(62, 21);
            this.DiskCacheKBBox.TabIndex = 1;
            // 
            // EnabledMoneyCacheBox
            // 
            this.EnabledMoneyCacheBox.AutoSize = true;
            this.EnabledMoneyCacheBox.Checked = true;
            this.EnabledMoneyCacheBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.EnabledMoneyCacheBox.Location = new System.Drawing.Point(28, 65);
            this.EnabledMoneyCacheBox.Name = "EnabledMoneyCacheBox";
            this.EnabledMoneyCacheBox.Size = new System.Drawing.Size(150, 16);
            this.EnabledMoneyCacheBox.TabIndex = 0;
            this.EnabledMoneyCacheBox.Text = "启用内存缓存空间(KB):";
            this.EnabledMoneyCacheBox.UseVisualStyleBackColor = true;
            // 
            // EnabledDiskCacheBox
            // 
            this.EnabledDiskCacheBox.AutoSize = true;
            this.EnabledDiskCacheBox.Checked = true;
            this.EnabledDiskCacheBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.EnabledDiskCacheBox.Location = new System.Drawing.Point(28, 43);
            this.EnabledDiskCacheBox.Name = "EnabledDiskCacheBox";
            this.EnabledDiskCacheBox.Size = new System.Drawing.Size(150, 16);
            this.EnabledDiskCacheBox.TabIndex = 0;
            this.EnabledDiskCacheBox.Text = "启用磁盘缓存空间(KB):";
            this.EnabledDiskCacheBox.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.NoJavascriptBox);
            this.groupBox19.Location = new System.Drawing.Point(3, 259);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(487, 56);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Tag = "1";
            this.groupBox19.Text = "脚本";
            // 
            // NoJavascriptBox
            // 
            this.NoJavascriptBox.AutoSize = true;
            this.NoJavascriptBox.Location = new System.Drawing.Point(28, 20);
            this.NoJavascriptBox.Name = "NoJavascriptBox";
            this.NoJavascriptBox.Size = new System.Drawing.Size(168, 16);
            this.NoJavascriptBox.TabIndex = 0;
            this.NoJavascriptBox.Text = "禁止浏览器运行Javascript";
            this.NoJavascriptBox.UseVisualStyleBackColor = true;
            this.NoJavascriptBox.CheckedChanged += new System.EventHandler(this.NoAlert_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.flowLayoutPanel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(498, 322);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "外观";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.groupBox17);
            this.flowLayoutPanel4.Controls.Add(this.groupBox14);
            this.flowLayoutPanel4.Controls.Add(this.groupBox5);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(498, 322);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.GunDownBtn);
            this.groupBox17.Controls.Add(this.BuJinBox2);
            this.groupBox17.Controls.Add(this.GunUPBtn);
            this.groupBox17.Controls.Add(this.PinLvBox2);
            this.groupBox17.Controls.Add(this.BuJinBox1);
            this.groupBox17.Controls.Add(this.PInLvBox1);
            this.groupBox17.Controls.Add(this.label16);
            this.groupBox17.Controls.Add(this.label10);
            this.groupBox17.Controls.Add(this.label15);
            this.groupBox17.Controls.Add(this.label3);
            this.groupBox17.Controls.Add(this.GunList);
            this.groupBox17.Controls.Add(this.GunDeleteBtn);
            this.groupBox17.Controls.Add(this.GunUpdataBtn);
            this.groupBox17.Controls.Add(this.GunAddBtn);
            this.groupBox17.Location = new System.Drawing.Point(3, 3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(233, 215);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "自动滚屏";
            // 
            // GunDownBtn
            // 
            this.GunDownBtn.Location = new System.Drawing.Point(208, 70);
            this.GunDownBtn.Name = "GunDownBtn";
            this.GunDownBtn.Size = new System.Drawing.Size(18, 23);
            this.GunDownBtn.TabIndex = 3;
            this.GunDownBtn.Text = "↓";
            this.GunDownBtn.UseVisualStyleBackColor = true;
            this.GunDownBtn.Click += new System.EventHandler(this.GunDownBtn_Click);
            // 
            // BuJinBox2
            // 
            this.BuJinBox2.Location = new System.Drawing.Point(150, 154);
            this.BuJinBox2.Maximum = new decimal(new int[] {
            -469762048,
            -590869294,
            5421010,
            0});
            this.BuJinBox2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BuJinBox2.Name = "BuJinBox2";
            this.BuJinBox2.Size = new System.Drawing.Size(65, 21);
            this.BuJinBox2.TabIndex = 7;
            this.BuJinBox2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BuJinBox2.ValueChanged += new System.EventHandler(this.BuJinBox2_ValueChanged);
            // 
            // GunUPBtn
            // 
            this.GunUPBtn.Location = new System.Drawing.Point(208, 41);
            this.GunUPBtn.Name = "GunUPBtn";
            this.GunUPBtn.Size = new System.Drawing.Size(18, 23);
            this.GunUPBtn.TabIndex = 3;
            this.GunUPBtn.Text = "↑";
            this.GunUPBtn.UseVisualStyleBackColor = true;
            this.GunUPBtn.Click += new System.EventHandler(this.GunUPBtn_Click);
            // 
            // PinLvBox2
            // 
            this.PinLvBox2.Location = new System.Drawing.Point(150, 127);
            this.PinLvBox2.Maximum = new decimal(new int[] {
            -559939584,
            902409669,
            54,
            0});
            this.PinLvBox2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PinLvBox2.Name = "PinLvBox2";
            this.PinLvBox2.Size = new System.Drawing.Size(65, 21);
            this.PinLvBox2.TabIndex = 7;
            this.PinLvBox2.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.PinLvBox2.ValueChanged += new System.EventHandler(this.PinLvBox2_ValueChanged);
            // 
            // BuJinBox1
            // 
            this.BuJinBox1.Location = new System.Drawing.Point(68, 154);
            this.BuJinBox1.Maximum = new decimal(new int[] {
            -469762048,
            -590869294,
            5421010,
            0});
            this.BuJinBox1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BuJinBox1.Name = "BuJinBox1";
            this.BuJinBox1.Size = new System.Drawing.Size(65, 21);
            this.BuJinBox1.TabIndex = 7;
            this.BuJinBox1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BuJinBox1.ValueChanged += new System.EventHandler(this.BuJinBox1_ValueChanged);
            // 
            // PInLvBox1
            // 
            this.PInLvBox1.Location = new System.Drawing.Point(68, 127);
            this.PInLvBox1.Maximum = new decimal(new int[] {
            -1981284352,
            -1966660860,
            0,
            0});
            this.PInLvBox1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PInLvBox1.Name = "PInLvBox1";
            this.PInLvBox1.Size = new System.Drawing.Size(65, 21);
            this.PInLvBox1.TabIndex = 7;
            this.PInLvBox1.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.PInLvBox1.ValueChanged += new System.EventHandler(this.PInLvBox1_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(136, 160);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 6;
            this.label16.Text = "-";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "步进(px):";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(136, 133);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "频率(ms):";
            // 
            // GunList
            // 
            this.GunList.FormattingEnabled = true;
            this.GunList.ItemHeight = 12;
            this.GunList.Location = new System.Drawing.Point(12, 20);
            this.GunList.Name = "GunList";
            this.GunList.Size = new System.Drawing.Size(190, 100);
            this.GunList.TabIndex = 5;
            this.GunList.SelectedIndexChanged += new System.EventHandler(this.GunList_SelectedIndexChanged);
            // 
            // GunDeleteBtn
            // 
            this.GunDeleteBtn.Location = new System.Drawing.Point(144, 186);
            this.GunDeleteBtn.Name = "GunDeleteBtn";
            this.GunDeleteBtn.Size = new System.Drawing.Size(39, 23);
            this.GunDeleteBtn.TabIndex = 4;
            this.GunDeleteBtn.Text = "删除";
            this.GunDeleteBtn.UseVisualStyleBackColor = true;
            this.GunDeleteBtn.Click += new System.EventHandler(this.GunDeleteBtn_Click);
            // 
            // GunUpdataBtn
            // 
            this.GunUpdataBtn.Location = new System.Drawing.Point(99, 186);
            this.GunUpdataBtn.Name = "GunUpdataBtn";
            this.GunUpdataBtn.Size = new System.Drawing.Size(39, 23);
            this.GunUpdataBtn.TabIndex = 4;
            this.GunUpdataBtn.Text = "修改";
            this.GunUpdataBtn.UseVisualStyleBackColor = true;
            this.GunUpdataBtn.Click += new System.EventHandler(this.GunUpdataBtn_Click);
            // 
            // GunAddBtn
            // 
            this.GunAddBtn.Location = new System.Drawing.Point(54, 186);
            this.GunAddBtn.Name = "GunAddBtn";
            this.GunAddBtn.Size = new System.Drawing.Size(39, 23);
            this.GunAddBtn.TabIndex = 4;
            this.GunAddBtn.Text = "增加";
            this.GunAddBtn.UseVisualStyleBackColor = true;
            this.GunAddBtn.Click += new System.EventHandler(this.GunAddBtn_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.button7);
            this.groupBox14.Controls.Add(this.button6);
            this.groupBox14.Controls.Add(this.ToolsListBox);
            this.groupBox14.Location = new System.Drawing.Point(242, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(233, 215);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "工具栏按钮";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(210, 88);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(18, 23);
            this.button7.TabIndex = 3;
            this.button7.Text = "↓";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(210, 59);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(18, 23);
            this.button6.TabIndex = 3;
            this.button6.Text = "↑";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // ToolsListBox
            // 
            this.ToolsListBox.CheckOnClick = true;
            this.ToolsListBox.FormattingEnabled = true;
            this.ToolsListBox.Location = new System.Drawing.Point(6, 16);
            this.ToolsListBox.Name = "ToolsListBox";
            this.ToolsListBox.Size = new System.Drawing.Size(202, 196);
            this.ToolsListBox.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ShowTool);
            this.groupBox5.Controls.Add(this.ShowMenu);
            this.groupBox5.Controls.Add(this.ShowStatus);
            this.groupBox5.Controls.Add(this.ShowTitle);
            this.groupBox5.Location = new System.Drawing.Point(3, 224);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(471, 74);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "窗口组件";
            // 
            // ShowTool
            // 
            this.ShowTool.AutoSize = true;
            this.ShowTool.Location = new System.Drawing.Point(150, 32);
            this.ShowTool.Name = "ShowTool";
            this.ShowTool.Size = new System.Drawing.Size(84, 16);
            this.ShowTool.TabIndex = 0;
            this.ShowTool.Text = "显示工具栏";
            this.ShowTool.UseVisualStyleBackColor = true;
            // 
            // ShowMenu
            // 
            this.ShowMenu.AutoSize = true;
            this.ShowMenu.Enabled = false;
            this.ShowMenu.Location = new System.Drawing.Point(381, 52);
            this.ShowMenu.Name = "ShowMenu";
            this.ShowMenu.Size = new System.Drawing.Size(84, 16);
            this.ShowMenu.TabIndex = 0;
            this.ShowMenu.Text = "显示菜单栏";
            this.ShowMenu.UseVisualStyleBackColor = true;
            this.ShowMenu.Visible = false;
            // 
            // ShowStatus
            // 
            this.ShowStatus.AutoSize = true;
            this.ShowStatus.Location = new System.Drawing.Point(285, 31);
            this.ShowStatus.Name = "ShowStatus";
            this.ShowStatus.Size = new System.Drawing.Size(84, 16);
            this.ShowStatus.TabIndex = 0;
            this.ShowStatus.Text = "显示状态栏";
            this.ShowStatus.UseVisualStyleBackColor = true;
            // 
            // ShowTitle
            // 
            this.ShowTitle.AutoSize = true;
            this.ShowTitle.Location = new System.Drawing.Point(20, 32);
            this.ShowTitle.Name = "ShowTitle";
            this.ShowTitle.Size = new System.Drawing.Size(84, 16);
            this.ShowTitle.TabIndex = 0;
            this.ShowTitle.Text = "显示标题栏";
            this.ShowTitle.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.flowLayoutPanel5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(498, 322);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "网络";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.groupBox4);
            this.flowLayoutPanel5.Controls.Add(this.groupBox15);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(492, 316);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.SocketRefreshBox);
            this.groupBox4.Controls.Add(this.SocketBox);
            this.groupBox4.Controls.Add(this.SocksBtn);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(233, 122);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "伪装客户端IP（更换代理服务器）";
            // 
            // SocketRefreshBox
            // 
            this.SocketRefreshBox.AutoSize = true;
            this.SocketRefreshBox.Location = new System.Drawing.Point(20, 66);
            this.SocketRefreshBox.Name = "SocketRefreshBox";
            this.SocketRefreshBox.Size = new System.Drawing.Size(168, 16);
            this.SocketRefreshBox.TabIndex = 20;
            this.SocketRefreshBox.Text = "更换代理服务器后刷新网页";
            this.SocketRefreshBox.UseVisualStyleBackColor = true;
            // 
            // SocketBox
            // 
            this.SocketBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SocketBox.FormattingEnabled = true;
            this.SocketBox.Items.AddRange(new object[] {
            "不使用代理服务器",
            "使用系统默认代理服务器",
            "随机使用代理服务器",
            "循环使用代理服务器"});
            this.SocketBox.Location = new System.Drawing.Point(20, 40);
            this.SocketBox.Name = "SocketBox";
            this.SocketBox.Size = new System.Drawing.Size(197, 20);
            this.SocketBox.TabIndex = 5;
            // 
            // SocksBtn
            // 
            this.SocksBtn.Location = new System.Drawing.Point(20, 89);
            this.SocksBtn.Name = "SocksBtn";
            this.SocksBtn.Size = new System.Drawing.Size(105, 23);
            this.SocksBtn.TabIndex = 4;
            this.SocksBtn.Text = "代理服务器列表";
            this.SocksBtn.UseVisualStyleBackColor = true;
            this.SocksBtn.Click += new System.EventHandler(this.SocksBtn_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 17;
            this.label7.Text = "代理服务器";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.MaxProxyConnBox);
            this.groupBox15.Controls.Add(this.MaxHostConnBox);
            this.groupBox15.Controls.Add(this.MaxConnBox);
            this.groupBox15.Controls.Add(this.label13);
            this.groupBox15.Controls.Add(this.label12);
            this.groupBox15.Controls.Add(this.label11);
            this.groupBox15.Location = new System.Drawing.Point(242, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(233, 122);
            this.groupBox15.TabIndex = 2;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "并发连接";
            // 
            // MaxProxyConnBox
            // 
            this.MaxProxyConnBox.Location = new System.Drawing.Point(161, 76);
            this.MaxProxyConnBox.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxProxyConnBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxProxyConnBox.Name = "MaxProxyConnBox";
            this.MaxProxyConnBox.Size = new System.Drawing.Size(55, 21);
            this.MaxProxyConnBox.TabIndex = 0;
            this.MaxProxyConnBox.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // MaxHostConnBox
            // 
            this.MaxHostConnBox.Location = new System.Drawing.Point(161, 49);
            this.MaxHostConnBox.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxHostConnBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxHostConnBox.Name = "MaxHostConnBox";
            this.MaxHostConnBox.Size = new System.Drawing.Size(55, 21);
            this.MaxHostConnBox.TabIndex = 0;
            this.MaxHostConnBox.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // MaxConnBox
            // 
            this.MaxConnBox.Location = new System.Drawing.Point(161, 20);
            this.MaxConnBox.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.MaxConnBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxConnBox.Name = "MaxConnBox";
            this.MaxConnBox.Size = new System.Drawing.Size(55, 21);
            this.MaxConnBox.TabIndex = 0;
            this.MaxConnBox.Value = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(12, 81);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(131, 12);
            this.label13.TabIndex = 15;
            this.label13.Text = "每个代理的最大连接数:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(12, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(131, 12);
            this.label12.TabIndex = 15;
            this.label12.Text = "每个主机的最大连接数:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(12, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 12);
            this.label11.TabIndex = 15;
            this.label11.Text = "浏览器最大连接数:";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.flowLayoutPanel6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(498, 322);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Cookie";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.groupBox3);
            this.flowLayoutPanel6.Controls.Add(this.groupBox12);
            this.flowLayoutPanel6.Controls.Add(this.groupBox11);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(492, 316);
            this.flowLayoutPanel6.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.CookieDaysBox);
            this.groupBox3.Controls.Add(this.CookieEnableBox);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(233, 136);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置Cookie";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(151, 91);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "全部恢复";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(22, 91);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "全部备份";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CookieDaysBox
            // 
            this.CookieDaysBox.FormattingEnabled = true;
            this.CookieDaysBox.Items.AddRange(new object[] {
            "自动",
            "90"});
            this.CookieDaysBox.Location = new System.Drawing.Point(91, 55);
            this.CookieDaysBox.Name = "CookieDaysBox";
            this.CookieDaysBox.Size = new System.Drawing.Size(121, 20);
            this.CookieDaysBox.TabIndex = 1;
            this.CookieDaysBox.Text = "自动";
            // 
            // CookieEnableBox
            // 
            this.CookieEnableBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CookieEnableBox.FormattingEnabled = true;
            this.CookieEnableBox.Items.AddRange(new object[] {
            "始终",
            "来自访问过的网站",
            "永不"});
            this.CookieEnableBox.Location = new System.Drawing.Point(91, 22);
            this.CookieEnableBox.Name = "CookieEnableBox";
            this.CookieEnableBox.Size = new System.Drawing.Size(121, 20);
            this.CookieEnableBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "过期(天)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "接受Cookie";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.CookieRefreshBox);
            this.groupBox12.Controls.Add(this.CookieBox);
            this.groupBox12.Controls.Add(this.CookieListBtn);
            this.groupBox12.Controls.Add(this.label19);
            this.groupBox12.Location = new System.Drawing.Point(242, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(233, 136);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "更换Cookie";
            // 
            // CookieRefreshBox
            // 
            this.CookieRefreshBox.AutoSize = true;
            this.CookieRefreshBox.Location = new System.Drawing.Point(17, 68);
            this.CookieRefreshBox.Name = "CookieRefreshBox";
            this.CookieRefreshBox.Size = new System.Drawing.Size(144, 16);
            this.CookieRefreshBox.TabIndex = 21;
            this.CookieRefreshBox.Text = "更换Cookie后刷新网页";
            this.CookieRefreshBox.UseVisualStyleBackColor = true;
            // 
            // CookieBox
            // 
            this.CookieBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CookieBox.FormattingEnabled = true;
            this.CookieBox.Items.AddRange(new object[] {
            "网站多个Cookie循环使用",
            "网站多个Cookie随机使用"});
            this.CookieBox.Location = new System.Drawing.Point(17, 35);
            this.CookieBox.Name = "CookieBox";
            this.CookieBox.Size = new System.Drawing.Size(201, 20);
            this.CookieBox.TabIndex = 5;
            // 
            // CookieListBtn
            // 
            this.CookieListBtn.Location = new System.Drawing.Point(16, 96);
            this.CookieListBtn.Name = "CookieListBtn";
            this.CookieListBtn.Size = new System.Drawing.Size(105, 23);
            this.CookieListBtn.TabIndex = 4;
            this.CookieListBtn.Text = "Cookie列表";
            this.CookieListBtn.UseVisualStyleBackColor = true;
            this.CookieListBtn.Click += new System.EventHandler(this.CookieListBtn_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(15, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(125, 12);
            this.label19.TabIndex = 17;
            this.label19.Text = "浏览器Cookie切换方式";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.ClearSessionOnExitBox);
            this.groupBox11.Controls.Add(this.ClearFormDataOnExitBox);
            this.groupBox11.Controls.Add(this.ClearHistoryOnExitBox);
            this.groupBox11.Controls.Add(this.ClearCacheOnExitBox);
            this.groupBox11.Controls.Add(this.ClearCookieOnExitBox);
            this.groupBox11.Location = new System.Drawing.Point(3, 145);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(233, 138);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "清空Cookie";
            // 
            // ClearSessionOnExitBox
            // 
            this.ClearSessionOnExitBox.AutoSize = true;
            this.ClearSessionOnExitBox.Location = new System.Drawing.Point(21, 108);
            this.ClearSessionOnExitBox.Name = "ClearSessionOnExitBox";
            this.ClearSessionOnExitBox.Size = new System.Drawing.Size(144, 16);
            this.ClearSessionOnExitBox.TabIndex = 2;
            this.ClearSessionOnExitBox.Text = "退出浏览器时清空会话";
            this.ClearSessionOnExitBox.UseVisualStyleBackColor = true;
            // 
            // ClearFormDataOnExitBox
            // 
            this.ClearFormDataOnExitBox.AutoSize = true;
            this.ClearFormDataOnExitBox.Location = new System.Drawing.Point(21, 86);
            this.ClearFormDataOnExitBox.Name = "ClearFormDataOnExitBox";
            this.ClearFormDataOnExitBox.Size = new System.Drawing.Size(168, 16);
            this.ClearFormDataOnExitBox.TabIndex = 2;
            this.ClearFormDataOnExitBox.Text = "退出浏览器时清空表单数据";
            this.ClearFormDataOnExitBox.UseVisualStyleBackColor = true;
            // 
            // ClearHistoryOnExitBox
            // 
            this.ClearHistoryOnExitBox.AutoSize = true;
            this.ClearHistoryOnExitBox.Location = new System.Drawing.Point(21, 64);
            this.ClearHistoryOnExitBox.Name = "ClearHistoryOnExitBox";
            this.ClearHistoryOnExitBox.Size = new System.Drawing.Size(144, 16);
            this.ClearHistoryOnExitBox.TabIndex = 2;
            this.ClearHistoryOnExitBox.Text = "退出浏览器时清空历史";
            this.ClearHistoryOnExitBox.UseVisualStyleBackColor = true;
            // 
            // ClearCacheOnExitBox
            // 
            this.ClearCacheOnExitBox.AccessibleDescription = "";
            this.ClearCacheOnExitBox.AutoSize = true;
            this.ClearCacheOnExitBox.Location = new System.Drawing.Point(21, 42);
            this.ClearCacheOnExitBox.Name = "ClearCacheOnExitBox";
            this.ClearCacheOnExitBox.Size = new System.Drawing.Size(144, 16);
            this.ClearCacheOnExitBox.TabIndex = 2;
            this.ClearCacheOnExitBox.Text = "退出浏览器时清空缓存";
            this.ClearCacheOnExitBox.UseVisualStyleBackColor = true;
            // 
            // ClearCookieOnExitBox
            // 
            this.ClearCookieOnExitBox.AutoSize = true;
            this.ClearCookieOnExitBox.Location = new System.Drawing.Point(21, 20);
            this.ClearCookieOnExitBox.Name = "ClearCookieOnExitBox";
            this.ClearCookieOnExitBox.Size = new System.Drawing.Size(156, 16);
            this.ClearCookieOnExitBox.TabIndex = 2;
            this.ClearCookieOnExitBox.Text = "退出浏览器时清空Cookie";
            this.ClearCookieOnExitBox.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.flowLayoutPanel2);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(498, 322);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "伪装";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.groupBox7);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(492, 316);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.UARefreshBox);
            this.groupBox7.Controls.Add(this.UserAgentBox);
            this.groupBox7.Controls.Add(this.button4);
            this.groupBox7.Controls.Add(this.UserAgentListBtn);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Location = new System.Drawing.Point(3, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(233, 136);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "伪装浏览器（更换User-Agent）";
            // 
            // UARefreshBox
            // 
            this.UARefreshBox.AutoSize = true;
            this.UARefreshBox.Location = new System.Drawing.Point(18, 68);
            this.UARefreshBox.Name = "UARefreshBox";
            this.UARefreshBox.Size = new System.Drawing.Size(168, 16);
            this.UARefreshBox.TabIndex = 21;
            this.UARefreshBox.Text = "更换User-Agent后刷新网页";
            this.UARefreshBox.UseVisualStyleBackColor = true;
            // 
            // UserAgentBox
            // 
            this.UserAgentBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UserAgentBox.FormattingEnabled = true;
            this.UserAgentBox.Items.AddRange(new object[] {
            "循环使用列表中的User-Agent",
            "随机使用列表中的User-Agent"});
            this.UserAgentBox.Location = new System.Drawing.Point(18, 37);
            this.UserAgentBox.Name = "UserAgentBox";
            this.UserAgentBox.Size = new System.Drawing.Size(201, 20);
            this.UserAgentBox.TabIndex = 5;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(128, 96);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 23);
            this.button4.TabIndex = 4;
            this.button4.Text = "还原默认";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // UserAgentListBtn
            // 
            this.UserAgentListBtn.Location = new System.Drawing.Point(17, 96);
            this.UserAgentListBtn.Name = "UserAgentListBtn";
            this.UserAgentListBtn.Size = new System.Drawing.Size(105, 23);
            this.UserAgentListBtn.TabIndex = 4;
            this.UserAgentListBtn.Text = "浏览器列表";
            this.UserAgentListBtn.UseVisualStyleBackColor = true;
            this.UserAgentListBtn.Click += new System.EventHandler(this.UserAgentListBtn_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(6, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(149, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "浏览器User-Agent切换方式";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button2);
            this.splitContainer1.Panel2.Controls.Add(this.OKbtn);
            this.splitContainer1.Size = new System.Drawing.Size(506, 398);
            this.splitContainer1.SplitterDistance = 348;
            this.splitContainer1.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(278, 11);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // OKbtn
            // 
            this.OKbtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbtn.Location = new System.Drawing.Point(134, 11);
            this.OKbtn.Name = "OKbtn";
            this.OKbtn.Size = new System.Drawing.Size(75, 23);
            this.OKbtn.TabIndex = 0;
            this.OKbtn.Text = "确定";
            this.OKbtn.UseVisualStyleBackColor = true;
            this.OKbtn.Click += new System.EventHandler(this.OKbtn_Click);
            // 
            // Setting
            // 
            this.AcceptButton = this.OKbtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(506, 398);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.UserMenu.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.showimageGroupBox.ResumeLayout(false);
            this.showimageGroupBox.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyCacheKBBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiskCacheKBBox)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BuJinBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PinLvBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuJinBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PInLvBox1)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxProxyConnBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxHostConnBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxConnBox)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.GroupBox showimageGroupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox HomeUrlBox;
        private System.Windows.Forms.ComboBox DefaultUrlBox;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox ShowMenu;
        private System.Windows.Forms.CheckBox ShowStatus;
        private System.Windows.Forms.CheckBox ShowTitle;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button OKbtn;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox AlertValue;
        private System.Windows.Forms.CheckBox NoAlert;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ShowTool;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button SocksBtn;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button UserAgentListBtn;
        private System.Windows.Forms.ListView UserlistView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ImageList LargeimageList;
        private System.Windows.Forms.ImageList SmallimageList;
        private System.Windows.Forms.ContextMenuStrip UserMenu;
        private System.Windows.Forms.ToolStripMenuItem 新建用户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除用户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设为默认ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 生成快捷方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox CookieDaysBox;
        private System.Windows.Forms.ComboBox CookieEnableBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox SocketBox;
        private System.Windows.Forms.ComboBox UserAgentBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox ClearSessionOnExitBox;
        private System.Windows.Forms.CheckBox ClearFormDataOnExitBox;
        private System.Windows.Forms.CheckBox ClearHistoryOnExitBox;
        private System.Windows.Forms.CheckBox ClearCacheOnExitBox;
        private System.Windows.Forms.CheckBox ClearCookieOnExitBox;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox OpenTypeBox;
        private System.Windows.Forms.ComboBox ShowImageBox;
        private System.Windows.Forms.NumericUpDown DiskCacheKBBox;
        private System.Windows.Forms.CheckBox EnabledDiskCacheBox;
        private System.Windows.Forms.NumericUpDown MoneyCacheKBBox;
        private System.Windows.Forms.CheckBox EnabledMoneyCacheBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox CookieBox;
        private System.Windows.Forms.Button CookieListBtn;
        private System.Windows.Forms.CheckedListBox ToolsListBox;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.NumericUpDown MaxProxyConnBox;
        private System.Windows.Forms.NumericUpDown MaxHostConnBox;
        private System.Windows.Forms.NumericUpDown MaxConnBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.CheckBox OpenOldUrlBox;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.ListBox GunList;
        private System.Windows.Forms.Button GunAddBtn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.NumericUpDown PinLvBox2;
        private System.Windows.Forms.NumericUpDown PInLvBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown BuJinBox2;
        private System.Windows.Forms.NumericUpDown BuJinBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button GunDownBtn;
        private System.Windows.Forms.Button GunUPBtn;
        private System.Windows.Forms.Button GunDeleteBtn;
        private System.Windows.Forms.Button GunUpdataBtn;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox SaveImgDirBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ComboBox SaveImgFileNameBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox SocketRefreshBox;
        private System.Windows.Forms.CheckBox UARefreshBox;
        private System.Windows.Forms.CheckBox CookieRefreshBox;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.CheckBox NoJavascriptBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox UpdateCacheBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
    }
}
