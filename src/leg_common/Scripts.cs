using System.Text.RegularExpressions;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using OEIShared.IO;

namespace leg_common
{
    ///Finds, copies and hooks the scripts of the module open in the toolset.
    public class Scripts
    {
        /// <summary>
        /// The open module's script of that name, or null when it has none.
        /// </summary>
        public static NWN2GameScript GetGameScript(string sName)
        {
            NWN2GameScript script;
            NWN2ToolsetMainForm.App.Module.Scripts.TryGetValue(sName, out script);
            return script;
        }

        public static IResourceEntry GetScriptResource(string sName)
        {
            NWN2GameScript script = GetGameScript(sName);
            return script == null ? null : script.Resource;
        }

        /// <summary>
        /// Copies the module script that oScript names into a new script named "lg_" + sCode + "_" + its name,
        /// with a call to the master script as the first statement of its main, and returns the new name. A
        /// script that the module doesn't hold is run from the copy instead.
        /// </summary>
        public static string CreateLegendsScript(IResourceEntry oScript, string sMasterScript, string sCode)
        {
            NWN2GameScript original = GetGameScript(oScript.ToString());
            string sName = "lg_" + sCode + "_" + oScript;
            string sData = original != null ? original.Data : "void main()\n{\n    ExecuteScript(\"" + oScript + "\", OBJECT_SELF);\n}\n";
            sData = new Regex(@"void\s+main\s*\(\s*\)\s*{").Replace(sData, m => m.Value + "\n    ExecuteScript(\"" + sMasterScript + "\", OBJECT_SELF);", 1);
            NWN2ToolsetMainForm.App.Module.Scripts[sName] = new NWN2GameScript(sName, sData);
            return sName;
        }

        /// <summary>
        /// Hooks the master scripts into the area's enter and exit events by the rule of the module events,
        /// with the markers "lg_aoe" and "lg_aox".
        /// </summary>
        public static void AttachScriptToArea(NWN2GameArea area, NWN2GameScript onEnter, NWN2GameScript onExit)
        {
            area.OnClientEnterScript = AttachScript(area.OnClientEnterScript, onEnter, "aoe");
            area.OnExitScript = AttachScript(area.OnExitScript, onExit, "aox");
        }

        private static IResourceEntry AttachScript(IResourceEntry oSlot, NWN2GameScript master, string sCode)
        {
            string sScript = oSlot == null ? "" : oSlot.ToString();
            if (sScript == "")
                return master.Resource;
            if (sScript.Contains("lg_" + sCode) || sScript.Contains(master.Name))
                return oSlot;
            return GetScriptResource(CreateLegendsScript(oSlot, master.Name, sCode));
        }
    }
}
