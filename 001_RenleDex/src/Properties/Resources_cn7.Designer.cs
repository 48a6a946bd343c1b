/*
 * Typed access to Resources_cn7.resx, the interface strings that MyItem7.setlangeuare1 chooses by
 * language.
 */
using System.Resources;

namespace RenleDex.Properties
{
	internal class Resources_cn7
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (Resources_cn7.resourceMan == null)
				{
					Resources_cn7.resourceMan = new ResourceManager("RenleDex.Properties.Resources_cn7", typeof(Resources_cn7).Assembly);
				}
				return Resources_cn7.resourceMan;
			}
		}
	}
}
