/*
 * Stand-in for the GeckoFx engine's Windows Forms browser control. It renders nothing: a load
 * reads the document (about:blank is empty; file: and http: addresses are read for real), takes
 * its <title>, shows its text as plain text, keeps back/forward history and raises the engine's
 * events, the back/forward state ones after every load. Navigate returns at once; the load runs
 * later on the thread that created the control, driven by a Windows Forms timer while the
 * document is read on a worker thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Gecko.Events;
using Gecko.IO;

namespace Gecko
{
	[Flags]
	public enum GeckoLoadFlags
	{
		None = 0,
		IsLink = 1
	}

	public class GeckoWebBrowser : Control
	{
		private const string DefaultUserAgent = "Mozilla/5.0 (Gecko stand-in)";

		private readonly TextBox view = new TextBox();

		private readonly Timer timer = new Timer();

		private readonly List<Uri> history = new List<Uri>();

		private int index = -1;

		private string title = "";

		/// <summary>
		/// The load waiting for its next step: the address, the referrer, and the history index it
		/// goes to (-1 adds a new entry). Navigate and Stop replace or drop it.
		/// </summary>
		private Tuple<Uri, string, int> pending;

		private Task<string> reading;

		public event EventHandler<GeckoNavigatingEventArgs> Navigating;

		public event EventHandler<GeckoDocumentCompletedEventArgs> DocumentCompleted;

		public event EventHandler<GeckoCreateWindowEventArgs> CreateWindow;

		public event EventHandler StatusTextChanged;

		public event EventHandler DocumentTitleChanged;

		public event EventHandler CanGoBackChanged;

		public event EventHandler CanGoForwardChanged;

		public GeckoWebBrowser()
		{
			this.view.Multiline = true;
			this.view.ReadOnly = true;
			this.view.BackColor = Color.White;
			this.view.ScrollBars = ScrollBars.Vertical;
			this.view.Dock = DockStyle.Fill;
			this.Controls.Add(this.view);
			this.timer.Interval = 10;
			this.timer.Tick += this.Timer_Tick;
		}

		public bool FrameEventsPropagateToMainWindow { get; set; }

		public bool NoDefaultContextMenu { get; set; }

		public bool UseHttpActivityObserver { get; set; }

		public Uri Url { get; private set; }

		public string DocumentTitle
		{
			get { return this.title; }
		}

		public bool CanGoBack
		{
			get { return this.index > 0; }
		}

		public bool CanGoForward
		{
			get { return this.index < this.history.Count - 1; }
		}

		public bool Navigate(string url)
		{
			return this.Navigate(url, GeckoLoadFlags.None, null, null);
		}

		/// <summary>
		/// Blank text loads nothing. An address without a known scheme gets http://; one that is
		/// still no address reaches Navigating with a null Uri. Post data is not sent.
		/// </summary>
		public bool Navigate(string url, GeckoLoadFlags loadFlags, string referrer, MimeInputStream postData)
		{
			if (url == null || url.Trim() == "")
			{
				return false;
			}
			Uri uri;
			if (!Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri) || Array.IndexOf(new[] { "http", "https", "file", "about" }, uri.Scheme) < 0)
			{
				Uri.TryCreate("http://" + url.Trim(), UriKind.Absolute, out uri);
			}
			this.Load(uri, (loadFlags & GeckoLoadFlags.IsLink) != 0 ? referrer : null, -1);
			return true;
		}

		public void Stop()
		{
			this.timer.Stop();
			this.pending = null;
			this.reading = null;
		}

		public void Reload()
		{
			if (this.Url != null)
			{
				this.Load(this.Url, null, this.index);
			}
		}

		public void GoBack()
		{
			if (this.CanGoBack)
			{
				this.Load(this.history[this.index - 1], null, this.index - 1);
			}
		}

		public void GoForward()
		{
			if (this.CanGoForward)
			{
				this.Load(this.history[this.index + 1], null, this.index + 1);
			}
		}

		/// <summary>
		/// Raised by the engine when a page asks for a new window; this stand-in runs no script, so
		/// only a caller of this method raises it.
		/// </summary>
		protected virtual void OnCreateWindow(GeckoCreateWindowEventArgs e)
		{
			if (this.CreateWindow != null)
			{
				this.CreateWindow(this, e);
			}
		}

		private void Load(Uri uri, string referrer, int historyIndex)
		{
			this.Stop();
			this.pending = Tuple.Create(uri, referrer, historyIndex);
			this.timer.Start();
		}

		/// <summary>
		/// First tick: Navigating, then the read starts. Later ticks: once the read is done, the
		/// history, title, text and the completing events. A handler that stops or navigates
		/// replaces pending, and the older load goes no further.
		/// </summary>
		private void Timer_Tick(object sender, EventArgs e)
		{
			Tuple<Uri, string, int> load = this.pending;
			if (load == null)
			{
				this.timer.Stop();
			}
			else if (this.reading == null)
			{
				GeckoNavigatingEventArgs args = new GeckoNavigatingEventArgs(load.Item1);
				if (this.Navigating != null)
				{
					this.Navigating(this, args);
				}
				if (args.Cancel || load.Item1 == null)
				{
					if (this.pending == load)
					{
						this.Stop();
					}
					return;
				}
				if (this.pending != load)
				{
					return;
				}
				this.Url = load.Item1;
				this.RaiseStatusTextChanged();
				if (this.pending == load)
				{
					this.reading = Task.Run(() => GeckoWebBrowser.Read(load.Item1, load.Item2));
				}
			}
			else if (this.reading.IsCompleted)
			{
				string document = this.reading.Result;
				this.Stop();
				this.Complete(load, document);
			}
		}

		private void Complete(Tuple<Uri, string, int> load, string document)
		{
			if (load.Item3 < 0)
			{
				this.history.RemoveRange(this.index + 1, this.history.Count - this.index - 1);
				this.history.Add(load.Item1);
				this.index = this.history.Count - 1;
			}
			else
			{
				this.index = load.Item3;
			}
			Match match = Regex.Match(document, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			string newTitle = match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value).Trim() : "";
			this.view.Text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(document, "<[^>]*>", "\n"), "\\s*\n\\s*", "\r\n")).Trim();
			if (newTitle != this.title)
			{
				this.title = newTitle;
				if (this.DocumentTitleChanged != null)
				{
					this.DocumentTitleChanged(this, EventArgs.Empty);
				}
			}
			if (this.CanGoBackChanged != null)
			{
				this.CanGoBackChanged(this, EventArgs.Empty);
			}
			if (this.CanGoForwardChanged != null)
			{
				this.CanGoForwardChanged(this, EventArgs.Empty);
			}
			this.RaiseStatusTextChanged();
			if (this.DocumentCompleted != null)
			{
				this.DocumentCompleted(this, new GeckoDocumentCompletedEventArgs(load.Item1));
			}
		}

		private void RaiseStatusTextChanged()
		{
			if (this.StatusTextChanged != null)
			{
				this.StatusTextChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs on a worker thread. A failed read gives an error document instead.
		/// </summary>
		private static string Read(Uri uri, string referrer)
		{
			try
			{
				if (uri.Scheme == "about")
				{
					return "";
				}
				if (uri.IsFile)
				{
					return File.ReadAllText(uri.LocalPath);
				}
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
				request.Referer = referrer;
				object userAgent = GeckoPreferences.User["general.useragent.override"];
				request.UserAgent = (userAgent == null) ? GeckoWebBrowser.DefaultUserAgent : userAgent.ToString();
				string cookies = CookieManager.GetCookieHeader(uri.Host);
				if (cookies != "")
				{
					request.Headers[HttpRequestHeader.Cookie] = cookies;
				}
				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				{
					foreach (string setCookie in response.Headers.GetValues("Set-Cookie") ?? new string[0])
					{
						CookieManager.Add(uri.Host + "\t" + setCookie.Split(';')[0].Trim());
					}
					return reader.ReadToEnd();
				}
			}
			catch (Exception ex)
			{
				return "<title>Problem loading page</title>" + uri + ": " + ex.Message;
			}
		}

		/// <summary>
		/// Mono shrinks a text box to one line when its handle is created, which for a tab opened
		/// after start comes after the last layout; lay the view out again to fill the control.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			this.PerformLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.timer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

namespace Gecko.Events
{
	public class GeckoNavigatingEventArgs : CancelEventArgs
	{
		public GeckoNavigatingEventArgs(Uri uri)
		{
			this.Uri = uri;
		}

		public Uri Uri { get; private set; }
	}

	public class GeckoCreateWindowEventArgs : CancelEventArgs
	{
		public GeckoCreateWindowEventArgs(string uri)
		{
			this.Uri = uri;
		}

		public string Uri { get; private set; }
	}

	public class GeckoDocumentCompletedEventArgs : EventArgs
	{
		public GeckoDocumentCompletedEventArgs(Uri uri)
		{
			this.Uri = uri;
		}

		public Uri Uri { get; private set; }
	}
}

namespace Gecko.IO
{
	/// <summary>
	/// Post data for Navigate; the stand-in sends none.
	/// </summary>
	public class MimeInputStream
	{
	}
}
