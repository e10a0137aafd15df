using System.IO;
using System.Linq;
using System.Reflection;

namespace Legends_Master_Configurator
{
    ///The plug-in flags, kept as Name=VALUE lines in MasterConfig.txt beside the plug-in assembly.
    public class MasterConfig
    {
        private static readonly string sPath = Path.Combine(Path.GetDirectoryName(typeof(MasterConfig).Assembly.Location), "MasterConfig.txt");
        public string QuestActive = "FALSE";
        public string CraftActive = "FALSE";
        public string TeleportActive = "FALSE";
        public string SpawnActive = "FALSE";
        public string WorldActive = "FALSE";
        public string TimeActive = "FALSE";

        /// <summary>
        /// Reads the saved flags; a missing file or line leaves that flag "FALSE".
        /// </summary>
        public MasterConfig()
        {
            if (!File.Exists(sPath))
                return;
            foreach (string sLine in File.ReadAllLines(sPath))
            {
                string[] parts = sLine.Split(new[] { '=' }, 2);
                FieldInfo field = GetType().GetField(parts[0]);
                if (parts.Length == 2 && field != null)
                    field.SetValue(this, parts[1]);
            }
        }

        public void Save()
        {
            File.WriteAllLines(sPath, GetType().GetFields().Select(f => f.Name + "=" + f.GetValue(this)));
        }
    }
}
