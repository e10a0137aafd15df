using System;

namespace Legends_Master_Configurator
{
    public class PluginInfo
    {
        public static string GetPluginName()
        {
            return "Legends Master Configurator";
        }

        /// <summary>
        /// "major.minor" of the plug-in assembly's version.
        /// </summary>
        public static string GetPluginVersionMajMin()
        {
            Version version = typeof(PluginInfo).Assembly.GetName().Version;
            return version.Major + "." + version.Minor;
        }
    }
}
