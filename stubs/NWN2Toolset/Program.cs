// A stand-in for the toolset program: NWN2Toolset.exe <module folder> <plug-in dll> opens the module, launches
// each plug-in of the dll and writes the module back to its folder.
using System;
using System.Linq;
using System.Reflection;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.Plugins;

namespace NWN2Toolset
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            NWN2ToolsetMainForm.App.Module = NWN2GameModule.Open(args[0]);
            foreach (Type type in Assembly.LoadFrom(args[1]).GetTypes().Where(t => typeof(INWN2Plugin).IsAssignableFrom(t) && !t.IsAbstract))
            {
                var plugin = (INWN2Plugin)Activator.CreateInstance(type);
                Console.WriteLine(plugin.Name);
                plugin.HandlePluginLaunch();
            }
            NWN2ToolsetMainForm.App.Module.Save();
        }
    }
}
