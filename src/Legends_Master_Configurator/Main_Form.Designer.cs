namespace Legends_Master_Configurator
{
    partial class Main_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox checkBoxQuests;
        private System.Windows.Forms.CheckBox checkBoxCrafting;
        private System.Windows.Forms.CheckBox checkBoxTeleportation;
        private System.Windows.Forms.CheckBox checkBoxSpawning;
        private System.Windows.Forms.CheckBox checkBoxWorld;
        private System.Windows.Forms.CheckBox checkBoxTime;
        private System.Windows.Forms.Button buttonSave;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxQuests = new System.Windows.Forms.CheckBox();
            this.checkBoxCrafting = new System.Windows.Forms.CheckBox();
            this.checkBoxTeleportation = new System.Windows.Forms.CheckBox();
            this.checkBoxSpawning = new System.Windows.Forms.CheckBox();
            this.checkBoxWorld = new System.Windows.Forms.CheckBox();
            this.checkBoxTime = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBoxQuests
            // 
            this.checkBoxQuests.Location = new System.Drawing.Point(30, 20);
            this.checkBoxQuests.Name = "checkBoxQuests";
            this.checkBoxQuests.Size = new System.Drawing.Size(160, 24);
            this.checkBoxQuests.TabIndex = 0;
            this.checkBoxQuests.Text = "Quests";
            this.checkBoxQuests.UseVisualStyleBackColor = true;
            // 
            // checkBoxCrafting
            // 
            this.checkBoxCrafting.Location = new System.Drawing.Point(30, 50);
            this.checkBoxCrafting.Name = "checkBoxCrafting";
            this.checkBoxCrafting.Size = new System.Drawing.Size(160, 24);
            this.checkBoxCrafting.TabIndex = 1;
            this.checkBoxCrafting.Text = "Crafting";
            this.checkBoxCrafting.UseVisualStyleBackColor = true;
            // 
            // checkBoxTeleportation
            // 
            this.checkBoxTeleportation.Location = new System.Drawing.Point(30, 80);
            this.checkBoxTeleportation.Name = "checkBoxTeleportation";
            this.checkBoxTeleportation.Size = new System.Drawing.Size(160, 24);
            this.checkBoxTeleportation.TabIndex = 2;
            this.checkBoxTeleportation.Text = "Teleportation";
            this.checkBoxTeleportation.UseVisualStyleBackColor = true;
            // 
            // checkBoxSpawning
            // 
            this.checkBoxSpawning.Location = new System.Drawing.Point(30, 110);
            this.checkBoxSpawning.Name = "checkBoxSpawning";
            this.checkBoxSpawning.Size = new System.Drawing.Size(160, 24);
            this.checkBoxSpawning.TabIndex = 3;
            this.checkBoxSpawning.Text = "Spawning";
            this.checkBoxSpawning.UseVisualStyleBackColor = true;
            // 
            // checkBoxWorld
            // 
            this.checkBoxWorld.Location = new System.Drawing.Point(30, 140);
            this.checkBoxWorld.Name = "checkBoxWorld";
            this.checkBoxWorld.Size = new System.Drawing.Size(160, 24);
            this.checkBoxWorld.TabIndex = 4;
            this.checkBoxWorld.Text = "World";
            this.checkBoxWorld.UseVisualStyleBackColor = true;
            // 
            // checkBoxTime
            // 
            this.checkBoxTime.Location = new System.Drawing.Point(30, 170);
            this.checkBoxTime.Name = "checkBoxTime";
            this.checkBoxTime.Size = new System.Drawing.Size(160, 24);
            this.checkBoxTime.TabIndex = 5;
            this.checkBoxTime.Text = "Time";
            this.checkBoxTime.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(30, 205);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(160, 40);
            this.buttonSave.TabIndex = 6;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 265);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkBoxTime);
            this.Controls.Add(this.checkBoxWorld);
            this.Controls.Add(this.checkBoxSpawning);
            this.Controls.Add(this.checkBoxTeleportation);
            this.Controls.Add(this.checkBoxCrafting);
            this.Controls.Add(this.checkBoxQuests);
            this.Name = "Main_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configure";
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
