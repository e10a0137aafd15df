namespace Legends_Master_Configurator
{
    partial class Master_Configurator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonConfigure;
        private System.Windows.Forms.Button buttonUpdateAreas;
        private System.Windows.Forms.Button buttonQuit;
        private System.Windows.Forms.Button buttonUpdateModule;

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
            this.buttonConfigure = new System.Windows.Forms.Button();
            this.buttonUpdateAreas = new System.Windows.Forms.Button();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.buttonUpdateModule = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonConfigure
            // 
            this.buttonConfigure.Location = new System.Drawing.Point(111, 99);
            this.buttonConfigure.Name = "buttonConfigure";
            this.buttonConfigure.Size = new System.Drawing.Size(160, 53);
            this.buttonConfigure.TabIndex = 0;
            this.buttonConfigure.Text = "Configure";
            this.buttonConfigure.UseVisualStyleBackColor = true;
            this.buttonConfigure.Click += new System.EventHandler(this.buttonConfigure_Click);
            // 
            // buttonUpdateAreas
            // 
            this.buttonUpdateAreas.Location = new System.Drawing.Point(443, 99);
            this.buttonUpdateAreas.Name = "buttonUpdateAreas";
            this.buttonUpdateAreas.Size = new System.Drawing.Size(160, 53);
            this.buttonUpdateAreas.TabIndex = 2;
            this.buttonUpdateAreas.Text = "Update All Area Scripts";
            this.buttonUpdateAreas.UseVisualStyleBackColor = true;
            this.buttonUpdateAreas.Click += new System.EventHandler(this.buttonUpdateAreas_Click);
            // 
            // buttonQuit
            // 
            this.buttonQuit.Location = new System.Drawing.Point(111, 174);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(492, 53);
            this.buttonQuit.TabIndex = 3;
            this.buttonQuit.Text = "QUIT";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // buttonUpdateModule
            // 
            this.buttonUpdateModule.Location = new System.Drawing.Point(277, 99);
            this.buttonUpdateModule.Name = "buttonUpdateModule";
            this.buttonUpdateModule.Size = new System.Drawing.Size(160, 53);
            this.buttonUpdateModule.TabIndex = 4;
            this.buttonUpdateModule.Text = "Update Module Scripts";
            this.buttonUpdateModule.UseVisualStyleBackColor = true;
            this.buttonUpdateModule.Click += new System.EventHandler(this.buttonUpdateModule_Click);
            // 
            // Master_Configurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 362);
            this.Controls.Add(this.buttonUpdateModule);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.buttonUpdateAreas);
            this.Controls.Add(this.buttonConfigure);
            this.Name = "Master_Configurator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master Configurator";
            this.Load += new System.EventHandler(this.Master_Configurator_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
