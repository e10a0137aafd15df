/*
 * Shows the six plug-in flags as check boxes and writes them back on Save: a MasterConfig read
 * when the form is built fills the boxes on Load, and closing the form without Save leaves the
 * file unchanged.
 */
using System;
using System.Windows.Forms;

namespace Legends_Master_Configurator
{
    public partial class Main_Form : Form
    {
        private MasterConfig myConfig = new MasterConfig();
        public Main_Form()
        {
            InitializeComponent();
        }

        private void Main_Form_Load(object sender, EventArgs e)
        {
            // Only the exact string "TRUE" ticks a box; "True" or "true" shows unticked.
            checkBoxQuests.Checked = myConfig.QuestActive == "TRUE";
            checkBoxCrafting.Checked = myConfig.CraftActive == "TRUE";
            checkBoxTeleportation.Checked = myConfig.TeleportActive == "TRUE";
            checkBoxSpawning.Checked = myConfig.SpawnActive == "TRUE";
            checkBoxWorld.Checked = myConfig.WorldActive == "TRUE";
            checkBoxTime.Checked = myConfig.TimeActive == "TRUE";
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Every flag is rewritten as TRUE or FALSE, so any other value read from the file is
            // saved as FALSE.
            myConfig.QuestActive = checkBoxQuests.Checked ? "TRUE" : "FALSE";
            myConfig.CraftActive = checkBoxCrafting.Checked ? "TRUE" : "FALSE";
            myConfig.TeleportActive = checkBoxTeleportation.Checked ? "TRUE" : "FALSE";
            myConfig.SpawnActive = checkBoxSpawning.Checked ? "TRUE" : "FALSE";
            myConfig.WorldActive = checkBoxWorld.Checked ? "TRUE" : "FALSE";
            myConfig.TimeActive = checkBoxTime.Checked ? "TRUE" : "FALSE";
            myConfig.Save();
            this.Close();
        }
    }
}
