/*
 * Starts the browser from command-line arguments. It takes a profile display name and a start
 * address, then maps that name to a stored profile name that sets the cache folder. That folder
 * becomes the Gecko profile directory before the main form is built and run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Gecko;
using System.IO;
using Microsoft.Win32;


namespace RenleDex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string basepath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";

            string url = "";
            string proname = "默认用户";
            string cachepath = basepath + "Cache\\默认用户";
            // Named arguments are parsed when there are two or more, or when the only one is named
            // (Settings → Users → 打开 passes "user:NAME" alone); a single address just sets startpass.
            if (args.Length > 1 || (args.Length == 1 && (args[0].StartsWith("user") || args[0].StartsWith("url"))))
            {
                foreach (string s in args)
                {
                    if (s.StartsWith("user"))
                    {
                        // Strips the leading "user" and its colon, so "user:alice" yields "alice".
                        proname = s.Substring(4).TrimStart(':').Trim();
                    }
                    if (s.StartsWith("url"))
                    {
                        url = s.Substring(3).TrimStart(':').Trim();
                    }
                }
                // An argument of just "user:" empties proname and keeps the default cache path.
                if (proname != "")
                {
                    DataTable dt = Setting.ReadUser();
                    string name = "";
                    foreach (DataRow r in dt.Rows)
                    {
                        // Profiles are matched by their "text" column, and the first match wins.
                        if (r["text"].ToString() == proname)
                        {
                            name = r["name"].ToString();
                            break;
                        }
                    }
                    // An unknown display name falls back to the first row in group "Default".
                    if (name == "")
                    {
                        foreach (DataRow r2 in dt.Rows)
                        {
                            if (r2["group"].ToString() == "Default")
                            {
                                name = r2["name"].ToString();
                                break;
                            }
                        }

                    }

                    // If neither lookup matches, name stays empty and the path is just the Cache
                    // folder.
                    cachepath = basepath + "Cache\\" + name;
                }
            }
            if (!Directory.Exists(cachepath))
            {
                Directory.CreateDirectory(cachepath);
            }
            Xpcom.ProfileDirectory = cachepath;
            // 初始化主引擎
            MuiltWB Mform = null;
            if (url == "")
            {
                Mform = new MuiltWB();
            }
            else
            {
                Mform = new MuiltWB(url);
            }
            // The first argument always goes to startpass, even when it is a user or url argument.
            if (args.Length > 0)
            {
                Mform.startpass = args[0];
            }
            if (proname != "默认用户")
            {
                Mform.Text += "  " + proname;
            }
            Mform.UserName = proname;
           
            Application.Run(Mform);
            return;

        }
    }
}
