// A stand-in for the toolset's module: opened from a module folder (module.ifo, <area>.are, <script>.nss and
// item, placeable, trigger and creature blueprints) and written back to it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.IO;
using OEIShared.Utils;

namespace NWN2Toolset
{
    public class NWN2ToolsetMainForm
    {
        public static readonly NWN2ToolsetMainForm App = new NWN2ToolsetMainForm();
        public NWN2GameModule Module;
    }
}

namespace NWN2Toolset.Plugins
{
    public interface INWN2Plugin
    {
        string Name { get; }
        void HandlePluginLaunch();
    }
}

namespace NWN2Toolset.NWN2.Data
{
    public class NWN2ModuleInformation
    {
        public IResourceEntry OnActivateItem, OnClientEnter, OnAcquireItem, OnUnacquireItem, OnPlayerRest,
            OnPlayerDeath, OnPlayerDying, OnHeartbeat, OnModuleLoad;
    }

    public class NWN2GameArea
    {
        public string Name;
        public IResourceEntry OnClientEnterScript, OnExitScript;
    }

    public class NWN2GameScript
    {
        public string Name;
        public string Data;
        public NWN2GameScript(string name, string data) { Name = name; Data = data; }
        public IResourceEntry Resource { get { return new ResourceEntry(Name); } }
    }

    public class NWN2GameModule
    {
        private static readonly Dictionary<string, Type> BlueprintKinds = new Dictionary<string, Type> {
            { ".uti", typeof(NWN2ItemBlueprint) }, { ".utp", typeof(NWN2PlaceableBlueprint) },
            { ".utt", typeof(NWN2TriggerBlueprint) }, { ".utc", typeof(NWN2CreatureBlueprint) } };
        private string folder;
        public NWN2ModuleInformation ModuleInfo = new NWN2ModuleInformation();
        public Dictionary<string, NWN2GameArea> Areas = new Dictionary<string, NWN2GameArea>();
        public Dictionary<string, NWN2GameScript> Scripts = new Dictionary<string, NWN2GameScript>();

        /// Opens a module folder; its blueprints become the module collection of the blueprint manager.
        public static NWN2GameModule Open(string folder)
        {
            var module = new NWN2GameModule { folder = folder };
            NWN2GlobalBlueprintManager.Module.Clear();
            foreach (string file in Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal))
            {
                string name = Path.GetFileNameWithoutExtension(file), ext = Path.GetExtension(file).ToLowerInvariant();
                if (ext == ".ifo")
                    Read(module.ModuleInfo, file);
                else if (ext == ".are")
                    Read(module.Areas[name] = new NWN2GameArea { Name = name }, file);
                else if (ext == ".nss")
                    module.Scripts[name] = new NWN2GameScript(name, File.ReadAllText(file));
                else if (BlueprintKinds.ContainsKey(ext))
                {
                    var bp = (NWN2Blueprint)Activator.CreateInstance(BlueprintKinds[ext]);
                    bp.ResourceName = new OEIResRef(name);
                    NWN2GlobalBlueprintManager.Module.Add(Read(bp, file));
                }
            }
            return module;
        }

        public void Save()
        {
            File.WriteAllText(Path.Combine(folder, "module.ifo"), Write(ModuleInfo));
            foreach (NWN2GameArea area in Areas.Values)
                File.WriteAllText(Path.Combine(folder, area.Name + ".are"), Write(area));
            foreach (NWN2GameScript script in Scripts.Values)
                File.WriteAllText(Path.Combine(folder, script.Name + ".nss"), script.Data);
        }

        // Each Name=value line sets the field of that name: a script slot or a blueprint's text.
        private static T Read<T>(T owner, string file)
        {
            // Files are read here as Name=value text lines, whereas the game's module, area and
            // blueprint files are binary GFF.
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(new[] { '=' }, 2);
                FieldInfo field = owner.GetType().GetField(parts[0]);
                if (parts.Length == 2 && field != null)
                    field.SetValue(owner, field.FieldType == typeof(string) ? (object)parts[1] : new ResourceEntry(parts[1]));
            }
            return owner;
        }

        private static string Write(object owner)
        {
            return string.Concat(owner.GetType().GetFields()
                .Where(f => f.FieldType == typeof(IResourceEntry) && (f.GetValue(owner) ?? "").ToString() != "")
                .Select(f => f.Name + "=" + f.GetValue(owner) + "\n"));
        }
    }
}
