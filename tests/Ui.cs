using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Legends_Master_Configurator;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.Plugins;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
    /// Launches the plug-in as the stand-in does, while a timer takes the steps in turn on the topmost open
    /// form: it ticks the check box or clicks the button of that name or text, or closes the form on "close".
    /// Returns the title of the form that each step was taken on.
    public static List<string> Launch(params string[] steps)
    {
        var titles = new List<string>();
        int ticks = 0;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form top = new List<Form>(Application.OpenForms.Cast<Form>()).LastOrDefault();
            if (top == null || titles.Count == steps.Length)
                return;
            if (++ticks > 50)
            {
                top.Close(); // a step that is never found ends the launch
                return;
            }
            string step = steps[titles.Count];
            Control control = All(top).FirstOrDefault(c => c.Name == step || c.Text.Replace("&", "") == step);
            if (control == null && step != "close")
                return;
            titles.Add(top.Text);
            ticks = 0;
            if (control is CheckBox)
                ((CheckBox)control).Checked = true;
            else
                top.BeginInvoke((Action)(() => { if (control == null) top.Close(); else ((Button)control).PerformClick(); }));
        };
        timer.Start();
        try
        {
            ((INWN2Plugin)Activator.CreateInstance(typeof(Master_Configurator_Plugin))).HandlePluginLaunch();
        }
        finally
        {
            timer.Dispose();
        }
        return titles;
    }

    static IEnumerable<Control> All(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    /// Opens a copy of the sample module, with the given files (name, content, ...) written over it.
    public static NWN2GameModule OpenModule(params string[] files)
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "module")))
            File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
        for (int i = 0; i < files.Length; i += 2)
            File.WriteAllText(Path.Combine(folder, files[i]), files[i + 1]);
        return NWN2ToolsetMainForm.App.Module = NWN2GameModule.Open(folder);
    }

    public static void SaveFlags(string quest = "FALSE", string craft = "FALSE", string teleport = "FALSE", string spawn = "FALSE", string world = "FALSE", string time = "FALSE")
    {
        new MasterConfig { QuestActive = quest, CraftActive = craft, TeleportActive = teleport, SpawnActive = spawn, WorldActive = world, TimeActive = time }.Save();
    }
}
