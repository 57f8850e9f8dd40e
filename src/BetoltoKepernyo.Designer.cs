namespace DaldaNex
{
    partial class BetoltoKepernyo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            cimLabel = new System.Windows.Forms.Label();
            rendelesFelvetelButton = new System.Windows.Forms.Button();
            rendelesVeglegesitesButton = new System.Windows.Forms.Button();
            torzsFrissitesButton = new System.Windows.Forms.Button();
            eszkozTesztButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // cimLabel
            // 
            cimLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            cimLabel.Location = new System.Drawing.Point(4, 8);
            cimLabel.Name = "cimLabel";
            cimLabel.Size = new System.Drawing.Size(233, 30);
            cimLabel.Text = "DaldaNex rendelés";
            // 
            // rendelesFelvetelButton
            // 
            rendelesFelvetelButton.Location = new System.Drawing.Point(4, 50);
            rendelesFelvetelButton.Name = "rendelesFelvetelButton";
            rendelesFelvetelButton.Size = new System.Drawing.Size(233, 40);
            rendelesFelvetelButton.TabIndex = 0;
            rendelesFelvetelButton.Text = "Rendelés felvétel";
            rendelesFelvetelButton.Click += new System.EventHandler(rendelesFelvetelButton_Click);
            // 
            // rendelesVeglegesitesButton
            // 
            rendelesVeglegesitesButton.Location = new System.Drawing.Point(4, 96);
            rendelesVeglegesitesButton.Name = "rendelesVeglegesitesButton";
            rendelesVeglegesitesButton.Size = new System.Drawing.Size(233, 40);
            rendelesVeglegesitesButton.TabIndex = 1;
            rendelesVeglegesitesButton.Text = "Rendelés véglegesítés";
            rendelesVeglegesitesButton.Click += new System.EventHandler(rendelesVeglegesitesButton_Click);
            // 
            // torzsFrissitesButton
            // 
            torzsFrissitesButton.Location = new System.Drawing.Point(4, 142);
            torzsFrissitesButton.Name = "torzsFrissitesButton";
            torzsFrissitesButton.Size = new System.Drawing.Size(233, 40);
            torzsFrissitesButton.TabIndex = 2;
            torzsFrissitesButton.Text = "Törzs frissítés";
            torzsFrissitesButton.Click += new System.EventHandler(torzsFrissitesButton_Click);
            // 
            // eszkozTesztButton
            // 
            eszkozTesztButton.Location = new System.Drawing.Point(4, 188);
            eszkozTesztButton.Name = "eszkozTesztButton";
            eszkozTesztButton.Size = new System.Drawing.Size(233, 40);
            eszkozTesztButton.TabIndex = 3;
            eszkozTesztButton.Text = "Eszköz teszt";
            eszkozTesztButton.Click += new System.EventHandler(eszkozTesztButton_Click);
            // 
            // BetoltoKepernyo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(240, 268);
            Controls.Add(eszkozTesztButton);
            Controls.Add(torzsFrissitesButton);
            Controls.Add(rendelesVeglegesitesButton);
            Controls.Add(rendelesFelvetelButton);
            Controls.Add(cimLabel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BetoltoKepernyo";
            Text = "DaldaNex";
            Shown += new System.EventHandler(BetoltoKepernyo_Shown);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.Button rendelesFelvetelButton;
        private System.Windows.Forms.Button rendelesVeglegesitesButton;
        private System.Windows.Forms.Button torzsFrissitesButton;
        private System.Windows.Forms.Button eszkozTesztButton;
    }
}
