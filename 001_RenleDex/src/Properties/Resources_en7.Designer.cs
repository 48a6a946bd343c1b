/*
 * Typed access to Resources_en7.resx, the interface strings that MyItem7.setlangeuare1 chooses by
 * language.
 */
using System.Resources;

namespace RenleDex.Properties
{
	internal class Resources_en7
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (Resources_en7.resourceMan == null)
				{
					Resources_en7.resourceMan = new ResourceManager("RenleDex.Properties.Resources_en7", typeof(Resources_en7).Assembly);
				}
				return Resources_en7.resourceMan;
			}
		}
	}
}
