using NWN2Toolset.Plugins;

namespace Legends_Master_Configurator
{
    ///The toolset creates this class and launches it, which opens the Master Configurator.
    public class Master_Configurator_Plugin : INWN2Plugin
    {
        public string Name
        {
            get { return PluginInfo.GetPluginName(); }
        }

        public void HandlePluginLaunch()
        {
            using (Master_Configurator myForm = new Master_Configurator())
            {
                myForm.ShowDialog();
            }
        }
    }
}
