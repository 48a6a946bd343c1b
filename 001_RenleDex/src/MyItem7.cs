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
    public class MyItem7
    {
        public static System.Resources.ResourceManager setlangeuare1(int language)
        {
            string rex = "";
            if (language == 1033)
            {
                rex = RenleDex.Properties.Resources_en7.ResourceManager.BaseName;
            }
            else
            {
                rex = RenleDex.Properties.Resources_cn7.ResourceManager.BaseName;
            }
            // The manager looks up the chosen base name in the running assembly.
            return new System.Resources.ResourceManager(rex, Assembly.GetExecutingAssembly());
        }
    }
}
