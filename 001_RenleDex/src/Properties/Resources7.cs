/*
 * The resource sets of Resources_cn7.resx and Resources_en7.resx, the interface strings that
 * MyItem7.setlangeuare1 chooses by language.
 */
using System.Resources;

namespace RenleDex.Properties
{
	internal class Resources_cn7
	{
		internal static readonly ResourceManager ResourceManager = new ResourceManager("RenleDex.Properties.Resources_cn7", typeof(Resources_cn7).Assembly);
	}

	internal class Resources_en7
	{
		internal static readonly ResourceManager ResourceManager = new ResourceManager("RenleDex.Properties.Resources_en7", typeof(Resources_en7).Assembly);
	}
}
