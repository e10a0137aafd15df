using System;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data;
using leg_common;
using OEIShared.IO;
using System.Text.RegularExpressions;

namespace Legends_Master_Configurator
{
    public partial class Master_Configurator : Form
    {
        public Master_Configurator()
        {
            InitializeComponent();
        }

        private void Master_Configurator_Load(object sender, EventArgs e)
        {
            this.Text = PluginInfo.GetPluginName() + " " + PluginInfo.GetPluginVersionMajMin();
        }

        private void buttonQuit_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        private void buttonConfigure_Click(object sender, EventArgs e)
        {
            Main_Form myForm = new Main_Form();
            myForm.ShowDialog();
        }

        /// <summary>
        /// Hooks the master scripts into the module's own events, but only after the user answers
        /// Yes. Every event follows the same rule. An empty slot gets the master script directly. A
        /// slot whose script name contains the event's marker or the master script's name is left
        /// alone. Any other existing script goes to CreateLegendsScript, and the resource it
        /// returns takes its place.
        /// </summary>
        private void buttonUpdateModule_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to update the module scripts with Legends Plugins scripts?  Any existing scripts will be copied, modified as required and placed in the originals stead.", "Confirm Module Scripts", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)//prompt to make sure the user wants to update and overwrite their existing scripts, needed because some users update the Legends tools thinking nothing would happn.
            {
                // Each flag is compared to the exact string "TRUE", so any other value, including
                // "True" or "true", counts as inactive.
                MasterConfig myConfig = new MasterConfig();
                NWN2GameModule module = NWN2Toolset.NWN2ToolsetMainForm.App.Module;

                // OnActivateItem is shared by four plugins, so any one of their flags being on is
                // enough to hook it.
                if (myConfig.QuestActive == "TRUE" || myConfig.CraftActive == "TRUE" || myConfig.TeleportActive == "TRUE" || myConfig.SpawnActive == "TRUE")//if quests, crafting, teleportation or spawning are active
                {
                    string sOnActivateItemScript = "";
                    IResourceEntry scriptResourceActivateItem = Scripts.GetScriptResource("leg_all_mastermod_itemactivated");//master onactivate item
                    IResourceEntry newResourceEntry = null;
                    // A null slot and a slot whose name prints as empty are both treated as having
                    // no script.
                    if (module.ModuleInfo.OnActivateItem != null)
                    {
                        sOnActivateItemScript = module.ModuleInfo.OnActivateItem.ToString();
                    }
                    if (sOnActivateItemScript == "")//if it doesnt have a onactivateitem script, just insert the master script as the onactivateitem
                    {
                        module.ModuleInfo.OnActivateItem = scriptResourceActivateItem;
                    }
                    else
                    {
                        // Regex.Match is only a case-sensitive substring test here, since the
                        // patterns hold no special characters. For example "x_lg_mca_1" counts as
                        // already handled and is left alone, while "LG_MCA" does not match and
                        // would be wrapped.
                        if (!Regex.Match(sOnActivateItemScript, "lg_mca").Success && !Regex.Match(sOnActivateItemScript, "leg_all_mastermod_itemactivated").Success)//if it has a onactivateitem script then copy the script to a new script and insert at the top the code to launch this script, then inert the called script in place of the modules onactivateitem script
                        {
                            // The third argument "mca" is this event's short code; the marker
                            // checked above is "lg_" followed by the same code. Every other event
                            // keeps that pairing: moe, mia, miu, mor, mod, moy, mhb, mml.
                            newResourceEntry = Scripts.GetScriptResource(Scripts.CreateLegendsScript(module.ModuleInfo.OnActivateItem, "leg_all_mastermod_itemactivated", "mca"));
                            module.ModuleInfo.OnActivateItem = newResourceEntry;
                        }
                    }
                }
                // The quest plugin uses three module events: client enter, item acquired and item
                // unacquired.
                if (myConfig.QuestActive == "TRUE")//if quest plugin is active, then handle the module scripts relevant to it
                {
                    string sOnClientEnterScript = "";
                    IResourceEntry scriptResourceOnClientEnter = Scripts.GetScriptResource("leg_all_mastermod_onenter");//master onenter
                    IResourceEntry newResourceEntry = null;
                    if (module.ModuleInfo.OnClientEnter != null)
                    {
                        sOnClientEnterScript = module.ModuleInfo.OnClientEnter.ToString();
                    }
                    if (sOnClientEnterScript == "")//if it doesnt have a script, just insert the master script 
                    {
                        module.ModuleInfo.OnClientEnter = scriptResourceOnClientEnter;
                    }
                    else
                    {
                        if (!Regex.Match(sOnClientEnterScript, "lg_moe").Success && !Regex.Match(sOnClientEnterScript, "leg_all_mastermod_onenter").Success)//if it has a script then copy the script to a new script and insert at the top the code to launch this script, then inert the called script in place of the modules script
                        {
                            newResourceEntry = Scripts.GetScriptResource(Scripts.CreateLegendsScript(module.ModuleInfo.OnClientEnter, "leg_all_mastermod_onenter", "moe"));
                            module.ModuleInfo.OnClientEnter = newResourceEntry;
                        }
                    }
                    string sOnAcquireItemScript = "";
                    IResourceEntry scriptResourceOnAcquireItem = Scripts.GetScriptResource("leg_all_mastermod_itemacquired");//master onacquire item
                    newResourceEntry = null;
                    if (module.ModuleInfo.OnAcquireItem != null)
                    {
                        sOnAcquireItemScript = module.ModuleInfo.OnAcquireItem.ToString();
                    }
                    if (sOnAcquireItemScript == "")//if it doesnt have a onacquireitem script, just insert the master script as the onacquireitem
                    {
                        module.ModuleInfo.OnAcquireItem = scriptResourceOnAcquireItem;
                    }
                    else
                    {
                        if (!(Regex.Match(sOnAcquireItemScript, "lg_mia").Success) && !(Regex.Match(sOnAcquireItemScript, "leg_all_mastermod_itemacquired").Success))//if it has a onacquireitem script then copy the script to a new script and insert at the top the code to launch this script, then inert the called script in place of the modules onacquireitem script
                        {
                            newResourceEntry = Scripts.GetScriptResource(Scripts.CreateLegendsScript(module.ModuleInfo.OnAcquireItem, "leg_all_mastermod_itemacquired", "mia"));
                            module.ModuleInfo.OnAcquireItem = newResourceEntry;
                        }
                    }
                    string sOnUnacquireItemScript = "";
                    IResourceEntry scriptResourceOnUnAcquireItem = Scripts.GetScriptResource("leg_all_mastermod_itemunacquire");//master onunacquire item
                    newResourceEntry = null;
                    if (module.ModuleInfo.OnUnacquireItem != null)
                    {
                        sOnUnacquireItemScript = module.ModuleInfo.OnUnacquireItem.ToString();
                    }
                    if (sOnUnacquireItemScript == "")//if it doesnt have a OnUnacquireItem script, just insert the master script as the OnUnacquireItem
                    {
                        module.ModuleInfo.OnUnacquireItem = scriptResourceOnUnAcquireItem;
                    }
                    else
                    {
                        if (!Regex.Match(sOnUnacquireItemScript, "lg_miu").Success && !Regex.Match(sOnUnacquireItemScript, "leg_all_mastermod_itemunacquire").Success)//if it has a OnUnacquireItem script then copy the script to a new script and insert at the top the code to launch this script, then inert the called script in place of the modules OnUnacquireItem script
                        {
                            newResourceEntry = Scripts.GetScriptResource(Scripts.CreateLegendsScript(module.ModuleInfo.OnUnacquireItem, "leg_all_mastermod_itemunacquire", "miu"));
                            module.ModuleInfo.OnUnacquireItem = newResourceEntry;
                        }
                    }
                }
                // The world plugin uses three module events: rest, death and dying.
                if (myConfig.WorldActive == "TRUE")//if world plugin is active, then handle the module scripts relevant to it
                {
                    string sOnRestScript = "";
                    IResourceEntry scriptResourceOnRest = Scripts.GetScriptResource("leg_all_mastermod_onrest");//master onrest
                    IResourceEntry newResourceEntry = null;
                    if (module.ModuleInfo.OnPlayerRest != null)
                    {
                        sOnRestScript = module.ModuleInfo.OnPlayerRest.ToString();
                    }
                    if (sOnRestScript == "")//if it doesnt have a script, just insert the master script 
                    {
                        module.ModuleInfo.OnPlayerRest = scriptResourceOnRest;
                    }
                    else
                    {
                        if (!(Regex.Match(sOnRestScript, "lg_mor").Success) && !(Regex.Match(sOnRestScript, "leg_all_mastermod_onrest").Success))//if it has a script then copy the script to a new script and insert at the top the code to launch this script, then inert the called script in place of the modules script
                        {
                            newResourceEntry = Scripts.GetScriptResource(Scripts.CreateLegendsScript(module.ModuleInfo.OnPlayerRest, "leg_all_mastermod_onrest", "mor"));
                            module.ModuleInfo.OnPlayerRest = newResourceEntry;
                        }
                    }

                    string sScriptDeath = "";
                    IResourceEntry scriptResourceDeath = Scripts.GetScriptResource("leg_all_mastermod_ondeath");//master ondeath
                    newResourceEntry = null;
                    if (module.ModuleInfo.OnPlayerDeath != null)
                    {
                        sScriptDeath = module.ModuleInfo.OnPlayerDeath.ToString();
                    }
                    if (sScriptDeath == "")//if it doesnt have a script, just insert the master script 
                    {
                        module.ModuleInfo.OnPlayerDeath = scriptResourceDeath;
                    }
                    else
                    {
                        if (!(Regex.Match(sScriptDeath, "lg_mod").Success) && !(Regex.Match(sScriptDeath, "leg_all_mastermod_ondeath").Success))//if it has a script then copy the script to a new script and insert at the top the code to launch this script, then inert the called script in place of the modules script
                        {
                            newResourceEntry = Scripts.GetScriptResource(Scripts.CreateLegendsScript(module.ModuleInfo.OnPlayerDeath, "leg_all_mastermod_ondeath", "mod"));
                            module.ModuleInfo.OnPlayerDeath = newResourceEntry;
                        }
                    }

                    string sScriptOnDying = "";
                    IResourceEntry scriptResourceOnDying = Scripts.GetScriptResource("leg_all_mastermod_ondying");//master ondying
                    newResourceEntry = null;
                    if (module.ModuleInfo.OnPlayerDying != null)
                    {
                        sScriptOnDying = module.ModuleInfo.OnPlayerDying.ToString();
                    }
                    if (sScriptOnDying == "")//if it doesnt have a script, just insert the master script 
                    {
                        module.ModuleInfo.OnPlayerDying = scriptResourceOnDying;
                    }
                    else
                    {
                        if (!(Regex.Match(sScriptOnDying, "lg_moy").Success) && !(Regex.Match(sScriptOnDying, "leg_all_mastermod_ondying").Success))//if it has a script then copy the script to a new script and insert at the top the code to launch this script, then inert the called script in place of the modules script
                        {
                            newResourceEntry = Scripts.GetScriptResource(Scripts.CreateLegendsScript(module.ModuleInfo.OnPlayerDying, "leg_all_mastermod_ondying", "moy"));
                            module.ModuleInfo.OnPlayerDying = newResourceEntry;
                        }
                    }
                }
                // Heartbeat serves both teleport and time, so it is hooked once even when both
                // flags are on.
                if (myConfig.TeleportActive == "TRUE" || myConfig.TimeActive == "TRUE")//handle if teleporting or time is active, both make use of the onheartbeat event
                {
                    string sScriptHeartbeat = "";
                    IResourceEntry scriptResourceHeartbeat = Scripts.GetScriptResource("leg_all_mastermod_onheartbeat");//master onheartbeat
                    IResourceEntry newResourceEntry = null;
                    if (module.ModuleInfo.OnHeartbeat != null)
                    {
                        sScriptHeartbeat = module.ModuleInfo.OnHeartbeat.ToString();
                    }
                    if (sScriptHeartbeat == "")//if it doesnt have a script, just insert the master script 
                    {
                        module.ModuleInfo.OnHeartbeat = scriptResourceHeartbeat;
                    }
                    else
                    {
                        if (!(Regex.Match(sScriptHeartbeat, "lg_mhb").Success) && !(Regex.Match(sScriptHeartbeat, "leg_all_mastermod_onheartbeat").Success))//if it has a script then copy the script to a new script and insert at the top the code to launch this script, then inert the called script in place of the modules script
                        {
                            newResourceEntry = Scripts.GetScriptResource(Scripts.CreateLegendsScript(module.ModuleInfo.OnHeartbeat, "leg_all_mastermod_onheartbeat", "mhb"));
                            module.ModuleInfo.OnHeartbeat = newResourceEntry;
                        }
                    }
                }

                // Module load serves teleport, time and crafting. Together with the blocks above,
                // teleport alone reaches three events: activate item, heartbeat and load.
                if (myConfig.TeleportActive == "TRUE" || myConfig.TimeActive == "TRUE" || myConfig.CraftActive == "TRUE" )//handle these plugins if they are active
                {
                    string sScriptModuleLoad = "";
                    IResourceEntry scriptResourceModuleLoad = Scripts.GetScriptResource("leg_all_mastermod_onload");//master onmodload
                    IResourceEntry newResourceEntry = null;
                    if (module.ModuleInfo.OnModuleLoad != null)
                    {
                        sScriptModuleLoad = module.ModuleInfo.OnModuleLoad.ToString();
                    }
                    if (sScriptModuleLoad == "")//if it doesnt have a script, just insert the master script 
                    {
                        module.ModuleInfo.OnModuleLoad = scriptResourceModuleLoad;
                    }
                    else
                    {
                        if (!(Regex.Match(sScriptModuleLoad, "lg_mml").Success) && !(Regex.Match(sScriptModuleLoad, "leg_all_mastermod_onload").Success))//if it has a script then copy the script to a new script and insert at the top the code to launch this script, then inert the called script in place of the modules script
                        {
                            newResourceEntry = Scripts.GetScriptResource(Scripts.CreateLegendsScript(module.ModuleInfo.OnModuleLoad, "leg_all_mastermod_onload", "mml"));
                            module.ModuleInfo.OnModuleLoad = newResourceEntry;
                        }
                    }
                }
                // This message appears after any Yes, even when every slot was already marked and
                // nothing changed.
                MessageBox.Show("All Module Scripts have been updated.", "Module Scripts", MessageBoxButtons.OK);
            }
        }

        private void buttonUpdateAreas_Click(object sender, EventArgs e)
        {
            // Areas are handled here, separately from the module events, and only after this
            // second confirmation. The prompt warns that each area is loaded and that the window
            // closes afterwards.
            if (MessageBox.Show("Are you sure you wish to replace ALL areas OnClientEnter and OnExit scripts with the Legends Plugins Scripts?  Any existing scripts will be copied, modified as required and placed in the originals stead. (Note: This will load each area and update it, then close the configurator, ensure you have saved your changes first.)", "Confirm Script Load", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Every area in the module gets the same pair of master scripts. How an area's
                // existing enter and exit scripts are treated is left to AttachScriptToArea.
                foreach (NWN2GameArea area in NWN2Toolset.NWN2ToolsetMainForm.App.Module.Areas.Values)//update all the area scripts
                {
                    // The lookups repeat for each area, but the names are fixed, so every area
                    // receives the same scripts.
                    NWN2GameScript on_area_enter = Scripts.GetGameScript("leg_all_masteronenter");
                    NWN2GameScript on_area_exit = Scripts.GetGameScript("leg_all_masteronexit");
                    Scripts.AttachScriptToArea(area, on_area_enter, on_area_exit);
                }
                MessageBox.Show("Updates Complete, please restart the Legends Master Configurator if you have further configurations to make.", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The window closes after an area update, so any further configuration needs the
                // configurator to be reopened, as the message says.
                this.Hide();
                this.Close();
            }
        }
    }
}
