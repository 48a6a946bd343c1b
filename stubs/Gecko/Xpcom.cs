/*
 * Stand-in for the GeckoFx engine's profile, cookie and preference services, with the members the
 * program calls. Cookies are kept as lines "host<TAB>name=value" in the file cookies.txt of the
 * profile folder; preferences are kept in memory for the running process.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Gecko
{
	public static class Xpcom
	{
		/// <summary>
		/// The profile folder: the engine keeps the profile's cookies there.
		/// </summary>
		public static string ProfileDirectory { get; set; }
	}

	public static class CookieManager
	{
		private static readonly object sync = new object();

		private static string CookieFile
		{
			get { return Path.Combine(Xpcom.ProfileDirectory ?? "", "cookies.txt"); }
		}

		public static void RemoveAll()
		{
			lock (CookieManager.sync)
			{
				File.WriteAllText(CookieManager.CookieFile, "");
			}
		}

		/// <summary>
		/// Adds the cookies of the file at path, in the same form as the profile's file; an empty
		/// path adds none.
		/// </summary>
		public static void ImportCookies(string path)
		{
			if (path == "")
			{
				return;
			}
			foreach (string line in File.ReadAllLines(path))
			{
				CookieManager.Add(line);
			}
		}

		/// <summary>
		/// The Cookie header for a request to host: every stored name=value of that host.
		/// </summary>
		internal static string GetCookieHeader(string host)
		{
			lock (CookieManager.sync)
			{
				return string.Join("; ", CookieManager.ReadLines().Where(l => l.StartsWith(host + "\t")).Select(l => l.Substring(host.Length + 1)));
			}
		}

		/// <summary>
		/// Stores one "host<TAB>name=value" line, replacing the cookie of the same host and name.
		/// </summary>
		internal static void Add(string line)
		{
			int equals = line.IndexOf('=');
			if (line.IndexOf('\t') <= 0 || equals < line.IndexOf('\t'))
			{
				return;
			}
			string key = line.Substring(0, equals + 1);
			lock (CookieManager.sync)
			{
				List<string> lines = CookieManager.ReadLines().Where(l => !l.StartsWith(key)).ToList();
				lines.Add(line);
				File.WriteAllLines(CookieManager.CookieFile, lines);
			}
		}

		private static string[] ReadLines()
		{
			return File.Exists(CookieManager.CookieFile) ? File.ReadAllLines(CookieManager.CookieFile) : new string[0];
		}
	}

	/// <summary>
	/// The engine's preferences by name; setting a preference to null restores its default.
	/// "general.useragent.override" replaces the user agent that loads send.
	/// </summary>
	public class GeckoPreferences
	{
		public static readonly GeckoPreferences User = new GeckoPreferences();

		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public object this[string prefName]
		{
			get
			{
				lock (this.values)
				{
					object value;
					this.values.TryGetValue(prefName, out value);
					return value;
				}
			}
			set
			{
				lock (this.values)
				{
					if (value == null)
					{
						this.values.Remove(prefName);
					}
					else
					{
						this.values[prefName] = value;
					}
				}
			}
		}
	}
}
