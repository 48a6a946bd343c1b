/*
 * Stand-in for WinTabControl's ChromeTabControl, a tab strip drawn like a browser's tabs. This
 * replacement is a plain TabControl: the program hosts one browser per TabPage in it.
 */
using System.Windows.Forms;

namespace WinTabControl
{
	public class ChromeTabControl : TabControl
	{
	}
}
