/*
 * Drives the configurator through Ui.Launch by clicking buttons and ticking boxes, then checks the
 * saved flags and what the module and area updates did to event slots and scripts. Tests that
 * depend on them reset the flag file and open a fresh module copy, since MasterConfig.txt and the
 * toolset's module are shared by tests run one after another.
 */
using System;
using System.Linq;
using Legends_Master_Configurator;
using NWN2Toolset.NWN2.Data;
using Xunit;

public class MasterConfiguratorTests
{
    const string Update = "Update Module Scripts";

    /// <summary>
    /// The nine module event slots in a fixed order, null where unset, so a whole table fits one
    /// assert.
    /// </summary>
    static string[] Slots(NWN2ModuleInformation info)
    {
        return new[] { info.OnActivateItem, info.OnClientEnter, info.OnAcquireItem, info.OnUnacquireItem, info.OnPlayerRest,
            info.OnPlayerDeath, info.OnPlayerDying, info.OnHeartbeat, info.OnModuleLoad }.Select(e => e == null ? null : e.ToString()).ToArray();
    }

    static string[] Lines(NWN2GameScript script)
    {
        return script.Data.Split('\n').Select(l => l.Trim()).ToArray();
    }

    [Fact]
    public void LaunchShowsTheWindowTitledNameAndVersionUntilQuit()
    {
        Assert.Equal(new[] { "Legends Master Configurator 1.0" }, Ui.Launch("QUIT"));
    }

    [Fact]
    public void ConfigureSavesTheTicksOnlyOnSave()
    {
        Ui.SaveFlags();
        // Traced: the first Configure ticks Quests and Time and saves; the second ticks Crafting
        // but closes without saving; the third saves unchanged, so only Quest and Time end up
        // TRUE.
        Ui.Launch("Configure", "checkBoxQuests", "checkBoxTime", "Save", "Configure", "checkBoxCrafting", "close", "Configure", "Save", "QUIT");
        MasterConfig config = new MasterConfig();
        Assert.Equal(new[] { "TRUE", "FALSE", "FALSE", "FALSE", "FALSE", "TRUE" },
            new[] { config.QuestActive, config.CraftActive, config.TeleportActive, config.SpawnActive, config.WorldActive, config.TimeActive });
    }

    [Fact]
    public void UpdateModuleHooksTheFlaggedEventsAndASecondRunChangesNothing()
    {
        // Empty slots take the master script itself and filled ones an lg_ copy, while
        // OnPlayerRest, OnPlayerDeath and OnPlayerDying stay as they were with only Quest and Time
        // on.
        NWN2GameModule module = Ui.OpenModule("module.ifo", "OnActivateItem=mod_activate\nOnPlayerRest=mod_rest\nOnHeartbeat=stock_heartbeat\n");
        Ui.SaveFlags(quest: "TRUE", time: "TRUE");
        Ui.Launch(Update, "Yes", "OK", "QUIT");
        Assert.Equal(new[] { "lg_mca_mod_activate", "leg_all_mastermod_onenter", "leg_all_mastermod_itemacquired", "leg_all_mastermod_itemunacquire",
            "mod_rest", null, null, "lg_mhb_stock_heartbeat", "leg_all_mastermod_onload" }, Slots(module.ModuleInfo));
        Assert.Equal(new[] { "// Tells the player what was used.", "void main()", "{", "ExecuteScript(\"leg_all_mastermod_itemactivated\", OBJECT_SELF);",
            "SendMessageToPC(GetItemActivator(), \"Used \" + GetName(GetItemActivated()));", "}", "" }, Lines(module.Scripts["lg_mca_mod_activate"]));
        // A script that the module doesn't hold is run from the copy, after the master.
        Assert.Equal(new[] { "void main()", "{", "ExecuteScript(\"leg_all_mastermod_onheartbeat\", OBJECT_SELF);", "ExecuteScript(\"stock_heartbeat\", OBJECT_SELF);", "}", "" },
            Lines(module.Scripts["lg_mhb_stock_heartbeat"]));

        string[] slots = Slots(module.ModuleInfo);
        int scripts = module.Scripts.Count;
        // Slots already holding an lg_ copy or a master name are left alone, so neither the slots
        // nor the script count change.
        Ui.Launch(Update, "Yes", "OK", "QUIT");
        Assert.Equal(slots, Slots(module.ModuleInfo));
        Assert.Equal(scripts, module.Scripts.Count);
    }

    [Fact]
    public void UpdateModuleChangesNothingForFlagsNotTRUEOrTheAnswerNo()
    {
        NWN2GameModule module = Ui.OpenModule();
        // Only the exact upper-case TRUE counts, so these flags hook nothing, and answering No
        // with every flag TRUE leaves the sample module's slots as well.
        Ui.SaveFlags("True", "True", "true", "True", "True", "True");
        Ui.Launch(Update, "Yes", "OK", "QUIT");
        Ui.SaveFlags("TRUE", "TRUE", "TRUE", "TRUE", "TRUE", "TRUE");
        Ui.Launch(Update, "No", "QUIT");
        Assert.Equal(new[] { "mod_activate", null, null, null, "mod_rest", null, null, null, null }, Slots(module.ModuleInfo));
        Assert.DoesNotContain(module.Scripts.Keys, name => name.StartsWith("lg_"));
    }

    [Fact]
    public void UpdateAreasHooksEachAreaByTheRuleAndClosesTheWindow()
    {
        // cave's enter slot already names an lg_aoe script and is kept; forest and town come from
        // the sample module, the empty forest slots taking the masters and town's enter script
        // being copied.
        NWN2GameModule module = Ui.OpenModule("cave.are", "OnClientEnterScript=lg_aoe_cave\nOnExitScript=leg_all_masteronexit\n");
        Assert.Equal(new[] { "Legends Master Configurator 1.0", "Confirm Script Load", "Complete" }, Ui.Launch("Update All Area Scripts", "Yes", "OK"));
        Func<string, string[]> slots = name => new[] { module.Areas[name].OnClientEnterScript.ToString(), module.Areas[name].OnExitScript.ToString() };
        Assert.Equal(new[] { "leg_all_masteronenter", "leg_all_masteronexit" }, slots("forest"));
        Assert.Equal(new[] { "lg_aoe_town_enter", "leg_all_masteronexit" }, slots("town"));
        Assert.Equal(new[] { "lg_aoe_cave", "leg_all_masteronexit" }, slots("cave"));
        Assert.Equal("ExecuteScript(\"leg_all_masteronenter\", OBJECT_SELF);", Lines(module.Scripts["lg_aoe_town_enter"])[3]);
    }
}
