/*
 * The files the program keeps beside its executable (set.ini, user.ini, Cache\), reset around each
 * test, and a small page server on 127.0.0.1 that records what each request sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RenleDex;

public class ProgramFiles : IDisposable
{
	public static readonly string Dir = Path.GetDirectoryName(Application.ExecutablePath);

	private static readonly string DefaultUsers = File.ReadAllText(Path.Combine(ProgramFiles.Dir, "user.ini"));

	public ProgramFiles()
	{
		this.Dispose();
	}

	public void Dispose()
	{
		foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
		{
			form.Dispose();
		}
		File.Delete(Path.Combine(ProgramFiles.Dir, "set.ini"));
		File.WriteAllText(Path.Combine(ProgramFiles.Dir, "user.ini"), ProgramFiles.DefaultUsers);
		if (Directory.Exists(Path.Combine(ProgramFiles.Dir, "Cache")))
		{
			Directory.Delete(Path.Combine(ProgramFiles.Dir, "Cache"), true);
		}
		Ui.Set(typeof(Setting), "setdt", null);
	}

	/// <summary>
	/// Writes set.ini with one Setting row of these name/value pairs, as the OK button does, and
	/// drops the cached table so that Getset reads it again.
	/// </summary>
	public static void WriteSettings(params string[] pairs)
	{
		DataTable table = new DataTable("Setting");
		DataRow row = table.NewRow();
		for (int i = 0; i < pairs.Length; i += 2)
		{
			table.Columns.Add(pairs[i]);
			row[pairs[i]] = pairs[i + 1];
		}
		table.Rows.Add(row);
		DataSet set = new DataSet("WelrotoBrowser");
		set.Tables.Add(table);
		set.WriteXml(Path.Combine(ProgramFiles.Dir, "set.ini"));
		Ui.Set(typeof(Setting), "setdt", null);
	}

	public static void WriteUsers(params string[] nameTextGroup)
	{
		StringBuilder xml = new StringBuilder("<Userds>");
		for (int i = 0; i < nameTextGroup.Length; i += 3)
		{
			xml.AppendFormat("<Users><name>{0}</name><text>{1}</text><group>{2}</group></Users>", nameTextGroup[i], nameTextGroup[i + 1], nameTextGroup[i + 2]);
		}
		File.WriteAllText(Path.Combine(ProgramFiles.Dir, "user.ini"), xml + "</Userds>");
	}
}

/// <summary>
/// Serves /NAME as a page titled NAME; /cookie also sets the cookie k=v. Each request's path,
/// Referer and Cookie header are recorded.
/// </summary>
public sealed class PageServer : IDisposable
{
	private readonly HttpListener listener = new HttpListener();

	public readonly List<string[]> Requests = new List<string[]>();

	public PageServer()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		this.Root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
		probe.Stop();
		this.listener.Prefixes.Add(this.Root);
		this.listener.Start();
		new Thread(this.Serve) { IsBackground = true }.Start();
	}

	public string Root { get; private set; }

	private void Serve()
	{
		try
		{
			while (true)
			{
				HttpListenerContext context = this.listener.GetContext();
				string name = context.Request.Url.AbsolutePath.Trim('/');
				lock (this.Requests)
				{
					this.Requests.Add(new[] { name, context.Request.Headers["Referer"], context.Request.Headers["Cookie"] });
				}
				if (name == "cookie")
				{
					context.Response.Headers.Add("Set-Cookie", "k=v; Path=/");
				}
				byte[] body = Encoding.UTF8.GetBytes("<html><head><title>" + name + "</title></head><body>" + name + " body</body></html>");
				context.Response.ContentType = "text/html; charset=utf-8";
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}
		catch (Exception)
		{
		}
	}

	public void Dispose()
	{
		this.listener.Close();
	}
}
