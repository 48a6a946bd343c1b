/*
 * Builds a resource manager for the interface strings, choosing the English resource set for
 * language code 1033 and the Chinese set for any other code.
 */
using System.Windows.Forms;
using Gecko;
using Gecko.Events;
using RenleDex.Properties;
using System.Resources;
using System.Reflection;

namespace RenleDex
{
    public class LanguageResources
    {
        public static System.Resources.ResourceManager GetResourceManager(int language)
        {
            string baseName;
            if (language == 1033)
            {
                baseName = RenleDex.Properties.Resources_en.ResourceManager.BaseName;
            }
            else
            {
                baseName = RenleDex.Properties.Resources_cn.ResourceManager.BaseName;
            }
            // The manager looks up the chosen base name in the running assembly.
            return new System.Resources.ResourceManager(baseName, Assembly.GetExecutingAssembly());
        }
    }
}
