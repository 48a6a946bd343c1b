/*
 * The resource sets of Resources_cn.resx and Resources_en.resx, the interface strings that
 * LanguageResources.GetResourceManager chooses by language.
 */
using System.Resources;

namespace RenleDex.Properties
{
	internal class Resources_cn
	{
		internal static readonly ResourceManager ResourceManager = new ResourceManager("RenleDex.Properties.Resources_cn", typeof(Resources_cn).Assembly);
	}

	internal class Resources_en
	{
		internal static readonly ResourceManager ResourceManager = new ResourceManager("RenleDex.Properties.Resources_en", typeof(Resources_en).Assembly);
	}
}
