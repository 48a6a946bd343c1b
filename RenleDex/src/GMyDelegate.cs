/*
 * The handler type of GWebbrowser.GMyEvent: it receives the browser control whose document
 * completed.
 */
using Gecko;

namespace RenleDex
{
	public delegate void GMyDelegate(GeckoWebBrowser gwb);
}
